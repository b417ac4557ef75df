/*
 * Lists all Empfaenger records in a read-only grid with menu items to add, edit, delete and
 * refresh. Adding and editing open frmEmpfaengerListeEdit as a modal dialog, and afterwards the
 * list is reloaded whatever the dialog result. ReadData keeps the selected record selected across
 * reloads by matching IDs. Edit and delete are enabled only while a row is selected.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using lanneno.Data.Entities.EmailBenachrichtigung;
using lanneno.Data.Repositories.EmailBenachrichtigung;
using lanneno.Manager;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Controls.Workflows
{
    public partial class frmEmpfaengerListeUebersicht : Form
    {
        public frmEmpfaengerListeUebersicht()
        {
            InitializeComponent();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ReadData();
            SetButtonActivation();
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, the form sees Escape before the focused control. Setting
            // DialogResult closes the form when it is shown as a dialog.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void NeuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Null opens the edit form in add mode.
            Edit(null);
        }

        private void BearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var empfaengerListe = GetSelectedRow();
            Edit(empfaengerListe);
        }

        private void LöschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DeleteData();
        }

        private void AktualisierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ReadData();
        }

        private void Grid_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var empfaengerListe = GetSelectedRow();
            Edit(empfaengerListe);
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            SetButtonActivation();
        }

        /// <summary>
        /// The edit form is shown modally and disposed by the using block. The grid and buttons are
        /// refreshed after it closes, whether it closed with OK or with Cancel.
        /// </summary>
        private void Edit(Empfaenger row)
        {
            using (var f = new frmEmpfaengerListeEdit(row))
            {
                f.ShowDialog(this);

                Cursor.Current = Cursors.WaitCursor;

                ReadData();
                SetButtonActivation();
            }
        }

        private Empfaenger GetSelectedRow()
        {
            // Returns null when there is no current row or the row has no bound item.
            return EmpfaengerListeRadGridView.CurrentRow?.DataBoundItem == null ? null : (Empfaenger)EmpfaengerListeRadGridView.CurrentRow.DataBoundItem;
        }

        /// <summary>
        /// Remembers the selected ID, rebinds the grid to a freshly read list and makes that row
        /// current again. For example, if ID 7 was selected and has since been deleted, no row
        /// matches and the current row is left to the grid.
        /// </summary>
        private void ReadData()
        {
            int? empfaengerId = null;
            if (EmpfaengerListeRadGridView.SelectedRows.Count > 0)
            {
                empfaengerId = GetSelectedRow().ID;
            }
            EmpfaengerListeRadGridView.DataSource = EmpfaengerRepository.GetEmpfaenger();

            if (empfaengerId.HasValue)
            {
                // SingleOrDefault throws if more than one row matches, so IDs in the list must be
                // unique.
                var selectedRow = EmpfaengerListeRadGridView.Rows.SingleOrDefault(row => ((Empfaenger)row.DataBoundItem).ID == empfaengerId.Value);
                if (selectedRow != null)
                {
                    EmpfaengerListeRadGridView.CurrentRow = selectedRow;
                }
            }
        }

        private bool CheckData()
        {
            // This needs a selected row. DeleteData checks for null before calling it.
            var empfaengerId = GetSelectedRow().ID;
            // A true result means the record is still referenced, so deletion is refused.
            if (EmpfaengerRepository.CheckEmpfaengerExists(empfaengerId))
            {
                MessageBoxLanneno.ShowExclamationMessage("Empfänger wird schon verwendet und kann nicht gelöscht werden");
                return false;
            }

            return true;
        }

        private void SetButtonActivation()
        {
            // Both items need a selection, while Neu and Aktualisieren stay available at all
            // times.
            var editMode = EmpfaengerListeRadGridView.SelectedRows.Count > 0;
            BearbeitenToolStripMenuItem.Enabled = editMode;
            LöschenToolStripMenuItem.Enabled = editMode;
        }

        private void DeleteData()
        {
            var empfaengerListe = GetSelectedRow();
            // The null check comes first, so CheckData always has a row to work with.
            if (empfaengerListe == null || !CheckData())
            {
                return;
            }

            // Only an explicit Yes deletes. The list is then reloaded, and the deleted row's ID
            // finds no match.
            if (MessageBoxLanneno.ShowQuestionMessage($"{empfaengerListe.Beschreibung} löschen?") == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;

                EmpfaengerRepository.Delete(empfaengerListe.ID);
                ReadData();
                SetButtonActivation();
            }
        }
    }
}
