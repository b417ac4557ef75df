/*
 * Wraps ReportingRepository for cooperation reporting. Some methods pass straight through, and
 * others load one DataTable and then evaluate it per period. The per-period methods enumerate
 * periods from AnzeigeDateTimeWorkflow, filter rows in memory with DataTable.Select, and key the
 * results by the period label from GetDatumBezeichnung. Each result is a Dictionary built with
 * Add, so a repeated label, or a repeated status in GetMitgliederVerbräuche, raises an
 * ArgumentException.
 */
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Repositories.Kooperationen.Reporting;
using lanneno.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using lanneno.enums.Sonderkonditionen;

namespace lanneno.Data.Services.Kooperationen
{
    public class ReportingService
    {
        private readonly ReportingRepository _repository;

        /// <summary>
        /// A null repository is rejected here, so every other method can use _repository without a
        /// check.
        /// </summary>
        public ReportingService(ReportingRepository repository)
        {
            _ = repository ?? throw new ArgumentNullException(nameof(repository));
            _repository = repository;
        }

        public DataTable GetAbnahmestellen(Sonderkondition sonderkondition, List<int> kundenStatus, List<int> asStatus, DateTime? von = null, DateTime? bis = null)
        {
            return _repository.GetAbnahmestellen(sonderkondition, kundenStatus, asStatus, von, bis);
        }

        public DataTable GetMitglieder(IEnumerable<int> kundenStatus, Sonderkondition sonderkondition, DateTime? von, DateTime? bis)
        {
            return _repository.GetMitglieder(kundenStatus, sonderkondition, von, bis);
        }

        public KundeEntity GetErstesMitglied(Sonderkondition sonderkondition)
        {
            return _repository.GetMitglied(sonderkondition);
        }

        public KundeEntity GetZuletztAktivesMitglied(Sonderkondition sonderkondition, enumKundenStatus kundenStatus)
        {
            return _repository.GetMitglied(kundenStatus, sonderkondition, "DESC");
        }

        /// <summary>
        /// This runs two separate member queries with status lists { 5 } and { 1 } and returns only
        /// their row counts.
        /// </summary>
        public (int Aktiv, int Abgerechnet) GetAnzahlMitglieder(Sonderkondition sonderkondition)
        {
            var aktiv = _repository.GetMitglieder(new List<int>() { 5 }, sonderkondition).Rows.Count;
            var abgerechnet = _repository.GetMitglieder(new List<int>() { 1 }, sonderkondition).Rows.Count;

            return (aktiv, abgerechnet);
        }

        /// <summary>
        /// Every requested status gets exactly one entry. The sum read from the first result row is
        /// used when it is positive. A null table, no rows, or a sum of zero or less all give 0.
        /// </summary>
        public Dictionary<enumKundenStatus, long> GetMitgliederVerbräuche(Sonderkondition sonderkondition, IEnumerable<enumKundenStatus> kundenStatus, enumProduct produkt)
        {
            var result = new Dictionary<enumKundenStatus, long>();
            // Only enumProduct.Strom maps to the Strom column. Every other product value falls
            // back to the gas column.
            var produktSpalte = produkt == enumProduct.Strom ? "StromWertVerbrauch" : "GasWertVerbrauch";

            foreach (enumKundenStatus status in kundenStatus)
            {
                var dataTable = _repository.SummeVerbräucheMitglieder(status, produktSpalte, sonderkondition.SonderkonditionID);
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    var summe = dataTable.Rows[0][produkt.ToString()].ToLong();
                    if (summe > 0)
                    {
                        result.Add(status, summe);
                        continue;
                    }
                }

                result.Add(status, 0);
            }

            return result;
        }

        /// <summary>
        /// Returns the net member count per period, from running totals.
        /// </summary>
        public Dictionary<string, int> GetZugaengeAbgaengeMitglieder(Sonderkondition sonderkondition, ReportingAnzeige anzeige, DateTime von, DateTime bis)
        {
            var result = new Dictionary<string, int>();
            var erfassteMitglieder = _repository.GetMitglieder(new List<int>() { 5, 3 }, sonderkondition);
            var erstesMitglied = GetErstesMitglied(sonderkondition).Erstelldatum;

            var currentValueSummeAktiveMitglieder = 0;
            var currentValueSummeGekündigteMitglieder = 0;

            // Periods are walked from the first member's creation date up to now, not from von.
            // This lets the totals include all earlier joins and leavers.
            foreach (DateTime value in AnzeigeDateTimeWorkflow.GetAnzeigeDateTimeValues(anzeige, erstesMitglied.ToDateTime(), DateTime.Now))
            {
                var datumString = AnzeigeDateTimeWorkflow.GetDatumBezeichnung(value, anzeige);
                var filterZugaenge = AnzeigeDateTimeWorkflow.GetAnzeigeSelectDateTime(anzeige, "STATUSDATUM", value);
                var filterAbgänge = AnzeigeDateTimeWorkflow.GetAnzeigeSelectDateTime(anzeige, "ENDEDATUM", value);

                // Example: 3 rows have STATUSDATUM in January and 1 row with STATUS 3 has
                // ENDEDATUM in February. With von in February, January only feeds the totals, and
                // February reports 3 - 1 = 2.
                currentValueSummeAktiveMitglieder += erfassteMitglieder.Select(filterZugaenge).Count();
                currentValueSummeGekündigteMitglieder += erfassteMitglieder.Select(filterAbgänge + $" AND STATUS = {3}").Count();

                // Only periods whose start date lies between von and bis, both inclusive, are
                // written. Earlier periods still feed the running totals.
                if (value >= von.Date && value <= bis.Date)
                {
                    result.Add(datumString, currentValueSummeAktiveMitglieder - currentValueSummeGekündigteMitglieder);
                }
            }

            return result;
        }

