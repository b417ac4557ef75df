/*
 * Static duplicate checks and lookups against the company and newsletter tables, each building a
 * SQL string and running it through SqlAccessor. IstVorhanden validates the required fields, then
 * calls AdresseVorhanden and KundeVorhanden in turn, and reports an existing customer only when
 * both match. KundeVorhanden uses a phonetic search on the company name or surname and retries
 * with each legal-form description appended. A non-null idFirma excludes that record, so an update
 * does not match itself.
 */
using lanneno.SQL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Firma
{
    public class Firma
    {
        public static Boolean AdresseVorhanden(long? idFirma, String straße, String hausNr, string plz, string ort)
        {
            // Columns and inputs are concatenated on both sides, so street "Ring" with number "5"
            // is compared against STRASSE plus STRASSENNR as "Ring5", and PLZ plus ORT in the same
            // way.
            string qry =
                "SELECT COUNT(1) FROM TFirmen WHERE" +
                " (STRASSE + STRASSENNR ='" + EscapeSql(straße) + "' + '" + EscapeSql(hausNr) +
                "' And PLZ +         ORT ='" + EscapeSql(plz) + "' + '" + EscapeSql(ort) + "')";

            if(idFirma != null)
            {
                qry += String.Format(" AND ID <> {0}", idFirma.Value);
            }

            return SqlAccessor.GetValue<Int32>(qry) > 0;
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal, and
            // returns null for null.
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// kontrolliert, ob ein Kunde die eingegebene Bezeichnung führt
        /// </summary>
        /// <param name="idFirma">Nummer des Kunden (bei update)</param>
        /// <param name="firmenname">Name der Firma bzw. Kunden</param>
        /// <param name="nachname">Nachname des Kunden</param>
        /// <returns></returns>
        public static Boolean KundeVorhanden(long? idFirma, String firmenname, String nachname)
        {
            if(String.IsNullOrWhiteSpace(firmenname) && String.IsNullOrWhiteSpace(nachname))
            {
                throw new InvalidOperationException("Sowohl Firmenname als auch Nachname müssen eingegeben werden.");
            }

            // The company name takes precedence: the surname is searched in NACHNAME only when no
            // company name is given.
            SQLPhoneticSearch search = new SQLPhoneticSearch("TFirmen", (String.IsNullOrWhiteSpace(firmenname) ? "NACHNAME" : "NAME"));
            String name = String.IsNullOrWhiteSpace(firmenname) ? nachname : firmenname;

            var result = search.Query<long>(name);

            // With a null idFirma every hit counts, because no long equals null.
            if(result.Any(id => id != idFirma))
            {
                return true;
            }

            if(!String.IsNullOrWhiteSpace(firmenname))
            {
                // Tries the name with each legal-form description appended, e.g. name "Beispiel"
                // and description "GmbH" searches for "Beispiel GmbH".
                Rechtsform[] rechtsformen = Rechtsform.GetRechtsformBeschreibungen();
                foreach(Rechtsform rechtsform in rechtsformen)
                {
                    String nameFh = name + " " + rechtsform.Beschreibung;
                    if(search.Query<long>(nameFh).Any(id => id != idFirma))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public static DataTable GetNewsletterMonitor(Int32 idFirma)
        {
            // The derived table marks newsletters assigned to the company with 1, and ISNULL turns
            // the left join's unmatched rows into 0, so every current newsletter appears with a
            // flag.
            string qry =
                "SELECT TFWNewsletter.ID, TFWNewsletter.Name, ISNULL(TFirmenNewsletter.Zugewiesen, 0) AS Zugewiesen" +
                " FROM TFWNewsletter LEFT OUTER JOIN" +
                " (SELECT idFWNewsletter, 1 AS Zugewiesen FROM TFirmenNewsletter WHERE idFirma = {0})" +
                " TFirmenNewsletter ON TFWNewsletter.ID = TFirmenNewsletter.idFWNewsletter" +
                " WHERE (TFWNewsletter.IstAktuell = 1)";

            qry = String.Format(qry, idFirma);

            return SqlAccessor.GetDataTable(qry);
        }

        /// <summary>
        /// kontrolliert, ob ein Kunde bereits existiert
        /// </summary>
        /// <param name="idFirma">ID der Firma</param>
        /// <param name="straße">Straße</param>
        /// <param name="hausNr">Hausnummer</param>
        /// <param name="plz">PLZ</param>
        /// <param name="ort">Ort</param>
        /// <param name="firmenname">Firmenname bzw. Nachname (mindestens einer muss angegeben sein)</param>
        /// <param name="vorname">Vorname (optional)</param>
        /// <param name="nachname">Nachname bzw. Firmenname (mindestens einer muss angegeben sein)</param>
        /// <returns></returns>
        public static Boolean IstVorhanden(long? idFirma, String straße, String hausNr, String plz, String ort, String firmenname, String vorname, String nachname)
        {
            // Collects the display names of blank required fields. A null entry marks a field that
            // was filled in, and these are removed before the check.
            List<string> fieldlist = new List<string>() {
                String.IsNullOrWhiteSpace(straße) ? "Straße" : null,
                String.IsNullOrWhiteSpace(hausNr) ? "Hausnummer" : null,
                String.IsNullOrWhiteSpace(plz) ? "PLZ" : null,
                String.IsNullOrWhiteSpace(ort) ? "Ort" : null
            };

            // Only one of company name and surname is needed, so both are listed as missing only
            // when both are blank.
            if (String.IsNullOrWhiteSpace(firmenname) && String.IsNullOrWhiteSpace(nachname))
            {
                fieldlist.Add("Firmenname");
                fieldlist.Add("Nachname");
            }

            fieldlist = fieldlist.Where(item => item != null).ToList();
            if(fieldlist.Any())
            {
                // The joined names become the exception's parameter name, e.g. "PLZ, Ort" when
                // both of those are blank.
                throw new ArgumentNullException(String.Join(", ", fieldlist));
            }

            //prüfen, ob Adresse vorhanden ist
            if (!AdresseVorhanden(idFirma, straße, hausNr, plz, ort) ||
                !KundeVorhanden(idFirma, firmenname, nachname))
            {
                return false;
            }

            return true;
        }

        public static DataTable GetFirmaById(Int64 id)
        {
            string qry =
                "SELECT ID, NAME, ZUSATZ, STRASSE, PLZ, ORT FROM TFirmen" +
                " WHERE ID = {0}";

            qry = String.Format(qry, id);

            return SqlAccessor.GetDataTable(qry);
        }
    }
}
