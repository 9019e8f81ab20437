/*
 * Tests the protobuf-net message classes: pbMessage.GetMessage rebuilding the right subclass from
 * a slice of a buffer, the header and request id packed into the CustomMessage bytes of
 * pbAdapterCustomMsg, and the bit test in ServerHasFeature.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Lanverel.API.ProtoBufNet;
using ProtoBuf;
using Xunit;

namespace BackOffice.Tests
{
    public class ProtoBufNetTests
    {
        // Serializes behind 3 junk bytes, so GetMessage must honour its offset.
        static pbMessage RoundTrip(pbMessage message)
        {
            var buffer = new MemoryStream();
            buffer.Write(new byte[] { 9, 9, 9 }, 0, 3);
            // The generic type here is pbMessage, so GetMessage has to recover the subclass from
            // data written through the base type.
            Serializer.Serialize(buffer, message);
            var bytes = buffer.ToArray();
            return pbMessage.GetMessage(bytes, 3, bytes.Length - 3);
        }

        [Fact]
        public void GetMessageGivesTheSerializedSubclass()
        {
            var realtime = (pbBORealtime)RoundTrip(new pbBORealtime
            {
                TraderAccount = "T1",
                Positions = new List<pbPositionInfo> { new pbPositionInfo { Buys = 2, HedgeFlag = PositionType.Hedge } }
            });
            Assert.Equal("T1", realtime.TraderAccount);
            Assert.Equal(2, realtime.Positions[0].Buys);
            Assert.Equal(PositionType.Hedge, realtime.Positions[0].HedgeFlag);

            var time = new DateTime(2024, 5, 6, 7, 8, 9);
            // A DateTime field also survives the round trip, and the message comes back as a
            // pbForceLogout.
            Assert.Equal(time, Assert.IsType<pbForceLogout>(RoundTrip(new pbForceLogout { TimeStamp = time })).TimeStamp);
        }

        [Fact]
        public void CustomMessageReadsBackHeaderAndRequestId()
        {
            var message = new pbAdapterCustomMsg("A1", "API", 1234567890123L, "HDR");
            Assert.Equal("HDR", message.MessageHeader);
            Assert.Equal(1234567890123L, message.RequestIDInCustomMessage);

            // A header length that runs past the end of the buffer.
            message.CustomMessage = new byte[] { 200, 1 };
            // A header that does not fit gives an empty header and a request id of zero instead of
            // an exception.
            Assert.Equal("", message.MessageHeader);
            Assert.Equal(0, message.RequestIDInCustomMessage);
        }

        [Theory]
        [InlineData(0x5UL, 0x4UL, true)]
        [InlineData(0x5UL, 0x2UL, false)]
        [InlineData(0x1UL, 0x3UL, false)]
        [InlineData(0x5UL, 0x0UL, true)]
        public void ServerHasFeatureNeedsEveryBit(ulong mask, ulong feature, bool expected)
        {
            Assert.Equal(expected, SharedConstants.ServerHasFeature(mask, feature));
        }
    }
}
