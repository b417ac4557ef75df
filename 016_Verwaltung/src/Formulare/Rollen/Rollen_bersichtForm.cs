/*
 * Shows the roles from RollenRepository in a read-only grid and lets the user add, edit or delete
 * them. Opening the form, closing the edit dialog, deleting and refreshing all reload the list
 * through FillGrid, which keeps the selected role by ID, and SetVisibility enables Edit and Delete
 * only while rows are selected. The context menu gets the current selection each time it opens.
 * Delete first asks that menu to save a script for the selected roles and stops if it returns
 * false.
 */
using LANNENO.UI.Winforms.UI.Forms.Controls.ContextMenu;
using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.Data.Repositories.Berechtigungen.Rollen;
using lanneno.UI.Forms.Controls.Grid;
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Rollen
{
  public partial class RollenÜbersichtForm : Form
  {
    public RollenÜbersichtForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Bound to the form's Load event, so the grid is filled when the form opens.
    /// </summary>
    private void dataGridFillDataButton_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      FillGrid();
      SetVisibility();
    }

    private void dataGridFillDataButton_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape)
        DialogResult = DialogResult.Cancel;
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      ShowEditForm(null);
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      ShowEditForm(LannenoRadGridView1.GetSelectedEntityOfType<Rolle>());
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      if (!RolleSqlScriptRadContextMenu1.SaveSkriptBeforeDelete(LannenoRadGridView1.GetSelectedEntitiesOfType<Rolle>()))
        return;
      RollenÜbersichtForm_DeleteSelectedRows(LannenoRadGridView1);
    }

    private void B_Refresh_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      FillGrid();
    }

    private void rollenDataGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      ShowEditForm(LannenoRadGridView1.GetSelectedEntityOfType<Rolle>());
    }

    private void dataGridView1_SelectionChanged(object sender, EventArgs e)
    {
      SetVisibility();
    }

    private void radContextMenu1_DropDownOpened(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      var rolle = LannenoRadGridView1.GetSelectedEntitiesOfType<Rolle>();
      RolleSqlScriptRadContextMenu1.Init(rolle);
    }

    private void ShowEditForm(Rolle rolle)
    {
      // The grid is reloaded after the dialog closes, whatever its result.
      using var editform = new RollenEditForm(rolle);
      editform.ShowDialog(this);

      Cursor.Current = Cursors.WaitCursor;
      FillGrid();
      SetVisibility();
    }

    private void FillGrid()
    {
      // Aktuell angezeigte Row merken
      long? selectedRowID = null;
      // The ID is read before DataSource is replaced, so the same role can be found again in the
      // new list.
      if (LannenoRadGridView1.SelectedRows.Count > 0)
        selectedRowID = LannenoRadGridView1.GetSelectedEntityOfType<Rolle>().ID;

      // Liste holen
      this.LannenoRadGridView1.DataSource = RollenRepository.Current.GetRollen();

      // wenn Row merken vorhanden ist, dann aktuelle Row setzen
      if (!selectedRowID.HasValue)
        return;

      // SingleOrDefault throws if two rows share the ID; if the role is gone, row is null and
      // CurrentRow stays unchanged.
      var row = LannenoRadGridView1.Rows.OfType<Telerik.WinControls.UI.GridViewRowInfo>().SingleOrDefault(r => ((Rolle)r.DataBoundItem).ID == selectedRowID.Value);
      if (row != null)
        LannenoRadGridView1.CurrentRow = row;
    }

    private void SetVisibility()
    {
      bool selectionIsNotEmpty = LannenoRadGridView1.SelectedRows.Count > 0;
      btnEdit.Enabled = selectionIsNotEmpty;
      btnDelete.Enabled = selectionIsNotEmpty;
    }

    private void RollenÜbersichtForm_DeleteSelectedRows(LannenoRadGridView rollenDataGridView)
    {
      var result = rollenDataGridView.DeleteSelectedRows<Rolle>(true);
      // Only an OK result deletes anything; the returned roles are then removed in the repository
      // one at a time by ID.
      if (result.Item1 != DialogResult.OK)
        return;

      foreach (var rolle in result.Item2)
        RollenRepository.Current.Delete(rolle.ID);

      FillGrid();
      SetVisibility();
    }
  }
}
