/*
 * Shows processes in an upper grid and the statuses of the selected process in a lower grid, both
 * loaded through ProzessClient, with menu items to add, edit, delete and reload each list.
 * Selecting a process row reloads the status grid for that process's ID. Every load, delete or
 * closed edit dialog ends with AntworteAufGuiEvents, which enables the edit and delete items from
 * the current selections and the user's role. Both reload methods remember the selected row's ID
 * before rebinding and make that row current again afterwards. The status grid depends on a
 * selected process, so processes are loaded first.
 */
using lanneno.Data.Entities.Prozess;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.Grid;
using System;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Clients.Prozess;
using Verwaltung.Properties;
using Telerik.WinControls.UI;
using LannenoEntProzess = lanneno.Data.Entities.Prozess.Prozess;
using LannenoEntProzessStatus = lanneno.Data.Entities.Prozess.ProzessStatus;

namespace Verwaltung.Formulare.Prozess
{
    public partial class ProzessUebersichtForm : Form
    {
        private readonly RollenManager rollenManager;
        private readonly ProzessClient proClient;


        public ProzessUebersichtForm()
        {
            InitializeComponent();
            rollenManager = new RollenManager();
            // Overrides the designer's MultiSelect = true for the process grid only, so a single
            // process drives the status grid; the status grid stays multi-select.
            this.RadGridView_Prozess.MultiSelect = false;
            proClient = new ProzessClient();
        }

        #region Events

        private void ProzessUebersichtForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Processes come first because LadeProzessStatus only rebinds when the process grid
            // has a selected entity.
            LadeProzesse();
            LadeProzessStatus();
            AntworteAufGuiEvents();
        }

