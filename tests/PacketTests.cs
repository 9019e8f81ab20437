/*
 * Tests packet and permission types from the back-office network library. It covers the text form
 * of ErrorMessage and permission categories. It also covers permission checks whose result depends
 * on which program is the entry assembly, LoginPacket password handling and feature bits, and the
 * readable dumps that CustomizedSerialize produces for history fills, protobuf payloads, requests
 * and responses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using Lanverel.API.ProtoBufNet;
using Pelbetor.BackOffice.Net;
using Pelbetor.BackOffice.Net.Packet.Impl;
using ProtoBuf;
using SelvaRia.Serialization;
using Xunit;

namespace BackOffice.Tests
{
    public class PacketTests
    {
        [Fact]
        public void ErrorMessageTextRoundTrip()
        {
            var text = new ErrorMessage(ErrorCodes.Wrong_Password, new[] { "bob", "x" }).ToString();
            // The text is the code's name followed by each argument, one per line. GetErrorMessage
            // splits the text back the same way.
            Assert.Equal("Wrong_Password\nbob\nx", text);
            var back = ErrorMessage.GetErrorMessage(text);
            Assert.Equal(ErrorCodes.Wrong_Password, back.code);
            Assert.Equal(new[] { "bob", "x" }, back.arguments);
            // A code with no further lines gives null arguments, not an empty array. An unknown
            // code name gives null for the whole message.
            Assert.Null(ErrorMessage.GetErrorMessage("No_Error").arguments);
            Assert.Null(ErrorMessage.GetErrorMessage("No_Such_Code\nbob"));
        }

        [Theory]
        [InlineData(PermissionCode.CommoditiesRead, PermissionCodeCategory.TradeProducts)]
        [InlineData(PermissionCode.InvalidRequest, PermissionCodeCategory.SpecialCodes)]
        [InlineData(PermissionCode.LinkBookStrategyToLoginWrite, PermissionCodeCategory.BookStrategy)]
        [InlineData((PermissionCode)5, PermissionCodeCategory.NoCategory)]
        public void PermissionCategories(PermissionCode code, PermissionCodeCategory category)
        {
            Assert.Equal(category, Permission.WhichCategory(code));
        }

        // The checks read the entry assembly, so each runs in a domain that has run a program.
        [Theory]
        [InlineData("stubs/BackOfficeServer", "BackOfficeServer.exe", true)]
        [InlineData("examples/ClientExample", "ClientExample.exe", false)]
        public void PermissionChecksLetOnlyABackOfficeProgramPassWithoutData(string project, string exe, bool backOffice)
        {
            // Reusing the current domain's setup lets the new domain load the test assemblies from
            // the same base directory.
            var domain = AppDomain.CreateDomain(exe, null, AppDomain.CurrentDomain.SetupInformation);
            // Without arguments the program prints its usage and returns.
            domain.ExecuteAssembly(Path.Combine(ProgramsFixture.Output(project), exe));
            // A static method carries no state into the other domain, so CheckPermissions returns
            // its results through SetData, and GetData reads them back here.
            domain.DoCallBack(CheckPermissions);
            // Null data and the check for code 2 pass only in the back-office program. The other
            // two checks give the same answer in either program.
            Assert.Equal(new[] { backOffice, backOffice, true, false }, (bool[])domain.GetData("checks"));
            // Unloading the domain releases the program assemblies that were loaded into it.
            AppDomain.Unload(domain);
        }

        static void CheckPermissions()
        {
            var data = new byte[] { 1, 0 };
            AppDomain.CurrentDomain.SetData("checks", new[]
            {
                Permission.GetHavePermission(null, (PermissionCode)0),
                Permission.GetHavePermission(data, (PermissionCode)2),
                Permission.GetHavePermission(data, (PermissionCode)0),
                Permission.GetHavePermission(data, (PermissionCode)1),
            });
        }

        [Fact]
        public void LoginPacketPasswordsAndFeatures()
        {
            // A mask of 6 has bits 2 and 4 set. Feature 2 is therefore present, while feature 10
            // also needs bit 8, so it is not.
            var packet = new LoginPacket { ServerFeatureBitMask = 6 };
            Assert.Null(packet.GetPassword());
            var secure = new SecureString();
            foreach (var c in "pw1")
            {
                secure.AppendChar(c);
            }
            // A secure password makes GetPassword return its characters. A plain Password set
            // afterwards takes over from it.
            packet.SetSecurePassword(secure);
            Assert.Equal("pw1", packet.GetPassword());
            packet.Password = "plain";
            Assert.Equal("plain", packet.GetPassword());
            packet.Password = null;
            packet.Clean();
            // After Password is cleared, Clean overwrites the secure password with zero
            // characters, keeping its length, which is three here.
            Assert.Equal("\0\0\0", packet.GetPassword());
            Assert.Throws<ArgumentNullException>(() => packet.SetSecurePassword(null));

            Assert.True(packet.HasFeature(2));
            Assert.False(packet.HasFeature(10));
        }

        [Fact]
        public void HistoryFillsDumpUnpacksTheFills()
        {
            var fills = new List<HistoryFillsModel> { new HistoryFillsModel { FillID = "F7" } };
            // Compressor.Pack stores the list in PackedFills. The dump unpacks it again and writes
            // the fills as JSON with lower-case field names.
            var dump = new HistoryFillsPacket { PackedFills = Compressor.Pack(fills) }.CustomizedSerialize();
            Assert.Contains("\"fillid\": \"F7\"", dump);
            // Without packed data, the dump reports the null field instead of throwing.
            Assert.Contains("PackedFills is null", new HistoryFillsPacket().CustomizedSerialize());
        }

        [Fact]
        public void PbPacketDumpDecodesTheRealtimeMessage()
        {
            var stream = new MemoryStream();
            // The message is serialized through the base type pbMessage, which is the form the
            // dump decodes from Data when it names the realtime message.
            Serializer.Serialize<pbMessage>(stream, new pbBORealtime { TraderAccount = "T9" });
            var dump = new PbPacket { PbPacketName = PbPacket.PB_BO_REALTIME, Data = stream.ToArray() }.CustomizedSerialize();
            Assert.Contains("\"TraderAccount\": \"T9\"", dump);
        }

        [Fact]
        public void RequestAndResponseDumpsAppendThePacket()
        {
            var request = new Request(new MessagePacket { Title = "hello" });
            // A request's dump names the type of the wrapped packet, followed by a JSON block of
            // that packet's fields.
            Assert.Contains("Contains a packet of type " + typeof(MessagePacket) + "\n{", request.CustomizedSerialize());
            Assert.Contains("\"Title\": \"hello\"", request.CustomizedSerialize());

            var response = new Response(request, new HistoryFillsPacket());
            // A response's dump includes the ID of its request. A timeout response carries no
            // packet.
            Assert.Contains(request.ID, response.CustomizedSerialize());
            Assert.Contains("PackedFills is null", response.CustomizedSerialize());
            Assert.Contains("Packet is null", Response.CreateTimeout(request).CustomizedSerialize());
        }
    }
}
