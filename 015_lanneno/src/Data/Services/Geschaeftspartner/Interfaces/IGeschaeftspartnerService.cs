/*
 * Declares the Geschaeftspartner service layer: reading entities and views, searching, and saving
 * with the editing user. It also declares mapping a partner's assignments and moving them to
 * another partner.
 */
using System;
using System.Collections.Generic;
namespace lanneno.Data.Services.Geschaeftspartner.Interfaces
{
    using lanneno.Data.Entities.Geschaeftspartner;
    using lanneno.Data.Models.Geschaeftspartner;
    using lanneno.Data.Services.Geschaeftspartner.Views;

    public interface IGeschaeftspartnerService
    {
        /// <summary>
        /// The result is a dictionary with int keys, looked up by partner ID.
        /// </summary>
        Dictionary<int, GeschaeftspartnerZuordnungen> AlleGeschaeftspartnerZuordnungenErmitteln(
            IEnumerable<int> geschaeftspartnerIDs);

        List<GeschaeftspartnerView> GeschaeftspartnerViewErmitteln(
            ICollection<LannenoGeschaeftspartner> geschaeftspartner);

        /// <summary>
        /// Moves the assignments of the given partners to geschaeftspartnerIDNeu, effective from
        /// gueltigAb, recording userID.
        /// </summary>
        void GeschaeftspartnerZuordnungenUmhaengen(
            IEnumerable<LannenoGeschaeftspartner> geschaeftspartner,
            int geschaeftspartnerIDNeu,
            long userID,
            DateTime gueltigAb);

        List<LannenoGeschaeftspartner> Get();

        LannenoGeschaeftspartner Get(int geschaeftspartnerID);

        /// <summary>
        /// A long argument selects views by firm, while the int overload returns one entity, so the
        /// argument type alone picks the overload.
        /// </summary>
        List<GeschaeftspartnerView> Get(long idFirma);

        /// <summary>
        ///     Speichert einen Geschäftspartner (neu oder altbekannt) in der Datenbank.
        ///     Damit diese Methode zurück liefern kann, müssen die Adressdaten bereits in der Datenbank sein.
        /// </summary>
        LannenoGeschaeftspartner Save(
            LannenoGeschaeftspartner geschaeftspartner,
            long userID);

        List<LannenoGeschaeftspartner> SearchGeschaeftspartner(int geschaeftspartnerID, string geschaeftspartnerName, int? kundenTypID);

        SearchGeschaeftspartnerResponse SearchGeschaeftspartner(SearchGeschaeftspartnerRequest request);
    }
}
