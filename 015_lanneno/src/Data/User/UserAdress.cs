/*
 * Builds display strings for a user's postal address and contact details from a tblUser row. Small
 * line helpers each return one trimmed field, or a composed pair such as postcode and city, and
 * return an empty string when the field is null or empty. The public block builders call these
 * helpers and join only the non-empty results, using fixed separators or a line break the caller
 * chooses. The one-line sender prefers company fields and falls back to private ones, while the
 * full address block always uses the private street and city. Salutation text comes from a shared
 * AnredeDataHandler, and the country name comes from the country-code repository.
 */
using lanneno.ErrorHandling.Exceptions;
using lanneno.Data.Anrede;
using lanneno.Data.Repositories.Adresse;
using System;
using System.Text;

namespace lanneno.Data.User
{
    /// <summary>
    /// Stellt Anschriftfunktionalitäten für User Tabelle bereit
    /// </summary>
    public static class UserAdress
    {
        #region field
        // data handler 
        readonly static AnredeDataHandler anredeDh = new AnredeDataHandler();
        #endregion

        #region methods


        /// <summary>
        /// Gibt den Absender als einzeiliger String des user übergebenen Datensatz zurück.
        /// Firma muss dafür in tblUser eingetragen sein.
        /// 
        /// </summary>
        /// <param name="Row">tblUserRrow</param>
        /// <returns>Data.?  ??.clsUserAnschrift.GetAnschriftUserVollErsatz</returns>
        /// <remarks>Ersetzt DS_User.tblUser.PostfixAddressString und andere</remarks>
        public static string GetAdressBoxSenderAdressLine(UserDs.tblUserRow Row)
        {
            // Builds a single line of the form "name, street | city". Each of the three parts
            // takes the company value and uses the private value only when the company value is
            // empty, so the line can mix company and private parts. Example: Firma "Acme",
            // Strasse_Firma empty, Strasse "Weg 1", PLZ_Firma "12345", Ort_Firma "Bonn" gives
            // "Acme, Weg 1 | 12345 Bonn".
            StringBuilder sb = new StringBuilder();

            // When a company is set, the personal name is left out of the sender line entirely.
            string test = GetLineCompany(Row);
            if (!string.IsNullOrEmpty(test))
            {
                sb.Append(test).Append(", ");
            }
            else
            {
                // The personal name with salutation and title is used only when Firma is empty or
                // whitespace, because GetLineCompany trims before the emptiness check.
                test = GetLineNameWithTitle(Row);
                if (!string.IsNullOrEmpty(test))
                {
                    sb.Append(test).Append(", "); // wie bei Firma
                }
            }

            // Strasse Firma
            test = GetLineStreetCompany(Row);
            // A non-empty company street replaces the private street completely; the two are never
            // combined.
            if (!string.IsNullOrEmpty(test))
            {
                sb.Append(test).Append(" | ");
            }
            else
            {
                // Strasse Privat
                test = GetLineStreet(Row);
                if (!string.IsNullOrEmpty(test))
                {
                    sb.Append(test).Append(" | "); // wie bei Strasse Firma
                }
            }

            // CityCompany
            test = GetLineCityCompany(Row);
            // The city part gets no trailing separator. If both city lines are empty, the empty
            // private result is appended, so the line can end in ", " or " | ".
            if (!string.IsNullOrEmpty(test))
            {
                sb.Append(test);
            }
            else
            {
                //City Private
                test = GetLineCity(Row);
                sb.Append(test);
            }

            // An empty string comes back when the row has no usable name, street or city values.
            return sb.ToString();
        }


        /// <summary>
        /// Gibt den String mit dem Anschriftenblock einzeilen der Kontaktdaten zurück
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <param name="lineBreakString">z.B. von Environment.NewLine oder vbCrlf</param>
        /// <returns></returns>
        public static string GetContactString(UserDs.tblUserRow Row, string LineBreakString)
        {
            // Each contact value that is present becomes its own labelled line, ending in the line
            // break. A final line break is always appended, so a row with no contact data still
            // returns exactly one line break.
            StringBuilder sb = new StringBuilder();

            // Only null is replaced by Environment.NewLine; an empty string is kept and runs the
            // labelled values together on one line.
            if (LineBreakString == null)
                LineBreakString = Environment.NewLine;

            // phone
            string str = GetLinePhone(Row);
            if (!string.IsNullOrEmpty(str))
            {
                sb.Append("Telefon ").Append(str).Append(LineBreakString);
            }

            // fax
            if (!string.IsNullOrEmpty(GetLineFax(Row)))
            {
                // GetLineFax serves only as a presence check here; the printed value is Row.Fax
                // trimmed directly, which is the same text.
                sb.Append("Fax: ").Append(Row.Fax.Trim()).Append(LineBreakString);
            }

            // email
            str = GetLineEmailAny(Row);
            // The value comes from GetLineEmailAny, so the main address wins and the private one
            // appears only when the main one is empty. Customer and commission addresses never
            // appear in this block.
            if (!string.IsNullOrEmpty(str))
            {
                sb.Append("E-Mail: ").Append(str).Append(LineBreakString);
            }

            // Website
            str = GetLineWebSite(Row);
            if (!string.IsNullOrEmpty(str))
            {
                sb.Append("Internet: ").Append(str).Append(LineBreakString);
            }

            // Am ende noch eine Leerzeile.
            sb.Append(LineBreakString);

            return sb.ToString();
        }


