/*
 * Describes one column format and builds a context-menu item for it. Clicking the item climbs to
 * the top-level item, takes that item's parent strip and casts the strip's Tag to the
 * DataGridViewCellMouseEventArgs of the clicked cell. It then raises ColumnFormatChanged with that
 * cell's column index and this entry's Format. The Tag must be set on the strip before the click,
 * or no event is raised.
 */
using System;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls.Grid
{
    public class ColumnFormat : IColumnFormat
    {
        public ColumnFormat(string name, string format, string displayText, string description)
        {
            Name = name;
            DisplayText = displayText;
            Format = format;
            Description = description;
        }

        public ColumnFormat(string name, string format, string displayText) : this(name, format, displayText, "")
        {
        }

        /// <summary>
        /// DisplayText falls back to the name, and Description becomes an empty string through the
        /// three-argument constructor.
        /// </summary>
        public ColumnFormat(string name, string format) : this(name, format, name)
        {
        }

        public string Name { get; set; } = string.Empty;

        public string DisplayText { get; set; } = string.Empty;

        public string Format { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        // Event
        public event EventHandler<ColumnFormatChangeEventArgs> ColumnFormatChanged;

        /// <summary>
        /// Items nested in submenus follow OwnerItem up to the top-level item, so every depth
        /// resolves to the same strip and its Tag.
        /// </summary>
        private DataGridViewCellMouseEventArgs GetEventArgToContextMenuStripSenderCell(Object sender)
        {
            ToolStripItem item = (ToolStripItem)sender;
            while (item.OwnerItem != null)
                item = item.OwnerItem;
            Control cms = item.GetCurrentParent();
            if (cms == null)
                return null;
            return (DataGridViewCellMouseEventArgs)cms.Tag;
        }

        /// <summary>
        /// Each call creates a separate item with its own Click handler, and each click reads this
        /// entry's Format at that moment.
        /// </summary>
        public ToolStripMenuItem GetMenuItem()
        {
            ToolStripMenuItem tsmi = new()
            {
                Name = Name,
                ToolTipText = Description,
                Text = DisplayText
            };

            tsmi.Click += (object? sender, EventArgs args) =>
            {
                DataGridViewCellMouseEventArgs e = GetEventArgToContextMenuStripSenderCell(sender);
                if (e == null)
                    return;
                int i = e.ColumnIndex;
                OnColumnFormatChanged(i, Format);
            };
            return tsmi;
        }

        private void OnColumnFormatChanged(int idx, string format)
        {
            ColumnFormatChanged?.Invoke(this, new ColumnFormatChangeEventArgs(idx, format));
        }
    }
}
