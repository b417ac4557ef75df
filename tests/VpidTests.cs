using lanneno.Validation;
using Xunit;

namespace Lanneno.Tests
{
    public class VpidTests
    {
        [Theory]
        [InlineData("12005", true)]        // main partner: postcode digits and number
        [InlineData("12005-12001", true)]  // sub-partner below 12005
        [InlineData("1200", false)]
        [InlineData("120051", false)]
        [InlineData("12005-1200", false)]
        [InlineData("12005-", false)]
        [InlineData("12a05", false)]
        [InlineData(" 12005", false)]
        [InlineData("", false)]
        [InlineData(null, false)]
        public void ValidateAcceptsFiveDigitsOptionallyFollowedByASubPartner(string vpid, bool expected)
        {
            Assert.Equal(expected, VPID.Validate(vpid));
        }

        [Fact]
        public void HelperWithoutMessageReturnsTheFormatCheck()
        {
            Assert.True(VPIDHelpers.Validate("34012-34002", false));
            Assert.False(VPIDHelpers.Validate("34012/34002", false));
        }
    }
}
