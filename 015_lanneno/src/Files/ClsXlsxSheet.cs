/*
 * Wraps one worksheet as a name plus a DataTable and can filter out rows with blank key cells. The
 * filter builds a fresh table and swaps it in rather than deleting rows in place.
 */
using System;
using System.Data;

namespace lanneno.Files
{
    public class ClsXlsxSheet
    {
        #region Fields

        private string _name;
        private DataTable _table;

        #endregion Fields

        #region Constructors

        public ClsXlsxSheet(string name)
        {
            this.Name = name;
            // The new table has no columns, so rows must be created from it after columns are
            // added.
            this.Table = new DataTable();
        }

        public ClsXlsxSheet(string name, DataTable table)
        {
            this.Name = name;
            this.Table = table;
        }

        #endregion Constructors

        #region Methods

        public void AddRow(DataRow row)
        {
            // With a null Table the row is silently dropped.
            if (this.Table != null)
            {
                this.Table.Rows.Add(row);
            }
        }

        public void DeleteRowWhereEmpty(string[] columnNames)
        {
            if (this.Table != null)
            {
                // Clone copies only the schema, giving an empty table with the same columns to
                // receive the kept rows.
                DataTable newTable = this.Table.Clone();
                DataRowCollection rows = this.Table.Rows;
                bool valid = true;
                foreach (DataRow row in rows)
                {
                    foreach (string columnName in columnNames)
                    {
                        // Names not present in the table are skipped, so an unknown column never
                        // rejects a row, and an empty columnNames array keeps every row.
                        if (newTable.Columns.Contains(columnName))
                        {
                            // A cell counts as empty when it is DBNull or its text is empty; for
                            // example with columns A and B, a row where A is "x" and B is "" is
                            // dropped.
                            if (row.IsNull(columnName) || row[columnName] == DBNull.Value || string.IsNullOrEmpty(row[columnName].ToString()))
                            {
                                valid = false;
                                break;
                            }
                        }
                    }
                    if (valid)
                    {
                        // ItemArray copies the values into a new row, because a row that belongs
                        // to the old table cannot be added to another table.
                        newTable.Rows.Add(row.ItemArray);
                    }
                    else
                    {
                        // The flag must be reset here, since otherwise one rejected row would
                        // cause every later row to be rejected as well.
                        valid = true;
                    }
                }
                // Marks the copied rows Unchanged, so the new table reports no pending additions.
                newTable.AcceptChanges();
                this.Table = newTable;
            }
        }

        #endregion Methods

        #region Properties

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public DataTable Table
        {
            get { return _table; }
            set { _table = value; }
        }

        #endregion Properties
    }
}