        private void ProzessUebersichtForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview set, so Escape reaches this handler even while a grid has
            // focus; setting DialogResult closes the form when it was opened with ShowDialog.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void btnProzessNeuerStatus_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // A status needs a parent process ID; without a selected process a message is shown
            // and no dialog opens.
            if (RadGridView_Prozess.SelectedRows.Count < 1)
            {
                MessageBoxLanneno.ShowExclamationMessage(SpracheUI.GIB_ATUSR_DAT_PROZ_VERFUE);
                return;
            }
            // Passes no status, only the ProzessID of the selected process.
            OeffneFormularZumErstellenProzessStatus(null, RadGridView_Prozess.GetSelectedEntityOfType<LannenoEntProzess>().ProzessID);
        }

        private void btnProzessNeu_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            OeffneFormularZumErstellenProzess(null);
        }

        /// <summary>
        /// Wired to the status grid's edit item: opens the selected status together with the
        /// selected process's ID.
        /// </summary>
        private void btnProzessStatusNeu_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            OeffneFormularZumErstellenProzessStatus(RadGridView_ProzessStatus.GetSelectedEntityOfType<LannenoEntProzessStatus>(), RadGridView_Prozess.GetSelectedEntityOfType<LannenoEntProzess>().ProzessID);
        }

        private void btnProzessBearbeiten_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            OeffneFormularZumErstellenProzess(RadGridView_Prozess.GetSelectedEntityOfType<LannenoEntProzess>());
        }

        private void btnProzessStatusLoeschen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.LoescheGewaehltenProzessStatus<LannenoEntProzessStatus>(RadGridView_ProzessStatus);
        }

        private void btnProzessLoeschen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.LoescheGewaehlter<LannenoEntProzess>(RadGridView_Prozess);
        }

        private void btnProzessAktualisieren_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LadeProzesse();
        }

        private void btnProzessStatusAktualisieren_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LadeProzessStatus();
        }

        private void RadGridView_Prozess_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            OeffneFormularZumErstellenProzess(RadGridView_Prozess.GetSelectedEntityOfType<LannenoEntProzess>());
        }

        private void RadGridView_ProzessStatus_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            OeffneFormularZumErstellenProzessStatus(RadGridView_ProzessStatus.GetSelectedEntityOfType<LannenoEntProzessStatus>(), RadGridView_Prozess.GetSelectedEntityOfType<LannenoEntProzess>().ProzessID);
        }

        /// <summary>
        /// Subscribed to the process grid's SelectionChanged: refreshes the menu items, then
        /// reloads the status grid for the newly selected process.
        /// </summary>
        private void ProzessStatus_SelectionChanged(object sender, EventArgs e)
        {
            AntworteAufGuiEvents();
            LadeProzessStatus();
        }

        /// <summary>
        /// Subscribed to the status grid's SelectionChanged, so only the menu items are refreshed.
        /// </summary>
        private void Prozess_SelectionChanged(object sender, EventArgs e)
        {
            AntworteAufGuiEvents();
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Example: with process 7 selected, the grid is rebound from GetProzesse and the row whose
        /// ProzessID is 7 becomes CurrentRow again; if 7 is no longer returned, nothing is
        /// reselected. SingleOrDefault throws if two rows share the same ID.
        /// </summary>
        private void LadeProzesse()
        {
            int? ausgewaehlteZeileID = null;

            if (RadGridView_Prozess.SelectedRows.Count > 0)
            {
                ausgewaehlteZeileID = RadGridView_Prozess.GetSelectedEntityOfType<LannenoEntProzess>().ProzessID;
            }

            RadGridView_Prozess.DataSource = proClient.GetProzesse();

            if (!ausgewaehlteZeileID.HasValue) return;

            GridViewRowInfo zuSelektierendeZeile = RadGridView_Prozess.Rows.OfType<GridViewRowInfo>().SingleOrDefault(row => ((LannenoEntProzess)row.DataBoundItem).ProzessID == ausgewaehlteZeileID.Value);
            if (zuSelektierendeZeile != null)
                RadGridView_Prozess.CurrentRow = zuSelektierendeZeile; //Prozess finden und selektieren
        }

        private void LadeProzessStatus()
        {
            int? ausgewaehlteZeileID = null;

            if (RadGridView_ProzessStatus.SelectedRows.Count > 0)
            {
                ausgewaehlteZeileID = RadGridView_ProzessStatus.GetSelectedEntityOfType<LannenoEntProzessStatus>().ProzessStatusID;
            }

            // Without a selected process the status grid keeps its previous DataSource.
            if (RadGridView_Prozess.Rows.Count > 0 && RadGridView_Prozess.GetSelectedEntityOfType<LannenoEntProzess>() != null)
            {
                RadGridView_ProzessStatus.DataSource = proClient.GetProzessStatus(RadGridView_Prozess.GetSelectedEntityOfType<LannenoEntProzess>().ProzessID);
            }

            if (!ausgewaehlteZeileID.HasValue) return;

            // Same reselection as in LadeProzesse, matched by ProzessStatusID.
            GridViewRowInfo zuSelektierendeZeile = RadGridView_ProzessStatus.Rows.OfType<GridViewRowInfo>().SingleOrDefault(row => ((LannenoEntProzessStatus)row.DataBoundItem).ProzessStatusID == ausgewaehlteZeileID.Value);

            if (zuSelektierendeZeile != null)
                RadGridView_ProzessStatus.CurrentRow = zuSelektierendeZeile; //ProzessStatus finden und selektieren
        }

        private void AntworteAufGuiEvents()
        {
            bool ProzDatenSelektiert = RadGridView_Prozess.SelectedRows.Count > 0;
            bool ProzStatDatenSelektiert = RadGridView_ProzessStatus.SelectedRows.Count > 0;

            menuItemBearbeitenProzess.Enabled = ProzDatenSelektiert;
            btnProzessLoeschen.Enabled = ProzDatenSelektiert;

            menuItemBearbeitenProzessStatus.Enabled = ProzStatDatenSelektiert;
            menuItemLoeschenProzessStatus.Enabled = ProzStatDatenSelektiert;

            // Without the role, every change item is disabled after the selection-based settings
            // and the double-click handlers are removed; removing a handler that is no longer
            // attached has no effect, so repeated calls do nothing more. The add and new-status
            // items are only ever disabled here, never re-enabled.
            if (!rollenManager.HatRolle(Rolle.SPR_PROZESS_UEBERSICHT, false))
            {
                btnProzessHinzufuegen.Enabled = false;
                menuItemBearbeitenProzess.Enabled = false;
                btnProzessNeuerStatus.Enabled = false;
                btnProzessLoeschen.Enabled = false;
                menuItemBearbeitenProzessStatus.Enabled = false;
                menuItemLoeschenProzessStatus.Enabled = false;
                RadGridView_Prozess.CellDoubleClick -= new GridViewCellEventHandler(RadGridView_Prozess_CellDoubleClick);
                RadGridView_ProzessStatus.CellDoubleClick -= new GridViewCellEventHandler(RadGridView_ProzessStatus_CellDoubleClick);
            }
        }

        /// <summary>
        /// Refuses deletion while ProzessStatusVorhanden reports statuses for the process selected
        /// in RadGridView_Prozess, whichever grid is passed in; processes are reloaded only when
        /// DeleteEntityOfType returns DialogResult.OK.
        /// </summary>
        private void LoescheGewaehlter<TEntity>(LannenoRadGridView gridView) where TEntity : class
        {
            //Nochmalige Abfrage, ob ein Status vorhanden ist - Sicherheitsnetz
            if (proClient.ProzessStatusVorhanden(RadGridView_Prozess.GetSelectedEntityOfType<LannenoEntProzess>().ProzessID))
            {
                MessageBoxLanneno.ShowExclamationMessage(SpracheUI.PROZESS_STATUS_VORHAND);
                return;
            }

            if (gridView.DeleteEntityOfType<TEntity>() != DialogResult.OK)
            {
                return;
            }

            LadeProzesse(); //Nach dem Löschen Status/Prozess zur Aktualisierung neu laden
            AntworteAufGuiEvents();
        }

        /// <summary>
        /// Any result other than DialogResult.OK from the grid's delete skips the reload.
        /// </summary>
        private void LoescheGewaehltenProzessStatus<TEntity>(LannenoRadGridView gridView) where TEntity : class
        {
            if (gridView.DeleteEntityOfType<TEntity>() != DialogResult.OK)
            {
                return;
            }

            LadeProzessStatus(); //Nach dem Löschen Status zur Aktualisierung neu laden
            AntworteAufGuiEvents();
        }

        private void OeffneFormularZumErstellenProzess(LannenoEntProzess zuBearbeitenderProzess)
        {
            // The process list is reloaded and the items refreshed after the dialog closes,
            // whatever its result; the wait cursor is set again for that reload, and the dialog is
            // disposed on leaving the using block.
            using (ProzessEditForm f = new ProzessEditForm(zuBearbeitenderProzess))
            {
                f.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;
                LadeProzesse(); //Nach dem Hinzufugen Liste neu laden
                AntworteAufGuiEvents();
            }
        }

        private void OeffneFormularZumErstellenProzessStatus(LannenoEntProzessStatus zuBearbeitenderProzessStatus, int prozessID)
        {
            // Same flow as for processes, with prozessID passed so the dialog knows the parent
            // process; a null status comes from the new-status item.
            using (ProzessStatusEditForm f = new ProzessStatusEditForm(zuBearbeitenderProzessStatus, prozessID))
            {
                f.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;
                LadeProzessStatus(); //Nach dem Hinzufugen Liste neu laden
                AntworteAufGuiEvents();
            }
        }

        #endregion
    }
}