        /// <summary>
        /// Gibt den String mit dem Anschriftenblock mit Firma z.B. bei Briefen,Formblatt und UVH/AVV zurück
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <returns></returns>
        public static string GetFullAdressString(UserDs.tblUserRow Row)
        {
            // Passes null, which the two-argument overload replaces with Environment.NewLine.
            return UserAdress.GetFullAdressString(Row, null);
        }

        /// <summary>
        /// Gibt den String mit dem Anschriftenblock mit Firma z.B. bei Briefen,Formblatt und UVH/AVV zurück
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <param name="lineBreakString">z.B. von Environment.NewLine oder vbCrlf</param>
        /// <returns></returns>
        public static string GetFullAdressString(UserDs.tblUserRow Row, string LineBreakString)
        {
            // Builds lines for company, name with salutation and title, private street, private
            // city and country, skipping empty ones. Unlike the sender line, company and personal
            // name can both appear, and the company street and city are never used. The country
            // line gets no trailing break, so the block ends without a break unless the country is
            // empty.
            StringBuilder sb = new StringBuilder();

            // set default
            if (LineBreakString == null)
                LineBreakString = Environment.NewLine;

            //Line: Company
            string str = UserAdress.GetLineCompany(Row);
            if (!string.IsNullOrEmpty(str))
            {
                sb.Append(str).Append(LineBreakString);
            }

            //Line: Title|PreName|Surname
            str = GetLineNameWithTitle(Row);
            if (!string.IsNullOrEmpty(str))
            {
                sb.Append(str).Append(LineBreakString);
            }

            //Line: Street
            str = UserAdress.GetLineStreet(Row);
            if (!string.IsNullOrEmpty(str))
            {
                sb.Append(str).Append(LineBreakString);
            }

            //Line: City
            str = UserAdress.GetLineCity(Row);
            if (!string.IsNullOrEmpty(str))
            {
                sb.Append(str).Append(LineBreakString);
            }

            //Line: Country
            str = UserAdress.GetLineCountry(Row);
            if (!string.IsNullOrEmpty(str))
            {
                // Last line, so no line break is appended; callers that join further text must add
                // their own.
                sb.Append(str);
            }
            return sb.ToString();
        }


        /// <summary>
        /// Anschriftenblock mit Briefabsender und Kontaktdaten
        /// </summary>
        /// <param name="Row"></param>
        /// <param name="LineBreakString"></param>
        /// <returns></returns>
        public static string GetLetterSenderAdressBox(UserDs.tblUserRow Row, string LineBreakString)
        {
            //set default
            if (LineBreakString == null)
                LineBreakString = Environment.NewLine;

            StringBuilder sb = new StringBuilder();
            // The extra break between the blocks only ends the country line when a country is
            // present. If the country is empty, the address block already ends in a break, and
            // this produces a blank line before the contact data. The contact block itself ends
            // with an empty line.
            sb.Append( GetFullAdressString(Row, LineBreakString)).Append(LineBreakString).Append(GetContactString(Row, LineBreakString));
            return sb.ToString();
        }

        #region lines

        /// <summary>
        /// Gibt den formatierten String für die Stadt des user übergebenen Datensatz zurück.
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <returns>PLZ Ort</returns>
        public static string GetLineCity(UserDs.tblUserRow Row)
        {
            // Joins postcode and place as "PLZ Ort". TrimEnd removes the separating space when Ort
            // is empty: PLZ "12345" with no Ort gives "12345". Leading spaces inside the fields
            // are not trimmed.
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(Row.PLZ))
            {
                sb.Append(Row.PLZ).Append(" ");
            }

