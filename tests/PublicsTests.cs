using Verwaltung.Services;
using Xunit;

namespace Lanneno.Tests
{
    public class PublicsTests
    {
        // Publics is internal to Verwaltung; its method is called through reflection.
        [Theory]
        [InlineData("12a", "12", "a")]
        [InlineData("\u0002\u000212AB", "12", "AB")]
        [InlineData("AB", "", "AB")]
        [InlineData("7", "7", "")]
        public void SplitZahlBuchstaben_SplitsTheLeadingDigitsFromTheRest(string eingabe, string zahl, string buchstaben)
        {
            var arguments = new object[] { eingabe, null };

            typeof(ServerConnection).Assembly.GetType("Verwaltung.Entities.Publics")
                .GetMethod("SplitZahlBuchstaben").Invoke(null, arguments);

            Assert.Equal(zahl, arguments[0]);
            Assert.Equal(buchstaben, arguments[1]);
        }
    }
}
