using System;
using System.Data;
using System.Windows.Forms;
using lanneno.UI.Forms.Addons;
using lanneno.UI.Forms.Controls;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace Lanneno.Tests
{
    public class ControlValidationTests
    {
        public ControlValidationTests()
        {
            lanneno.ServiceFactory.LoggerFactory = NullLoggerFactory.Instance;
        }

        [Theory]
        [InlineData("42", TypeCode.Int32, true)]
        [InlineData("4x", TypeCode.Int32, false)]
        [InlineData("256", TypeCode.Byte, false)]     // overflow is caught
        [InlineData("True", TypeCode.Boolean, true)]
        [InlineData("true", TypeCode.Boolean, false)] // only the exact casing round-trips
        [InlineData("irgendwas", TypeCode.Empty, true)]
        public void IsOfTypeChecksTheRoundTrip(string value, TypeCode typeCode, bool expected)
        {
            Assert.Equal(expected, ControlTypeValidator.IsOfType(value, typeCode));
        }

        [Fact]
        public void TypeMessageNamesTheExpectedType()
        {
            using (var textBox = new LannenoTextBox { EvaluationType = TypeCode.Int32 })
            using (var plain = new TextBox())
            {
                Assert.EndsWith("(Int32).", controlValidationHelper.GetTypeValidationErrorMessage(textBox));
                Assert.Equal("", controlValidationHelper.GetTypeValidationErrorMessage(plain));
            }
        }

        [Fact]
        public void BoundRowErrorOfTheBoundColumnIsReported()
        {
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Columns.Add("Ort");
            var row = table.Rows.Add("Meier", "Köln");

            using (var textBox = new TextBox())
            {
                textBox.DataBindings.Add("Text", row, "Name");
                Assert.Equal("", controlValidationHelper.GetBoundDataErrorMessage(textBox));

                row.SetColumnError("Ort", "Ort fehlt");
                row.SetColumnError("Name", "Name zu kurz");
                Assert.Equal("Name zu kurz", controlValidationHelper.GetBoundDataErrorMessage(textBox));
            }
        }

        [Fact]
        public void VerwaltungErrorProvider_KeepsTheErrorSetOnASecondControl()
        {
            using (var provider = new Verwaltung.Classes.LannenoControls.LannenoErrorProvider())
            using (var erste = new TextBox())
            using (var zweite = new TextBox())
            {
                provider.SetError(erste, "Ort fehlt");
                provider.SetError(zweite, "Name fehlt");
                Assert.Equal("Name fehlt", provider.GetError(zweite));
                Assert.Equal("", provider.GetError(erste));
            }
        }
    }
}
