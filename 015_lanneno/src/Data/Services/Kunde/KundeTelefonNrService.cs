/*
 * Provides phone and fax number helpers on top of the country-code repository. Numbers are
 * normalized to a leading plus and matched against each code's plus-prefixed form. They are then
 * split into the code and the remainder, while GetFullNumber rebuilds a number from a code ID.
 */
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Repositories.Adresse;
using System;
using System.Linq;

namespace lanneno.Data.Services.Kunde
{
    public class KundeTelefonNrService : IKundeTelefonNrService
    {
        private readonly ILaenderkennzeichenRepository laenderkennzeichenRepository;

        public KundeTelefonNrService(ILaenderkennzeichenRepository laenderkennzeichenRepository)
        {
            this.laenderkennzeichenRepository = laenderkennzeichenRepository ?? throw new ArgumentNullException(nameof(laenderkennzeichenRepository));
        }

        public string CheckAddLandesvorwahlPlus(string telefonNr)
        {
            // Trimming comes before the check, so " 4930" becomes "+4930"; a null number throws on
            // Trim.
            telefonNr = telefonNr.Trim();
            if (!telefonNr.StartsWith("+"))
                telefonNr = "+" + telefonNr;

            return telefonNr;
        }

        public Laenderkennzeichen GetVorwahl(string telNr)
        {
            // Picks the first code, in repository order, whose plus form is a prefix of the
            // number; gives null if none matches.
            return laenderkennzeichenRepository.Get().FirstOrDefault(l => telNr.StartsWith(l.LandesvorwahlMitPlus));
        }

        public string GetTelNrOhneVorwahl(string telNr, string vorwahl)
        {
            // A null replacement deletes each occurrence of the prefix text from the number.
            return telNr.Replace(vorwahl, null);
        }
        
        /// <summary>
        /// Null or empty input gives an empty string; otherwise "301234" with server "srv" becomes
        /// "0301234@srv".
        /// </summary>
        public string FaxErstellen(string faxnummer, string faxServer)
        {
            string nummerPrefix = "0";

            if (String.IsNullOrEmpty(faxnummer))
            {
                return string.Empty;
            }

            faxnummer = "" + nummerPrefix + faxnummer;

            return faxnummer + "@" + faxServer;
        }
        
        public string GetFullNumber(long? landesvorwahlID, string number)
        {
            // Gives null when no code has this ID. SingleOrDefault throws if more than one code
            // shares it.
            var vorwahl = laenderkennzeichenRepository.Get().SingleOrDefault(l => l.ID == landesvorwahlID);
            if (vorwahl == null)
                return null;

            return vorwahl.LandesvorwahlMitPlus + number;
        }
    }
}
