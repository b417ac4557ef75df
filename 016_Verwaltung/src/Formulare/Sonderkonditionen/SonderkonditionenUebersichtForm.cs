/*
 * Shows the special conditions of one company in a grid and opens create, edit and delete actions
 * on them. The constructor binds a service to the company ID, and loading applies role visibility,
 * fills the grid and sets which actions are enabled. Every action that can change data reloads the
 * grid through RefreshDataSource and then calls UpdateActionButtons, so the enabled state always
 * matches the reloaded selection.
 */
using System;
using System.Windows.Forms;
using System.Linq;

using lanneno.Events;
using lanneno.Rollen;
using lanneno.Validation;

using Verwaltung.Properties;

using lanneno.Data.Services.Sonderkonditionen;
using lanneno.Data.Repositories.VirtualFile;
using lanneno.Data.Repositories.SonderkonditionKunde;
using lanneno.Data.Entities.SonderkonditionKunde;
using lanneno.UI.Forms.Controls.Grid;

using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Sonderkonditionen
{
    public partial class SonderkonditionenUebersichtForm : Form
    {
        private readonly RollenManager _rollenManager;
        private readonly long _idFirma;
        private readonly SonderkonditionKundeService _sonderkonditionKundeService;

        public SonderkonditionenUebersichtForm(long idFirma)
        {
            InitializeComponent();

            _rollenManager = new RollenManager();
            _idFirma = idFirma;
            // Scoped to the company ID; the same instance goes to the edit dialog and serves as
            // the delete callback.
            _sonderkonditionKundeService = new SonderkonditionKundeService(
                idFirma,
                SonderkonditionKundeRepository.Current,
                SonderkonditionKundeASZuordnungRepository.Current,
                SonderkonditionKundeAnhangRepository.Current,
                VirtualFileRepository.Current);
        }

        private void FormUebersicht_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Role visibility is set first, and the button state is computed after loading so it
            // reflects any selection the grid has after the data arrives.
            UpdateRollenberechtigungen();
            RefreshDataSource();
            UpdateActionButtons();
        }

        private void SonderkonditionenUebersichtForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even while the grid
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void erstellenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Null opens the dialog for a new entry.
            ShowSonderkonditionenEditForm(null);
        }

        private void editierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ShowSonderkonditionenEditForm(gv.GetSelectedEntityOfType<SonderkonditionKunde>());
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            
            DeleteSonderkondition(gv);
        }

        private void aktualisierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            RefreshDataSource();
        }

        private void gv_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ShowSonderkonditionenEditForm(gv.GetSelectedEntityOfType<SonderkonditionKunde>());
        }

        private void gv_SelectionChanged(object sender, EventArgs e)
        {
            UpdateActionButtons();
        }

        private void UpdateRollenberechtigungen()
        {
            // Roles decide only visibility; Enabled is driven separately by the selection, and
            // editing has no role gate here.
            erstellenToolStripMenuItem.Visible = _rollenManager.HatRolle(Rolle.SonderkonditionenBearbeiten, false);
            deleteToolStripMenuItem.Visible = _rollenManager.HatRolle(Rolle.SonderkonditionenLoeschen, false);
        }

        private void ShowSonderkonditionenEditForm(SonderkonditionKunde sonderkonditionKunde)
        {
            // True only if the grid currently holds at least one row, so for a company with no
            // entries the dialog gets false.
            var firmaHatSonderkonditionen = gv.RowCount > 0;
            using (SonderkonditionenEditForm form = new SonderkonditionenEditForm(sonderkonditionKunde, _sonderkonditionKundeService, datenUebernehmenZulaessig: firmaHatSonderkonditionen))
            {
                form.ShowDialog(this);

                // Reloads whatever the dialog result was, because the dialog may have saved before
                // closing.
                Cursor.Current = Cursors.WaitCursor;

                RefreshDataSource();
                UpdateActionButtons();
            }
        }

        private void RefreshDataSource()
        {
            // Keeps the selected ID across the reload: with ID 42 selected, the row with ID 42
            // becomes current again; if it no longer exists, no current row is set.
            long? selectedSonderkonditionKundeID = null;

            if (gv.SelectedRows.Count > 0)
            {
                selectedSonderkonditionKundeID = gv.GetSelectedEntityOfType<SonderkonditionKunde>().SonderkonditionKundeID;
            }

            gv.DataSource = SonderkonditionKundeRepository.Current.Get(_idFirma);

            if (selectedSonderkonditionKundeID.HasValue)
            {
                // Expects at most one row per ID, since SingleOrDefault accepts no more than one
                // match.
                var row = gv.Rows.OfType<GridViewRowInfo>().SingleOrDefault(r => ((SonderkonditionKunde)r.DataBoundItem).SonderkonditionKundeID == selectedSonderkonditionKundeID.Value);
                if (row != null)
                {
                    gv.CurrentRow = row;
                }
            }
        }

        private void UpdateActionButtons()
        {
            // Edit and delete need a selected row and start disabled from the designer.
            bool zeileSelektiert = gv.SelectedRows.Count > 0;
            editierenToolStripMenuItem.Enabled = zeileSelektiert;
            deleteToolStripMenuItem.Enabled = zeileSelektiert;
        }

        private void DeleteSonderkondition(LannenoRadGridView radGridView)
        { 
            var deleteResult = radGridView.DeleteEntityOfType<SonderkonditionKunde>(_sonderkonditionKundeService.Delete);
            // Any result other than OK skips the event and the reload.
            if (deleteResult != DialogResult.OK)
            {
                return;
            }

            // Other listeners are notified before this grid reloads.
            GlobalEvents.RaiseSonderkonditionGeloescht(this);
            
            RefreshDataSource();
            UpdateActionButtons();
        }
    }
}
