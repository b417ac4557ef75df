/*
 * Carries the column index and the format string chosen from the menu; the parameterless
 * constructor starts them at -1 and an empty string.
 */
using System;

namespace lanneno.UI.Forms.Controls.Grid
{
    public class ColumnFormatChangeEventArgs : EventArgs
    {
        public ColumnFormatChangeEventArgs()
        {
            ColumnFormat = string.Empty;
            ColumnIndex = -1;
        }

        public ColumnFormatChangeEventArgs(int columnIndex, string format) : this()
        {
            ColumnFormat = format;
            ColumnIndex = columnIndex;
        }

        public string ColumnFormat { get; set; }
        public int ColumnIndex { get; set; }
    }
}
