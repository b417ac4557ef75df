using System;
using Verwaltung.Classes;
using Verwaltung.UserControls.DSGVOControls;
using Xunit;

namespace Lanneno.Tests
{
    public class DsgvoMailversandTests
    {
        [Theory]
        [InlineData(enumDSGVOStatuss.Erledigt, 2028, 1, 31)]
        [InlineData(enumDSGVOStatuss.Erledigt_Kosten, 2027, 1, 31)]
        [InlineData(enumDSGVOStatuss.Testkommunikation, 2027, 1, 31)]
        [InlineData(enumDSGVOStatuss.Terminvereinbarung, 2026, 1, 31)]
        public void GetLöschFrist_KeepsTheDataForTheStatusPeriod(enumDSGVOStatuss status, int jahr, int monat, int tag)
        {
            Assert.Equal(new DateTime(jahr, monat, tag), DsgvoMailversand.GetLöschFrist((int)status, new DateTime(2025, 1, 31)));
        }

        [Fact]
        public void GetLöschFrist_EndsOnTheLastDayOfAShorterMonth()
        {
            Assert.Equal(new DateTime(2025, 2, 28), DsgvoMailversand.GetLöschFrist((int)enumDSGVOStatuss.Absage, new DateTime(2024, 2, 29)));
        }

        [Fact]
        public void IstLöschfristMailversand_OnlyForTheDataProtectionStatuses()
        {
            Assert.True(DsgvoMailversand.IstLöschfristMailversand((int)enumDSGVOStatuss.Absage));
            Assert.False(DsgvoMailversand.IstLöschfristMailversand(651));
        }

        [Fact]
        public void IstGültig_LimitsTheFollowUpDateByStatus()
        {
            Assert.NotEmpty(DsgvoMailversand.IstGültig((int)enumDSGVOStatuss.Erledigt, DateTime.Today.AddDays(-1)));
            Assert.NotEmpty(DsgvoMailversand.IstGültig((int)enumDSGVOStatuss.Terminvereinbarung, DateTime.Now.AddMonths(4)));
            Assert.Empty(DsgvoMailversand.IstGültig((int)enumDSGVOStatuss.Terminvereinbarung, DateTime.Now.AddMonths(2)));
            Assert.Empty(DsgvoMailversand.IstGültig((int)enumDSGVOStatuss.Persönliche_Anfrage, DateTime.Now.AddDays(-3)));
            Assert.NotEmpty(DsgvoMailversand.IstGültig((int)enumDSGVOStatuss.Persönliche_Anfrage, DateTime.Now.AddDays(1)));
        }

        [Fact]
        public void SetMailversandDatumsfeld_WritesTheDateIntoThePlaceholder()
        {
            Assert.Equal("Anfrage vom 03.03.2025", DsgvoMailversand.SetMailversandDatumsfeld("Anfrage vom {0}", (int)enumDSGVOStatuss.Persönliche_Anfrage, new DateTime(2025, 3, 3)));
            Assert.Equal("ohne {0}", DsgvoMailversand.SetMailversandDatumsfeld("ohne {0}", 651, new DateTime(2025, 3, 3)));
        }
    }
}
