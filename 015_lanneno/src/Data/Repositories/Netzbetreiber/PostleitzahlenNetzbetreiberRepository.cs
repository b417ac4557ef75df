/*
 * Finds network numbers by postcode and town name from the view ber.fNetzVNB_PLZOrt_v3, for one
 * voltage level and a start date.
 */
using lanneno.Data.Models.Netzbetreiber;
using lanneno.enums;
using lanneno.SQL;
using System.Collections.Generic;
using static lanneno.SQL.SQLHelpers.clsConvertor;

namespace lanneno.Data.Repositories.Netzbetreiber
{
    public class PostleitzahlenNetzbetreiberRepository
    {
        #region SINGLETON
        private static PostleitzahlenNetzbetreiberRepository instance;
        private PostleitzahlenNetzbetreiberRepository()
        {
        }

        public static PostleitzahlenNetzbetreiberRepository Current
        {
            get
            {
                if (instance == null)
                {
                    instance = new PostleitzahlenNetzbetreiberRepository();
                }
                return instance;
            }
        }
        #endregion

        public List<Netznummern> Get(enums.Netztyp.Spannungsebene spannung, string plz, string ort, System.DateTime? gueltigSeit)
        {
            // The helper returns only a column postfix, and M and R are put in front of it, so a
            // postfix P selects the columns MP and RP.
            var columnNamePostfix = NetzbetreiberRepositoryHelper.GetSpannungColumnPostfix(spannung);
            // Rows with a NULL M column are left out. Of the rest, only those with GueltigkeitVon
            // on or before gueltigSeit are kept.
            return SqlAccessor.GetList<Netznummern>(@"
SELECT
	b.BNetzAgNummer,
	b.IDBericht,
	b.Marktgebiete_ID,
	M" + columnNamePostfix + @",
	b.Netzgebiete_ID,
	R" + columnNamePostfix + @"
FROM 
	ber.fNetzVNB_PLZOrt_v3 b
WHERE 
	M" + columnNamePostfix + @" IS NOT NULL AND
	b.PLZ = " + SqlStr(plz) + @" AND
	b.Ort = " + SqlStr(ort) + " AND b.GueltigkeitVon <= " + SqlDateFromParts(gueltigSeit));
        }
    }
}
