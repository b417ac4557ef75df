/*
 * Fills a new TextCodesDs with the dsp_code_text rows whose code column equals a given value,
 * building the query text directly and merging the result through MergeTable.
 */
using System;
using System.Data;
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;

namespace lanneno.Data.TextCodes
{
    public class TextCodesDbHandler : DbHandlerBase<TextCodesDs>
    {
        public TextCodesDs LoadDataSetById(string code)
        {
            return LoadDataSetById_TextCodes(@"code", code);
        }

        private TextCodesDs LoadDataSetById_TextCodes(string searchString, string searchValue)
        {
            SqlAccessor.isInitialized(true);

            TextCodesDs dsContainer = new TextCodesDs();
            System.Text.StringBuilder sqlStm = new System.Text.StringBuilder();

            foreach (DataTable tableTmp in dsContainer.Tables)
            {
                // Only this table is queried; any other table in the dataset stays empty.
                if (tableTmp.TableName == "dsp_code_text")
                {
                    sqlStm.Clear();
                    // A null value searches for the empty string, and single quotes are doubled,
                    // so a'b becomes 'a''b'.
                    sqlStm.Append("select * from ").Append(tableTmp.TableName)
                        .Append(" where ").Append(searchString).Append("='" + (searchValue ?? string.Empty).Replace("'", "''") + "'");

                    DataTable resultTable = SqlAccessor.GetDataTable(sqlStm.ToString());
                    // The result takes the dataset table's name before merging.
                    resultTable.TableName = tableTmp.TableName;
                    MergeTable(dsContainer, resultTable);
                }
            }


            return dsContainer;
        }
    }
}
