/*
 * Computes per-product consumption sums for one Sonderkondition through ReportingService. The
 * result is either a DataTable with one block of rows per customer status, or chart data points
 * for a single status. Product, display mode and billing cycle are fixed in the constructor. A
 * missing start or end date is filled in on the first query and kept in the fields for later
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Repositories.Kooperationen.Reporting;
using lanneno.Data.Services.Kooperationen;
using lanneno.enums.Sonderkonditionen;
using Telerik.Charting;

namespace Verwaltung.Formulare.Kooperationsvertraege.Reporting
{
    public class VerbrauchAbnahmestellen 
    {
        private readonly Sonderkondition _sonderkondition;
        private readonly enumProduct _produkt;
        private DateTime? _von;
        private DateTime? _bis;
        private readonly ReportingAnzeige _anzeige;
        private readonly enumRechnungsturnus _turnus;
        private readonly string _strTurnus;

        public VerbrauchAbnahmestellen(Sonderkondition sonderkondition,
                                       enumProduct produkt,
                                       DateTime? von,
                                       DateTime? bis,
                                       ReportingAnzeige anzeige,
                                       enumRechnungsturnus turnus)
        {
            _sonderkondition = sonderkondition;
            _produkt = produkt;
            _von = von;
            _bis = bis;
            _anzeige = anzeige;
            _turnus = turnus;
            
            // Only the annual SLP_TK cycle labels the value column "Vorjahr"; every other cycle
            // gives "Vormonat", e.g. "Vormonat in kWh/m³".
            _strTurnus = turnus == enumRechnungsturnus.Jahresrechnung_SLP_TK ? "Vorjahr" : "Vormonat";
        }
        
        private DataTable GetDataTable(Dictionary<string, double> usageSumms, enumKundenStatus status)
        {
            var dt = new DataTable();

            // With no sums the table has no columns either, so merging it in the public overload
            // adds nothing.
            if (usageSumms.Any() == false)
            {
                return dt;
            }

            dt.Columns.Add("Produkt");
            dt.Columns.Add(_strTurnus + " in kWh/m³");
            dt.Columns.Add("Zählpunktstatus");

            foreach (var usage in usageSumms)
            {
                var row = dt.NewRow();
                
                row["Produkt"] = usage.Key;
                row[_strTurnus + " in kWh/m³"] = usage.Value;
                // All rows from one call carry the same status text, which keeps statuses apart
                // after merging.
                row["Zählpunktstatus"] = status.ToDescription();
                
                dt.Rows.Add(row);
            }

            return dt;
        }

        public DataTable GetDataTable(IEnumerable<int> kundenStatus)
        {
            var dt = new DataTable();

            // Each int is cast to enumKundenStatus; e.g. two statuses with two products each merge
            // into four rows under the same three columns.
            foreach (var kundenStatu in kundenStatus)
            {
                dt.Merge(GetDataTable(GetVerbrauchsSummen(kundenStatu),
                    (enumKundenStatus)kundenStatu));
            }

            return dt;
        }

        public List<CategoricalDataPoint> GetVerbraeuche(int status)
        {
            var dataPoints = new List<CategoricalDataPoint>();
            
            // The product name becomes each point's category and its sum the value.
            dataPoints.AddRange(GetVerbrauchsSummen(status)
                .Select(d => new CategoricalDataPoint(d.Value, d.Key)));
            
            return dataPoints;
        }

        private Dictionary<string, double> GetVerbrauchsSummen(int status)
        {
            // The start defaults to the contract start and the end to the current time. Both are
            // stored, so later calls reuse the first call's end time instead of reading the clock
            // again.
            if (_von == null)
            {
                _von = _sonderkondition.Vertragsbeginn;
            }

            if (_bis != null) 
                return new ReportingService(ReportingRepository.Current).GetVerbrauchsSummen(_sonderkondition, _anzeige, _von, _bis, status, _produkt, _turnus);
            _bis = DateTime.Now;
            
            return new ReportingService(ReportingRepository.Current).GetVerbrauchsSummen(_sonderkondition, _anzeige, _von, _bis, status, _produkt, _turnus);
        }
    }
}
