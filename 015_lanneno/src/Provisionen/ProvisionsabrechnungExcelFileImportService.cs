/*
 * Turns tables that were already read from files, each paired with its source file name, into
 * commission settlements and passes them to the settlement service for creation. Import drives the
 * flow: TabellenKonvertieren parses and validates every row, entries with StorniertAm or
 * StorniertVon set are dropped, and AbrechnungshoehenPruefen rejects whole ASID groups whose
 * percentages would go above 100%. Every step yields error text alongside its items, and all of it
 * ends up in the report log returned with the created entries. ImportErlaubt is a separate check
 * that Import itself does not call.
 */
using ErrorOr;
using Itenso.TimePeriod;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace lanneno.Provisionen
{
    public class ProvisionsabrechnungExcelFileImportService : IProvisionsAbrechnungFileImportService
    {
        private static readonly ILogger _logger = ServiceFactory.LoggerFactory.CreateLogger<ProvisionsabrechnungExcelFileImportService>();
        private readonly IProvisionsabrechnungsService _provisionsabrechnungsService;
        private readonly CultureInfo _importCulture;
        private readonly Rollen.RollenManager _rollenManager;

        public ProvisionsabrechnungExcelFileImportService(IProvisionsabrechnungsService provisionsabrechnungsService, CultureInfo importCulture)
        {
            _provisionsabrechnungsService = provisionsabrechnungsService ?? throw new ArgumentNullException(nameof(provisionsabrechnungsService));
            _importCulture = importCulture;
            _rollenManager = new Rollen.RollenManager();
        }

        /// <summary>
        /// The role check runs first; the service's own permission verdict is returned only when
        /// the user holds the import role.
        /// </summary>
        public (bool darfAnlegen, string Grund) ImportErlaubt()
        {
            if (!_rollenManager.HatRolle(Rollen.Rolle.ProvisionsabrechnungImportieren, false))
                return (false, $"Benutzer '{User.UserProviderService.Instance.GetUserId()}' hat nicht die nötige Rolle '{Rollen.Rolle.ProvisionsabrechnungImportieren}'.");

            return _provisionsabrechnungsService.ProvisionsabrechnungAnlegenErlaubt();
        }

        /// <summary>
        /// Each key is a JSON string that is deserialized into a DataTable, and its value is
        /// carried over unchanged as the file name. Each deserialized table is a new object, so Add
        /// cannot collide on a key.
        /// </summary>
        public Dictionary<DataTable, string> ConvertFromJson(Dictionary<string, string> dict)
        {
            var dct = new Dictionary<DataTable, string>();
            foreach (var str in dict.Keys)
            {
                dict.TryGetValue(str, out var asdf);
                dct.Add(JsonConverter.DeserializeToObject<DataTable>(str), asdf);
            }

            return dct;
        }

        public string SupportedFileTypesDialogFilter => "Excel Datei | *.xlsx | CSV Datei|*.csv";

        public ProvisionsabrechnungFileImportResult Import(Dictionary<DataTable, string> fileTables)
        {
            var reportLog = new List<string>
            {
                "Verarbeitung der einlesbaren Dateien...",
            };

            // Materialized once so that parsing and the service validation calls run a single
            // time, even though the result is read twice below.
            var importResult = TabellenKonvertieren(fileTables).ToArray();
            reportLog.AddRange(importResult
                .Where(t => !string.IsNullOrEmpty(t.errorMessage))
                .Select(t => t.errorMessage));

            // Null items are the per-table header and footer messages and the rows that failed, so
            // only successfully converted rows remain.
            var konvertierteErgebnisse = importResult
                .Select(t => t.Item1)
                .Where(t => t != null && !t.StorniertAm.HasValue && !t.StorniertVon.HasValue);

            var dtzFinal = AbrechnungshoehenPruefen(konvertierteErgebnisse).ToArray();

            reportLog.AddRange(dtzFinal
                .Where(t => !string.IsNullOrEmpty(t.errorMessage))
                .Select(t => t.errorMessage));

            var importierung = dtzFinal
                .Select(t => t.item)
                .Where(t => t != null)
                .ToArray();

            reportLog.Add($"Verarbeitung abgeschlossen! {importierung.Length} Provisionsabrechnungen bereit zum anlegen. {Environment.NewLine} übergebe an Service...");

            var angelegteProvisionsabrechnungen = _provisionsabrechnungsService.ProvisionsabrechnungenAnlegen(importierung).ToArray();

            reportLog.Add("Provisionsabrechnungsdateien Importierung abgeschlossen!");

            return new ProvisionsabrechnungFileImportResult()
            {
                AngelegteProvisionsabrechnungen = angelegteProvisionsabrechnungen,
                ReportLog = reportLog,
            };
        }

        /// <summary>
        /// Percentages are fractions, where 1 means 100%. For example, ASID 7 with rows of 0.3 and
        /// 0.4 plus 0.4 already recorded gives 1.1, so both rows are rejected with a single
        /// message. With 0.3 already recorded the total is exactly 1.0, which passes because the
        /// test is strictly greater than 1.
        /// </summary>
        private IEnumerable<(Provisionsabrechnung item, string errorMessage)> AbrechnungshoehenPruefen(IEnumerable<Provisionsabrechnung> abrechnungen)
        {
            var gruppen = abrechnungen
                .GroupBy(x => x.ASID);

            // check each
            foreach (var gruppe in gruppen)
            {
                var ds = gruppe.Sum(x => x.AbrechnungshoeheProzent);
                var db = _provisionsabrechnungsService.AbrechnungshoeheErmitteln(gruppe.Key);

                if (ds + db > 1)
                {
                    yield return (null, $"{gruppe.Key} - Prozentsatz überschreitet 100% unter Berücksichtigung der bereits angelegten Abrechungen.");
                    continue;
                }

                foreach (var item in gruppe)
                {
                    yield return (item, null);
                }
            }
        }

        /// <summary>
        /// For each table this yields a header message, then one item or one error per row, then a
        /// footer message, all in row order.
        /// </summary>
        private IEnumerable<(Provisionsabrechnung item, string errorMessage)> TabellenKonvertieren(IDictionary<DataTable, string> tabellen)
        {
            foreach (var tabelle in tabellen)
            {
                yield return (null, "Tabelle aus Datei " + tabelle.Value + ":");

                for (int z = 0; z < tabelle.Key.Rows.Count; z++)
                {
                    var zeile = tabelle.Key.Rows[z];
                    var asdf = ZeileKonvertieren(zeile);
                    var asdfl = asdf.errors;

                    // Validation by the service runs only after parsing succeeded, because
                    // otherwise the result is null.
                    if (!asdfl.Any())
                    {
                        var validierungErgebnis = _provisionsabrechnungsService.ProvisionsabrechnungValidieren(asdf.result);

                        if (!validierungErgebnis.valid)
                        {
                            // asdfl is the same list as asdf.errors, so the loop below also prints
                            // these validation messages.
                            asdfl.AddRange(validierungErgebnis.messages);
                        }
                    }

                    if (asdfl.Any())
                    {
                        // Row numbers are 1-based. A failing third row produces "(3):" followed by
                        // a tab and a line break, then one indented "-" line per error.
                        var sb = new StringBuilder();
                        sb.Append("(");
                        sb.Append(z + 1);
                        sb.AppendLine("):\t");
                        foreach (var error in asdf.errors)
                        {
                            sb.Append("       -");
                            sb.AppendLine(error);
                        }

                        yield return (null, sb.ToString());

                        continue;
                    }

                    yield return (asdf.result, null);
                }

                yield return (null, "Tabelle aus Datei " + tabelle.Value + " abgeschlossen!");
            }
        }

        /// <summary>
        /// All three columns are parsed independently, so every parse error in a row is reported
        /// and not only the first. A DBNull cell reads as null and fails its parse.
        /// </summary>
        private (Provisionsabrechnung result, List<string> errors) ZeileKonvertieren(DataRow zeile)
        {
            var fehler = new List<string>();

            if (!int.TryParse(zeile.Field<string>("ASID"), NumberStyles.Integer, _importCulture, out int asid))
            {
                fehler.Add("Parse Fehler bei 'ASID'");
            }

            if (!TryParseToDate(zeile.Field<string>("Abrechnungsdatum"), out var abrechnungsdatum))
            {
                fehler.Add("Parse Fehler bei 'Abrechnungsdatum'");
            }

            // NumberStyles.Float allows a sign, a decimal separator and an exponent, but no
            // thousands separators. The import culture decides which decimal separator is
            // accepted.
            if (!decimal.TryParse(zeile.Field<string>("AbrechnungshoeheProzent"), NumberStyles.Float, _importCulture, out var prozent))
            {
                fehler.Add("Parse Fehler bei 'AbrechnungshoeheProzent'");
            }

            if (fehler.Any())
            {
                return (null, fehler);
            }

            return (new Provisionsabrechnung()
            {
                ASID = asid,
                Abrechnungsdatum = abrechnungsdatum,
                AbrechnungshoeheProzent = prozent,
            }, fehler);
        }

        /// <summary>
        /// Only whole-number date serials are accepted. Text dates and serials with a time fraction
        /// such as "45000.5" fail the integer parse and return false.
        /// </summary>
        private bool TryParseToDate(string excelValue, out DateTime value)
        {
            if (int.TryParse(excelValue, NumberStyles.Integer, _importCulture, out var excelDate))
            {
                try
                {
                    // Reads the integer as an OLE Automation day count, the form in which Excel
                    // stores dates. Values out of range throw, and the exception is logged and
                    // reported as a failed parse.
                    value = DateTime.FromOADate(excelDate);
                    return true;
                }
                catch (Exception e)
                {
                    _logger.LogError(e, "Failed to convert OA-Date {0}: {1}", excelValue, e.Message);
                    value = default;
                    return false;
                }
            }

            value = default;
            return false;
        }
    }

}
