/*
 * Defines a Telerik grid image cell that adds a horizontal, centred, non-stretching
 * StackLayoutPanel as a child, so subclasses can fill the protected Panel with image elements.
 * IsCompatible lets the grid reuse this element only for GridViewImagesColumn cells in data rows.
 * ThemeEffectiveType makes the cell styled like a plain data cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Controls.Grid.CustomColumn
{
    public class ControlsCellElement : GridImageCellElement
    {
        /// <summary>
        /// Null until CreateChildElements runs; subclasses must not use it before then.
        /// </summary>
        protected StackLayoutPanel Panel;

        public ControlsCellElement(GridViewColumn column, GridRowElement row)
            : base(column, row)
        {
        }

        protected override Type ThemeEffectiveType => typeof(GridDataCellElement);

        public override bool IsCompatible(GridViewColumn data, object context)
        {
            return (data is GridViewImagesColumn && context is GridDataRowElement);
        }

        protected override void CreateChildElements()
        {
            base.CreateChildElements();
            Panel = new StackLayoutPanel()
            {
                Orientation = Orientation.Horizontal,
                Alignment = ContentAlignment.MiddleCenter,
                StretchHorizontally = false,
                StretchVertically = false
            };
            Children.Add(Panel);
        }
    }
}
