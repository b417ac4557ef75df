using System;
using System.Collections.Concurrent;
using System.Data;

namespace lanneno.Data.Components.DataCache
{
    /// <summary>
    /// Same scheme as the data set cache, keyed by the trimmed, upper-cased TableName.
    /// </summary>
    internal static class clsDataTableCache
    {
        static ConcurrentDictionary<string, DataTable> DataTableCache;

        /// <summary>
        /// neue Tabelle zu Cache hinzufügen oder aktualisieren
        /// </summary>
        public static void AddOrUpdateCache(DataTable dTable)
        {
            // initialisieren
            CreateCache();

            // Grundprüfung
            string key = dTable.TableName.Trim().ToUpper();
            // A blank table name would collide for all unnamed tables, so it is rejected.
            if (key == "")
            {
                throw new Exception("ERROR: 867467");
            }

            // Key bereits vorhanden
            if (DataTableCache.ContainsKey(key))
            {
                // The table stored is the caller's instance, not a copy.
                DataTableCache[key] = dTable;
            }
            else // Key nicht vorhanden
            {
                DataTableCache.TryAdd(key, dTable);
            }
        }

        /// <summary>
        /// liefert eine Tabelle aus dem Cache wenn vorhanden
        /// sonst null
        /// </summary>
        /// <returns>kopie der gesuchten Tabelle</returns>
        public static DataTable GetCachedDataTable(string DataTableName)
        {
            CreateCache();
            // The name is upper-cased but not trimmed, unlike the key built when adding.
            DataTableCache.TryGetValue(DataTableName.ToUpper(), out DataTable rdTable);
            // Copy() takes schema and rows, so changes to the result never reach the cache.
            return (rdTable == null) ? null : rdTable.Copy();
        }

        public static DataTable RemoveCachedDataTable(string DataTableName)
        {
            CreateCache();
            DataTableCache.TryRemove(DataTableName.ToUpper(), out DataTable rdTable);
            // Null when the name was not cached; otherwise a copy of the table just removed.
            return (rdTable == null) ? null : rdTable.Copy();
        }

        /// <summary>
        /// prüft nur ob der Cache initializiert und vorhanden ist
        /// </summary>
        static void CreateCache()
        {
            if (DataTableCache == null)
            {
                // Not thread-safe: concurrent first calls may each replace the dictionary.
                DataTableCache = new ConcurrentDictionary<string, DataTable>();
            }
        }
    }
}
