/*
 * Loads rows for one id from the database into a new typed dataset. LoadById first calls
 * SqlAccessor.isInitialized(true) and then goes through the dataset's tables. For the table whose
 * upper-cased name matches a fixed lookup text, it builds query text from fixed fragments, the
 * caller's column list, the table name, the id and any optional condition and ordering.
 * SqlAccessor.GetDataTable runs that text, and the result is merged back into the dataset.
 */
using lanneno.Data.Components.DbHandler;
using System;
using System.Data;
using System.Text;

namespace lanneno.Data.XtraReportData.CrmTable
{
    internal class VerbrauchsprotokollCrmDbHandler : DbHandlerBase<lanneno.Data.VerbrauchsprotokollCRM.VerbrauchsprotokollCrmDs>
    {
        /// <summary>
        /// A top of zero or less (the default is -1) leaves out the row-limit fragments. Condition
        /// and ordering are appended only when not blank, and columns and condition go into the
        /// text exactly as given.
        /// </summary>
        public lanneno.Data.VerbrauchsprotokollCRM.VerbrauchsprotokollCrmDs LoadById(long id, long top = -1L, string columns = "*", string condition = "", string ordering = "")
        {
            lanneno.SQL.SqlAccessor.isInitialized(true);
            lanneno.Data.VerbrauchsprotokollCRM.VerbrauchsprotokollCrmDs dataSet = new lanneno.Data.VerbrauchsprotokollCRM.VerbrauchsprotokollCrmDs();
            var query = new StringBuilder();
            foreach (System.Data.DataTable table in dataSet.Tables)
            {
                // The table name is upper-cased before the comparison, so the casing of the
                // dataset's table names does not affect the match.
                if (table.TableName.ToUpper() == HiddenStrings.HiddenText.Get(-1949414205 ^ -1949341457))
                {
                    // Clearing keeps a later matching table from building onto the previous
                    // table's text.
                    query.Clear();
                    query.Append(HiddenStrings.HiddenText.Get(-1267354284 ^ -1267428098));
                    if (top > 0L)
                    {
                        // For example, a top of 12 appends a fixed fragment, then 12, then a
                        // second fragment, all before the column list.
                        query.Append(HiddenStrings.HiddenText.Get(-278135241 << 3 ^ 2069811206)).Append(top).Append(HiddenStrings.HiddenText.Get(-1379336529 ^ -1379278977));
                    }

                    query.Append(columns);
                    query.Append(HiddenStrings.HiddenText.Get(-925759246 ^ -925723842));
                    query.Append(table.TableName);
                    query.Append(HiddenStrings.HiddenText.Get(~477668732 ^ -477724957));
                    query.Append(id);
                    if (!string.IsNullOrWhiteSpace(condition))
                    {
                        query.Append(HiddenStrings.HiddenText.Get(2108829691 << 3 ^ -309305854) + condition);
                    }

                    if (!string.IsNullOrWhiteSpace(ordering))
                    {
                        query.Append(HiddenStrings.HiddenText.Get(-1010127556 ^ -1010134994) + ordering);
                    }

                    System.Data.DataTable result = lanneno.SQL.SqlAccessor.GetDataTable(query.ToString());
                    // Renaming gives the result the dataset table's name before it is passed to
                    // MergeTable.
                    result.TableName = table.TableName;
                    MergeTable(dataSet, result);
                }
            }

            return dataSet;
        }

        public VerbrauchsprotokollCrmDbHandler()
        {
            lanneno.ObfuscatorRuntime.Initialize();
        }
    }
}
