using lanneno.Launch;
using Xunit;

namespace Lanneno.Tests
{
    public class LaunchManagerTests
    {
        [Fact]
        public void Action_KundeOeffnenWithItsParameters()
        {
            var launcher = new LaunchManager(new[] { "/x", "lanneno://open/?action=/KundeOeffnen&customerkey=4711&guid=abc" });

            Assert.Equal(LaunchAction.KundeOeffnen, launcher.Action);
            Assert.Equal("4711", launcher.GetParameter("customerkey"));
        }

        [Fact]
        public void Action_AMissingRequiredParameterIsFehlerhafteAufrufparameter()
        {
            var launcher = new LaunchManager(new[] { "lanneno://open/?action=/EntityOeffnen&guid=abc&typ=" });

            Assert.Equal(LaunchAction.FehlerhafteAufrufparameter, launcher.Action);
        }

        [Fact]
        public void Action_APhoneCallLinkOpensTheCallersEntity()
        {
            var launcher = new LaunchManager(new[] { "lanneno://open/?action=/PhoneCallOpenEntity&AuthKey=k1&rufnummer=%2B49421123456" });

            Assert.Equal(LaunchAction.PhoneCallOpenEntity, launcher.Action);
            Assert.Equal("+49421123456", launcher.GetParameter("rufnummer"));
        }

        [Fact]
        public void Action_WithoutALinkOpensTheCustomerSearch()
        {
            var launcher = new LaunchManager(new[] { "/login" });

            Assert.Equal(LaunchAction.KundenSucheOeffnen, launcher.Action);
            Assert.Null(launcher.GetParameter("guid"));
        }
    }
}
