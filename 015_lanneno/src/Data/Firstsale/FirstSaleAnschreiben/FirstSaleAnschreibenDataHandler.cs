/*
 * Implements IDataSetHandler for FirstSaleAnschreibenDs purely by delegation. Each of its five
 * methods passes its arguments unchanged to one private FirstSaleAnschreibenDbHandler and returns
 * that handler's result, so loading, filling, merging and saving succeed or fail exactly as that
 * handler does.
 */
using System.Data;
using lanneno.Data.Components.DataHandler;
using lanneno.Data.Components.DbHandler;

namespace lanneno.Data.Firstsale.FirstSaleAnschreiben
{
    public class FirstSaleAnschreibenDataHandler : lanneno.Data.Components.IDataSetHandler<FirstSaleAnschreibenDs>
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so every call on one instance goes
        /// to the same handler.
        /// </summary>
        private readonly FirstSaleAnschreibenDbHandler _dbHandler;

        public FirstSaleAnschreibenDataHandler()
        {
            _dbHandler = new FirstSaleAnschreibenDbHandler();
        }

        public void FillDataSet(FirstSaleAnschreibenDs dSet)
        {
            _dbHandler.FillDataSet(dSet);
        }
        public void FillTable(FirstSaleAnschreibenDs dSet, DataTable dTable)
        {
            _dbHandler.FillTable(dSet, dTable);
        }
        public FirstSaleAnschreibenDs LoadDataSet()
        {
            return _dbHandler.LoadDataSet();
        }
        public void MergeTable(FirstSaleAnschreibenDs dSet, DataTable dTable)
        {
            _dbHandler.MergeTable(dSet, dTable);
        }
        public SaveResult SaveDataSet(FirstSaleAnschreibenDs dSet)
        {
            return _dbHandler.SaveDataSet(dSet);
        }
    }
}
