/*
 * Counts the members of one special condition per customer status and per product, and shapes
 * those counts for a chart or a table. Both outputs get their numbers from GetMitgliederAnzahl,
 * which asks the reporting service for the statuses Abo, Kündigungszeit and Neu. GetBarDataPoints
 * turns one product's counts into bar points. GetDataTable builds one small table per product and
 * merges them into a single table.
 */
using lanneno.Data.Repositories.Kooperationen.Reporting;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using lanneno.Data.Services.Kooperationen;
using lanneno.Data.Entities.Kooperationen;

namespace Verwaltung.Formulare.Kooperationsvertraege.Reporting
{
    /// <summary>
    /// Generiert einen Bericht über die jeweiligen Anzahl von Mitgliedern aufgeteilt in die jeweiligen Stati (<seealso cref="enumKundenStatus"/>).
    /// </summary>
    public class VerbrauchMitglieder
    {
        /// <summary>
        /// The condition is set once in the constructor and is passed to every reporting call.
        /// </summary>
        private readonly lanneno.Data.Entities.Kooperationen.Sonderkondition _SK;

        public VerbrauchMitglieder(lanneno.Data.Entities.Kooperationen.Sonderkondition sonderkondition)
        {
            _SK = sonderkondition;
        }

        public List<Telerik.Charting.CategoricalDataPoint> GetBarDataPoints(enumProduct produkt)
        {
            // Each status becomes one bar, with the count as its value and the status description
            // as its category.
            return (GetMitgliederAnzahl(produkt)).Select(keyValuePair => new Telerik.Charting.CategoricalDataPoint(keyValuePair.Value, keyValuePair.Key.ToDescription())).ToList();
        }

        Dictionary<enumKundenStatus, long> GetMitgliederAnzahl(enumProduct produkt)
        {
            // Each call creates a new service over the shared repository instance, so every
            // product costs a separate service call.
            ReportingService service = new ReportingService(ReportingRepository.Current);
            List<enumKundenStatus> desiredStati = new List<enumKundenStatus>
            {
                enumKundenStatus.Abo, enumKundenStatus.Kündigungszeit, enumKundenStatus.Neu
            };

            return service.GetMitgliederVerbräuche(_SK, desiredStati, produkt);
        }

        public DataTable GetDataTable(IEnumerable<enumProduct> produkte)
        {
            DataTable gesamt = new DataTable();

            foreach (var produkt in produkte)
            {
                // The merged table takes its columns from the first non-empty product table.
                var tabelle = BuildDt(GetMitgliederAnzahl(produkt), produkt);
                gesamt.Merge(tabelle);
            }

            return gesamt;
        }

        static DataTable BuildDt(Dictionary<enumKundenStatus, long> anzahlen, enumProduct produkt)
        {
            DataTable result = new DataTable();

            // With no counts the table gets no columns and no rows, so merging it adds nothing.
            if (anzahlen.Count == 0)
            {
                return result;
            }

            // Columns added by name only are string-typed, so the count in "IDs" is stored as
            // text.
            result.Columns.Add("Status");
            result.Columns.Add("IDs");
            result.Columns.Add("Produkt");

            foreach (var eintrag in anzahlen)
            {
                var row = result.NewRow();

                row["Status"] = eintrag.Key.ToDescription();
                row["IDs"] = eintrag.Value;
                row["Produkt"] = produkt.ToDescription();

                result.Rows.Add(row);
            }

            return result;
        }
    }
}
