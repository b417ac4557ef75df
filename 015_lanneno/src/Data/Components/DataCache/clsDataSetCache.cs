using System;
using System.Collections.Concurrent;
using System.Data;

namespace lanneno.Data.Components.DataCache
{
    /// <summary>
    /// Process-wide cache of data sets, keyed by the trimmed, upper-cased DataSetName.
    /// </summary>
    public static class clsDataSetCache
    {
        static ConcurrentDictionary<string, DataSet> DataSetCache;

        /// <summary>
        /// neues Dataset zu Cache hinzufügen oder aktualisieren
        /// </summary>
        public static void AddOrUpdateCache(DataSet dSet)
        {
            // initialisieren
            CreateCache();

            // Grundprüfung
            string key = dSet.DataSetName.Trim().ToUpper();
            // An empty or whitespace-only name would give every such data set the same key, so it
            // is rejected.
            if (key == "")
            {
                throw new Exception("ERROR: 867468");
            }

            // Key bereits vorhanden
            if (DataSetCache.ContainsKey(key))
            {
                // The cache stores the caller's instance itself, so later changes by the caller
                // show up in the cache.
                DataSetCache[key] = dSet;
            }
            else // Key nicht vorhanden
            {
                DataSetCache.TryAdd(key, dSet);
            }
        }

        /// <summary>
        /// liefert ein Dataset aus dem Cache wenn vorhanden
        /// sonst null
        /// </summary>
        /// <returns>kopie des gesuchten datasets</returns>
        public static DataSet GetCachedDataSet(string DataSetName)
        {
            CreateCache();
            // Lookup upper-cases the name but does not trim it, so " Foo" misses an entry stored
            // as "FOO".
            DataSetCache.TryGetValue(DataSetName.ToUpper(), out DataSet rdSet);
            // Returns a copy, so callers cannot change the cached instance through the result.
            return (rdSet == null) ? null : rdSet.Copy();
        }

        /// <summary>
        /// removes desired dataset from DataSetCache
        /// </summary>
        public static DataSet RemoveCachedDataSet(string DataSetName)
        {
            CreateCache();
            DataSetCache.TryRemove(DataSetName.ToUpper(), out DataSet rdSet);
            // The entry is gone after this call; the caller gets a copy of what was removed, or
            // null if nothing was there.
            return (rdSet == null) ? null : rdSet.Copy();
        }

        /// <summary>
        /// checks if cache is initialized
        /// </summary>
        static void CreateCache()
        {
            // Lazy creation with no lock, so two threads arriving first can each create a
            // dictionary and one of them is lost.
            if (DataSetCache == null)
            {
                DataSetCache = new ConcurrentDictionary<string, DataSet>();
            }
        }
    }
}
