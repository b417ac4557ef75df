/*
 * Loads service entries from the function fgLadeLeistungKatgConfigOrderVar, keeping rows with a
 * Status of zero or above.
 */
using lanneno.Data.Entities.LadeAS.LadeLeistung;

using System.Collections.Generic;

using lanneno.SQL;

namespace lanneno.Data.Repositories.LadeAS
{
    public class LadeLeistungRepository
    {
        #region SINGLETON
        private static LadeLeistungRepository instance;
        private LadeLeistungRepository()
        {
        }

        public static LadeLeistungRepository Current
        {
            get
            {
                if (instance == null)
                    instance = new LadeLeistungRepository();
                return instance;
            }
        }
        #endregion

        public List<LadeLeistung> GetLadeLeistungen()
        {
            // Rows are sorted by Sortierung, unlike the list returned by
            // GetSichtbareLadeLeistungen.
            return SqlAccessor.GetList<LadeLeistung>("SELECT * FROM dbo.fgLadeLeistungKatgConfigOrderVar V1 WHERE (V1.Status >= 0) ORDER BY Sortierung");
        }

        public List<LadeLeistung> GetSichtbareLadeLeistungen(int? includedID)
        {
            string sql = "SELECT * FROM dbo.fgLadeLeistungKatgConfigOrderVar V1 WHERE (V1.Status >= 0)";
            // The OR brings back one row by id even when its Status is negative. For includedID 7
            // with Status -1, row 7 is returned together with all rows of Status 0 or more. This
            // query has no ORDER BY.
            if (includedID.HasValue)
                sql += " OR V1.id = " + includedID.Value;
            return SqlAccessor.GetList<LadeLeistung>(sql);
        }

    }
}
