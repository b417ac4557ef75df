using lanneno.Extensions;
using Xunit;

namespace Lanneno.Tests
{
    public class NullableConversionTests
    {
        [Fact]
        public void BlankOrUnparsableTextGivesNullNotZero()
        {
            Assert.Null("".ToNInt());
            Assert.Null("abc".ToNLong());
            Assert.Equal(0, "0".ToNInt());
            Assert.Equal(350, " 350 ".ToNInt());
        }

        [Fact]
        public void TryConvertToReportsWhetherChangeTypeSucceeds()
        {
            Assert.True(((object)"42").TryConvertTo<int>());
            Assert.False(((object)"4x").TryConvertTo<int>());
            Assert.False(((object)"300").TryConvertTo<byte>());
        }
    }
}
