using System;
using System.Collections.Generic;
namespace lanneno.Data.Services.Geschaeftspartner.Interfaces
{
    using lanneno.Data.Entities.Geschaeftspartner;
    using lanneno.Data.Services.Geschaeftspartner.Views;

    /// <summary>
    /// Links between business partners and delivery points.
    /// </summary>
    public interface IGeschaeftspartnerZuAbnahmestelleService
    {
        /// <summary>
        /// Checks whether a specific delivery point and partner pair already exists.
        /// </summary>
        bool AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhanden(long asid, int geschaeftspartnerID);

        bool GeschaeftspartnerInGeschaeftspartnerZuAbnahmestelleVorhanden(int geschaeftspartnerID);

        List<GeschaeftspartnerZuAbnahmestelleView> GeschaeftspartnerZuAbnahmestellenViewErmitteln(
            ICollection<LannenoGeschaeftspartnerZuAbnahmestelle> geschaeftspartnerZuAbnahmestellen);

        /// <summary>
        /// Moves the given links to another partner, effective from gueltigAb, and records the
        /// acting user.
        /// </summary>
        void GeschaeftspartnerZuAbnahmestelleUmhaengen(
            ICollection<LannenoGeschaeftspartnerZuAbnahmestelle> zuordnungen,
            int geschaeftspartnerIDNeu,
            long userID,
            DateTime gueltigAb);

        /// <summary>
        /// Updates a partner's links from the given list. Which existing links are added, kept or
        /// removed depends on the implementation.
        /// </summary>
        void GeschaeftspartnerZuAbnahmestelleZuordnungenAktualisieren(
            List<LannenoGeschaeftspartnerZuAbnahmestelle> geschaeftspartnerZuAbnahmestellen,
            int geschaeftspartnerID,
            long userID);

        List<LannenoGeschaeftspartnerZuAbnahmestelle> Get();

        /// <summary>
        ///   Ermittelt die Zuordnungen für Geschäftspartner.
        /// </summary>
        List<LannenoGeschaeftspartnerZuAbnahmestelle> Get(IEnumerable<int> geschaeftspartner);

        /// <summary>
        /// Returns views, whereas the IEnumerable overload returns entities.
        /// </summary>
        List<GeschaeftspartnerZuAbnahmestelleView> Get(int geschaeftspartnerID);

        /// <summary>
        /// Ermittelt die Zuordnungen anhand der Geschaeftspartner-ID und Firma-ID.
        /// </summary>
        LannenoGeschaeftspartnerZuAbnahmestelle? Get(int geschaeftspartnerID, long firmaID);

        /// <summary>
        /// Looks up by delivery point ID. Returns null when no link exists.
        /// </summary>
        LannenoGeschaeftspartnerZuAbnahmestelle? Get(long asid);

        /// <summary>
        /// The partner ID and the link IDs are passed together, so the deletion is scoped to that
        /// partner.
        /// </summary>
        void Loeschen(int geschaeftspartnerID, IReadOnlyCollection<int> geschaeftspartnerZuAbnahmestelleIDs);

        /// <summary>
        /// Checked before deletion, because risk calculations may refer to these links.
        /// </summary>
        bool RisikoBerechnungenVorhanden(ICollection<int> geschaeftspartnerZuAbnahmestelleIDs);

        /// <summary>
        /// Saves the link and returns the stored entity. The user ID is recorded with it.
        /// </summary>
        LannenoGeschaeftspartnerZuAbnahmestelle Save(LannenoGeschaeftspartnerZuAbnahmestelle geschaeftspartnerZuAbnahmestelle, long userID);

        /// <summary>
        /// Gibt die Zuordnung zum Geschäftspartner und Abnahmestelle auf. Dazu wird die aktuelle Zuordnung als "alt", also beendet
        /// deklariert. Damit eine neue Adresse im Rechnungslauf verwendet wird, muss eine neue Zuordnung anlegt werden. Mit einem
        /// Zeitversatz bezogen auf das aktuelle Datum kann veranlasst werden, dass die aktuelle Adresse erst ab dem Zeitersatzdatum
        /// in den Rechnungslauf einfließt, falls kein anderes Datum angegeben wird.
        /// </summary>
        /// <param name="geschaeftspartnerZuAbnahmestelle">Zuordnung</param>
        /// <param name="userID">User</param>
        /// <returns>Aktualisierte Entity</returns>
        LannenoGeschaeftspartnerZuAbnahmestelle ZuordnungAufheben(LannenoGeschaeftspartnerZuAbnahmestelle geschaeftspartnerZuAbnahmestelle, long userID);
    }
}
