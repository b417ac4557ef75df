using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using lanneno;
using lanneno.Provisionen;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace Lanneno.Tests
{
    public class ProvisionsabrechnungImportTests
    {
        private class Service : IProvisionsabrechnungsService
        {
            public List<Provisionsabrechnung> Angelegt = new List<Provisionsabrechnung>();
            public decimal Gebucht;

            public IEnumerable<Provisionsabrechnung> ProvisionsabrechnungenAnlegen(IEnumerable<Provisionsabrechnung> items)
            {
                Angelegt.AddRange(items);
                return items;
            }

            public (bool valid, List<string> messages) ProvisionsabrechnungValidieren(Provisionsabrechnung p) => (true, new List<string>());
            public decimal AbrechnungshoeheErmitteln(int asID, long? provisionsabrechnungID = null) => Gebucht;
            public Provisionsabrechnung ProvisionsabrechnungStornieren(long id) => null;
            public Provisionsabrechnung ProvisionsabrechnungAnlegen(Provisionsabrechnung p) => p;
            public Provisionsabrechnung ProvisionsabrechnungBearbeiten(Provisionsabrechnung p) => p;
            public IEnumerable<Provisionsabrechnung> ProvisionsabrechnungenStornieren(IEnumerable<long> ids) => null;
            public decimal ProvisionsabrechnungenErmitteln(int asID, long? id) => 0;
            public IEnumerable<Provisionsabrechnung> ProvisionsabrechnungenErmitteln() => null;
            public (bool allowed, string message) ProvisionsabrechnungBearbeitenErlaubt() => (true, null);
            public (bool allowed, string message) ProvisionsabrechnungAnlegenErlaubt() => (true, null);
            public (bool allowed, string message) ProvisionsabrechnungErmittelnErlaubt() => (true, null);
            public (bool allowed, string message) ProvisionsabrechnungStornierenErlaubt() => (true, null);
        }

        public ProvisionsabrechnungImportTests()
        {
            ServiceFactory.LoggerFactory = NullLoggerFactory.Instance;
        }

        private static DataTable Tabelle(params string[][] zeilen)
        {
            var table = new DataTable();
            table.Columns.Add("ASID");
            table.Columns.Add("Abrechnungsdatum");
            table.Columns.Add("AbrechnungshoeheProzent");
            foreach (var zeile in zeilen) table.Rows.Add(zeile);
            return table;
        }

        [Fact]
        public void RowsThatDoNotParseAreReportedAndNotCreated()
        {
            var service = new Service();
            var import = new ProvisionsabrechnungExcelFileImportService(service, CultureInfo.GetCultureInfo("de-DE"));

            var result = import.Import(new Dictionary<DataTable, string>
            {
                { Tabelle(new[] { "abc", "heute", "x" }, new[] { "12", "45000", "0,5" }), "abrechnung.xlsx" },
            });

            var angelegt = Assert.Single(service.Angelegt);
            Assert.Equal(12, angelegt.ASID);
            Assert.Equal(0.5m, angelegt.AbrechnungshoeheProzent);
            Assert.Contains(result.ReportLog, l => l.Contains("Parse Fehler bei 'ASID'") && l.Contains("Parse Fehler bei 'Abrechnungsdatum'"));
        }

        [Fact]
        public void GroupOverOneHundredPercentIsRejected()
        {
            var service = new Service { Gebucht = 0.6m };
            var import = new ProvisionsabrechnungExcelFileImportService(service, CultureInfo.GetCultureInfo("de-DE"));

            var result = import.Import(new Dictionary<DataTable, string> { { Tabelle(new[] { "12", "45000", "0,5" }), "a.xlsx" } });

            Assert.Empty(service.Angelegt);
            Assert.Contains(result.ReportLog, l => l.StartsWith("12 - Prozentsatz überschreitet 100%"));
        }
    }
}
