/*
 * Reads DatenAbgleichKriterien rows, either one by ID or the whole table, through one instance
 * that Current creates on first use.
 */
using lanneno.Data.Entities.Datenabgleich;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Datenabgleich
{
    public class DatenAbgleichKriterienRepository
    {
        private DatenAbgleichKriterienRepository()
        {

        }

        private static DatenAbgleichKriterienRepository _Current;

        public static DatenAbgleichKriterienRepository Current
        {
            get
            {
                if (_Current == null)
                {
                    _Current = new DatenAbgleichKriterienRepository();
                }

                return _Current;
            }
        }

        public DatenAbgleichKriterien GetDatenabgleichKriterium(int kriteriumID)
        {
            // string.Format with "{0}" only turns the int into text, so the ID enters the query as
            // a plain number.
            return SqlAccessor.GetEntity<DatenAbgleichKriterien>("SELECT * FROM DatenAbgleichKriterien WHERE ID = " + string.Format(@"{0}", kriteriumID));
        }

        public List<DatenAbgleichKriterien> GetDatenabgleichKriterien()
        {
            // Returns every row with no filter and no ORDER BY.
            return SqlAccessor.GetList<DatenAbgleichKriterien>("SELECT * FROM DatenAbgleichKriterien");
        }
    }
}
