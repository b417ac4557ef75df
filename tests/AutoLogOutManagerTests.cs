using System;
using System.Windows.Forms;
using LANNENO.UI.Winforms.Authentication;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace Lanneno.Tests
{
    public class AutoLogOutManagerTests
    {
        public AutoLogOutManagerTests()
        {
            lanneno.ServiceFactory.LoggerFactory = NullLoggerFactory.Instance;
        }

        [Fact]
        public void NoExpiryIsKnownBeforeTheFirstToken()
        {
            using (var form = new Form())
            using (var manager = new AutoLogOutManager(typeof(Form), form))
            {
                Assert.Null(manager.ValidToUtc);
            }
        }

        [Fact]
        public void ExpiryIsMovedOneTimerIntervalBeforeTheTokensEndAndResetsTheTimer()
        {
            using (var form = new Form())
            using (var manager = new AutoLogOutManager(typeof(Form), form))
            {
                var resets = 0;
                manager.TimerReset += (s, e) => resets++;
                var tokenEnd = new DateTime(2030, 1, 1, 12, 0, 0, DateTimeKind.Utc);

                manager.UpdateValidTo(tokenEnd);

                Assert.Equal(new DateTime(2030, 1, 1, 11, 59, 55, DateTimeKind.Utc), manager.ValidToUtc);
                Assert.Equal(1, resets);
            }
        }
    }
}