        /// <summary>
        /// Same running-total scheme as GetZugaengeAbgaengeMitglieder, applied to delivery points.
        /// Entries use DATUMERSTELLTEXTERN and exits use DATUMSTATUS restricted to STATUSID 4. The
        /// start point is still the first member's creation date.
        /// </summary>
        public Dictionary<string, int> GetZugaengeAbgaengeAbnahmestellen(Sonderkondition sonderkondition, ReportingAnzeige anzeige, DateTime von, DateTime bis)
        {
            var result = new Dictionary<string, int>();
            var erfassteMitglieder = _repository.GetAbnahmestellen(sonderkondition, new List<int>(), new List<int> { 9, 4 });
            var erstesMitglied = GetErstesMitglied(sonderkondition).Erstelldatum;

            var currentValueSummeAktiveMitglieder = 0;
            var currentValueSummeGekündigteMitglieder = 0;

            foreach (DateTime value in AnzeigeDateTimeWorkflow.GetAnzeigeDateTimeValues(anzeige, erstesMitglied.ToDateTime(), DateTime.Now))
            {
                var datumString = AnzeigeDateTimeWorkflow.GetDatumBezeichnung(value, anzeige);
                var filterZugaenge = AnzeigeDateTimeWorkflow.GetAnzeigeSelectDateTime(anzeige, "DATUMERSTELLTEXTERN", value);
                var filterAbgänge = AnzeigeDateTimeWorkflow.GetAnzeigeSelectDateTime(anzeige, "DATUMSTATUS", value);

                currentValueSummeAktiveMitglieder += erfassteMitglieder.Select(filterZugaenge).Count();
                currentValueSummeGekündigteMitglieder += erfassteMitglieder.Select(filterAbgänge + $" AND STATUSID = {4}").Count();

                if (value >= von.Date && value <= bis.Date)
                {
                    result.Add(datumString, currentValueSummeAktiveMitglieder - currentValueSummeGekündigteMitglieder);
                }
            }

            return result;
        }

        /// <summary>
        /// Consumption rows are loaded once for the whole von–bis range and then split per period
        /// in memory.
        /// </summary>
        public Dictionary<string, double> GetVerbrauchsSummen(Sonderkondition sonderkondition, ReportingAnzeige anzeige, DateTime? von, DateTime? bis, int kundenStatus, enumProduct produkt, enumRechnungsturnus rechnungsturnus)
        {
            var result = new Dictionary<string, double>();
            var enddatum = bis;
            DataTable dataTable = _repository.Verbraeuche(kundenStatus, von, bis, produkt, sonderkondition.SonderkonditionID, rechnungsturnus);

            foreach (DateTime value in AnzeigeDateTimeWorkflow.GetAnzeigeDateTimeValues(anzeige, von.ToDateTime(), enddatum.ToDateTime()))
            {
                var datumString = AnzeigeDateTimeWorkflow.GetDatumBezeichnung(value, anzeige);
                var zeitraumVerbraeuche = new ZeitraumSlpVerbraeuche(anzeige, value);
                // Rows are matched to the period by their VON and BIS columns and sorted by
                // TO_DATE ascending before being summed.
                var dataRows = dataTable.Select(zeitraumVerbraeuche.GetZeitraumString("VON", "BIS"), @"TO_DATE ASC");

                // Periods without matching rows get no entry at all, rather than an entry of zero.
                if (dataRows.Length > 0)
                {
                    result.Add(datumString, VerbraeucheService.GetSummePrognoseVerbraeuche(dataRows, zeitraumVerbraeuche.GetDatumVonBis().Item1, zeitraumVerbraeuche.GetDatumVonBis().Item2));
                }
            }

            return result;
        }
    }
}
