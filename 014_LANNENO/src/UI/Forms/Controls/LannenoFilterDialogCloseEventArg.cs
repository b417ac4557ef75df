/*
 * Event data that pairs a column name with a filter list; the parameterless constructor leaves an
 * empty name and a new empty list, so neither field starts null.
 */
using System;
namespace lanneno.UI.Forms.Controls
{
    public class LannenoFilterDialogCloseEventArg : EventArgs
    {
        public LannenoFilterDialogCloseEventArg() { }
        public LannenoFilterDialogCloseEventArg(LannenoFilterList filter, string columnName)
        {
            Filter = filter;
            ColumnName = columnName;
        }
        public string ColumnName = string.Empty;
        public LannenoFilterList Filter = new LannenoFilterList();
    }
}
