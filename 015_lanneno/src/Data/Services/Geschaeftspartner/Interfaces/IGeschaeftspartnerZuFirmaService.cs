using System;
using System.Collections.Generic;
namespace lanneno.Data.Services.Geschaeftspartner.Interfaces
{
    using lanneno.Data.Entities.Geschaeftspartner;
    using lanneno.Data.Services.Geschaeftspartner.Views;

    /// <summary>
    /// Links between business partners and companies.
    /// </summary>
    public interface IGeschaeftspartnerZuFirmaService
    {
        /// <summary>
        ///   Ermittelt, ob in der Datenbank Geschäftspartner zur Firma zugeordnet wurden.
        /// </summary>
        bool FirmaInGeschaeftspartnerZuAbnahmestelleVorhanden(
            long firmaID,
            int geschaeftspartnerID);

        /// <summary>
        ///   Ermittelt, ob in der Datenbank bereits Geschäftspartner-Firmen-Zuordnungen für den Geschäftspartner eingetragen
        ///   wurde.
        /// </summary>
        bool GeschaeftspartnerInGeschaeftspartnerZuFirmaVorhanden(
            int geschaeftspartnerID);

        /// <summary>
        /// Moves the given company links to another partner, effective from gueltigAb, and records
        /// the acting user.
        /// </summary>
        void GeschaeftspartnerZuFirmaUmhaengen(
            ICollection<LannenoGeschaeftspartnerZuFirma> zuordnungen,
            int geschaeftspartnerIDNeu,
            long userID,
            DateTime gueltigAb);

        /// <summary>
        /// Updates the company links of one partner from the given list. How new, changed and
        /// removed entries are treated depends on the implementation.
        /// </summary>
        void GeschaeftspartnerZuFirmaZuordnungenAktualisieren(
            List<LannenoGeschaeftspartnerZuFirma> geschaeftspartnerZuFirma,
            int geschaeftspartnerID,
            long userID);

        /// <summary>
        /// Builds display views for the given link entities. Passing an empty collection gives an
        /// empty list.
        /// </summary>
        List<GeschaeftspartnerZuFirmaView> GeschaeftspartnerZuFirmenViewErmitteln(
            ICollection<LannenoGeschaeftspartnerZuFirma> geschaeftspartnerZuFirma);

        /// <summary>
        /// Ermittelt alle Zuordnungen.
        /// </summary>
        List<LannenoGeschaeftspartnerZuFirma> Get();

        /// <summary>
        /// Ermittelt die Zuordnung anhand des Geschäftspartner-ID
        /// </summary>
        List<LannenoGeschaeftspartnerZuFirma> Get(int geschaeftspartnerID);

        /// <summary>
        /// Ermittelt die Zuordnung für einen Geschäftspartner anhand der Geschäftspartner-ID und Firma-ID.
        /// </summary>
        LannenoGeschaeftspartnerZuFirma? Get(int geschaeftspartnerID, long firmaID);

        /// <summary>
        /// Returns views for one partner, while Get with an int ID returns entities.
        /// </summary>
        List<GeschaeftspartnerZuFirmaView> GetView(int geschaeftspartnerID);

        /// <summary>
        /// Ermittelt die Zuordnungen anhand der Firma-ID.
        /// </summary>
        LannenoGeschaeftspartnerZuFirma? Get(long firmaID);

        /// <summary>
        /// Deletes the listed links directly. To end a link that billing still uses, call
        /// ZuordnungAufheben instead.
        /// </summary>
        void Loeschen(
            List<LannenoGeschaeftspartnerZuFirma> geschaeftspartnerZuFirma);

        /// <summary>
        /// Saves the link and returns the stored entity. The user ID is recorded with it.
        /// </summary>
        LannenoGeschaeftspartnerZuFirma Save(
            LannenoGeschaeftspartnerZuFirma geschaeftspartnerZuFirma,
            long userID);

        /// <summary>
        /// Gibt die Zuordnung zum Geschäftspartner und Firma auf. Dazu wird die aktuelle Zuordnung als "alt", also beendet
        /// deklariert. Damit eine neue Adresse im Rechnungslauf verwendet wird, muss eine neue Zuordnung anlegt werden. Mit einem
        /// Zeitversatz bezogen auf das aktuelle Datum kann veranlasst werden, dass die aktuelle Adresse erst ab dem Zeitersatzdatum
        /// in den Rechnungslauf einfließt, falls kein anderes Datum angegeben wird.
        /// </summary>
        /// <param name="geschaeftspartnerZuFirma">Zuordnung</param>
        /// <param name="userID">User</param>
        /// <returns>Aktualisierte Entity</returns>
        LannenoGeschaeftspartnerZuFirma ZuordnungAufheben(LannenoGeschaeftspartnerZuFirma geschaeftspartnerZuFirma, long userID);
    }
}
