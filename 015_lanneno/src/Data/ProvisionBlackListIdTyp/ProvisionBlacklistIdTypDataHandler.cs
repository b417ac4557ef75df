/*
 * Exposes load, fill, merge and save operations for ProvisionBlacklistIdTypDs by forwarding each
 * to an internal DbHandler created in the constructor. GetCachedDataSet adds a cached read path:
 * it looks the dataset up in clsDataSetCache under a fixed key and loads from the handler only
 * when the cache returns nothing.
 */
using lanneno.Data.Components.DataCache;
using lanneno.Data.Components.DbHandler;
using System.Data;
using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.ProvisionBlackListIdTyp {
    public class ProvisionBlacklistIdTypDataHandler : lanneno.Data.Components.IDataSetHandler<ProvisionBlacklistIdTypDs> {
        /// <summary>
        /// Assigned once in the constructor; every data operation below delegates to it.
        /// </summary>
        private readonly DbHandler Handler;

        public ProvisionBlacklistIdTypDs GetCachedDataSet() {
            string sKey = "ProvisionBlackListIdTypDs";
            ProvisionBlacklistIdTypDs dSet = null;
            dSet = clsDataSetCache.GetCachedDataSet(sKey) as ProvisionBlacklistIdTypDs;
            if (dSet == null) {
                dSet = LoadDataSet();
                // AddOrUpdateCache is passed only the dataset, so its name is set to sKey first.
                dSet.DataSetName = sKey;
                clsDataSetCache.AddOrUpdateCache(dSet);
                // Returns the instance read back from the cache rather than the freshly loaded
                // one.
                dSet = clsDataSetCache.GetCachedDataSet(sKey) as ProvisionBlacklistIdTypDs;
            }
            return dSet;
        }

        public void FillDataSet(ProvisionBlacklistIdTypDs dSet) {
            Handler.FillDataSet(dSet);
        }

        public void FillTable(ProvisionBlacklistIdTypDs dSet, DataTable dTable) {
            Handler.FillTable(dSet, dTable);
        }

        public ProvisionBlacklistIdTypDs LoadDataSet() {
            return Handler.LoadDataSet();
        }

        public void MergeTable(ProvisionBlacklistIdTypDs dSet, DataTable dTable) {
            Handler.MergeTable(dSet, dTable);
        }

        public SaveResult SaveDataSet(ProvisionBlacklistIdTypDs dSet) {
            return Handler.SaveDataSet(dSet);
        }

        public ProvisionBlacklistIdTypDataHandler() {
            Handler = new DbHandler();
        }
    }
}
