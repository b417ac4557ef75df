using lanneno.SQL;
using System;
using System.Linq;

namespace lanneno.Data.Firma
{
    /// <summary>
    /// A legal form (e.g. "GmbH") as stored in tbl_Rechtsform; Firma.KundeVorhanden appends each
    /// description to a firm name for the duplicate search.
    /// </summary>
    public class Rechtsform
    {
        public String Beschreibung { get; set; }

        /// <summary>
        /// Every distinct, non-empty legal form name of tbl_Rechtsform.
        /// </summary>
        public static Rechtsform[] GetRechtsformBeschreibungen()
        {
            return SqlAccessor.GetList<Rechtsform>(
                "SELECT DISTINCT LTRIM(RTRIM(Rechtsform)) AS Beschreibung FROM tbl_Rechtsform WHERE LTRIM(RTRIM(ISNULL(Rechtsform, ''))) <> ''")
                .ToArray();
        }
    }
}
