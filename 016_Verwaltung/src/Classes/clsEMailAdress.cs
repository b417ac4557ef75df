/*
 * Holds one mail recipient's address, name parts, description, enumGeschlecht value and selection
 * flag, with an observable list type that collections of recipients are kept in. The
 * seven-argument constructor chains to the six-argument one and then sets LannenoMailAdresse.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Verwaltung.Classes
{
    public class clsEMailAdress
    {
        public string EMailAdress;
        public string Name;
        public string NachName;
        public string Vorname;
        public string Description;

        public enum enumGeschlecht
        {
            /// <summary>
            /// Starting at 1 numbers the following members 2 through 8, so the value 0 names no
            /// member.
            /// </summary>
            männlich = 1,
            weiblich,
            männlich_Stimmberechtigt,
            weiblich_Stimmberechtigt,
            männlich_Klassensprecher,
            weiblich_Klassensprecher,
            männlich_Sonderrolle,
            weiblich_Sonderrolle,
        }


        public enum enumMailFormat
        {
            /// <summary>
            /// Numbering runs 1 to 3, so 0 names no format.
            /// </summary>
            Einzelmail = 1,
            Sammelmail,
            Blindkopie,

        }


        /// <summary>
        /// The parameterless constructor leaves this at 0, which is not a named enumGeschlecht
        /// member.
        /// </summary>
        public enumGeschlecht Geschlecht;

        public string LannenoMailAdresse;
        public bool Selected;

        public class clsEMailAdressList : ObservableCollection<clsEMailAdress>
        {
            /// <summary>
            /// Adds elements one at a time through Add, so each raises its own collection-changed
            /// notification; the result is 0 whatever the count, and a null sequence throws when
            /// enumerated.
            /// </summary>
            public int AddRange(IEnumerable<clsEMailAdress> elems)
            {
                foreach (var elem in elems)
                    Add(elem);
                return 0;
            }
        }

        /// <summary>
        /// Sets every string field to empty rather than null; Selected stays false.
        /// </summary>
        public clsEMailAdress()
        {
            EMailAdress = "";
            Name = "";
            NachName = "";
            Vorname = "";
            Description = "";
            LannenoMailAdresse = "";
        }

        public clsEMailAdress(string mailAdresse, string name, string vorname, string nachname, string description,enumGeschlecht geschlecht)
        {
            // No parameter overwrites LannenoMailAdresse, so it stays empty; the arguments below
            // are stored as passed, null included.
            EMailAdress = "";
            Name = "";
            NachName = "";
            Vorname = "";
            Description = "";
            LannenoMailAdresse = "";
            EMailAdress = mailAdresse;
            Description = description;
            Name = name;
            Vorname = vorname;
            NachName = nachname;
            Geschlecht = geschlecht;
        }

        public clsEMailAdress(string mailAdresse, string lannenoMailAdresse, string name, string vorname, string nachname, string description, enumGeschlecht geschlecht)
        : this(mailAdresse,
        name, vorname, nachname, description,geschlecht)
        {
            // Set after the chained constructor, which resets LannenoMailAdresse to empty.
            LannenoMailAdresse = lannenoMailAdresse;
        }
    }
}
