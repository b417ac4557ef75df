/*
 * Static access to letter configurations, their overrides per VDID with an optional configuration
 * type, and the list of configuration types. The type list is read once and then kept in a static
 * field for the life of the process.
 */
using lanneno.Data.Entities.Anschreiben;
using lanneno.SQL;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Anschreiben
{
    public class AnschreibenKonfigRepository
    {
        /// <summary>
        /// Filled on the first call of GetAnschreibenKonfigTypen and never reloaded, so later
        /// changes to LANNENO2_AnschreibenKonfigTypes are not seen. Every caller gets the same list
        /// instance, so changing it affects all later callers.
        /// </summary>
        private static List<AnschreibenKonfigTyp> mo_anschreibenKonfigTypen = null;

        /// <summary>
        /// Alle LANNENO-Anschreiben holen, die im Dispo/Kontakt editiert werden dürfen
        /// </summary>
        public static List<AnschreibenKonfig> GetAktiveFirstSaleAnschreiben()
        {
            return SqlAccessor.GetList<AnschreibenKonfig>("SELECT * FROM [LANNENO2_AnschreibenKonfig] WHERE Aktiv = 1");
        }

        public static List<AnschreibenKonfigOverride> GetOverrides(int idKonfig, string vdid)
        {
            // Single quotes in vdid are doubled before it is quoted, so O'X becomes 'O''X'. A null
            // vdid concatenates as an empty string and therefore matches VDID = ''.
            return SqlAccessor.GetList<AnschreibenKonfigOverride>("SELECT * FROM LANNENO2_AnschreibenKonfigOverrides WHERE AnschreibenkonfigID = " + idKonfig + "  AND VDID = '" + vdid?.Replace("'", "''") + "'");
        }

        public static List<AnschreibenKonfigOverride> GetOverrides(int idKonfig, lanneno.Data.Enums.Anschreiben.AnschreibenKonfigTyp anschreibenkonfigTyp, string vdid)
        {
            // Works like the VDID overload, with an extra filter on the integer value of the
            // configuration type enum.
            return SqlAccessor.GetList<AnschreibenKonfigOverride>("SELECT * FROM LANNENO2_AnschreibenKonfigOverrides WHERE AnschreibenkonfigID = " + idKonfig + " AND Anschreibenkonfigtype = " + (int)anschreibenkonfigTyp + " AND VDID = '" + vdid?.Replace("'", "''") + "'");
        }


        public static List<AnschreibenKonfigTyp> GetAnschreibenKonfigTypen()
        {
            if (mo_anschreibenKonfigTypen == null)
            {
                mo_anschreibenKonfigTypen = SqlAccessor.GetList<AnschreibenKonfigTyp>("SELECT * FROM LANNENO2_AnschreibenKonfigTypes ORDER BY Konfiguration");
            }
            return mo_anschreibenKonfigTypen;
        }
    }
}
