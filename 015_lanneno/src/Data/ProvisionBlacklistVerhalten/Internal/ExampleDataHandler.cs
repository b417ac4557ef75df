/*
 * Serves the ProvisionBlacklistVerhaltenDs dataset through a public handler that passes fill,
 * load, merge and save calls to one internal DbHandlerBase subclass, and adds a cached lookup.
 * GetCachedDataSet asks the shared dataset cache by name, loads the set through the handler on a
 * miss, names it, stores it and reads it back from the cache. The internal handler declares no
 * members, so all database work comes from its base class.
 */
using System.Data;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.Components.Validation;
using lanneno.Data.ProvisionBlacklist;
using lanneno.Data.ProvisionBlacklistVerhalten;

namespace lanneno.Data.ProvisionBlacklistVerhalten.Internal {
    internal class ProvisionBlacklistVerhaltenDbHandler : global::lanneno.Data.Components.DbHandler.DbHandlerBase<lanneno.Data.ProvisionBlacklistVerhalten.ProvisionBlacklistVerhaltenDs>
    {
    }
}

namespace lanneno.Data.ProvisionBlacklistVerhalten {
    
    public class ProvisionBlacklistVerhaltenDataHandler :
    global::lanneno.Data.Components.IDataSetHandler<global::lanneno.Data.ProvisionBlacklistVerhalten.ProvisionBlacklistVerhaltenDs>,
    global::lanneno.Data.Components.ICachedDataSetProvider<global::lanneno.Data.ProvisionBlacklistVerhalten.ProvisionBlacklistVerhaltenDs>
    {
        /// <summary>
        /// One handler per data handler instance, used by every forwarding method below.
        /// </summary>
        private readonly global::lanneno.Data.ProvisionBlacklistVerhalten.Internal.ProvisionBlacklistVerhaltenDbHandler dbHandler = new global::lanneno.Data.ProvisionBlacklistVerhalten.Internal.ProvisionBlacklistVerhaltenDbHandler();
        
        public ProvisionBlacklistVerhaltenDs GetCachedDataSet()
        {
            string datasetName = global::HiddenStrings.HiddenText.Get(905418);
            ProvisionBlacklistVerhaltenDs result = null;
            // The "as" cast gives null both when nothing is cached under this name and when the
            // entry is of another type, so either case triggers a reload.
            result = global::lanneno.Data.Components.DataCache.clsDataSetCache.GetCachedDataSet(datasetName) as ProvisionBlacklistVerhaltenDs;
            if ((result == null)) {
                result = LoadDataSet();
                // AddOrUpdateCache gets only the dataset, so it must already carry the name that
                // the lookup below searches for.
                result.DataSetName = datasetName;
                global::lanneno.Data.Components.DataCache.clsDataSetCache.AddOrUpdateCache(result);
                // Returns the instance the cache now holds rather than the freshly loaded one.
                result = global::lanneno.Data.Components.DataCache.clsDataSetCache.GetCachedDataSet(datasetName) as ProvisionBlacklistVerhaltenDs;
            }
            return result;
        }

        public void FillDataSet(global::lanneno.Data.ProvisionBlacklistVerhalten.ProvisionBlacklistVerhaltenDs dSet)
        {
            this.dbHandler.FillDataSet(dSet);
        }

        public void FillTable(global::lanneno.Data.ProvisionBlacklistVerhalten.ProvisionBlacklistVerhaltenDs dSet, System.Data.DataTable dTable)
        {
            this.dbHandler.FillTable(dSet, dTable);
        }
        
        public ProvisionBlacklistVerhaltenDs LoadDataSet()
        {
            return this.dbHandler.LoadDataSet();
        }

        public void MergeTable(global::lanneno.Data.ProvisionBlacklistVerhalten.ProvisionBlacklistVerhaltenDs dSet, System.Data.DataTable dTable)
        {
            this.dbHandler.MergeTable(dSet, dTable);
        }
        
        public global::lanneno.Data.Components.DbHandler.SaveResult SaveDataSet(global::lanneno.Data.ProvisionBlacklistVerhalten.ProvisionBlacklistVerhaltenDs dSet)
        {
            return this.dbHandler.SaveDataSet(dSet);
        }
    }
}
