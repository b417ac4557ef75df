using System;
using System.Linq;
using FluentValidation.Results;
using lanneno.Data.Entities.Bearbeitungspauschalen;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Entities.Tarifzusaetze;
using lanneno.Data.Entities.VPKundenZugriff;
using lanneno.Data.Validation.Bearbeitungspauschalen;
using lanneno.Data.Validation.DSGVO;
using lanneno.Data.Validation.Sparanalyse;
using lanneno.Data.Validation.Tarif;
using Xunit;

namespace Lanneno.Tests
{
    /// <summary>
    /// The 015 validators that the 016 catalogue editors (Bearbeitungspauschalen, Sparanalyse,
    /// Tarifzusatz, DSGVO Vertriebspartner-Kundenzugriff) run before saving.
    /// </summary>
    public class KonfigurationValidatorTests
    {
        private static readonly DateTime Von = new DateTime(2024, 1, 1);

        private static Bearbeitungspauschale Pauschale() => new Bearbeitungspauschale
        {
            Beschreibung = "Bearbeitung", FSBeschreibung = "FS",
            AngelegtAm = Von, AngelegtVon = 7, BearbeitetAm = Von, BearbeitetVon = 7,
            GueltigVon = Von, GueltigBis = Von,
        };

        private static string[] Failed(ValidationResult result) => result.Errors.Select(e => e.PropertyName).ToArray();

        [Fact]
        public void ValidPauschaleWithOneDayRangePasses()
        {
            Assert.True(new BearbeitungspauschaleValidator().Validate(Pauschale()).IsValid);
        }

        [Fact]
        public void RangeEndingBeforeItsStartFails()
        {
            var p = Pauschale();
            p.GueltigBis = Von.AddDays(-1);
            Assert.Contains("GueltigBis", Failed(new BearbeitungspauschaleValidator().Validate(p)));
        }

        [Fact]
        public void StartBeforeSmallDateTimeMinimumFails()
        {
            var p = Pauschale();
            p.GueltigVon = new DateTime(1899, 12, 31);
            Assert.Contains("GueltigVon", Failed(new BearbeitungspauschaleValidator().Validate(p)));
        }

        [Fact]
        public void ChangeInformationIsCheckedOnlyWhenAsked()
        {
            var p = Pauschale();
            p.AngelegtVon = 0;
            Assert.Contains("AngelegtVon", Failed(new BearbeitungspauschaleValidator(true).Validate(p)));
            Assert.True(new BearbeitungspauschaleValidator(false).Validate(p).IsValid);
        }

        [Fact]
        public void WhitespaceDescriptionFails()
        {
            var p = Pauschale();
            p.FSBeschreibung = "  ";
            Assert.Equal(new[] { "FSBeschreibung" }, Failed(new BearbeitungspauschaleValidator().Validate(p)));
        }

        [Theory]
        [InlineData(1, true)]
        [InlineData(2, true)]
        [InlineData(3, false)]
        public void StandardwertProductMustBeStromOrGas(int produktId, bool valid)
        {
            var s = new BearbeitungspauschalenStandardwert
            {
                ProduktID = produktId, ProfilID = 1, BearbeitungspauschaleID = 4,
                GueltigVon = Von, GueltigBis = Von.AddYears(1),
            };
            Assert.Equal(valid, new BearbeitungspauschalenStandardwertValidator(false).Validate(s).IsValid);
        }

        [Fact]
        public void GasUmlageNeedsAnAmount()
        {
            var u = new GasUmlage { IDProfile = 1, IDMarktgebiet = 2, GasUmlageTypID = 3, GueltigVon = Von, GueltigBis = Von };
            Assert.Equal(new[] { "Betrag" }, Failed(new GasUmlageValidator(false).Validate(u)));
            u.Betrag = 0m;
            Assert.True(new GasUmlageValidator(false).Validate(u).IsValid);
        }

        [Fact]
        public void SpaTextNeedsIdAndBothTexts()
        {
            var t = new SpaText { ID = 0, Kurzbeschreibung = 5, Beschreibung = "" };
            Assert.Equal(new[] { "ID", "Beschreibung" }, Failed(new SpaTextValidator(false).Validate(t)));
        }

        [Theory]
        [InlineData(null, true)]
        [InlineData(200, true)]
        [InlineData(201, false)]
        public void FirstSaleZusatztarifIsAtMost200Characters(int? length, bool valid)
        {
            var p = new TarifzusatzPreis
            {
                TarifzusatzID = 9, Preis = 1.5m, GueltigVon = Von, GueltigBis = Von,
                FirstSaleZusatzTarif = length == null ? null : new string('x', length.Value),
            };
            Assert.Equal(valid, new TarifzusatzPreisValidator(false).Validate(p).IsValid);
        }

        [Fact]
        public void KundenZugriffNamesTheMissingEmployee()
        {
            var z = new VertriebspartnerKundenZugriff { FirmaID = 12, UserID = 0 };
            var error = Assert.Single(new VertriebspartnerKundenZugriffValidator(false).Validate(z).Errors);
            Assert.Equal("UserID", error.PropertyName);
            Assert.Contains("Mitarbeiter", error.ErrorMessage);
        }
    }
}
