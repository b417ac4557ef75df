using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace lanneno.Extensions;

public static class DataGridViewTableExtensions
{
    public static void AddLookupCboColumn(this DataGridView dgv, string columnName, DataTable lookupTable, string valueMember, string displayMember, string dataPropertyName)
    {
        // An existing column with this name is kept unchanged.
        if (!dgv.Columns.Contains(columnName))
        {
            DataGridViewComboBoxColumn dataGridColumn = new DataGridViewComboBoxColumn()
            {
                Name = columnName,
                HeaderText = columnName,
                ValueMember = valueMember,
                DataSource = lookupTable,
                DisplayMember = displayMember,
                DataPropertyName = dataPropertyName
            };

            dgv.Columns.Add(dataGridColumn);
        }
    }

    /// <summary>
    /// - Add a lookup text column to a DataGridView if it does not exist yet
    /// - Read data from the second table and populate the name in the text column
    /// </summary>
    /// <param name="dgv">Required. DataGridView to lookup</param>
    /// <param name="columnName">Required. Name of the text column</param>
    /// <param name="lookupTable">Required. DataTable to lookup</param>
    /// <param name="valueMember">Required. Value to match in lookup table</param>
    /// <param name="dataPropertyName">Required. Column Name to lookup </param>
    /// <param name="displayMember">Required. Column name in the lookup table to return as value</param>
    public static void AddLookupTextColumn(this DataGridView dgv  ,string columnName, DataTable lookupTable, string valueMember,string displayMember , string dataPropertyName)
    {
        //Add the column
        if (!dgv.Columns.Contains(columnName))
        {
            DataGridViewTextBoxColumn dataGridColumn = new DataGridViewTextBoxColumn()
            {
                Name = columnName,
                HeaderText = columnName
            };

            dgv.Columns.Add(dataGridColumn);
        }

        // The lookup is a linear scan per grid row, so the cost grows with rows times lookup size.
        var lookup = lookupTable.Select();

        foreach (DataGridViewRow row in dgv.Rows)
        {
            // A row with a null cell value is skipped; text that does not parse gives id 0, which can then match
            // a lookup row whose key is 0.
            if (row.Cells[dataPropertyName].Value == null) continue;
            long.TryParse(row.Cells[dataPropertyName].Value.ToString(), out long id);

            // Field<long> throws if the key column is not Int64 or holds DBNull.
            var values = lookup.Where(x => x.Field<long>(valueMember) == id).Select(x => x.Field<string>(displayMember));

            // Rows with no match keep their previous text.
            if (values.Any())
            {
                string value = values.First();
                row.Cells[columnName].Value = value;
            }


        }

    }
}
