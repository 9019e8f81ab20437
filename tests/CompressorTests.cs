using System.Collections.Generic;
using System.Text;
using SelvaRia.Serialization;
using Xunit;

namespace BackOffice.Tests
{
    public class CompressorTests
    {
        [Fact]
        public void CompressAndPackRoundTrip()
        {
            var text = Encoding.UTF8.GetBytes(new string('x', 5000) + "end");
            Assert.Equal(text, Compressor.Decompress(Compressor.Compress(text)));

            var list = new List<string> { "a", "b" };
            var packed = Compressor.Pack(list);
            Assert.Equal(list, (List<string>)Compressor.Unpack(packed));
            Assert.Equal(list, Compressor.Unpack<string, object>(packed));
        }

        [Fact]
        public void ForeignInputGivesNullOrEmpty()
        {
            var foreign = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
            Assert.Null(Compressor.Decompress(foreign));
            Assert.Null(Compressor.Unpack(foreign));
            Assert.Empty(Compressor.Unpack<string, object>(foreign));
            // A packed object that is not a List of T unpacks to nothing, too.
            Assert.Empty(Compressor.Unpack<string, object>(Compressor.Pack("a")));
            // Nor does a type that packets are not made of.
            Assert.Null(Compressor.Unpack(Compressor.Pack(new System.Version(1, 2))));
        }
    }
}
