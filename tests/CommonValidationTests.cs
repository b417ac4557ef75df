using System;
using System.Collections.Generic;
using FluentValidation;
using Lanneno.Common.Validation.Email;
using Lanneno.Common.Validation.Extensions;
using Lanneno.Common.Validation.NoDuplicates;
using Lanneno.Common.Validation.Url;
using Xunit;

namespace Lanneno.Tests
{
    public class CommonValidationTests
    {
        public class Item
        {
            public string Text { get; set; }
            public List<string> Values { get; set; }
        }

        private static bool Passes(Action<InlineValidator<Item>> rules, Item item)
        {
            var validator = new InlineValidator<Item>();
            rules(validator);
            return validator.Validate(item).IsValid;
        }

        [Theory]
        [InlineData("max@firma.de", true)]
        [InlineData("max.firma.de", false)]           // no @
        [InlineData("Max <max@firma.de>", false)]     // display name around the address
        [InlineData(" ", false)]
        public void EmailAddress(string value, bool valid)
        {
            Assert.Equal(valid, Passes(v => v.RuleFor(x => x.Text).IsValidEmailAddress(), new Item { Text = value }));
        }

        [Theory]
        [InlineData("max@firma.de; eva@firma.de", true)]
        [InlineData("max@firma.de;eva", false)]  // one bad entry
        [InlineData("max@firma.de;", false)]     // trailing ';' gives an empty entry
        [InlineData(null, false)]
        public void EmailAddressList(string value, bool valid)
        {
            Assert.Equal(valid, Passes(v => v.RuleFor(x => x.Text).IsValidEmailAddressList(), new Item { Text = value }));
        }

        [Theory]
        [InlineData("https://www.firma.de/pfad?x=1", true)]
        [InlineData("ftp://files.firma.de", true)]
        [InlineData("mailto:max@firma.de", false)] // scheme not http, https or ftp
        [InlineData("www.firma.de", false)]        // not absolute
        [InlineData("http://www.fir ma.de", false)] // whitespace
        public void Url(string value, bool valid)
        {
            Assert.Equal(valid, Passes(v => v.RuleFor(x => x.Text).IsValidUrl(), new Item { Text = value }));
        }

        [Theory]
        [InlineData(" eyJh.eyJz.c2ln-_ ", true)] // surrounding blanks are trimmed; '-' and '_' allowed in the last part
        [InlineData("eyJh.eyJz", false)]         // two parts only
        [InlineData("ey_h.eyJz.c2ln", true)]     // base64url allows '_' and '-' in the header part too
        [InlineData("", false)]
        public void JwtToken(string value, bool valid)
        {
            Assert.Equal(valid, Passes(v => v.RuleFor(x => x.Text).IsValidJwtToken(), new Item { Text = value }));
        }

        [Theory]
        [InlineData(true, "a", "b")]
        [InlineData(false, "a", "A")] // duplicate under the comparer
        public void NoDuplicates(bool valid, params string[] values)
        {
            Action<InlineValidator<Item>> rules = v => v.RuleFor(x => x.Values).SetValidator(new NoDuplicatesValidator<Item, string>(StringComparer.OrdinalIgnoreCase));
            Assert.Equal(valid, Passes(rules, new Item { Values = new List<string>(values) }));
            Assert.True(Passes(rules, new Item { Values = null }));
        }

        [Theory]
        [InlineData(null, true)]
        [InlineData("   ", true)]
        [InlineData("kein-url", false)]
        public void WhenNotNullOrWhiteSpaceSkipsBlankValues(string value, bool valid)
        {
            Assert.Equal(valid, Passes(v => v.RuleFor(x => x.Text).IsValidUrl().WhenNotNullOrWhiteSpace(), new Item { Text = value }));
        }

        [Theory]
        [InlineData(null, true)]
        [InlineData("", false)]
        public void WhenNotNullSkipsNullOnly(string value, bool valid)
        {
            Assert.Equal(valid, Passes(v => v.RuleFor(x => x.Text).IsValidUrl().WhenNotNull(), new Item { Text = value }));
        }
    }
}
