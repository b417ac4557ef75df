/*
 * String helpers for phone numbers. They build a full number from an optional landesvorwahlID
 * (long?) and a number, find or strip a Vorwahl, and build a fax target from a faxServer.
 */
using lanneno.Data.Entities.Adresse;
using System;

namespace lanneno.Data.Services.Kunde
{
    public interface IKundeTelefonNrService
    {
        string CheckAddLandesvorwahlPlus(string telefonNr);

        string FaxErstellen(string faxnummer, string faxServer);

        string GetFullNumber(Nullable<long> landesvorwahlID, string number);

        string GetTelNrOhneVorwahl(string telNr, string vorwahl);

        Laenderkennzeichen GetVorwahl(string telNr);
    }
}
