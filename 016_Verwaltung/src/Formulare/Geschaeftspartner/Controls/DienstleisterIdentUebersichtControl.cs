/*
 * Lists the service-provider idents of one business partner in a read-only, filterable grid, with
 * menu actions to copy an ident's name or number, delete the selected idents and reload. Init
 * stores the partner ID that every later reload passes to DienstleisterIdentClient, so it has to
 * run before refresh or delete show meaningful rows. Each reload keeps the selected ident by its
 * ID. A deletion goes through the client, then reloads, updates menu enablement and raises a
 * global partner-refresh event.
 */
using lanneno.Events;
using Lanneno.Api.Model.Filter.Geschaeftspartner;
using Lanneno.Api.Model.Requests.Geschaeftspartner;
using Lanneno.Api.Model.Responses.Dienstleister;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.UI.Winforms;
using lanneno.Data.Entities.Geschaeftspartner;
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Dienstleister;
using Verwaltung.Clients.Geschaeftspartner;
using lanneno.Data.Services.Geschaeftspartner.Views;

namespace Verwaltung.Formulare.Geschaeftspartner.Controls
{
    public partial class DienstleisterIdentUebersichtControl : UserControl
    {
        #region Variables
        private readonly lanneno.Rollen.RollenManager _rollenManager;
        private readonly DienstleisterIdentClient _client;
        private int _geschaeftspartnerID;
        #endregion

        #region Constructor

        public DienstleisterIdentUebersichtControl()
        {
            InitializeComponent();
            _rollenManager = new RollenManager();
            _client = new DienstleisterIdentClient();
        }

        #endregion

        #region Event handler


        private void mCopyClipboard_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (ValidateSelectedRow())
            {
                CopyToClipboard(DienstleisterIdentRadGridView.GetSelectedEntityOfType<DienstleisterIdentResponse>().DienstleisterIdentName);
            }
        }

        private void mCopyAnrede_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (ValidateSelectedRow())
            {
                // This copies DienstleisterIdentNr, the ident number, despite the handler's name.
                CopyToClipboard(DienstleisterIdentRadGridView.GetSelectedEntityOfType<DienstleisterIdentResponse>().DienstleisterIdentNr);
            }
        }

        private void LoeschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Loeschen<DienstleisterIdentResponse>(DienstleisterIdentRadGridView);
        }

        private void AktualisierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ReadData();
        }
        #endregion

        #region Public Methods

        public void Init(int geschaeftspartnerID)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The order matters: the ID is stored before ReadData uses it, and menu enablement is
            // worked out after the new rows are bound.
            _geschaeftspartnerID = geschaeftspartnerID;
            ReadData();
            SetButtonActivation();
            SetToolStripItemActivation();
        }

        #endregion

        #region Private Methods


        private void SetButtonActivation()
        {
            // Visibility depends only on the edit role; whether the item can be clicked is set
            // separately from the selection in SetToolStripItemActivation.
            LoeschenToolStripMenuItem.Visible = _rollenManager.HatRolle(Rolle.GeschaeftspartnerBearbeiten, false);
        }

        private void ReadData()
        {
            // The selected ident's ID is captured before rebinding, because replacing DataSource
            // discards the old rows and their selection.
            int? selectedGeschaeftspartnerZuAbnahmestelleId = null;
            if (DienstleisterIdentRadGridView.SelectedRows.Count > 0)
            {
                selectedGeschaeftspartnerZuAbnahmestelleId = DienstleisterIdentRadGridView.GetSelectedEntityOfType<DienstleisterIdentResponse>().DienstleisterIdentID;
            }

            DienstleisterIdentRadGridView.DataSource = _client.GetDienstleisterIdents(_geschaeftspartnerID);

            //reselect row again
            if (selectedGeschaeftspartnerZuAbnahmestelleId.HasValue)
            {
                // SingleOrDefault throws if two bound rows share an ID, so ident IDs must be
                // unique within the list; an ident that is no longer present yields null and
                // nothing is reselected.
                var rowToSelect = DienstleisterIdentRadGridView.Rows.OfType<GridViewRowInfo>().SingleOrDefault(row =>
                    ((DienstleisterIdentResponse)row.DataBoundItem).DienstleisterIdentID == selectedGeschaeftspartnerZuAbnahmestelleId.Value);
                if (rowToSelect != null)
                {
                    // For example, if ident 42 was selected before the refresh, it becomes the
                    // current row again as long as the reloaded list still contains ID 42.
                    DienstleisterIdentRadGridView.CurrentRow = rowToSelect;
                }
            }
        }

        private void Loeschen<T>(LannenoRadGridView brGridVieww) where T: DienstleisterIdentResponse
        {
            // The grid runs the delete step with true passed and returns the dialog result and the
            // entities chosen for removal; any result other than OK leaves the data untouched.
            var (dialogResult, toRemove) = brGridVieww.DeleteSelectedRows<T>(true);

            if(dialogResult != DialogResult.OK)
            {
                return;
            }

            foreach(var entity in toRemove)
            {
                // There is one delete call per entity; an exception here stops the loop, so
                // earlier deletions stay done and the grid is not reloaded.
                _client.DeleteDienstleisterIdent(entity.DienstleisterIdentID);
            }

            ReadData();
            SetToolStripItemActivation();
            GlobalEvents.RaiseGeschaeftspartnerAktualisieren(this);
        }

        private void SetToolStripItemActivation()
        {
            // This reads the selection state at call time; the shown code calls it only from Init
            // and after a deletion.
            var isSelected = DienstleisterIdentRadGridView.SelectedRows.Count > 0;

            mCopyClipboard.Enabled = isSelected;
            mCopyAnrede.Enabled = isSelected;
            LoeschenToolStripMenuItem.Enabled = isSelected;
        }

        private bool ValidateSelectedRow()
        {
            // Null means no row is selected, so the copy handlers show a warning and copy nothing.
            if (DienstleisterIdentRadGridView.GetSelectedEntityOfType<DienstleisterIdentResponse>() == null)
            {
                MessageBoxLanneno.ShowWarningMessage("Bitte wählen Sie zuerst einen Dienstleister aus der Liste aus.");
                return false;
            }
            return true;
        }

        private void CopyToClipboard(string text)
        {
            // Clipboard.SetText throws ArgumentNullException on a null or empty string, so an
            // ident with an empty name or number fails here.
            Clipboard.SetText(text);
        }

        #endregion
    }
}
