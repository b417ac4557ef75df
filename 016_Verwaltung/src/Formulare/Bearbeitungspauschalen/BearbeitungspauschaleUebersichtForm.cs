/*
 * Shows three tab pages with grids: Bearbeitungspauschalen, their Standardwerte and the
 * Abrechnungsgebühren. Each grid is paired with its own client, and every menu and double-click
 * handler passes that pair into the same three generic helpers. One helper opens an edit dialog,
 * one reloads a grid while keeping its selection, and one deletes an entry after confirmation and
 * checks. After every load, edit or delete, BearbeitungspauschaleUebersichtForm_RefreshLock
 * recomputes which menu items are enabled. It bases this on a single role and on whether each grid
 * has a selected row.
 */
using Telerik.WinControls.UI;
using Verwaltung.Clients.Bearbeitungspauschalen;
using lanneno.Data.Entities.Bearbeitungspauschalen;
using lanneno.Data.Entities.Bearbeitungspauschalen.Interfaces;
using lanneno.UI.Forms.Controls.Grid;
using System;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Clients.Sparanalyse;
using lanneno;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Mathematics;
using System.Text;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.Extensions;
using lanneno.Text;
using Verwaltung.Clients.Bearbeitungspauschalen.Interfaces;

namespace Verwaltung.Formulare.Bearbeitungspauschalen
{
    public partial class BearbeitungspauschaleUebersichtForm : Form
    {
        /// <summary>
        /// One client per grid. The pairing with the grid must match in every handler, because
        /// LadeBearbeitungspauschalen casts each bound row to the client's entity type.
        /// </summary>
        private readonly BearbeitungspauschaleClient _bearbeitungspauschaleClient;
        private readonly BearbeitungspauschalenStandardwertClient _standardWertClient;
        private readonly SpaAnalyseAbrechnungsGebClient _abrechnungsGebClient;
        /// <summary>
        /// Used only by BearbeitungspauschaleUebersichtForm_RefreshLock to check the single edit
        /// role that governs all three tabs.
        /// </summary>
        private readonly RollenManager _rollenmanager = new RollenManager();

        public BearbeitungspauschaleUebersichtForm()
        {
            InitializeComponent();
            _bearbeitungspauschaleClient = new BearbeitungspauschaleClient();
            _standardWertClient = new BearbeitungspauschalenStandardwertClient();
            _abrechnungsGebClient = new SpaAnalyseAbrechnungsGebClient();
        }

