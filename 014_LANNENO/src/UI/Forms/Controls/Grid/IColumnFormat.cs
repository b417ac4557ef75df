/*
 * Named grid column format with display text, description and format string; it raises a change
 * event and supplies its own menu item.
 */
using System;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls.Grid
{
  public interface IColumnFormat
  {
    event EventHandler<ColumnFormatChangeEventArgs> ColumnFormatChanged;

    string Description { get; set; }

    string DisplayText { get; set; }

    string Format { get; set; }

    string Name { get; set; }

    ToolStripMenuItem GetMenuItem();
  }
}
