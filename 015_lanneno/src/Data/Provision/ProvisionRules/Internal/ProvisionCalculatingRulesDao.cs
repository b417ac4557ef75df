/*
 * Loads provision calculation rules and their lookup tables from the database into a
 * ProvisionCalulationRulesDs. Each loader makes sure SqlAccessor is initialized, fetches a
 * DataTable with a query from StringTable, names the table and merges it into the dataset.
 * FillLookupTables uses two helpers: one queries by table name, the other maps a known name to a
 * type id.
 */
using lanneno.Data.Provision.ProvisionRules;
using lanneno.SQL;
using lanneno.Data.Components;
using lanneno.Data.Components.Strings;
using System.Data;

namespace lanneno.Data.Provision.ProvisionRules.Internal
{
    internal class ProvisionCalculatingRulesDao : lanneno.Data.Components.DbHandler.DbHandlerBase<ProvisionCalulationRulesDs>
    {
        public ProvisionCalulationRulesDs FillCalculatingRules(ProvisionCalulationRulesDs dataSet)
        {
            SqlAccessor.isInitialized(true);
            string query = StringTable.Get(1336657526 ^ 1336314874);
            DataTable table = SqlAccessor.GetDataTable(query);
            // DataSet.Merge matches tables by TableName, so the name is set before merging to put
            // the rows into the intended table.
            table.TableName = StringTable.Get(unchecked(-832885932 - 470611264) ^ -1304200208);
            dataSet.Merge(table);
            return dataSet;
        }
        internal ProvisionCalulationRulesDs FillLookupTables(ProvisionCalulationRulesDs dataSet)
        {
            // Seven tables load by name alone and three more through the type-id query, each
            // merged into the dataset as soon as it is read.
            dataSet.Merge(LoadLookupTable(StringTable.Get(1973311571 ^ 1972574649)));
            dataSet.Merge(LoadLookupTable(StringTable.Get(815535153 ^ 814832145)));
            dataSet.Merge(LoadLookupTable(StringTable.Get(-728553444 >> 6 ^ -11294348)));
            dataSet.Merge(LoadLookupTable(StringTable.Get(-1890283234 ^ -1889935522)));
            dataSet.Merge(LoadLookupTable(StringTable.Get(943330437 >> 4 ^ 59698990)));
            dataSet.Merge(LoadLookupTable(StringTable.Get(1730103181 ^ 1729235217)));
            dataSet.Merge(LoadLookupTable(StringTable.Get(-1980157898 ^ -1980465422)));
            dataSet.Merge(LoadTypedLookupTable(StringTable.Get(236724539 ^ 236023755)));
            dataSet.Merge(LoadTypedLookupTable(StringTable.Get(748193466 ^ 748013968)));
            dataSet.Merge(LoadTypedLookupTable(StringTable.Get(-1969877838 ^ -1969536018)));
            return dataSet;
        }
        private DataTable LoadLookupTable(string tableName)
        {
            SqlAccessor.isInitialized(true);
            // The query is the shared prefix with the table name appended, and the same name then
            // becomes the merged table's name.
            string query = StringTable.Get(371848796 ^ 371837132) + tableName;
            DataTable table = SqlAccessor.GetDataTable(query);
            table.TableName = tableName;
            return table;
        }
        private DataTable LoadTypedLookupTable(string tableName)
        {
            SqlAccessor.isInitialized(true);
            int typeId;
            // Example: the first recognized name gives typeId 1, so the query below ends in "1".
            if (tableName == StringTable.Get(-919172072 ^ -918830360))
            {
                typeId = 1;
            }
            else if (tableName == StringTable.Get(-278135241 << 3 ^ 2069020306))
            {
                typeId = 2;
            }
            else if (tableName == StringTable.Get(unchecked(608870615 - 1023892397) ^ -414315914))
            {
                typeId = 3;
            }
            else
            {
                // An unrecognized name returns an empty, unnamed table and no query is run.
                return new DataTable();
            }
            // All three typed tables share this one query and differ only in the appended id.
            string query = StringTable.Get(441593216 ^ 442458628) + typeId.ToString();
            DataTable table = SqlAccessor.GetDataTable(query);
            table.TableName = tableName;
            return table;
        }
    }
}