        /// <summary>
        /// Fills all three grids before the lock refresh runs, since the refresh reads each grid's
        /// SelectedRows count to decide which buttons to enable.
        /// </summary>
        private void Bearbeitungspauschale_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LadeBearbeitungspauschalen(gvBearbeitungspauschalen, _bearbeitungspauschaleClient);
            LadeBearbeitungspauschalen(grdStandardwerte, _standardWertClient);
            LadeBearbeitungspauschalen(grdgeb, _abrechnungsGebClient);
            BearbeitungspauschaleUebersichtForm_RefreshLock();
            tpvGebuehren.DefaultPage = tpgStandardwert;
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler even while a grid has
        /// focus. Setting DialogResult closes the form when it was opened with ShowDialog.
        /// </summary>
        private void BearbeitungspauschaleUebersichtForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Passes null instead of a selected entity to the edit form, unlike the Bearbeiten
        /// handler.
        /// </summary>
        private void btnNeu_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            IbearbeitungspauschaleAnzeigen(new BearbeitungspauschaleEditForm(null), gvBearbeitungspauschalen, _bearbeitungspauschaleClient);
        }

        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The Bearbeiten item is enabled only when this grid has a selected row and the user
            // holds the edit role.
            var bearbeitungsPauschale = gvBearbeitungspauschalen.GetSelectedEntityOfType<Bearbeitungspauschale>();
            IbearbeitungspauschaleAnzeigen(new BearbeitungspauschaleEditForm(bearbeitungsPauschale), gvBearbeitungspauschalen, _bearbeitungspauschaleClient);
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Only this grid's deletion asks for the usage check; the Standardwerte deletion
            // relies on the default false and the Gebühren deletion passes false.
            IbearbeitungspauschaleLoeschen(gvBearbeitungspauschalen.GetSelectedEntityOfType<Bearbeitungspauschale>(), gvBearbeitungspauschalen, _bearbeitungspauschaleClient, true);
        }

        private void btnNeuLaden_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LadeBearbeitungspauschalen(gvBearbeitungspauschalen, _bearbeitungspauschaleClient);
        }

        /// <summary>
        /// This handler is detached by the lock refresh when the edit role is missing, so
        /// double-click then does nothing.
        /// </summary>
        private void radGridViewBearbeitungspauschale_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var bearbeitungsPauschale = gvBearbeitungspauschalen.GetSelectedEntityOfType<Bearbeitungspauschale>();
            IbearbeitungspauschaleAnzeigen(new BearbeitungspauschaleEditForm(bearbeitungsPauschale), gvBearbeitungspauschalen, _bearbeitungspauschaleClient);
        }

        #region Standardwerte

        private void neuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            IbearbeitungspauschaleAnzeigen(new BearbeitungspauschalenStandardwertEditForm(null), grdStandardwerte, _standardWertClient);
        }

        private void bearbeitenToolStripMenuItemStandardwert_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var selectedItem = grdStandardwerte.GetSelectedEntityOfType<BearbeitungspauschalenStandardwert>();
            IbearbeitungspauschaleAnzeigen(new BearbeitungspauschalenStandardwertEditForm(selectedItem), grdStandardwerte, _standardWertClient);
        }

        private void loeschenToolStripMenuItemStandardwert_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            IbearbeitungspauschaleLoeschen(grdStandardwerte.GetSelectedEntityOfType<BearbeitungspauschalenStandardwert>(), grdStandardwerte, _standardWertClient);
        }

        private void neuLadenToolStripMenuItemStandardwert_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LadeBearbeitungspauschalen(grdStandardwerte, _standardWertClient);
        }


        private void radGridViewStandardwert_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            var selectedItem = grdStandardwerte.GetSelectedEntityOfType<BearbeitungspauschalenStandardwert>();
            IbearbeitungspauschaleAnzeigen(new BearbeitungspauschalenStandardwertEditForm(selectedItem), grdStandardwerte, _standardWertClient);
        }

        #endregion

        #region Abrechnungsgebühren

        private void neuToolStripMenItemGeb_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            IbearbeitungspauschaleAnzeigen(new SparanalysenAbrechnungsgebuehrenEditForm(null), grdgeb, _abrechnungsGebClient);
        }

        private void bearbeitenToolStripMenuItemGeb_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var selectedEntry = grdgeb.GetSelectedEntityOfType<SpaAnalyseAbrechnungsGeb>();
            IbearbeitungspauschaleAnzeigen(new SparanalysenAbrechnungsgebuehrenEditForm(selectedEntry), grdgeb, _abrechnungsGebClient);
        }

        private void loeschenToolStripMenuItemGeb_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var selectedEntry = grdgeb.GetSelectedEntityOfType<SpaAnalyseAbrechnungsGeb>();
            IbearbeitungspauschaleLoeschen(selectedEntry, grdgeb, _abrechnungsGebClient, false);
        }

        private void neuLadenToolStripMenuItemGeb_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LadeBearbeitungspauschalen(grdgeb, _abrechnungsGebClient);
        }

        private void radGridViewGebuehren_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var selectedEntry = grdgeb.GetSelectedEntityOfType<SpaAnalyseAbrechnungsGeb>();
            IbearbeitungspauschaleAnzeigen(new SparanalysenAbrechnungsgebuehrenEditForm(selectedEntry), grdgeb, _abrechnungsGebClient);
        }

        #endregion

        #region Sperren

        private void tpgGebuehren_RefreshLock(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            BearbeitungspauschaleUebersichtForm_RefreshLock();
        }

        #endregion

        #region Private Methoden

        /// <summary>
        /// ShowDialog blocks until the edit form closes. The grid is reloaded whatever the dialog
        /// result was, then the lock refresh runs because the selection may have changed.
        /// </summary>
        private void IbearbeitungspauschaleAnzeigen<T>(Form frmBearbeitungspauschale, LannenoRadGridView grd, IBearbeitungspauschaleClient<T> client) where T : class, IBearbeitungspauschale
        {
            Cursor.Current = Cursors.WaitCursor;
            frmBearbeitungspauschale.ShowDialog(this);
            LadeBearbeitungspauschalen(grd, client);
            BearbeitungspauschaleUebersichtForm_RefreshLock();
        }

        /// <summary>
        /// Replacing the DataSource rebuilds the rows, so the selected entity's ID is saved first
        /// and used to find its row again afterwards.
        /// </summary>
        private void LadeBearbeitungspauschalen<T>(LannenoRadGridView grd, IBearbeitungspauschaleClient<T> client) where T : class, IBearbeitungspauschale
        {
            long? selectedEntityId = null;
            if (grd.SelectedRows.Count > 0)
                selectedEntityId = grd.GetSelectedEntityOfType<T>().ID;

            // The client's data are bound directly. Every bound item must be of type T, or the
            // cast in the row search fails.
            grd.DataSource = client.DatenErmitteln();

            // With nothing selected before the reload, the grid keeps whatever current row the
            // rebinding gives it.
            if (!selectedEntityId.HasValue)
                return;

            // Example: the entity with ID 17 was selected; after the reload, the row whose item
            // has ID 17 becomes current. If that entity is gone, the result is null and the
            // current row is left unchanged. SingleOrDefault throws if two rows share the ID.
            var selectedRow = grd.Rows.OfType<GridViewRowInfo>().SingleOrDefault(row => ((T)row.DataBoundItem).ID == selectedEntityId.Value);
            if (selectedRow != null)
                grd.CurrentRow = selectedRow;
        }

        /// <summary>
        /// Each tab follows the same rule. Neu needs only the role; Bearbeiten and Löschen need the
        /// role and a selected row in that tab's grid. For example, with the role and no
        /// Standardwerte row selected, only Neu is enabled on that tab.
        /// </summary>
        private void BearbeitungspauschaleUebersichtForm_RefreshLock()
        {
            var rolleZumAendern = _rollenmanager.HatRolle(Rolle.StammdatenSparanalyseBearbeitungspauschalenBearbeiten, false);
            var bPselected = gvBearbeitungspauschalen.SelectedRows.Count > 0;
            btnNeu.Enabled = rolleZumAendern;
            btnBearbeiten.Enabled = bPselected & rolleZumAendern;
            btnLoeschen.Enabled = bPselected & rolleZumAendern;

            var stwselected = grdStandardwerte.SelectedRows.Count > 0;
            neuToolStripMenuItemStandardwert.Enabled = rolleZumAendern;
            bearbeitenToolStripMenuItemStandardwert.Enabled = stwselected & rolleZumAendern;
            loeschenToolStripMenuItemStandardwert.Enabled = stwselected & rolleZumAendern;

            var gebuehselected = grdgeb.SelectedRows.Count > 0;
            neuToolStripMenItemGeb.Enabled = rolleZumAendern;
            bearbeitenToolStripMenuItemGeb.Enabled = gebuehselected & rolleZumAendern;
            loeschenToolStripMenuItemGeb.Enabled = gebuehselected & rolleZumAendern;


            // Removing a handler that is not attached does nothing, so calling this method
            // repeatedly is harmless.
            if (!rolleZumAendern)
            {
                //Double-Clickevents auf den Datagridviews versperren, falls keine Bearbeitungsrolle vorhanden ist.
                gvBearbeitungspauschalen.CellDoubleClick -= radGridViewBearbeitungspauschale_CellDoubleClick;
                grdgeb.CellDoubleClick -= radGridViewGebuehren_CellDoubleClick;
                grdStandardwerte.CellDoubleClick -= radGridViewStandardwert_CellDoubleClick;
            }
        }

        /// <summary>
        /// Steps run in order: confirmation, optional usage check, period validation, delete,
        /// reload and lock refresh. Any earlier step can stop the deletion.
        /// </summary>
        private void IbearbeitungspauschaleLoeschen<T>(T entityToDelete, LannenoRadGridView grd, IBearbeitungspauschaleClient<T> client, bool pruefeObVerwendet = false) where T : class, IBearbeitungspauschale
        {
            Cursor.Current = Cursors.WaitCursor;
            // Only an explicit No aborts here; any other answer continues.
            if (MessageBoxLanneno.ShowQuestionMessage("wirklich löschen?") == DialogResult.No)
                return;

            // The usage check always goes through the Bearbeitungspauschale client, whichever
            // client was passed in, and only when pruefeObVerwendet is true.
            if (pruefeObVerwendet && _bearbeitungspauschaleClient.BearbeitungspauschaleVerwendet(entityToDelete.ID))
            {
                MessageBoxLanneno.ShowFlexibleErrorMessage(this, "Die Bearbeitungspauschale kann nicht gelöscht werden, da sie bereits verwendet wird.");
                return;
            }

            // A delete request is validated too, with isDeleteRequest set to true so the client
            // can judge the removal.
            if (!ZeitraumPruefen(entityToDelete, client, true))
                return;

            client.Delete(entityToDelete);
            
            // Reloading keeps the selection only if the entity still exists. After a successful
            // delete the old row is gone, so no row is reselected.
            LadeBearbeitungspauschalen(grd, client);
            BearbeitungspauschaleUebersichtForm_RefreshLock();
        }

        /// <summary>
        /// Returns true when the operation may go ahead. Failure shows the client's failure
        /// messages and returns false. Warning asks the user whether to force the period. Any other
        /// result returns true without a prompt.
        /// </summary>
        private bool ZeitraumPruefen<T>(T d, IBearbeitungspauschaleClient<T> client, bool isDeleteRequest) where T : class, IBearbeitungspauschale
        {
            var validationResponse = client.CheckEntity(d, isDeleteRequest);
            switch (validationResponse.ZeitraumResult)
            {
                case ZeitraumResult.Failure:
                    MessageBoxLanneno.ShowFlexibleErrorMessage(this, validationResponse.GetFailureMessages());
                    return false;
                case ZeitraumResult.Warning:
                    // For a delete request the text starts with a fixed notice in place of the
                    // client's warning messages. For other requests it starts with those warnings.
                    var sb = new StringBuilder(String.Join(Environment.NewLine, isDeleteRequest ? (object)"Hinweis zum Löschen" : validationResponse.GetWarningMessages()));
                    sb.AppendLineBreak(LineBreak.Environment);
                    sb.AppendLineBreak(LineBreak.Environment);
                    sb.AppendLine("Wollen Sie den Zeitraum erzwingen?");
                    // The third button, Cancel, is the default, so pressing Enter declines. Only
                    // Yes returns true; No and Cancel both stop the operation.
                    return (MessageBoxLanneno.ShowQuestionMessage(sb.ToString(), MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button3) == DialogResult.Yes);
                default:
                    return true;
            }
        }

        #endregion
    }
}
