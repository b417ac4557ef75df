using System.Text;
using lanneno.Compress.Compressor;
using Xunit;

namespace Lanneno.Tests
{
    public class CompressorTests
    {
        [Theory]
        [InlineData(Algorithm.Zip)]
        [InlineData(Algorithm.Gz)]
        public void RoundTripGivesTheOriginalBytes(Algorithm algorithm)
        {
            var data = Encoding.UTF8.GetBytes(new string('a', 5000) + "Größe ß");

            var packed = Compressor.Compress(data, algorithm);

            Assert.True(packed.Length < data.Length);
            Assert.Equal(data, Decompressor.Decompress(packed, algorithm));
        }
    }
}
