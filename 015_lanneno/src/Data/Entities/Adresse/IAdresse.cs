/*
 * Postal address shape: street, house number with suffix, PO box, postcode, town, extra line, and
 * country as an id plus a code.
 */
namespace lanneno.Data.Entities.Adresse;

public interface IAdresse
{
        int PrimaryKeyID
        {
            get;
            set;
        }

        string Strasse
        {
            get;
            set;
        }

        string HausNummer
        {
            get;
            set;
        }

        string HausNummerZusatz
        {
            get;
            set;
        }

        string Postfach
        {
            get;
            set;
        }

        /// <summary>
        /// PLZ is a string, so leading zeros survive.
        /// </summary>
        string PLZ
        {
            get;
            set;
        }

        string Ort
        {
            get;
            set;
        }

        string AdressZusatz
        {
            get;
            set;
        }

        /// <summary>
        /// The country appears twice, as LaenderkennzeichenID and LKZ; nothing here keeps them
        /// consistent.
        /// </summary>
        long LaenderkennzeichenID
        {
            get;
            set;
        }

        string LKZ
        {
            get;
            set;
        }
}
