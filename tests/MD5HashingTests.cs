/*
 * Checks that MD5Hashing.HashString returns fixed hex digests for known inputs and encodings, and
 * that it stays consistent under concurrent calls.
 */
using System.Text;
using System.Threading.Tasks;
using Pellerio;
using Xunit;

namespace QEFM.Tests
{
    public class MD5HashingTests
    {
        [Fact]
        public void HashStringGivesLowercaseHexOfUtf8ByDefault()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD5Hashing.HashString("abc"));
            Assert.Equal("d41d8cd98f00b204e9800998ecf8427e", MD5Hashing.HashString(""));
            // With Encoding.Unicode the same text gives a different digest than the default, so
            // the encoding is applied before hashing.
            Assert.Equal("ce1473cf80c6b3fda8e3dfc006adc315", MD5Hashing.HashString(Encoding.Unicode, "abc"));
        }

        [Fact]
        public async Task HashStringGivesTheSameDigestFromManyThreadsAtOnce()
        {
            string text = new string('a', 100000);
            string expected = MD5Hashing.HashString(text);
            Task[] threads = new Task[4];
            for (int t = 0; t < threads.Length; t++)
                threads[t] = Task.Factory.StartNew(() =>
                {
                    for (int i = 0; i < 300; i++)
                        Assert.Equal(expected, MD5Hashing.HashString(text));
                }, TaskCreationOptions.LongRunning);
            await Task.WhenAll(threads);
        }
    }
}
