/*
 * For each risk price combination, checks every period of its timeline for three things. Each
 * period needs at least one risk price and at least one active risk category for the customer
 * type. Each price's monthly amount span must also overlap some category's amount range.
 * ZeitraumService merges the periods from prices and categories into one timeline. Problems are
 * added as German messages to the caller's collection rather than thrown, and checking continues
 * with the next period or combination.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Extensions;

namespace lanneno.Mathematics.Kombinationen
{
    public class ZeitraumKombinationPruefung
    {
        private readonly ZeitraumService _zeitraumService;

        public ZeitraumKombinationPruefung(ZeitraumService zeitraumService)
        {
            _zeitraumService = zeitraumService;
        }

        public void CheckPreisKategorieKombination(
            IEnumerable<Data.Services.Risikomanagement.Views.RisikoPreisKombinationen> kombinationenRisikoPreise,
            IEnumerable<RisikoPreis> alleRisikoPreise, IEnumerable<RisikoKategorie> alleRisikoKategorien,
            ICollection<string> fehlermeldungen)
        {
            foreach (var kombinationRisikoPreis in kombinationenRisikoPreise)
            {
                var risikoPreisKombinationen = kombinationRisikoPreis.GetSingleCombination(alleRisikoPreise,
                    kombinationRisikoPreis.KundenTyp, kombinationRisikoPreis.Profil, kombinationRisikoPreis.Produkt);
                // Only active categories of the combination's customer type count. Product and
                // profile do not filter the categories.
                var risikoKategorieKombinationen = alleRisikoKategorien.Where(x =>
                        x.KundenTypID == kombinationRisikoPreis.KundenTyp && x.Inaktiv == false);
                var zeitraeume = new List<Zeitraum>();
                zeitraeume.AddRange(_zeitraumService.GetZeitraeume(risikoPreisKombinationen));
                zeitraeume.AddRange(_zeitraumService.GetZeitraeume(risikoKategorieKombinationen));

                // If building the timeline reports messages, they are added and the combination is
                // skipped, so no per-period check runs for it.
                var (timelineZeitraeume, meldungen) =
                    _zeitraumService.GetTimelineFromTimeFragments(zeitraeume, false);

                if (meldungen.Any())
                {
                    fehlermeldungen.AddAndCheckRange(meldungen);
                    continue;
                }

                foreach (var timelineZeitraum in timelineZeitraeume)
                {
                    // The overlap test is inclusive, so a price valid up to the day a timeline
                    // period starts still matches that period. Where is deferred, so this query is
                    // evaluated by Any and again inside the amount check.
                    var passendePreiseFuerZeitraum =
                        risikoPreisKombinationen.Where(x =>
                            x.GueltigVon <= timelineZeitraum.GueltigBis &&
                            x.GueltigBis >= timelineZeitraum.GueltigVon);

                    if (!passendePreiseFuerZeitraum.Any())
                    {
                        fehlermeldungen.Add(
                            $"Für die Kombination \"{kombinationRisikoPreis}\" ist kein Risikopreis im Zeitraum vom {timelineZeitraum.GueltigVon} bis {timelineZeitraum.GueltigBis} vorhanden!");
                        continue;
                    }

                    var passendeKategorienFuerzeitraum =
                        risikoKategorieKombinationen.Where(x =>
                            x.GueltigVon <= timelineZeitraum.GueltigBis &&
                            x.GueltigBis >= timelineZeitraum.GueltigVon);

                    if (!passendeKategorienFuerzeitraum.Any())
                    {
                        fehlermeldungen.Add(
                            $"Für die Kombination \"{kombinationRisikoPreis}\" ist keine Risikokategorie im Zeitraum vom {timelineZeitraum.GueltigVon} bis {timelineZeitraum.GueltigBis} vorhanden!");
                        continue;
                    }

                    PruefungMindestUndMaxBetrag(passendePreiseFuerZeitraum, passendeKategorienFuerzeitraum,
                        kombinationRisikoPreis, timelineZeitraum, fehlermeldungen);
                }
            }
        }

        /// <summary>
        /// Computes each price's monthly risk amount at its lower and upper consumption bounds,
        /// then requires some category's amount range to overlap that span; partial overlap is
        /// enough. Example: a price giving 40 to 60 fails against categories 0 to 30 and 70 to 100,
        /// but passes if one category covers 50 to 80.
        /// </summary>
        private void PruefungMindestUndMaxBetrag(IEnumerable<RisikoPreis> kombinationenRisikoPreise,
            IEnumerable<RisikoKategorie> kategorieKombinationen,
            Data.Services.Risikomanagement.Views.RisikoPreisKombinationen kombination, Zeitraum timelineZeitraum,
            ICollection<string> fehlermeldungen)
        {
            var alleMindestUndMaximalBetraege = new List<decimal>();
            foreach (var risikoPreis in kombinationenRisikoPreise)
            {
                var mindestBetrag = Data.Services.Risikomanagement.RisikoBetragKalkulation.CalculateRisikoBetragMonat(
                    risikoPreis.PreisNetto,
                    risikoPreis.VerbrauchVon);
                var maxBetrag = Data.Services.Risikomanagement.RisikoBetragKalkulation.CalculateRisikoBetragMonat(
                    risikoPreis.PreisNetto,
                    risikoPreis.VerbrauchBis);

                if (!kategorieKombinationen.Where(x =>
                        x.RisikoBetragVon <= maxBetrag && x.RisikoBetragBis >= mindestBetrag).Any())
                {
                    alleMindestUndMaximalBetraege.Add(mindestBetrag);
                    alleMindestUndMaximalBetraege.Add(maxBetrag);
                }
            }

            // All uncovered prices of the period are reported in one message. It shows the
            // smallest and largest collected amounts with at most two decimals.
            if (alleMindestUndMaximalBetraege.Any() && kombinationenRisikoPreise.Any())
            {
                fehlermeldungen.Add($"Fehlende Zuordnung zu einer Risikokategorie! Es wurden Risikopreise erkannt mit " +
                                    $"einer Minimum Betrag = {alleMindestUndMaximalBetraege.Min():0.##} Maximal Betrag = {alleMindestUndMaximalBetraege.Max():0.##} " +
                                    $"für die Kombination \"{kombination}\" im Zeitraum vom {timelineZeitraum.GueltigVon} bis {timelineZeitraum.GueltigBis}!");
            }
        }
    }
}
