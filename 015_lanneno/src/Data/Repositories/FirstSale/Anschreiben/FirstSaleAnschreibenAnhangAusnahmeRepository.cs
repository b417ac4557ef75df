/*
 * Static access to the exception table Fakt_Anschlag_ANSCHREIBEN_ANHANG_AUSNAHME in the
 * ABRECHNUNGSAUSGABE schema. Its rows are keyed by member number (MITGLIEDSNR), and the methods
 * list, look up, insert and delete them.
 */
using lanneno.Data.Entities.FirstSale.Anschreiben;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.FirstSale.Anschreiben
{
    public class FirstSaleAnschreibenAnhangAusnahmeRepository
    {
        public static void Delete(long mitgliedsnr)
        {
            // Removes every row with this member number, not just one.
            SqlAccessor.Execute(@"DELETE FROM ABRECHNUNGSAUSGABE.Fakt_Anschlag_ANSCHREIBEN_ANHANG_AUSNAHME WHERE MITGLIEDSNR = " + mitgliedsnr);
        }

        public static List<FirstSaleAnschreibenAnhangAusnahme> Get()
        {
            return SqlAccessor.GetList<FirstSaleAnschreibenAnhangAusnahme>
            (
                @"SELECT ID, FIRSTSALE_ANSCHREIBEN_ID, MITGLIEDSNR FROM ABRECHNUNGSAUSGABE.Fakt_Anschlag_ANSCHREIBEN_ANHANG_AUSNAHME"
            );
        }

        /// <summary>
        /// Selects the member number itself. A returned value equal to the input therefore shows
        /// that a row for the member exists.
        /// </summary>
        public static long GetMitgliedsnummer(long mitgliedsnr)
        {
            return SqlAccessor.GetValue<long>(@"SELECT MITGLIEDSNR FROM ABRECHNUNGSAUSGABE.Fakt_Anschlag_ANSCHREIBEN_ANHANG_AUSNAHME WHERE MITGLIEDSNR = " + mitgliedsnr);
        }

        /// <summary>
        /// Only Mitgliedsnr is taken from the entity. FIRSTSALE_ANSCHREIBEN_ID is always written as
        /// NULL.
        /// </summary>
        public static void Insert(FirstSaleAnschreibenAnhangAusnahme anhangAusnahme)
        {
            SqlAccessor.Execute(@"
                                INSERT INTO ABRECHNUNGSAUSGABE.Fakt_Anschlag_ANSCHREIBEN_ANHANG_AUSNAHME 
                                           (FIRSTSALE_ANSCHREIBEN_ID, MITGLIEDSNR) 
                                    VALUES (NULL, " + anhangAusnahme.Mitgliedsnr + @")");
        }
    }
}
