/*
 * Looks up the DatenAbgleichColumnsÜbersetzer row for a column name after normalising that name,
 * through one instance that Current creates on first use.
 */
using lanneno.Data.Entities.Datenabgleich;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System;

namespace lanneno.Data.Repositories.Datenabgleich
{
    public class DatenAbgleichColumnsÜbersetzerRepository
    {
        private DatenAbgleichColumnsÜbersetzerRepository()
        {

        }

        private static DatenAbgleichColumnsÜbersetzerRepository _Current;


        public DatenAbgleichColumnsÜbersetzer GetDatenAbgleichColumnsÜbersetzer(string dbColName)
        {
            // Spaces become underscores and hyphens are removed, e.g. "Post-Leit Zahl" becomes
            // "PostLeit_Zahl"; a null name throws here before any query runs.
            dbColName = dbColName.Replace(" ", "_").Replace("-", "");
            return SqlAccessor.GetEntity<DatenAbgleichColumnsÜbersetzer>($"select * from DatenAbgleichColumnsÜbersetzer where DBColName = {clsConvertor.SqlStr(dbColName)}");
        }

        public static DatenAbgleichColumnsÜbersetzerRepository Current
        {
            get
            {
                if (_Current == null)
                {
                    _Current = new DatenAbgleichColumnsÜbersetzerRepository();
                }

                return _Current;
            }
        }
    }
}
