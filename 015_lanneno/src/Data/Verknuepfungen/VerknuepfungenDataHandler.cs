/*
 * Loads, fills, merges and saves the Verknuepfungen dataset through a public handler that passes
 * every call to an internal DbHandlerBase subclass created in its constructor. Only loading is
 * written out here: the internal LoadDataSet builds one SELECT per matching table of a fresh
 * VerknuepfungenDs, runs it through SqlAccessor and merges the rows back into that dataset.
 */
using System;
using System.Data;
using System.Text;

using lanneno.Data.Components.DbHandler;
using lanneno.Data.Components.Validation;
using lanneno.SQL;

namespace lanneno.Data.Verknuepfungen
{
    public class VerknuepfungenDataHandler : lanneno.Data.Components.IDataSetHandler<VerknuepfungenDs>
    {
        private readonly VerknuepfungenDbHandler dbHandler;

        /// <summary>
        /// Always throws NotSupportedException, so callers of the IDataSetHandler contract get no
        /// validator from this handler.
        /// </summary>
        public ValidationBase GetValidator()
        {
            throw new NotSupportedException();
        }

        public VerknuepfungenDs LoadDataSet(long range, string columns = "*", string where = "", string groupByColumn = "", string orderByColumn = "")
        {
            return this.dbHandler.LoadDataSet(range, columns, where, groupByColumn, orderByColumn);
        }

        /// <summary>
        /// Narrows the load to one record by turning the id into the WHERE text, e.g. id 42 becomes
        /// "ID=42"; the default range of -1 adds no TOP clause.
        /// </summary>
        public VerknuepfungenDs LoadDataSetById(long id, long range = -1, string columns = "*", string groupByColumn = "", string orderByColumn = "")
        {
            return this.dbHandler.LoadDataSet(range, columns, "ID=" + id, groupByColumn, orderByColumn);
        }

        public void FillDataSet(VerknuepfungenDs dSet)
        {
            this.dbHandler.FillDataSet(dSet);
        }

        public void FillTable(VerknuepfungenDs dSet, DataTable dTable)
        {
            this.dbHandler.FillTable(dSet, dTable);
        }

        public VerknuepfungenDs LoadDataSet()
        {
            return this.dbHandler.LoadDataSet();
        }

        public void MergeTable(VerknuepfungenDs dSet, DataTable dTable)
        {
            this.dbHandler.MergeTable(dSet, dTable);
        }

        public SaveResult SaveDataSet(VerknuepfungenDs dSet)
        {
            return this.dbHandler.SaveDataSet(dSet);
        }

        public VerknuepfungenDataHandler()
        {
            this.dbHandler = new VerknuepfungenDbHandler();
        }
    }

    internal class VerknuepfungenDbHandler : DbHandlerBase<VerknuepfungenDs>
    {
        internal VerknuepfungenDs LoadDataSet(long range = -1, string columns = "", string where = "", string groupByColumn = "", string orderByColumn = "")
        {
            SqlAccessor.isInitialized(true);
            VerknuepfungenDs dSet = new VerknuepfungenDs();
            StringBuilder stringBuilder = new StringBuilder();

            foreach (DataTable table in dSet.Tables)
            {
                // Only the dataset table named Verknuepfungen, compared case-insensitively, is
                // queried; any other table in the dataset stays empty.
                if (table.TableName.ToUpper() == "Verknuepfungen".ToUpper())
                {
                    stringBuilder.Clear();
                    stringBuilder.Append("SELECT ");

                    // Zero or a negative range, such as the -1 default, means no row limit.
                    if (range > 0)
                    {
                        stringBuilder.Append(" TOP ").Append(range).Append(" ");
                    }

                    // Empty or whitespace column text falls back to "*", so callers passing either
                    // "" or "*" get every column.
                    if (!string.IsNullOrWhiteSpace(columns))
                    {
                        stringBuilder.Append(columns);
                    }
                    else
                    {
                        stringBuilder.Append("*");
                    }

                    stringBuilder.Append(" FROM ");
                    stringBuilder.Append(table.TableName);

                    // Where, group and order texts are appended verbatim. Example: range 10, no
                    // columns, where "ID=5" yields "SELECT  TOP 10 * FROM Verknuepfungen WHERE
                    // ID=5".
                    if (!string.IsNullOrWhiteSpace(where))
                    {
                        stringBuilder.Append(" WHERE ").Append(where);
                    }

                    if (!string.IsNullOrWhiteSpace(groupByColumn))
                    {
                        stringBuilder.Append(" GROUP BY " + groupByColumn);
                    }

                    if (!string.IsNullOrWhiteSpace(orderByColumn))
                    {
                        stringBuilder.Append(" ORDER BY " + orderByColumn);
                    }

                    DataTable dTable = SqlAccessor.GetDataTable(stringBuilder.ToString());
                    // The fetched table takes the dataset table's name before merging, so both
                    // carry the same name.
                    dTable.TableName = table.TableName;
                    this.MergeTable(dSet, dTable);
                }
            }

            return dSet;
        }
    }
}