            if (!string.IsNullOrEmpty(Row.Ort))
            {
                sb.Append(Row.Ort);
            }

            return sb.ToString().TrimEnd();
        }

        /// <summary>
        /// Gibt den formatierten String für die Stadt des user übergebenen Datensatz zurück.
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <returns>PLZ Ort</returns>
        public static string GetLineCityCompany(UserDs.tblUserRow Row)
        {
            // Same composition as GetLineCity, but from PLZ_Firma and Ort_Firma; only the one-line
            // sender reads these.
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(Row.PLZ_Firma))
            {
                sb.Append(Row.PLZ_Firma).Append(" ");
            }

            if (!string.IsNullOrEmpty(Row.Ort_Firma))
            {
                sb.Append(Row.Ort_Firma);
            }

            return sb.ToString().TrimEnd();
        }


        /// <summary>
        /// Gibt den formatierten String für den Firmennamen des user übergebenen Datensatz zurück.
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <returns>Firma</returns>
        public static string GetLineCompany(UserDs.tblUserRow Row)
        {
            // Trimming makes a whitespace-only Firma come back as "", so callers' IsNullOrEmpty
            // checks treat it as missing. The same holds for the other single-field helpers below.
            if (!string.IsNullOrEmpty(Row.Firma))
                return Row.Firma.Trim();
            else
                return string.Empty;
        }

        /// <summary>
        /// Gibt den formatierten String für das Land des user übergebenen Datensatz zurück.
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <returns>UserDs.tblUserRow.LKZ</returns>
        public static string GetLineCountry(UserDs.tblUserRow Row)
        {
            // Looks the country up in the repository by Row.LKZ and returns its Land text
            // untrimmed, or "" when Land is null or empty.
            string strLand = LaenderkennzeichenRepository.Current.GetByLkz(Row.LKZ).Land;
            if (!string.IsNullOrEmpty(strLand))
                return strLand;
            else
                return string.Empty;
        }

        /// <summary>
        /// Gibt den formatierten String für den Namen des user übergebenen Datensatz zurück.
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <returns>Vorname Nachname</returns>
        public static string GetLineName(UserDs.tblUserRow Row)
        {
            StringBuilder sb = new StringBuilder();
            // The first name is added only when IDAnrede is set, is not 3, and Vorname is
            // non-empty, so a null IDAnrede also drops it. Example: IDAnrede 3, Vorname "A",
            // Nachname "B" gives "B".
            if (!Row.IsIDAnredeNull() && Row.IDAnrede != 3 && !string.IsNullOrEmpty(Row.Vorname))
            {
                sb.Append(Row.Vorname.Trim()).Append(" ");
            }

            if (!string.IsNullOrEmpty(Row.Nachname))
            {
                sb.Append(Row.Nachname.Trim());
            }

            // Removes the trailing space left after the first name when Nachname is empty.
            return sb.ToString().TrimEnd();
        }

        /// <summary>
        /// Gibt den formatierten String für den Titel, Namen des user übergebenen Datensatz zurück.
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <returns>Vorname Nachname</returns>
        public static string GetLineNameWithTitle(UserDs.tblUserRow Row)
        {
            // Produces salutation, Titel, Vorname and Nachname in that order, separated by single
            // spaces. The salutation appears only when IDAnrede is set and the lookup returns
            // text. Titel, Vorname and Nachname are trimmed, but the salutation text is taken as
            // returned.
            StringBuilder sb = new StringBuilder();

            //Anrede
            if (!Row.IsIDAnredeNull())
            {
                string anred = anredeDh.getCachedAnredeString(Row.IDAnrede);
                if (!string.IsNullOrEmpty(anred))
                {
                    sb.Append(anred).Append(" ");
                }
            }

            if (!string.IsNullOrEmpty(Row.Titel))
            {
                sb.Append(Row.Titel.Trim()).Append(" ");
            }

            // Same first-name rule as GetLineName, so both methods agree on when the first name is
            // shown.
            if (!Row.IsIDAnredeNull() && Row.IDAnrede != 3 && !string.IsNullOrEmpty(Row.Vorname))
            {
                sb.Append(Row.Vorname.Trim()).Append(" ");
            }

            if (!string.IsNullOrEmpty(Row.Nachname))
            {
                sb.Append(Row.Nachname.Trim());
            }

            // With only a salutation present, the result is just that salutation, without the
            // trailing space.
            return sb.ToString().TrimEnd();
        }


        /// <summary>
        /// Gibt den formatierten String für den Straße des user übergebenen Datensatz zurück.
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <returns>Straße</returns>
        public static string GetLineStreet(UserDs.tblUserRow Row)
        {
            // The private street is used by the full address block, and by the sender line only as
            // a fallback.
            if (!string.IsNullOrEmpty(Row.Strasse))
                return Row.Strasse.Trim();
            else
                return string.Empty;
        }

        /// <summary>
        /// Gibt den formatierten String für den Straße des user übergebenen Datensatz zurück.
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <returns>Straße</returns>
        public static string GetLineStreetCompany(UserDs.tblUserRow Row)
        {
            // The company street is read only by the one-line sender, where it takes precedence
            // over Strasse.
            if (!string.IsNullOrEmpty(Row.Strasse_Firma))
                return Row.Strasse_Firma.Trim();
            else
                return string.Empty;
        }


        /// <summary>
        /// Gibt den formatierten String für das Web des user übergebenen Datensatz zurück.
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <returns>Web</returns>
        public static string GetLineWebSite(UserDs.tblUserRow Row)
        {
            if (!string.IsNullOrEmpty(Row.Website))
                return Row.Website.Trim();
            else
                return string.Empty;
        }

        /// <summary>
        /// Gibt den formatierten String für die private E-Mail-Adresse des user übergebenen Datensatz zurück.
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <returns>UserDs.tblUserRow.Email</returns>
        public static string GetLineEmailPrivate(UserDs.tblUserRow Row)
        {
            // The private address is the fallback in GetLineEmailAny.
            if (!string.IsNullOrEmpty(Row.Email))
                return Row.Email.Trim();
            else
                return string.Empty;
        }

        /// <summary>
        /// Gibt den formatierten String für die E-Mail-Adresse für Kunden zurück.
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <returns>UserDs.tblUserRow.Email Kunden</returns>
        public static string GetLineEmailCustomerCopy(UserDs.tblUserRow Row)
        {
            // Nothing in this class's block builders reads the customer address.
            if (!string.IsNullOrEmpty(Row.Email_Kunden))
                return Row.Email_Kunden.Trim();
            else
                return string.Empty;
        }

        /// <summary>
        /// Gibt den formatierten String für die Haupt-E-Mail-Adresse zurück.
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <returns>UserDs.tblUserRow.Email_MELNORIO</returns>
        public static string GetLineEmailLannenoMain(UserDs.tblUserRow Row)
        {
            // The main address, read from Email_MELNORIO, is the first choice in GetLineEmailAny.
            if (!string.IsNullOrEmpty(Row.Email_MELNORIO))
                return Row.Email_MELNORIO.Trim();
            else
                return string.Empty;
        }
        /// <summary>
        /// Gibt den formatierten String für die E-Mail-Adresse für Provisionen zurück.
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <returns>UserDs.tblUserRow.Email Prov</returns>
        public static string GetLineEmailProvision(UserDs.tblUserRow Row)
        {
            if (!string.IsNullOrEmpty(Row.Email_Prov))
                return Row.Email_Prov.Trim();
            else
                return string.Empty;
        }

        /// <summary>
        /// Gibt den formatierten String für die E-Mail-Adresse zurück, wenn keine Main vorhanden ist wird die Private geholt.
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <returns></returns>
        public static string GetLineEmailAny(UserDs.tblUserRow row)
        {
            // Because both helpers trim, a whitespace-only main address counts as missing and
            // falls through to the private one. The result is "" when both are empty.
            string s = GetLineEmailLannenoMain(row);
            if (string.IsNullOrEmpty(s))
            {
               s = GetLineEmailPrivate(row);
            }
            return s;
        }


        /// <summary>
        /// Gibt den formatierten String für die Telefon1 des user übergebenen Datensatz zurück.
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <returns>UserDs.tblUserRow.Telefon1</returns>
        public static string GetLinePhone(UserDs.tblUserRow Row)
        {
            // Only Telefon1 is read; no other phone field is used for the contact block.
            if (!string.IsNullOrEmpty(Row.Telefon1))
                return Row.Telefon1.Trim();
            else
                return string.Empty;
        }

        /// <summary>
        /// Gibt den formatierten String für die Fax des user übergebenen Datensatz zurück.
        /// </summary>
        /// <param name="Row">UserDs.tblUserRow</param>
        /// <returns>UserDs.tblUserRow.Fax</returns>
        public static string GetLineFax(UserDs.tblUserRow Row)
        {
            if (!string.IsNullOrEmpty(Row.Fax))
                return Row.Fax.Trim();
            else
                return string.Empty;
        }

        #endregion //lines
        #endregion // methods
    }
}
