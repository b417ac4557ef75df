/*
 * Exposes ConditionDs loading and saving through the IDataSetHandler interface by forwarding each
 * call unchanged to a single MsSql DbHandler. That DbHandler is created in the constructor and
 * held for the object's lifetime, so every load, fill, merge and save made through one
 * FormulaDataHandler instance goes through the same DbHandler object.
 */
using System.Collections.Generic;
using lanneno.Data.Components.DbHandler;
using DbHAcc = lanneno.Data.Condition.MsSql;

namespace lanneno.Data.Condition
{
    public class FormulaDataHandler : lanneno.Data.Components.IDataSetHandler<ConditionDs>
    {
        private readonly DbHAcc.DbHandler _dbHandler; //Datenquellenzugriff

        public ConditionDs FillById(ConditionDs dSet, long idFormula)
        {
            return _dbHandler.FillById(dSet, idFormula);
        }

        /// <summary>
        /// The single-id overload in DbHandler wraps its id in a one-element list and calls this
        /// list form, so both overloads run the same kind of query.
        /// </summary>
        public ConditionDs FillById(ConditionDs dSet, List<long> idFormula)
        {
            return _dbHandler.FillById(dSet, idFormula);
        }

        public ConditionDs LoadLookupTables()
        {
            return _dbHandler.LoadLookupTables();
        }

        public void FillDataSet(ConditionDs dSet)
        {
            _dbHandler.FillDataSet(dSet);
        }

        public void FillTable(ConditionDs dSet, System.Data.DataTable dTable)
        {
            _dbHandler.FillTable(dSet, dTable);
        }

        public ConditionDs LoadDataSet()
        {
            return _dbHandler.LoadDataSet();
        }

        public void MergeTable(ConditionDs dSet, System.Data.DataTable dTable)
        {
            _dbHandler.MergeTable(dSet, dTable);
        }

        public SaveResult SaveDataSet(ConditionDs dSet)
        {
            return _dbHandler.SaveDataSet(dSet);
        }

        public FormulaDataHandler()
        {
            _dbHandler = new DbHAcc.DbHandler();
        }
    }
}
