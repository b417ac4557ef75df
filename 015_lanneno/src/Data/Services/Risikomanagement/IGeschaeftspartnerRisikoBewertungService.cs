/*
 * Handles RisikoBewertungGeschaeftspartner rows keyed by an int geschaeftspartnerID. It deletes
 * all rows of one partner, loads rows for many partners, builds new ones, answers a request
 * object, and finds the current RisikoKategorie of a partner.
 */
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Data.Models.Risikomanagement;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.Risikomanagement
{
    public interface IGeschaeftspartnerRisikoBewertungService
    {
        void AlleBewertungenLoeschen(int geschaeftspartnerID);

        List<RisikoBewertungGeschaeftspartner> GetBewertungenWhere(IEnumerable<int> geschaeftspartnerIds);

        /// <summary>
        /// Takes one partner's totals and its gueltigVon/gueltigBis span, together with the rows
        /// already added and those already present, and returns a List of rows.
        /// </summary>
        List<RisikoBewertungGeschaeftspartner> GetNeueRisikoBewertung(
            int geschaeftspartnerID,
            int risikoKategorieID,
            long jahresverbrauchSumme,
            decimal risikoBetragSumme,
            int anzahlAbnahmestellen,
            DateTime gueltigVon,
            DateTime gueltigBis,
            IEnumerable<RisikoBewertungGeschaeftspartner> hinzugefuegteBewertungen,
            IEnumerable<RisikoBewertungGeschaeftspartner> vorhandeneBewertungen
        );

        /// <summary>
        /// Takes the same input as GetBewertungenWhere, but the rows come back in a Dictionary
        /// keyed by int ID instead of one flat List.
        /// </summary>
        Dictionary<int, List<RisikoBewertungGeschaeftspartner>> GetRisikoBewertungen(IEnumerable<int> geschaeftspartnerIds);

        RisikoBewertungGeschaeftspartnerResponse GetRisikoBewertungGeschaeftspartner(RisikoBewertungGeschaeftspartnerRequest request);

        RisikoKategorie GetAktuelleRisikoKategorie(int geschaeftspartnerID);
    }
}
