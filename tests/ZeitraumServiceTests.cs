using System;
using System.Linq;
using lanneno.Mathematics;
using Xunit;

namespace Lanneno.Tests
{
    public class ZeitraumServiceTests
    {
        private static Zeitraum Z(string von, string bis) => new Zeitraum { GueltigVon = DateTime.Parse(von), GueltigBis = DateTime.Parse(bis) };

        [Fact]
        public void GapBetweenPeriodsIsReturnedAsTheDaysInBetween()
        {
            var luecken = new ZeitraumService().FindTimeGapsInTimeline(new[] { Z("2022-01-01", "2022-03-31"), Z("2022-06-01", "2022-12-31") }).ToList();

            var luecke = Assert.Single(luecken);
            Assert.Equal(new DateTime(2022, 4, 1), luecke.GueltigVon);
            Assert.Equal(new DateTime(2022, 5, 31), luecke.GueltigBis);
        }

        [Fact]
        public void AdjacentOrOverlappingPeriodsLeaveNoGap()
        {
            var service = new ZeitraumService();

            Assert.Empty(service.FindTimeGapsInTimeline(new[] { Z("2022-10-20", "2022-12-31"), Z("2023-01-01", "2023-12-31") }));
            Assert.Empty(service.FindTimeGapsInTimeline(new[] { Z("2022-01-01", "2022-08-31"), Z("2022-06-01", "2022-12-31") }));
        }

        [Fact]
        public void TimelineFillsGapsAndRejectsReversedPeriods()
        {
            var service = new ZeitraumService();

            var (zeitstrahl, fehler) = service.GetTimelineFromTimeFragments(new[] { Z("2022-01-01", "2022-03-31"), Z("2022-06-01", "9999-12-31") });
            Assert.Empty(fehler);
            Assert.Contains(zeitstrahl, z => z.GueltigVon == new DateTime(2022, 4, 1) && z.GueltigBis == new DateTime(2022, 5, 31));

            var (ungueltig, meldungen) = service.GetTimelineFromTimeFragments(new[] { Z("2022-05-01", "2022-01-01") });
            Assert.Null(ungueltig);
            Assert.Single(meldungen);
        }
    }
}
