/*
 * While Shift is held, a click on a column header selects every cell in that column instead of
 * running the grid's default mouse-down handling. The key handlers keep the Shift flag up to date,
 * and OnMouseDown reads it. If multi-select is off, any earlier selection is cleared first, so
 * only the clicked column ends up selected.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.Grid;

public class ColumnSelectGridBehavior : BaseGridBehavior {
    private Boolean isShiftPressed;
    private SortDescriptorCollection? currentSortDescriptors;
    private readonly Boolean multiSelectColumns;

    public ColumnSelectGridBehavior(Boolean multiSelectColumns) {
        this.multiSelectColumns = multiSelectColumns;
    }

    public Boolean IsShiftPressed {
        get => this.isShiftPressed;
        set => this.isShiftPressed = value;
    }

    public override Boolean ProcessKeyDown(KeyEventArgs keys) {
        this.isShiftPressed = (keys.Modifiers & Keys.Shift) == Keys.Shift;

        return base.ProcessKeyDown(keys);
    }

    public override Boolean ProcessKeyUp(KeyEventArgs keys) {
        // Releasing any key clears the flag, not only releasing Shift.
        if (this.isShiftPressed) {
            this.isShiftPressed = false;
        }

        return base.ProcessKeyUp(keys);
    }

    public override Boolean OnMouseDown(MouseEventArgs e) {
        if (this.GridControl.ElementTree.GetElementAtPoint(e.Location) is GridHeaderCellElement headerCellElement && this.isShiftPressed) {
            if (!this.multiSelectColumns) {
                this.GridControl.ClearSelection();
            }

            // Batches the per-cell selection changes into one update of the selected-cells
            // collection.
            this.GridControl.MasterTemplate.SelectedCells.BeginUpdate();

            // Each row in Rows gets its cell at the clicked header's column index selected.
            foreach (GridViewRowInfo row in this.GridControl.Rows) {
                row.Cells[headerCellElement.ColumnIndex].IsSelected = true;
            }

            this.GridControl.MasterTemplate.SelectedCells.EndUpdate(true);
            return true;
        }

        return base.OnMouseDown(e);
    }
}
