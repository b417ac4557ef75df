/*
 * Checks whether the scoring tables hold a full set of entries.
 * ScoringKombinationGewichtungPruefen compares only the number of given entries with the number of
 * pairs built from two fixed lists. ScoringKombinationWahrscheinlichkeitPruefen compares the given
 * WahrscheinlichkeitID values with all IDs from WahrscheinlichkeitRepository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.Data.Repositories.Vertriebscenter;

namespace Verwaltung.Formulare.Vertriebscenter.Scoring
{
    public class ScoringKombinationen
    {
        public static bool ScoringKombinationGewichtungPruefen(List<ScoringGewichtung> aktuelleEintraege)
        {
            List<int> eventkosten = new List<int>() { 2, 1 };
            List<int> teilnehmer = new List<int> { 1, 2 };

            // The cross product of two two-element lists gives 2 × 2 = 4 pairs, so the result is
            // true only for exactly four entries; their contents are not compared.
            var moeglicheKombinationen = from k in eventkosten
                                         from p in teilnehmer
                                         select new { KostenID = k, TeilnehmerID = p };

            return aktuelleEintraege.Count == moeglicheKombinationen.Count();

        }

        public static bool ScoringKombinationWahrscheinlichkeitPruefen(IEnumerable<ScoringWahrscheinlichkeit> aktuelleEintraege)
        {
            List<int> scoringWahrscheinlichkeiten = aktuelleEintraege.Select(a => a.WahrscheinlichkeitID).ToList();

            List<int> wahrscheinlichkeiten = WahrscheinlichkeitRepository.Current.Get().Select(a => a.WahrscheinlichkeitID).ToList();

            // Both ID lists are sorted before SequenceEqual, so order is ignored but duplicates
            // count: given IDs {1,1,2} against repository IDs {1,2} return false.
            return scoringWahrscheinlichkeiten
                .OrderBy(e => e)
                .SequenceEqual(wahrscheinlichkeiten.OrderBy(e => e));

        }
    }
}
