/*
 * Checks a set of risk prices and risk categories for completeness and consistency, and collects
 * readable error messages instead of throwing. The constructor loads the price and category
 * combinations once. `CheckData` first rejects empty input and returns early. It then runs each
 * check against one shared message list. The checks cover: every combination has prices, each
 * combination has an open-ended validity, the validity periods merge into a timeline, consumption
 * and amount bands have no gaps, and the extreme monthly risk amounts fit inside the category
 * ranges. Success means the list stayed empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Data.Services.Risikomanagement.Views;
using lanneno.Extensions;
using lanneno.Mathematics;
using lanneno.Mathematics.Kombinationen;

namespace lanneno.Data.Services.Risikomanagement
{
    /// <summary>
    /// Holds no per-call state apart from the combination lists and the two services taken in the
    /// constructor, so `CheckData` can be called repeatedly with different inputs.
    /// </summary>
    public class RisikoBerechnungDatenService
    {
        /// <summary>
        /// Every price combination to validate, fetched once at construction; each price check
        /// iterates this list and filters the input prices by its customer type, profile and
        /// product.
        /// </summary>
        private readonly IEnumerable<RisikoPreisKombinationen> _preisKombinationen;
        /// <summary>
        /// Category combinations, used only through their `KundenTypID` to group categories by
        /// customer type.
        /// </summary>
        private readonly IEnumerable<RisikoKategorieKombinationen> _kategorieKombinationen;
        private readonly ZeitraumService _zeitraumService;
        private readonly ZeitraumKombinationPruefung _zeitraumKombinationPruefung;

        public RisikoBerechnungDatenService(RisikoPreisService risikoPreisService, RisikoKategorieService risikoKategorieService,
            ZeitraumService zeitraumService, ZeitraumKombinationPruefung zeitraumKombinationPruefung)
        {
            // The combinations come from the services at construction time, so both services must
            // be able to answer before any check runs.
            _preisKombinationen = GetAllPreisKombinationen(risikoPreisService);
            _kategorieKombinationen = GetAllKategorieKombinationen(risikoKategorieService);
            _zeitraumService = zeitraumService;
            _zeitraumKombinationPruefung = zeitraumKombinationPruefung;
        }

        /// <summary>
        /// Every check appends to the same list and none stops the others, so one call reports all
        /// problems at once. The only early exit is for empty input.
        /// </summary>
        public (bool success, List<string> errorMessages) CheckData(IEnumerable<RisikoPreis> alleRisikoPreise,
            IEnumerable<RisikoKategorie> alleRisikoKategorien)
        {
            var errorMessages = new List<string>();

            // This must run first: the final two checks call `Max` and `Min` on the prices and
            // categories, and those calls fail on an empty sequence of non-nullable values.
            if (!CheckInitialData(alleRisikoPreise, alleRisikoKategorien, errorMessages))
            {
                return (false, errorMessages);
            }

            // The external period check also writes into the shared list, so its messages appear
            // before the local ones.
            _zeitraumKombinationPruefung.CheckPreisKategorieKombination(_preisKombinationen, alleRisikoPreise, alleRisikoKategorien, errorMessages);

            CheckRisikoPreisCombinationsExistent(alleRisikoPreise, errorMessages);

            CheckRisikoPreisCombinationsGeschlossen(alleRisikoPreise, errorMessages);

            CheckRisikoKategorieCombinationsExistent(alleRisikoKategorien, errorMessages);

            CheckRisikoPreisCombinationsLueckenlos(alleRisikoPreise, errorMessages);

            CheckRisikoKategorieCombinationsLueckenlos(alleRisikoKategorien, errorMessages);

            CheckMaximalenRisikoPreisInMaximalemKategoriebereichReinpassend(alleRisikoPreise, alleRisikoKategorien, errorMessages);

            CheckMinimalenRisikoPreisInMinimalemKategoriebereichReinpassend(alleRisikoPreise, alleRisikoKategorien, errorMessages);

            // Success is derived from the list alone. For example, a single gap message from any
            // check makes the result false and returns that message.
            return (success: !errorMessages.Any(), errorMessages);
        }

        #region initial checks

        private bool CheckInitialData(IEnumerable<RisikoPreis> risikopreise, IEnumerable<RisikoKategorie> risikokategorien,
            ICollection<string> errorMessages)
        {
            // If either collection is empty, one combined message is added and false is returned,
            // regardless of which one was empty.
            if (!risikokategorien.Any() || !risikopreise.Any())
            {
                errorMessages.AddAndCheckValue("Es konnten nicht alle Kombinationsmöglichkeiten von Kategorien/Preise abgefragt werden");
                return false;
            }
            else return true;
        }

        #endregion

        #region checks regarding the RisikoPreis

        private void CheckRisikoPreisCombinationsExistent(IEnumerable<RisikoPreis> risikoPreise, ICollection<string> errorMessages)
        {
            foreach (RisikoPreisKombinationen kombination in _preisKombinationen)
            {
                // Each combination selects its own prices by passing its own customer type,
                // profile and product as the filter. An empty result means that combination has no
                // price at all.
                var preise = kombination.GetSingleCombination(risikoPreise, kombination.KundenTyp, kombination.Profil, kombination.Produkt);
                if (!preise.Any())
                {
                    errorMessages.AddAndCheckValue(string.Format(Resources.Webseite.asp_counter_RisikomanagementVerwaltung_NotAllPreiseTogetherPossible, kombination));
                }
            }
        }

        private void CheckRisikoPreisCombinationsGeschlossen(IEnumerable<RisikoPreis> risikoPreise, ICollection<string> errorMessages)
        {
            foreach (RisikoPreisKombinationen kombination in _preisKombinationen)
            {
                var preise = kombination.GetSingleCombination(risikoPreise, kombination.KundenTyp, kombination.Profil, kombination.Produkt);
                // A combination counts as closed only if at least one of its prices is valid up to
                // the day of `DateTime.MaxValue`. Comparing `.Date` ignores the time part, so a
                // price ending at 31.12.9999 00:00 also qualifies.
                if (!preise.Any(preis => preis.GueltigBis.Date.Equals(DateTime.MaxValue.Date)))
                {
                    errorMessages.AddAndCheckValue(string.Format(Resources.Webseite.asp_counter_RisikomanagementVerwaltung_PreisCombinationNotAlwaysActive, kombination));
                }
            }
        }

        private void CheckRisikoPreisCombinationsLueckenlos(IEnumerable<RisikoPreis> risikoPreise, ICollection<string> errorMessages)
        {
            foreach (var kombination in _preisKombinationen)
            {
                var preise = kombination.GetSingleCombination(risikoPreise, kombination.KundenTyp, kombination.Profil, kombination.Produkt);
                // The periods are derived from the combination's prices and merged into one
                // timeline. Any error from merging replaces the gap check for that combination, so
                // gaps are only looked for on a timeline that merged cleanly.
                var zeiten = _zeitraumService.GetZeitraeume(preise);
                var (merged, errors) = _zeitraumService.GetTimelineFromTimeFragments(zeiten, true);
                if (errors.Any())
                {
                    errorMessages.AddAndCheckRange(errors);
                }
                else CheckZeitCombinationLueckenlos(merged, preise, kombination, errorMessages);
            }
        }

        /// <summary>
        /// For each merged period, only prices whose validity matches that period exactly are
        /// compared. They are sorted by `VerbrauchBis`, and each entry's `VerbrauchVon` is checked
        /// against the previous entry's end. A period with one matching price or none is skipped.
        /// Example: bands 0–1000 and 1003–5000 differ by 3, so the gap 1001 to 1002 is reported.
        /// Bands 0–1000 and 1001–5000 differ by exactly 1 and pass.
        /// </summary>
        private void CheckZeitCombinationLueckenlos(IEnumerable<Zeitraum> zeiten, IEnumerable<RisikoPreis> preise, RisikoPreisKombinationen kombination, ICollection<string> errorMessages)
        {
            foreach (var zeitraum in zeiten)
            {
                var eintraege = preise.Where(preis => (preis.GueltigVon == zeitraum.GueltigVon && preis.GueltigBis == zeitraum.GueltigBis)).OrderBy(preis => preis.VerbrauchBis);
                if (eintraege.Count() > 1)
                {
                    var vorgangerEnde = eintraege.First().VerbrauchBis;
                    foreach (var eintrag in eintraege.Skip(1))
                    {
                        if (eintrag.VerbrauchVon - vorgangerEnde > 1)
                        {
                            var start = vorgangerEnde + 1;
                            var end = eintrag.VerbrauchVon - 1;
                            errorMessages.AddAndCheckValue(string.Format(Resources.Webseite.asp_counter_RisikomanagementVerwaltung_NotAllVerbrauchsBereicheClosedTogether, kombination, 
                                string.Format(Resources.Webseite.asp_counter_RisikomanagementVerwaltung_BeginningOfGap, start), 
                                string.Format(Resources.Webseite.asp_counter_RisikomanagementVerwaltung_EndOfGap, end)));
                        }
                        // The previous end moves to the current entry after every comparison, gap
                        // or not, so each neighbouring pair is compared exactly once.
                        vorgangerEnde = eintrag.VerbrauchBis;
                    }
                }
            }
        }

        /// <summary>
        /// The highest net price and the highest `VerbrauchBis` are taken independently, possibly
        /// from different prices, to form a worst-case monthly amount. That amount must not exceed
        /// the largest `RisikoBetragBis` of any category. Otherwise the message combines both
        /// values.
        /// </summary>
        private void CheckMaximalenRisikoPreisInMaximalemKategoriebereichReinpassend(IEnumerable<RisikoPreis> risikoPreise, IEnumerable<RisikoKategorie> risikoKategorien, ICollection<string> errorMessages)
        {
            var maximalenRisikoPreis = risikoPreise.Max(preis => preis.PreisNetto);
            var maximalerAbrufMengeVorJahr = risikoPreise.Max(preis => preis.VerbrauchBis);
            var risikoBetragMonat = RisikoBetragKalkulation.CalculateRisikoBetragMonat(maximalenRisikoPreis, maximalerAbrufMengeVorJahr);
            if (!(risikoBetragMonat <= risikoKategorien.Max(kategorie => kategorie.RisikoBetragBis)))
            {
                errorMessages.AddAndCheckValue(Resources.Webseite.asp_counter_RisikomanagementVerwaltung_MaximumReached +
                                   string.Format(Resources.Webseite.asp_counter_RisikomanagementVerwaltung_XNotReached, risikoKategorien.Max(kategorie => kategorie.RisikoBetragBis)) +
                                   Resources.Webseite.asp_counter_RisikomanagementVerwaltung_PointAfterComma +
                                   string.Format(Resources.Webseite.asp_counter_RisikomanagementVerwaltung_WithX, risikoBetragMonat) +
                                   Resources.Webseite.asp_counter_RisikomanagementVerwaltung_WhyErrorHappened);
            }
        }

        /// <summary>
        /// This is the mirror of the maximum check. The lowest net price and the lowest
        /// `VerbrauchVon` form the smallest monthly amount, which must not fall below the smallest
        /// `RisikoBetragVon` of any category.
        /// </summary>
        private void CheckMinimalenRisikoPreisInMinimalemKategoriebereichReinpassend(IEnumerable<RisikoPreis> risikoPreise, IEnumerable<RisikoKategorie> risikoKategorien, ICollection<string> errorMessages)
        {
            var minimalenRisikoPreis = risikoPreise.Min(preis => preis.PreisNetto);
            var minimalenAbrufMengeVorJahr = risikoPreise.Min(preis => preis.VerbrauchVon);
            var risikoBetragMonat = RisikoBetragKalkulation.CalculateRisikoBetragMonat(minimalenRisikoPreis, minimalenAbrufMengeVorJahr);
            if (!(risikoBetragMonat >= risikoKategorien.Min(kategorie => kategorie.RisikoBetragVon)))
            {
                errorMessages.AddAndCheckValue(Resources.Webseite.asp_counter_RisikomanagementVerwaltung_MinimumReached +
                                   string.Format(Resources.Webseite.asp_counter_RisikomanagementVerwaltung_XNotReached, risikoKategorien.Min(kategorie => kategorie.RisikoBetragVon)) +
                                   Resources.Webseite.asp_counter_RisikomanagementVerwaltung_PointAfterComma +
                                   string.Format(Resources.Webseite.asp_counter_RisikomanagementVerwaltung_WithX, risikoBetragMonat) +
                                   Resources.Webseite.asp_counter_RisikomanagementVerwaltung_WhyMinErrorHappened);
            }
        }

        #endregion


        #region checks regarding the RisikoKategorie
        private void CheckRisikoKategorieCombinationsExistent(IEnumerable<RisikoKategorie> risikoKategorien, ICollection<string> errorMessages)
        {
            // The query runs lazily in the loop below. For each category combination it gathers
            // the categories of that customer type and yields the type when none of them is valid
            // up to the `DateTime.MaxValue` date. A customer type with no categories at all is
            // also yielded. A type that appears in several combinations gets one message per
            // occurrence.
            var offeneKundentypen = from kombination in _kategorieKombinationen
                                    let kundenTyp = kombination.KundenTypID
                                    let kombinierteKategorien = risikoKategorien.Where(kategorie => kategorie.KundenTypID == kundenTyp)
                                    let zeitraeume = _zeitraumService.GetZeitraeume(kombinierteKategorien)
                                    where !kombinierteKategorien.Any(kategorie => kategorie.GueltigBis.Date.Equals(DateTime.MaxValue.Date))
                                    select kundenTyp;

            // The customer type id is cast to `enumKundentyp` so the message shows the enum's
            // description rather than the number.
            foreach (int kundenTyp in offeneKundentypen)
            {
                errorMessages.AddAndCheckValue(Resources.Webseite.asp_counter_RisikomanagementVerwaltung_KategorieCombinationNotAlwaysActive +
                                   ((enumKundentyp)kundenTyp).ToDescription() +
                                   Resources.Webseite.asp_counter_RisikomanagementVerwaltung_KategorieCombinationNotAlwaysActiveEnd);
            }
        }

        private void CheckRisikoKategorieCombinationsLueckenlos(IEnumerable<RisikoKategorie> risikoKategorien, ICollection<string> errorMessages)
        {
            // This builds, per category combination, the categories of its customer type and their
            // periods as a lazy tuple sequence. The filtering and period building happen only when
            // the loop below enumerates it.
            var quelleNachKundentyp = from kombination in _kategorieKombinationen
                                      let kombinierteKategorien = risikoKategorien.Where(kategorie => kategorie.KundenTypID == kombination.KundenTypID)
                                      let zeitraeume = _zeitraumService.GetZeitraeume(kombinierteKategorien)
                                      select (kombination, kombinierteKategorien, zeitraeume);

            foreach (var (kombination, kategorien, zeiten) in quelleNachKundentyp)
            {
                // As with prices, merge errors are reported instead of the amount gap check for
                // that customer type.
                var (merged, errors) = _zeitraumService.GetTimelineFromTimeFragments(zeiten, true);
                if (errors.Any())
                {
                    errorMessages.AddAndCheckRange(errors);
                }
                else
                {
                    foreach (var zeitraum in merged)
                    {
                        // Within each merged period, only categories with exactly matching
                        // validity bounds are compared, in ascending order of `RisikoBetragVon`.
                        var eintraege = kategorien.Where(kategorie => kategorie.GueltigVon == zeitraum.GueltigVon && kategorie.GueltigBis == zeitraum.GueltigBis).OrderBy(kategorie => kategorie.RisikoBetragVon);
                        if (eintraege.Any() && eintraege.Count() > 1)
                        {
                            var vorgangerEnde = eintraege.First().RisikoBetragBis;
                            foreach (var kategorie in eintraege.Skip(1))
                            {
                                // The gap is reported only when the next lower bound lies more
                                // than 0.01 above the previous upper bound, and it is stated in cent
                                // steps. For example, one band ends at 500.00 and the next starts
                                // at 750.00, so the gap is 500.01 to 749.99.
                                if (kategorie.RisikoBetragVon - vorgangerEnde > 0.01M)
                                {
                                    var start = vorgangerEnde + 0.01M;
                                    var end = kategorie.RisikoBetragVon - 0.01M;
                                    errorMessages.AddAndCheckValue(string.Format(Resources.Webseite.asp_counter_RisikomanagementVerwaltung_NotAllKategorieBereicheClosedTogetherKombination,
                                        kombination,
                                        string.Format(Resources.Webseite.asp_counter_RisikomanagementVerwaltung_BeginningOfGap, start),
                                        string.Format(Resources.Webseite.asp_counter_RisikomanagementVerwaltung_EndOfGap, end)));
                                }
                                // The comparison always moves on to the current category's upper
                                // bound, so consecutive bands are checked pairwise along the
                                // sorted order.
                                vorgangerEnde = kategorie.RisikoBetragBis;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        // Helper methods
        private IEnumerable<RisikoPreisKombinationen> GetAllPreisKombinationen(RisikoPreisService risikoPreisService)
        {
            // Called only from the constructor; the result is kept in `_preisKombinationen`.
            return risikoPreisService.GetAllCombinations();
        }

        private IEnumerable<RisikoKategorieKombinationen> GetAllKategorieKombinationen(RisikoKategorieService risikoKategorieService)
        {
            // Called only from the constructor; the result is kept in `_kategorieKombinationen`.
            return risikoKategorieService.GetAllCombinations();
        }
    }
}
