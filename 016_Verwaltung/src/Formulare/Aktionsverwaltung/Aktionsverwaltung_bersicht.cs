/*
 * Lists every Aktion from AktionRepository in the grid and lets the user add, edit, delete and
 * reload them. Adding and editing open AktionsverwaltungEdit modally, and the grid is reloaded
 * after that dialog closes. Deleting asks for confirmation first, then deletes each selected row
 * that KundenRepository.CheckAktionId does not flag. Each reload keeps the previously selected
 * Aktion current by its ID, and SetButtons runs after most reloads so the edit and delete items
 * match the new selection.
 */
using lanneno.Data.Entities.Aktionsverwaltung;
using lanneno.Data.Repositories.Aktionsverwaltung;
using lanneno.Data.Repositories.Kunden;
using lanneno.Manager;
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using LANNENO.UI.Winforms.UI.Forms;

namespace Verwaltung.Formulare.Aktionsverwaltung
{
    /// <summary>
    /// Übersichtsformular für Wartungsarten
    /// </summary>
    public partial class AktionsverwaltungÜbersicht : Form
    {
        public AktionsverwaltungÜbersicht()
        {
            InitializeComponent();
        }

		private void AktionsverwaltungÜbersicht_Load(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			LoadData();

			SetButtons();
        }

        private void AktionsverwaltungÜbersicht_KeyDown(object sender, KeyEventArgs e)
        {
			// KeyPreview is set in the designer, so the form gets Escape before the grid does;
			// setting DialogResult closes the form when it is shown as a dialog.
			if (e.KeyCode == Keys.Escape)
				DialogResult = DialogResult.Cancel;
        }

        private void toolStripMenuItem_add_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

			// Passes null instead of a selected Aktion.
			OpenEditForm(null);
        }

        private void toolStripMenuItem_edit_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

			OpenEditForm(_lannenoRadGridView.GetSelectedEntityOfType<Aktion>());
        }

        private void _lannenoRadGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

			OpenEditForm(_lannenoRadGridView.GetSelectedEntityOfType<Aktion>());
        }

        private void toolStripMenuItem_delete_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

			var res = DialogResult.None;
			var selectedRows = _lannenoRadGridView.SelectedRows.Count;

			// With several rows selected, the dialog is given the row count. With one row, the
			// question names that row's Beschreibung.
			if (selectedRows > 1)
			{
				using (var form = new frmMehrfachLöschenAbfrage(selectedRows))
				{
					res = form.ShowDialog(this);
				}
			}
			else
			{
				var selectedKunde = _lannenoRadGridView.GetSelectedEntityOfType<Aktion>();

				res = MessageBoxLanneno.ShowQuestionMessage("Soll die \"" + selectedKunde.Beschreibung + "\" gelöscht werden?");
			}

			// Either dialog can confirm, so both Yes and OK are accepted.
			if (res == DialogResult.Yes || res == DialogResult.OK)
			{
				Cursor.Current = Cursors.WaitCursor;

				// The selected Aktion objects are collected before any delete, because LoadData
				// replaces the DataSource afterwards.
				var aktionen = _lannenoRadGridView.SelectedRows
								.AsEnumerable()
								.Select((row) => (Aktion)row.DataBoundItem)
								.ToList();

				foreach (var aktion in aktionen)
				{
					// A flagged Aktion is skipped with a warning, and the loop carries on with the
					// remaining rows.
					if (!KundenRepository.CheckAktionId(aktion.ID))
					{
						lanneno.SQL.SqlAccessor.Delete<Aktion>(aktion, "Aktionsverwaltung");
					}
					else
					{
						MessageBoxLanneno.ShowExclamationMessage("Die Aktion '" + aktion.Beschreibung + "' ist keinem Kunden mehr zugeordnet!");
					}
				}

				LoadData();

				SetButtons();
			}
        }

        private void toolStripMenuItem_refresh_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

			LoadData();
        }

        private void _lannenoRadGridView_SelectionChanged(object sender, EventArgs e)
        {
            SetButtons();
        }

        private void OpenEditForm(Aktion aktion)
        {
			using (var form = new AktionsverwaltungEdit(aktion))
			{
				form.ShowDialog(this);

				// The grid reloads whatever result the edit dialog returned.
				Cursor.Current = Cursors.WaitCursor;

				LoadData();

				SetButtons();
			}
		}

        private void LoadData()
        {
			// For example, if ID 7 was selected, the row with ID 7 becomes current again after the
			// reload. If it no longer exists, no row is set.
			long? exNeueAktionDK = null;

			if (_lannenoRadGridView.SelectedRows.Count > 0)
				exNeueAktionDK = _lannenoRadGridView.GetSelectedEntityOfType<Aktion>().ID;

			_lannenoRadGridView.DataSource = AktionRepository.Current.Get();

			if (exNeueAktionDK != null)
			{
				var row = _lannenoRadGridView.Rows
					.OfType<GridViewRowInfo>()
					.SingleOrDefault(
						(gridRow) => ((Aktion)gridRow.DataBoundItem).ID == (long)exNeueAktionDK
					);

				if (row != null)
					_lannenoRadGridView.CurrentRow = row;
			}
        }

        private void SetButtons()
        {
			// Edit and delete need at least one selected row.
			var hasSelection = _lannenoRadGridView.SelectedRows.Count > 0;

			toolStripMenuItem_edit.Enabled = hasSelection;
			toolStripMenuItem_delete.Enabled = hasSelection;
        }
    }
}
