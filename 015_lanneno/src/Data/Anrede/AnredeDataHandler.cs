/*
 * Serves Anrede records from a shared data-set cache and passes load, fill, merge and save calls
 * straight to an AnredeDbHandler. GetCachedDataSet looks up the set by name in clsDataSetCache. On
 * a miss it loads the full set, names it, stores it and reads it back. The two string getters find
 * a row by ID in that cached set.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using lanneno.Data.Components.DataCache;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.Components.Validation;
using lanneno.SQL;

namespace lanneno.Data.Anrede
{
    public class AnredeDataHandler : lanneno.Data.Components.IDataSetHandler<AnredeDs>, lanneno.Data.Components.ICachedDataSetProvider<AnredeDs>
    {
        private readonly AnredeDbHandler _dbHandler;

        public AnredeDataHandler()
        {
            _dbHandler = new AnredeDbHandler();
        }

        /// <summary>
        /// Returns the empty string, never null, when no row has this ID or its Anrede text is null
        /// or empty.
        /// </summary>
        public string getCachedAnredeString(long IdAnrede)
        {
            var anrede = this.GetCachedDataSet().tblAnrede.FindByID(IdAnrede);
            if (anrede != null && !string.IsNullOrEmpty(anrede.Anrede))
            {
                return anrede.Anrede;
            }

            return "";
        }

        /// <summary>
        /// Works like getCachedAnredeString on the same cached set but reads Grussformel, with the
        /// same empty-string fallback.
        /// </summary>
        public string getCachedGrussformelString(long IdAnrede)
        {
            var anrede = this.GetCachedDataSet().tblAnrede.FindByID(IdAnrede);
            if (anrede != null && !string.IsNullOrEmpty(anrede.Grussformel))
            {
                return anrede.Grussformel;
            }

            return "";
        }

        public ValidationBase GetValidator()
        {
            throw new NotImplementedException();
        }

        public AnredeDs LoadDataSetById(long IdAnrede)
        {
            return _dbHandler.LoadDataSetById(IdAnrede);
        }

        public AnredeDs GetCachedDataSet()
        {
            // This name is the cache lookup key. It is also set as DataSetName before the set goes
            // to AddOrUpdateCache, which is given no separate key, so the two must match.
            string dataSetName = "AnredeDs";
            AnredeDs cachedDataSet = null;

            cachedDataSet = clsDataSetCache.GetCachedDataSet(dataSetName) as AnredeDs;

            if (cachedDataSet == null)
            {
                // A miss loads every row through LoadDataSet, not a single ID, so the cached set
                // can answer lookups for any ID.
                cachedDataSet = LoadDataSet();
                cachedDataSet.DataSetName = dataSetName;

                lanneno.Data.Components.DataCache.clsDataSetCache.AddOrUpdateCache(cachedDataSet);
                // Reads back from the cache so the caller gets the instance the cache holds after
                // the add.
                cachedDataSet = clsDataSetCache.GetCachedDataSet(dataSetName) as AnredeDs;
            }
            return cachedDataSet;
        }

        public void FillDataSet(AnredeDs dSet)
        {
            _dbHandler.FillDataSet(dSet);
        }

        public void FillTable(AnredeDs dSet, DataTable dTable)
        {
            _dbHandler.FillTable(dSet, dTable);
        }

        public AnredeDs LoadDataSet()
        {
            return _dbHandler.LoadDataSet();
        }

        public void MergeTable(AnredeDs dSet, DataTable dTable)
        {
            _dbHandler.MergeTable(dSet, dTable);
        }

        public SaveResult SaveDataSet(AnredeDs dSet)
        {
            return _dbHandler.SaveDataSet(dSet);
        }
    }
}
