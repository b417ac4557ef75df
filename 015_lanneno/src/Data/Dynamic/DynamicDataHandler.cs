/*
 * Wraps an internal DynamicDataHandlerDb and passes every call straight to it. Loading, filling,
 * merging and saving of DynamicDs data sets all happen in that helper, so this public class only
 * exposes those operations.
 */
using lanneno.Data.Components;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.Components.Validation;

namespace lanneno.Data.Dynamic
{
    public class DynamicDataHandler : DbHandlerBase<DynamicDs>
    {
        /// <summary>
        /// Created once in the constructor and used by every method, so all calls on one handler
        /// share the same helper instance.
        /// </summary>
        private readonly DynamicDataHandlerDb _db;

        public DynamicDataHandler()
        {
            _db = new DynamicDataHandlerDb();
        }

        /// <summary>
        /// A null alias loads every described table; an alias loads only the description with
        /// exactly that alias.
        /// </summary>
        public DynamicDs LoadDataSet(DynamicDs dSet, string alilas = null)
        {
            return _db.LoadDataSet(dSet, alilas);
        }


        public void FillDataSet(DynamicDs dSet)
        {
            _db.FillDataSet(dSet);
        }

        public void FillTable(DynamicDs dSet, System.Data.DataTable dTable)
        {
            _db.FillTable(dSet, dTable);
        }

        public DynamicDs LoadDataSet()
        {
            return _db.LoadDataSet();
        }

        public void MergeTable(DynamicDs dSet, System.Data.DataTable dTable)
        {
            _db.MergeTable(dSet, dTable);
        }

        public SaveResult SaveDataSet(DynamicDs dSet)
        {
            return _db.SaveDataSet(dSet);
        }
    }
}
