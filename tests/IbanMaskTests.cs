using lanneno.Extensions;
using Telerik.WinControls.UI;
using Xunit;

namespace Lanneno.Tests
{
    public class IbanMaskTests
    {
        [Theory]
        [InlineData("DE89370400440532013000", "XXXXXXXXXXXXXXXXXX3000")] // BankverbindungControl: last four in clear
        [InlineData("abc", "abc")]                                       // shorter than the visible tail: nothing masked
        [InlineData("", "")]
        public void MaskStringLeavesOnlyTheTailInClear(string text, string expected)
        {
            var box = new RadTextBox { Text = text };

            Assert.Equal(expected, box.MaskString(4, "X", 0));
            Assert.Equal(text, box.Text);
        }

        [Fact]
        public void MaskStringKeepsTheLeadingCharsAsked()
        {
            var box = new RadTextBox { Text = "DE89370400440532013000" };

            Assert.Equal("DE89**************3000", box.MaskString(4, "*", 4));
        }
    }
}
