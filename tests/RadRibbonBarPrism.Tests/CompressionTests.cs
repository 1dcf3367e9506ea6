/*
 * Checks that CompressionUtility round-trips data and passes null through unchanged in both
 * directions.
 */
using System.Text;
using RadRibbonBarPrism.Business.Compression;
using Xunit;

namespace RadRibbonBarPrism.Tests
{
    public class CompressionTests
    {
        [Fact]
        public void DecompressGivesBackWhatCompressTook()
        {
            // 100000 repeated characters compress far below their size, so the length check below
            // cannot pass by accident. The trailing "end" makes the last bytes differ from the
            // run.
            byte[] data = Encoding.UTF8.GetBytes(new string('x', 100000) + "end");

            byte[] compressed = CompressionUtility.Compress(data);

            Assert.True(compressed.Length < data.Length);
            // xUnit compares the two byte arrays element by element, so any lost or altered byte
            // fails the test.
            Assert.Equal(data, CompressionUtility.Decompress(compressed));
        }

        [Fact]
        public void NullStaysNull()
        {
            Assert.Null(CompressionUtility.Compress(null));
            Assert.Null(CompressionUtility.Decompress(null));
        }
    }
}
