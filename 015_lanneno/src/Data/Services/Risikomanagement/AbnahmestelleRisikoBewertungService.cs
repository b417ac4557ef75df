/*
 * Works out the risk ratings of one delivery point and groups ratings and yearly consumption per
 * delivery point for a calculation, on top of the generic rating service and its repository.
 * GetBewertungAbnahmestelle only changes the objects passed in and builds new ones; it never calls
 * the repository, so the caller must save its result. The read and delete methods pass straight
 * through to the repository.
 */
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Data.Repositories.Risikomanagement;
using lanneno.Data.Services.Risikomanagement.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Services.Abnahmestellen.Views;

namespace lanneno.Data.Services.Risikomanagement
{
    public class AbnahmestelleRisikoBewertungService : RisikoBewertungService<RisikoBewertungAbnahmestelleRepository,
        RisikoBewertungAbnahmestelle>
    {
        public AbnahmestelleRisikoBewertungService(RisikoBewertungAbnahmestelleRepository repository) : base(repository)
        {
        }

        /// <summary>
        /// Finds the existing ratings that overlap the requested period, closes or deactivates them
        /// when the values changed, and appends a new rating when none remains active. The returned
        /// list holds only the matched existing ratings, possibly changed, plus any new one;
        /// unmatched ratings in vorhandeneBewertungen are left out.
        /// </summary>
        public List<RisikoBewertungAbnahmestelle> GetBewertungAbnahmestelle(
            int geschaeftspartnerZuAbnahmestelleID,
            long abnahmestellenID,
            int produkt,
            int risikoPreisID,
            long jahresverbrauch,
            decimal risikoBetrag,
            DateTime gueltigVon,
            DateTime gueltigBis,
            IEnumerable<RisikoBewertungAbnahmestelle> vorhandeneBewertungen)
        {
            // && binds tighter than ||, so a rating matches if it is open-ended (date of MaxValue)
            // with the same start date, or if its end date equals the requested end date.
            var bewertungen = vorhandeneBewertungen.Where(b =>
                b.GueltigBis.Date == DateTime.MaxValue.Date && b.GueltigVon.Date == gueltigVon.Date ||
                b.GueltigBis.Date == gueltigBis.Date).ToList();

            RisikoBewertungAbnahmestelle toChange = null;

            if (bewertungen.Count == 1)
            {
                toChange = bewertungen.FirstOrDefault();

                // If the single match already has the requested consumption, price, amount and
                // exact period, nothing changes and no new rating is added.
                if (toChange != null &&
                    (toChange.JahresverbrauchKwh != jahresverbrauch ||
                     toChange.RisikoPreisID != risikoPreisID ||
                     toChange.RisikoBetragMonatNetto != risikoBetrag ||
                     toChange.GueltigBis != gueltigBis ||
                     toChange.GueltigVon != gueltigVon))
                {

                    // aktuell nur eine Bewertung, gültig bis Maxvalue --> updaten
                    if (toChange.GueltigBis.Date == DateTime.MaxValue.Date && gueltigBis.Date != DateTime.MaxValue.Date && toChange.GueltigVon == gueltigVon)
                    {
                        // For example, an open-ended rating whose start equals the requested start
                        // only gets the requested end date. It stays active, so no new rating is
                        // created below.
                        toChange.GueltigBis = gueltigBis;
                    }
                    else
                    {
                        // auf inaktiv setzen
                        toChange.Inaktiv = true;
                    }

                }
            }
            else if (bewertungen.Count > 1)
            {

                // With several matches, it is unclear which one to keep, so all are deactivated
                // and a fresh rating replaces them.
                foreach (var bewertung in bewertungen)
                {
                    bewertung.Inaktiv = true;
                }

                toChange = null;
            }
            // else nichts ändern, für den Geschäftspartner gibt es noch keine Bewertung

            if (toChange == null || toChange.Inaktiv)
            {
                // Reached with no match, with a deactivated single match, or after several matches
                // were deactivated. The new rating has ID fields only for the partner link, price
                // and product, so it is still unsaved.
                var neueBewertung =
                    new RisikoBewertungAbnahmestelle()
                    {
                        RisikoPreisID = risikoPreisID,
                        ASID = abnahmestellenID,
                        JahresverbrauchKwh = jahresverbrauch,
                        RisikoBetragMonatNetto = risikoBetrag,
                        ProduktID = produkt,
                        GueltigVon = gueltigVon,
                        GueltigBis = gueltigBis,
                        GeschaeftspartnerZuAbnahmestelleID = geschaeftspartnerZuAbnahmestelleID
                    };

                bewertungen.Add(neueBewertung);
            }

            // The caller gets the deactivated or changed old ratings together with the new one, so
            // one save can write both.
            return bewertungen;
        }

        public List<RisikoBewertungAbnahmestelle> GetRisikoBewertungAbnahmestellen(long risikoBewertungGeschaeftspartnerID)
        {
            return repository.Get(risikoBewertungGeschaeftspartnerID);
        }

        public List<RisikoBewertungAbnahmestelle> GetRisikoBewertungAbnahmestellen(
            IEnumerable<int> geschaeftspartnerIDs)
        {
            return repository.Get(geschaeftspartnerIDs);
        }

        public List<BerechnungAbnahmestelleInfos> GetBerechnungAbnahmestellenInfos(
            IDictionary<int, List<RisikoBewertungAbnahmestelle>> alleBewertungen,
            int geschaeftspartnerID,
            IEnumerable<LannenoGeschaeftspartnerZuAbnahmestelle>
                abnahmestellenInGeschaeftspartner,
            IEnumerable<AbnahmestelleJahresverbrauchGueltigkeit> verbraeuche)
        {
            var result = new List<BerechnungAbnahmestelleInfos>();


            // Grouping by ASID gives one result entry per delivery point, even when the partner
            // links it more than once.
            foreach (var abnahmestelle in abnahmestellenInGeschaeftspartner
                .GroupBy(a => a.ASID).ToDictionary(x => x.Key, x => x.ToList()))
            {
                // A partner with no ratings in the dictionary still gets entries, with empty
                // rating lists.
                if (!alleBewertungen.TryGetValue(geschaeftspartnerID,
                    out var bwAbnahmestellen))
                {
                    bwAbnahmestellen = new List<RisikoBewertungAbnahmestelle>();
                }
                var berechnungAbnahmestellenInfos = new BerechnungAbnahmestelleInfos()
                {
                    ASID = abnahmestelle.Key,
                    Bewertungen = bwAbnahmestellen.Where(a => a.ASID == abnahmestelle.Key).ToList(),
                    Verbraeuche = verbraeuche.Where(x => x.ASID == abnahmestelle.Key).ToList()
                };


                result.Add(berechnungAbnahmestellenInfos);
            }

            return result;
        }

        

        public void DeleteByRisikoBewertungAbnahmestellenIDs(IEnumerable<long> bewertungenAbnahmestellenIds)
        {
            repository.RisikoBewertungAbnahmestellenLoeschen(bewertungenAbnahmestellenIds);
        }

    }
}
