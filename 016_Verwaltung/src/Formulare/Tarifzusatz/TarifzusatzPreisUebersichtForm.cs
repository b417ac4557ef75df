/*
 * Lists tariff supplement prices in a grid and opens a modal edit form, either for the selected
 * entry or, from the add item, with no entry. The grid is loaded when the form loads, on refresh
 * and after every edit form closes, and each reload tries to put the current row back on the
 * previously selected ID. The edit item is enabled only while rows are selected. Users without the
 * edit role lose the add item, the edit item and double-click editing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Tarifzusaetze;
using lanneno.Rollen;
using Verwaltung.Clients.Tarif;
using Verwaltung.Properties;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Tarifzusatz
{
    public partial class TarifzusatzPreisUebersichtForm : Form
    {
        private readonly RollenManager _rollenManager;
        private readonly TarifzusatzPreisClient _tarifzusatzPreisClient;

        public TarifzusatzPreisUebersichtForm()
        {
            InitializeComponent();

            _rollenManager = new RollenManager();
            _tarifzusatzPreisClient = new TarifzusatzPreisClient();
        }

        private void TarifzusatzPreisUebersichtForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            LoadData();
            // CheckRights only changes visibility, while CheckActions sets Enabled, so a hidden
            // edit item can still be enabled.
            CheckRights();
            CheckActions();
        }

        private void TarifzusatzPreisUebersichtForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // When the form was opened with ShowDialog, setting DialogResult closes it.
                DialogResult = DialogResult.Cancel;
            }
        }

        private void EmsMenuStripSearchClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Null is passed so the edit form starts without an existing entity.
            EditTarifzusatzPreis(null);
        }

        private void EmsMenuStripEditClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            EditTarifzusatzPreis(edgTarifzusatzpreise.GetSelectedEntityOfType<TarifzusatzPreis>());
        }

        private void EmsMenuStripRefreshClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            LoadData();
        }

        private void EdgTarifzusatzpreiseCellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            EditTarifzusatzPreis(edgTarifzusatzpreise.GetSelectedEntityOfType<TarifzusatzPreis>());
        }

        private void EmsMenuStripEditEnabledChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            CheckActions();
        }

        private void EditTarifzusatzPreis(TarifzusatzPreis tarifzusatzPreis)
        {
            using (var tarifzusatzPreisEditForm = new TarifzusatzPreisEditForm(tarifzusatzPreis))
            {
                // The grid is reloaded whatever result the dialog returns, so a cancelled edit
                // also fetches the list again.
                tarifzusatzPreisEditForm.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;

                LoadData();
                CheckActions();
            }
        }

        private void LoadData()
        {
            // The selected ID is read before rebinding, because assigning a new DataSource
            // replaces the rows it came from.
            var selectedEntityId = (long?) null;
            if (edgTarifzusatzpreise.SelectedRows.Count > 0)
            {
                selectedEntityId = edgTarifzusatzpreise.GetSelectedEntityOfType<TarifzusatzPreis>().TarifzusatzPreisID;
            }

            edgTarifzusatzpreise.DataSource = _tarifzusatzPreisClient.GetTarifzusatzPreise();

            if (!selectedEntityId.HasValue)
            {
                return;
            }

            // Rows are matched by TarifzusatzPreisID, not by object. SingleOrDefault throws if two
            // rows share the ID; if no row matches, CurrentRow is not set here.
            var displayedRow = edgTarifzusatzpreise.Rows.OfType<GridViewRowInfo>().SingleOrDefault(row => ((TarifzusatzPreis) row.DataBoundItem).TarifzusatzPreisID == selectedEntityId.Value);
            if (displayedRow != null)
            {
                edgTarifzusatzpreise.CurrentRow = displayedRow;
            }
        }

        private void CheckActions()
        {
            // The designer starts this item disabled, and this line is the only place in the form
            // that enables it.
            emsMenuStripEdit.Enabled = edgTarifzusatzpreise.SelectedRows.Count > 0;
        }

        private void CheckRights()
        {
            if (!_rollenManager.HatRolle(Rolle.TarifzusatzPreiseBearbeiten, false))
            {
                emsMenuStripEdit.Visible = false;
                emsMenuStripSearch.Visible = false;

                // Removing the handler also closes the double-click path to the edit form, which
                // leaves refresh as the only menu action.
                edgTarifzusatzpreise.CellDoubleClick -= EdgTarifzusatzpreiseCellDoubleClick;
            }
        }
    }
}
