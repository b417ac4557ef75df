/*
 * Lists all Fachbereiche in a grid, opens FachbereicheEditForm to add or edit one, and deletes the
 * selected one. After each dialog, refresh or delete, SetupGrid rebinds the grid from
 * FachbereichRepository and SetButtonEnableState recomputes which menu items are enabled.
 * SetupGrid keeps the selection across a rebind by its FachbereichID.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Fachbereich;
using lanneno.Data.Repositories.User;
using lanneno.Manager;
using lanneno.Data.Repositories.Fachbereich;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Fachbereiche
{
    public partial class FachbereicheUebersichtForm : Form
    {
        public FachbereicheUebersichtForm()
        {
            InitializeComponent();

            // Overrides the designer's MultiSelect = true, so edit, delete and SetupGrid each work
            // on a single selected row.
            bereichs_grid.MultiSelect = false;
        }

        private void Load_Form_DefinierteFachbereiche(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SetupGrid();
            SetButtonEnableState();
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches this handler even when the grid
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void button_add_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Null makes the edit form create a new Fachbereich.
            ShowEditForm(null);
        }

        private void button_edit_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ShowEditForm(bereichs_grid.GetSelectedEntityOfType<Fachbereich>());
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DeleteOne(bereichs_grid);
        }

        private void button_refresh_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SetupGrid();
        }

        private void OnCellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ShowEditForm(bereichs_grid.GetSelectedEntityOfType<Fachbereich>());
        }

        private void OnSelectionChanged(object sender, EventArgs e)
        {
            SetButtonEnableState();
        }

        private void ShowEditForm(Fachbereich fachbereich)
        {
            using (var form = new FachbereicheEditForm(fachbereich))
            {
                form.ShowDialog(this);

                // Runs whatever ShowDialog returned, because a Cancel close can still save through
                // the edit form's save prompt.
                Cursor.Current = Cursors.WaitCursor;
                SetupGrid();
                SetButtonEnableState();
            }
        }

        private void SetupGrid()
        {
            // The ID is read before rebinding, which resets the selection. Example: with ID 7
            // selected, the reloaded row with ID 7 becomes current again; if 7 is gone, no row is
            // set.
            long? selectedId = null;
            if (bereichs_grid.SelectedRows.Count > 0)
            {
                selectedId = (long) bereichs_grid.GetSelectedEntityOfType<Fachbereich>().FachbereichID;
            }

            bereichs_grid.DataSource = FachbereichRepository.Current.Get();
            if (!selectedId.HasValue)
            {
                return;
            }

            var row = bereichs_grid.Rows.OfType<GridViewRowInfo>().SingleOrDefault(r => ((Fachbereich) r.DataBoundItem).FachbereichID == selectedId.Value);
            if (row != null)
            {
                bereichs_grid.CurrentRow = row;
            }
        }

        private void SetButtonEnableState()
        {
            bool enable = bereichs_grid.SelectedRows.Count > 0;
            bearbeitenToolStripMenuItem.Enabled = enable;
            // Delete also needs FachbereichID > 0, so a row with ID 0 can be edited but not
            // deleted.
            löschenToolStripMenuItem.Enabled = enable && bereichs_grid.GetSelectedEntityOfType<Fachbereich>().FachbereichID > 0;
        }

        private void DeleteOne(LannenoRadGridView grid)
        {
            // Continues only when the grid's delete dialog returns OK; res holds the returned
            // entities, of which only the first is used.
            var (dlgres, res) = grid.DeleteSelectedRows<Fachbereich>(true);
            if (dlgres != DialogResult.OK)
            {
                return;
            }

            var xyz = res.First();

            var answer = DialogResult.Yes;

            // If a user has this Fachbereich assigned, a second question is asked with its second
            // button preselected, and only Yes deletes.
            if (UserRepository.Current.IstFachbereichZugewiesen(xyz.FachbereichID))
            {
                answer = MessageBoxLanneno.ShowQuestionMessage("Der Fachbereich " + xyz.Bezeichnung + " wird bereits verwendet. Soll der jeweilige Fachbereich wirklich gelöscht werden?", MessageBoxDefaultButton.Button2);
            }

            if (answer == DialogResult.Yes)
            {
                FachbereichRepository.Current.Delete(xyz.FachbereichID);
            }

            // Rebinds after either answer, so the grid matches the repository.
            SetupGrid();
            SetButtonEnableState();
        }
    }
}
