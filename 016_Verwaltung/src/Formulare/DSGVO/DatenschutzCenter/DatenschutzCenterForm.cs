/*
 * Loads a company's DatenschutzVertragsstrafe and DatenschutzFreigabeFirma records into two
 * in-memory lists, lets the user edit them on a tabbed dialog, and writes them back only on save.
 * On load, Berechtigungen removes the tabs the user's roles don't allow, and then FillteilForms
 * fills only the tabs that remain, while _init keeps that loading from counting as a change.
 * Adding, editing, deleting and deactivating change only the lists. After each change the grids
 * are rebound by setting DataSource to null and back. WriteData persists both lists, from the save
 * button or from the unsaved-changes prompt in FormClosing when _changedData is set.
 */
using lanneno.Data.Entities.DSGVO;
using lanneno.Data.Repositories.DSGVO;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.SQL;
using LANNENO.UI.Winforms.UI.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Formulare.DSGVO.VertriebspartnerKundenZugriff;
using Verwaltung.Formulare.Meldungen;
using lanneno.enums.Meldung;
using lanneno.UI.Forms.Controls.Grid;

namespace Verwaltung.Formulare.DSGVO.DatenschutzCenter
{
    public class DatenschutzCenterForm : Form
    {
        /// <summary>
        /// Company id used by every repository load and save and passed to both edit dialogs.
        /// </summary>
        private readonly long _idFirma;
        /// <summary>
        /// Role lookups that decide which tabs remain, whether the toolbar and commit button are
        /// enabled, and whether the log button shows.
        /// </summary>
        private readonly RollenManager _rollen = new RollenManager();

        /// <summary>
        /// Set only through EnableSaveButton and read only by CloseForm to decide whether closing
        /// asks to save.
        /// </summary>
        private bool _changedData;
        /// <summary>
        /// True while FillteilForms loads data, so EnableSaveButton ignores calls and loading never
        /// marks the form as changed.
        /// </summary>
        private bool _init;

        /// <summary>
        /// Working list bound to vwVertragsstrafen and replaced by the loaded list when rows exist.
        /// It is the list handed to the edit dialog, the log form and the save workflow.
        /// </summary>
        private List<DatenschutzVertragsstrafe> _vertragsstrafen;
        /// <summary>
        /// Working list bound to vwFreigabeFirma. It stays this empty list when the repository
        /// returns no rows.
        /// </summary>
        private List<DatenschutzFreigabeFirma> _zugriffErlaubtList;

        public DatenschutzCenterForm(long idFirma)
        {
            InitializeComponent();

            _idFirma = idFirma;

            // Both lists start empty so the handlers and WriteData have a list to work on even
            // when a tab was removed or nothing was loaded.
            _vertragsstrafen = new List<DatenschutzVertragsstrafe>();
            _zugriffErlaubtList = new List<DatenschutzFreigabeFirma>();
        }

        #region Controlevents
        /// <summary>
        /// If WriteData returns false the form stays open. On success WriteData has cleared
        /// _changedData, so the FormClosing prompt is skipped as the OK result closes the dialog.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (!WriteData()) return;

            DialogResult = DialogResult.OK;
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Closing the dialog raises FormClosing, which may still ask about unsaved changes and
            // cancel the close.
            DialogResult = DialogResult.Cancel;
        }

        private void tsbtnNew_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The new object joins _vertragsstrafen only if the edit dialog returns OK.
            var vertragsstrafe = new DatenschutzVertragsstrafe();
            OpenVertragsstrafenBearbeiten(vertragsstrafe);
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // GetCurrentRow yields null when the grid has no current row. The edit button is
            // enabled only while rows are selected.
            var vertragsstrafe = GetCurrentRow<DatenschutzVertragsstrafe>(vwVertragsstrafen);
            OpenVertragsstrafenBearbeiten(vertragsstrafe);
        }

        private void tsbtnDelete_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var dialogResult = DialogResult.None;
            var countSelectedRows = vwVertragsstrafen.SelectedRows.Count;

            // With several rows selected the confirmation shows only the count. Otherwise the
            // question names the current row's VertragsstrafeName.
            if (countSelectedRows > 1)
            {
                using var deleteAbfrage = new frmMehrfachLöschenAbfrage(countSelectedRows);
                dialogResult = deleteAbfrage.ShowDialog(this);
            }
            else
            {
                var strafeSelectedObject = GetCurrentRow<DatenschutzVertragsstrafe>(vwVertragsstrafen);
                dialogResult = MessageBoxLanneno.ShowQuestionMessage(Language.Messages.DeleteQuestion + strafeSelectedObject.VertragsstrafeName + Language.Resources.MöchtenSieDiesenDatensatzEndgültigLöschen);
            }

            // Yes from the question box or OK from the multi-delete dialog both confirm the
            // deletion.
            if (dialogResult == DialogResult.Yes || dialogResult == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                // Removal affects only the working list. Nothing reaches the database until
                // WriteData.
                var selectedRowsToDelete = GetSelectedRows<DatenschutzVertragsstrafe>(vwVertragsstrafen);
                foreach (var obj in selectedRowsToDelete)
                {
                    _vertragsstrafen.Remove(obj);
                }

                // A plain List<T> raises no change notifications, so the grid is unbound and
                // rebound to show the removal.
                vwVertragsstrafen.DataSource = null;
                vwVertragsstrafen.DataSource = _vertragsstrafen;

                EnableSaveButton(true);
                EnableToolstrip();
            }
        }


        /// <summary>
        /// This handler is unhooked in Berechtigungen for users without Rolle.Datenschutz.
        /// </summary>
        private void vwVertragsstrafen_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var vertragsstrafe = GetCurrentRow<DatenschutzVertragsstrafe>(vwVertragsstrafen);
            OpenVertragsstrafenBearbeiten(vertragsstrafe);
        }

        private void vwVertragsstrafen_CurrentRowChanged(object sender, Telerik.WinControls.UI.CurrentRowChangedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Null when the grid has no current row, for example right after its DataSource was
            // cleared.
            var obj = GetCurrentRow<DatenschutzVertragsstrafe>(vwVertragsstrafen);
            if (obj == null) return;

            // The linked AbnahmestelleID values are joined with the Language.Resources.Komma
            // separator into one string. For example, IDs 3 and 7 become a single string listing
            // both, and it is passed to LoadAbnahmestellen for this company.
            if (obj.ZuordnungenAbnahmestellen != null)
            {
                vwAbnahmestellen.Visible = true;
                vwAbnahmestellen.BringToFront();
                vwAbnahmestellen.DataSource = lanneno.Data.Repositories.AS.ASRepository.LoadAbnahmestellen(_idFirma, false, string.Join(Language.Resources.Komma, obj.ZuordnungenAbnahmestellen.Select(r => r.AbnahmestelleID)));
            }
            else
            {
                // With no assignments the list grid is hidden and the read-only spin editor
                // labelled "Firma:" shows the entry's FirmaID.
                vwAbnahmestellen.Visible = false;
                numVertrag.Value = obj.FirmaID;
            }
        }

        private void vwVertragsstrafen_SelectionChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            EnableToolstrip();
        }

        private void tsbtnZugriffslog_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The log form is only opened when at least one entry exists. Otherwise a message is
            // shown.
            if (!_vertragsstrafen.Any())
            {
                MessageBoxLanneno.ShowExclamationMessage(Language.Messages.DSGVOVorhandenLog);
                return;
            }

            using var frm = new ZugriffslogForm(_vertragsstrafen);
            frm.ShowDialog(this);
        }

        private void tsbtnDatenschutzBearbeitungslog_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            
            // The overview dialog is limited to these two Meldung values.
            var meldungen = new List<Meldung>();
            meldungen.Add(Meldung.DSGVOVertragsstrafeDokBearbeitungDurchFirma);
            meldungen.Add(Meldung.DSGVODokBearbeitungDurchFirmaSonderregel);
            
            using var frm = new MeldungÜbersichtForm(meldungen);
            frm.ShowDialog(this);
        }

        private void tbdbtnNew_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Follows the same add-only-on-OK pattern as the penalty list.
            var aufgabe = new DatenschutzFreigabeFirma();
            OpenFreigabeBearbeiten(aufgabe);
        }

        private void btnDeleteUserZugriff_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var dialogResult = DialogResult.None;
            var countSelectedRows = vwFreigabeFirma.SelectedRows.Count;

            if (countSelectedRows > 1)
            {
                using var deleteAbfrage = new frmMehrfachLöschenAbfrage(countSelectedRows);
                dialogResult = deleteAbfrage.ShowDialog(this);
            }
            else
            {
                var selectedObject = GetCurrentRow<DatenschutzFreigabeFirma>(vwFreigabeFirma);
                dialogResult = MessageBoxLanneno.ShowQuestionMessage(Language.Messages.DeleteQuestion + selectedObject.UserName + Language.Resources.MöchtenSieDiesenDatensatzEndgültigLöschen);
            }

            if (dialogResult == DialogResult.Yes || dialogResult == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                // Removed entries stay in the database until SaveFreigabe deletes every stored row
                // whose id no longer appears in the list.
                var selectedRowsToDelete = GetSelectedRows<DatenschutzFreigabeFirma>(vwFreigabeFirma);
                foreach (var obj in selectedRowsToDelete)
                {
                    _zugriffErlaubtList.Remove(obj);
                }

                vwFreigabeFirma.DataSource = null;
                fillFreigabeView();

                EnableSaveButton(true);
                EnableToolstrip2();
            }
        }

        private void vwFreigabeFirma_CurrentRowChanged(object sender, Telerik.WinControls.UI.CurrentRowChangedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            EnableToolstrip2();
        }

        private void vwFreigabeFirma_SelectionChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            EnableToolstrip2();
        }

        private void tsbtnDeaktivieren_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Only the first selected row is deactivated, even with multi-select. Its grid Index
            // is used as the position in _zugriffErlaubtList.
            if (vwFreigabeFirma.SelectedRows.Count == 0) return;
            var selectedRow = vwFreigabeFirma.SelectedRows[0];
            var indexRowNr = selectedRow.Index;
            _zugriffErlaubtList[indexRowNr].Aktiv = false;

            vwFreigabeFirma.DataSource = null;
            fillFreigabeView();
            EnableToolstrip2();
            EnableSaveButton(true);
        }

        private void tabcontrol_selectedPageChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Commit stays off on the Vertriebspartner tab and for users without
            // Rolle.Datenschutz.
            btnCommit.Enabled = tabcontrol.SelectedPage != tabpageVdercAufgabe && _rollen.HatRolle(Rolle.Datenschutz);
        }


        private void frmDSGVO_Load(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Berechtigungen must remove tabs before FillteilForms, because FillteilForms loads
            // only the pages still present and SaveFreigabe checks the same presence.
            InitForm();
            Berechtigungen();
            FillteilForms();

            // Every tab may have been removed. Otherwise the first remaining page replaces the
            // designer's preselected Vertriebspartner page.
            if (!tabcontrol.Pages.Any()) return;
            tabcontrol.SelectedPage = tabcontrol.Pages.First();
        }

        private void frmDSGVO_FormClosing(object sender, FormClosingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Passing true lets the prompt offer Cancel. A false result keeps the form open.
            e.Cancel = !CloseForm(true);
        }
        #endregion

        #region Form-Events
        private void OpenVertragsstrafenBearbeiten(DatenschutzVertragsstrafe vertragsstrafe)
        {
            // After OK, the same instance is added if Contains does not find it. An existing entry
            // is already in the list, so only the grid is rebound.
            using var frm = new VertragsstrafenEditForm(vertragsstrafe, _idFirma, _vertragsstrafen);
            frm.ShowDialog(this);

            Cursor.Current = Cursors.WaitCursor;

            if (frm.DialogResult != DialogResult.OK) return;

            vwVertragsstrafen.DataSource = null;

            if (!_vertragsstrafen.Contains(vertragsstrafe))
            {
                _vertragsstrafen.Add(vertragsstrafe);
            }

            vwVertragsstrafen.DataSource = _vertragsstrafen;
            EnableToolstrip();
            EnableSaveButton(true);
        }

        private void OpenFreigabeBearbeiten(DatenschutzFreigabeFirma freigabe)
        {       
            // Same flow as OpenVertragsstrafenBearbeiten, for DatenschutzFreigabeFirma and
            // vwFreigabeFirma.
            using var frm = new VdFreigabeEditForm(freigabe, _idFirma, _zugriffErlaubtList);
            frm.ShowDialog(this);

            Cursor.Current = Cursors.WaitCursor;

            if (frm.DialogResult != DialogResult.OK) return;

            vwFreigabeFirma.DataSource = null;

            if (!_zugriffErlaubtList.Contains(freigabe))
            {
                _zugriffErlaubtList.Add(freigabe);
            }

            fillFreigabeView();
            EnableToolstrip2();
            EnableSaveButton(true);
        }
        #endregion

        #region Generic Methods
        /// <summary>
        /// Returns null, not an empty list, when no rows are selected. Each DataBoundItem is cast
        /// to T, so the grid must be bound to T items.
        /// </summary>
        private List<T> GetSelectedRows<T>(Telerik.WinControls.UI.RadGridView grid)
        {
            if (grid.SelectedRows.Count == 0) return null;

            var liste = new List<T>();
            liste.AddRange(grid.SelectedRows.Select(row => (T)row.DataBoundItem));

            return liste;
        }

        private T GetCurrentRow<T>(Telerik.WinControls.UI.RadGridView grid)
        {
            // Null when the grid has no current row.
            return (T)grid.CurrentRow?.DataBoundItem;
        }
        #endregion

        #region Methods
        private void InitForm()
        {
            // Raises the spin editor's maximum to long.MaxValue so any long FirmaID fits.
            numVertrag.Maximum = new decimal(long.MaxValue);
        }

        private void FillteilForms()
        {
            // The previous flag is restored in finally, so an exception during loading cannot
            // leave change tracking switched off.
            var initAlt = _init;
            _init = true;

            try
            {
                // Iterates only the pages Berechtigungen left, so data for removed tabs is never
                // loaded.
                foreach (RadPageViewPage page in this.tabcontrol.Pages)
                {
                    if (page == this.tabpageVertragsstrafen)
                    {
                        fillteilformVertragsstrafen();
                    }
                    else if (page == this.tabpageVdFreigabe)
                    {
                        fillteilformVdFreigabe();
                    }
                    else if (page == this.tabpageVdercAufgabe)
                    {
                        layoutDatenschutzVertriebspartner.Init(false, _idFirma);
                    }
                }
            }
            finally
            {
                _init = initAlt;
            }

            // Runs after _init is restored, so it takes effect and clears any change flag.
            EnableSaveButton(false);
        }

        private void fillteilformVdFreigabe()
        {
            var liste = DatenschutzFreigabeFirmaRepository.Current.Get(_idFirma);
            // An empty result leaves the initial empty list in place and the grid unbound.
            if (!liste.Any()) return;

            _zugriffErlaubtList = liste;
            fillFreigabeView();
        }

        private void fillFreigabeView()
        {
            vwFreigabeFirma.DataSource = _zugriffErlaubtList;
        }

        private void Berechtigungen()
        {
            // Each role removes one tab: Datenschutz_Bearbeiten for Freigaben,
            // Datenschutz_Freigabe for Vertragsstrafen, Datenschutz_VdAufgabe for
            // Vertriebspartner.
            if (!_rollen.HatRolle(Rolle.Datenschutz_Bearbeiten))
            {
                this.tabcontrol.Pages.Remove(this.tabpageVdFreigabe);
            }

            if (!_rollen.HatRolle(Rolle.Datenschutz_Freigabe))
            {
                this.tabcontrol.Pages.Remove(this.tabpageVertragsstrafen);
            }

            if (!_rollen.HatRolle(Rolle.Datenschutz_VdAufgabe))
            {
                this.tabcontrol.Pages.Remove(this.tabpageVdercAufgabe);
            }

            // Without Rolle.Datenschutz the penalty grid can only be viewed. The toolbar, commit
            // button and double-click editing are all off.
            if (!_rollen.HatRolle(Rolle.Datenschutz))
            {
                tsMenu.Enabled = false;
                btnCommit.Enabled = false;
                vwVertragsstrafen.CellDoubleClick -= vwVertragsstrafen_CellDoubleClick;
            }

            tsbtnDatenschutzBearbeitungslog.Visible = _rollen.HatRolle(Rolle.Datenschutz_Aufheben);
        }

        /// <summary>
        /// Returns whether closing may proceed. Without changes it returns true at once. Yes
        /// returns the WriteData result, No discards the changes, Cancel (only offered when check
        /// is true) blocks closing, and any other result throws.
        /// </summary>
        private bool CloseForm(bool check)
        {
            if (_changedData)
            {
                var buttons = MessageBoxButtons.YesNo;

                if (check)
                {
                    buttons = MessageBoxButtons.YesNoCancel;
                }

                var result = MessageBoxLanneno.ShowQuestionMessage(Language.Resources.Speichern, buttons);

                switch (result)
                {
                    case DialogResult.Yes:
                        return WriteData();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        throw new UnhandledEnumValueException(result);
                }
            }

            return true;
        }

        /// <summary>
        /// Order: validation, penalties, approvals, then clearing the change flag. A false
        /// validation result stops everything before any write.
        /// </summary>
        private bool WriteData()
        {
            if (!ValidateData())
            {
                return false;
            }

            // Penalties are saved whether or not their tab is present.
            VertragsstrafenWorkflow.SaveVertragsstrafen(_vertragsstrafen, _idFirma);

            SaveFreigabe();

            EnableSaveButton(false);
            return true;
        }

        private void SaveFreigabe()
        {
            // The approvals are loaded only when their tab is shown.
            if (!tabcontrol.Pages.Contains(tabpageVdFreigabe)) return;

            // Deletes each stored row whose id matches no entry in the working list. For example,
            // stored ids 1, 2 and 3 with a list holding 1, 3 and a new entry with id 0 delete only
            // 2, because new entries never match a stored id.
            DatenschutzFreigabeFirmaRepository.Delete(DatenschutzFreigabeFirmaRepository.Current.Get(_idFirma).Where(freigabe => _zugriffErlaubtList.All(list => list.DatenschutzFreigabeFirmaID != freigabe.DatenschutzFreigabeFirmaID)).Select(freigabe => freigabe.DatenschutzFreigabeFirmaID).ToList());
            
            foreach (var freigabe in _zugriffErlaubtList)
            {
                // Id 0 marks an entry not yet stored and it is inserted. Every other entry is
                // updated, changed or not.
                if (freigabe.DatenschutzFreigabeFirmaID == 0)
                {
                    SqlAccessor.Insert(freigabe);
                }
                else
                {
                    SqlAccessor.Update(freigabe);
                }
            }
        }

        private bool ValidateData()
        {
            return true;
        }

        private void EnableSaveButton(bool enabled)
        {
            // During loading both true and false are ignored. After loading, false clears the
            // flag, as WriteData does after saving.
            if (_init) return;
            _changedData = enabled;
        }

        private void EnableToolstrip()
        {
            // Edit, delete and the Abnahmestellen group box follow whether any penalty row is
            // selected.
            var enabled = vwVertragsstrafen.SelectedRows.Count > 0;

            tsbtnEdit.Enabled = enabled;
            tsbtnDelete.Enabled = enabled;
            grpAbnahmestellen.Visible = enabled;
        }

        private void EnableToolstrip2()
        {
            var enabled = vwFreigabeFirma.SelectedRows.Count > 0;

            btnDeleteUserZugriff.Enabled = enabled;
            tsbtnDeaktivieren.Enabled = enabled;
        }
        #endregion

        #region Partial Methods
        /// <summary>
        /// Loads the company's penalties and attaches each one's Abnahmestelle assignments. The
        /// property is left untouched when none exist, and CurrentRowChanged branches on it being
        /// null.
        /// </summary>
        private void fillteilformVertragsstrafen()
        {
            var vertragsstrafen = DatenschutzVertragsstrafeRepository.Current.Get(_idFirma);

            // With no rows the group box is hidden, the initial empty list stays, and the grid
            // remains unbound.
            if (!vertragsstrafen.Any())
            {
                grpAbnahmestellen.Visible = false;
                return;
            }

            foreach (var datenschutzVertragsstrafe in vertragsstrafen)
            {
                var zuordnungenAb = AbnahmestelleDatenschutzZuordnungRepository.Current.Get(datenschutzVertragsstrafe.VertragsstrafeID);
                if (zuordnungenAb.Any())
                {
                    datenschutzVertragsstrafe.ZuordnungenAbnahmestellen = zuordnungenAb;
                }
            }

            _vertragsstrafen = vertragsstrafen;
            vwVertragsstrafen.DataSource = _vertragsstrafen;

            // After binding, a selected current row is found again by VertragsstrafeID and made
            // current. SingleOrDefault throws if two rows share that id.
            long? vertragsstrafeIdForFocus = null;
            if (vwVertragsstrafen.SelectedRows.Count > 0)
            {
                vertragsstrafeIdForFocus = GetCurrentRow<DatenschutzVertragsstrafe>(vwVertragsstrafen).VertragsstrafeID;
            }

            if (vertragsstrafeIdForFocus.HasValue)
            {
                var rowForFocus = vwVertragsstrafen.Rows.OfType<GridViewRowInfo>().SingleOrDefault(row => ((DatenschutzVertragsstrafe)row.DataBoundItem).VertragsstrafeID == vertragsstrafeIdForFocus.Value);

                if (rowForFocus != null)
                {
                    vwVertragsstrafen.CurrentRow = rowForFocus;
                }
            }
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out all controls and wires their handlers. This includes btnCommit to
        /// btnSave_Click, Load and FormClosing to the frmDSGVO_ handlers, and the Accept and Cancel
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            this.btnAbort = new Telerik.WinControls.UI.RadButton();
            this.btnCommit = new Telerik.WinControls.UI.RadButton();
            this.tabcontrol = new Telerik.WinControls.UI.RadPageView();
            this.tabpageVertragsstrafen = new Telerik.WinControls.UI.RadPageViewPage();
            this.grpAbnahmestellen = new Telerik.WinControls.UI.RadGroupBox();
            this.numVertrag = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblVertrag = new Telerik.WinControls.UI.RadLabel();
            this.vwAbnahmestellen = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.grpVertragsstrafen = new Telerik.WinControls.UI.RadGroupBox();
            this.vwVertragsstrafen = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.tsMenu = new System.Windows.Forms.MenuStrip();
            this.tsbtnNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnZugriffslog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnDatenschutzBearbeitungslog = new System.Windows.Forms.ToolStripMenuItem();
            this.tabpageVdFreigabe = new Telerik.WinControls.UI.RadPageViewPage();
            this.grpVdFreigabe = new Telerik.WinControls.UI.RadGroupBox();
            this.tsMenuFreigabe = new System.Windows.Forms.MenuStrip();
            this.tbdbtnNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDeleteUserZugriff = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnDeaktivieren = new System.Windows.Forms.ToolStripMenuItem();
            this.vwFreigabeFirma = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.tabpageVdercAufgabe = new Telerik.WinControls.UI.RadPageViewPage();
            this.grpVertriebspartner = new Telerik.WinControls.UI.RadGroupBox();
            this.layoutDatenschutzVertriebspartner = new Verwaltung.Formulare.DSGVO.VertriebspartnerKundenZugriff.VertriebspartnerKundenZugriffUebersichtControl();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCommit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabcontrol)).BeginInit();
            this.tabcontrol.SuspendLayout();
            this.tabpageVertragsstrafen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAbnahmestellen)).BeginInit();
            this.grpAbnahmestellen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVertrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVertrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwAbnahmestellen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwAbnahmestellen.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVertragsstrafen)).BeginInit();
            this.grpVertragsstrafen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vwVertragsstrafen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwVertragsstrafen.MasterTemplate)).BeginInit();
            this.tsMenu.SuspendLayout();
            this.tabpageVdFreigabe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVdFreigabe)).BeginInit();
            this.grpVdFreigabe.SuspendLayout();
            this.tsMenuFreigabe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vwFreigabeFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwFreigabeFirma.MasterTemplate)).BeginInit();
            this.tabpageVdercAufgabe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVertriebspartner)).BeginInit();
            this.grpVertriebspartner.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAbort
            // 
            this.btnAbort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbort.Location = new System.Drawing.Point(864, 683);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(110, 32);
            this.btnAbort.TabIndex = 1;
            this.btnAbort.Text = "Abbrechen";
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // btnCommit
            // 
            this.btnCommit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCommit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCommit.Location = new System.Drawing.Point(748, 683);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(110, 32);
            this.btnCommit.TabIndex = 2;
            this.btnCommit.Text = "Speichern";
            this.btnCommit.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabcontrol
            // 
            this.tabcontrol.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabcontrol.Controls.Add(this.tabpageVertragsstrafen);
            this.tabcontrol.Controls.Add(this.tabpageVdFreigabe);
            this.tabcontrol.Controls.Add(this.tabpageVdercAufgabe);
            this.tabcontrol.Location = new System.Drawing.Point(12, 12);
            this.tabcontrol.Name = "tabcontrol";
            this.tabcontrol.SelectedPage = this.tabpageVdercAufgabe;
            this.tabcontrol.Size = new System.Drawing.Size(962, 652);
            this.tabcontrol.TabIndex = 9;
            this.tabcontrol.SelectedPageChanged += new System.EventHandler(this.tabcontrol_selectedPageChanged);
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.tabcontrol.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.All;
            // 
            // tabpageVertragsstrafen
            // 
            this.tabpageVertragsstrafen.Controls.Add(this.grpAbnahmestellen);
            this.tabpageVertragsstrafen.Controls.Add(this.grpVertragsstrafen);
            this.tabpageVertragsstrafen.ItemSize = new System.Drawing.SizeF(121F, 28F);
            this.tabpageVertragsstrafen.Location = new System.Drawing.Point(10, 37);
            this.tabpageVertragsstrafen.Name = "tabpageVertragsstrafen";
            this.tabpageVertragsstrafen.Size = new System.Drawing.Size(941, 604);
            this.tabpageVertragsstrafen.Text = "Vertragsstrafen";
            // 
            // grpAbnahmestellen
            // 
            this.grpAbnahmestellen.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpAbnahmestellen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAbnahmestellen.Controls.Add(this.numVertrag);
            this.grpAbnahmestellen.Controls.Add(this.lblVertrag);
            this.grpAbnahmestellen.Controls.Add(this.vwAbnahmestellen);
            this.grpAbnahmestellen.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.grpAbnahmestellen.HeaderText = "Abnahmestellen";
            this.grpAbnahmestellen.Location = new System.Drawing.Point(5, 315);
            this.grpAbnahmestellen.Name = "grpAbnahmestellen";
            this.grpAbnahmestellen.Size = new System.Drawing.Size(921, 266);
            this.grpAbnahmestellen.TabIndex = 2;
            this.grpAbnahmestellen.Text = "Abnahmestellen";
            // 
            // numVertrag
            // 
            this.numVertrag.Location = new System.Drawing.Point(59, 37);
            this.numVertrag.Name = "numVertrag";
            this.numVertrag.ReadOnly = true;
            this.numVertrag.Size = new System.Drawing.Size(155, 20);
            this.numVertrag.TabIndex = 3;
            this.numVertrag.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblVertrag
            // 
            this.lblVertrag.Location = new System.Drawing.Point(5, 39);
            this.lblVertrag.Name = "lblVertrag";
            this.lblVertrag.Size = new System.Drawing.Size(48, 18);
            this.lblVertrag.TabIndex = 2;
            this.lblVertrag.Text = "Firma:";
            // 
            // vwAbnahmestellen
            // 
            this.vwAbnahmestellen.AutoLayout = false;
            this.vwAbnahmestellen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vwAbnahmestellen.HierachyLevel = 0;
            this.vwAbnahmestellen.IDColumnName = null;
            this.vwAbnahmestellen.Location = new System.Drawing.Point(2, 18);
            this.vwAbnahmestellen.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.vwAbnahmestellen.MasterTemplate.AllowAddNewRow = false;
            this.vwAbnahmestellen.MasterTemplate.AllowDeleteRow = false;
            this.vwAbnahmestellen.MasterTemplate.AllowEditRow = false;
            this.vwAbnahmestellen.MasterTemplate.AllowRowResize = false;
            this.vwAbnahmestellen.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.vwAbnahmestellen.MasterTemplate.EnableFiltering = true;
            this.vwAbnahmestellen.MasterTemplate.EnableGrouping = false;
            this.vwAbnahmestellen.MasterTemplate.MultiSelect = true;
            this.vwAbnahmestellen.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.vwAbnahmestellen.Name = "vwAbnahmestellen";
            this.vwAbnahmestellen.ReadOnly = true;
            this.vwAbnahmestellen.SelectedTemplate = null;
            this.vwAbnahmestellen.ShowAssignedColumnsOnly = false;
            this.vwAbnahmestellen.Size = new System.Drawing.Size(917, 246);
            this.vwAbnahmestellen.TabIndex = 1;
            this.vwAbnahmestellen.TitleText = "Abnahmestellen";
            // 
            // grpVertragsstrafen
            // 
            this.grpVertragsstrafen.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpVertragsstrafen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVertragsstrafen.Controls.Add(this.vwVertragsstrafen);
            this.grpVertragsstrafen.Controls.Add(this.tsMenu);
            this.grpVertragsstrafen.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.grpVertragsstrafen.HeaderText = "Vertragsstrafen";
            this.grpVertragsstrafen.Location = new System.Drawing.Point(3, 18);
            this.grpVertragsstrafen.Name = "grpVertragsstrafen";
            this.grpVertragsstrafen.Size = new System.Drawing.Size(925, 273);
            this.grpVertragsstrafen.TabIndex = 0;
            this.grpVertragsstrafen.Text = "Vertragsstrafen";
            // 
            // vwVertragsstrafen
            // 
            this.vwVertragsstrafen.AutoLayout = false;
            this.vwVertragsstrafen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.vwVertragsstrafen.HierachyLevel = 0;
            this.vwVertragsstrafen.IDColumnName = null;
            this.vwVertragsstrafen.Location = new System.Drawing.Point(2, 45);
            this.vwVertragsstrafen.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.vwVertragsstrafen.MasterTemplate.AllowAddNewRow = false;
            this.vwVertragsstrafen.MasterTemplate.AllowDeleteRow = false;
            this.vwVertragsstrafen.MasterTemplate.AllowEditRow = false;
            this.vwVertragsstrafen.MasterTemplate.AllowRowResize = false;
            this.vwVertragsstrafen.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.vwVertragsstrafen.MasterTemplate.EnableFiltering = true;
            this.vwVertragsstrafen.MasterTemplate.EnableGrouping = false;
            this.vwVertragsstrafen.MasterTemplate.MultiSelect = true;
            this.vwVertragsstrafen.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.vwVertragsstrafen.Name = "vwVertragsstrafen";
            this.vwVertragsstrafen.ReadOnly = true;
            this.vwVertragsstrafen.SelectedTemplate = null;
            this.vwVertragsstrafen.ShowAssignedColumnsOnly = false;
            this.vwVertragsstrafen.Size = new System.Drawing.Size(921, 226);
            this.vwVertragsstrafen.TabIndex = 4;
            this.vwVertragsstrafen.TitleText = "Vertragsstrafen";
            this.vwVertragsstrafen.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.vwVertragsstrafen_CurrentRowChanged);
            this.vwVertragsstrafen.SelectionChanged += new System.EventHandler(this.vwVertragsstrafen_SelectionChanged);
            this.vwVertragsstrafen.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.vwVertragsstrafen_CellDoubleClick);
            // 
            // tsMenu
            // 
            this.tsMenu.BackColor = System.Drawing.Color.White;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnNew,
            this.tsbtnEdit,
            this.tsbtnDelete,
            this.tsbtnZugriffslog,
            this.tsbtnDatenschutzBearbeitungslog});
            this.tsMenu.Location = new System.Drawing.Point(2, 18);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(921, 24);
            this.tsMenu.TabIndex = 3;
            this.tsMenu.Text = "tsMenu";
            // 
            // tsbtnNew
            // 
            this.tsbtnNew.Image = Properties.Resources.icon_add;
            this.tsbtnNew.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.tsbtnNew.Name = "tsbtnNew";
            this.tsbtnNew.Size = new System.Drawing.Size(57, 20);
            this.tsbtnNew.Text = "Neu";
            this.tsbtnNew.Click += new System.EventHandler(this.tsbtnNew_Click);
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.Enabled = false;
            this.tsbtnEdit.Image = Properties.Resources.icon_edit;
            this.tsbtnEdit.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new System.Drawing.Size(91, 20);
            this.tsbtnEdit.Text = "Bearbeiten";
            this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsbtnDelete
            // 
            this.tsbtnDelete.Enabled = false;
            this.tsbtnDelete.Image = Properties.Resources.icon_delete;
            this.tsbtnDelete.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.tsbtnDelete.Name = "tsbtnDelete";
            this.tsbtnDelete.Size = new System.Drawing.Size(79, 20);
            this.tsbtnDelete.Text = "Löschen";
            this.tsbtnDelete.Click += new System.EventHandler(this.tsbtnDelete_Click);
            // 
            // tsbtnZugriffslog
            // 
            this.tsbtnZugriffslog.Image = Properties.Resources.cab;
            this.tsbtnZugriffslog.Name = "tsbtnZugriffslog";
            this.tsbtnZugriffslog.Size = new System.Drawing.Size(93, 20);
            this.tsbtnZugriffslog.Text = "Zugriffslog";
            this.tsbtnZugriffslog.Click += new System.EventHandler(this.tsbtnZugriffslog_Click);
            // 
            // tsbtnDatenschutzBearbeitungslog
            // 
            this.tsbtnDatenschutzBearbeitungslog.Image = Properties.Resources.icon_modify;
            this.tsbtnDatenschutzBearbeitungslog.Name = "tsbtnDatenschutzBearbeitungslog";
            this.tsbtnDatenschutzBearbeitungslog.Size = new System.Drawing.Size(142, 20);
            this.tsbtnDatenschutzBearbeitungslog.Text = "Bearbeitungslog";
            this.tsbtnDatenschutzBearbeitungslog.Click += new System.EventHandler(this.tsbtnDatenschutzBearbeitungslog_Click);
            // 
            // tabpageVdFreigabe
            // 
            this.tabpageVdFreigabe.Controls.Add(this.grpVdFreigabe);
            this.tabpageVdFreigabe.ItemSize = new System.Drawing.SizeF(79F, 28F);
            this.tabpageVdFreigabe.Location = new System.Drawing.Point(10, 37);
            this.tabpageVdFreigabe.Name = "tabpageVdFreigabe";
            this.tabpageVdFreigabe.Size = new System.Drawing.Size(941, 604);
            this.tabpageVdFreigabe.Text = "Freigaben";
            // 
            // grpVdFreigabe
            // 
            this.grpVdFreigabe.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpVdFreigabe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVdFreigabe.Controls.Add(this.tsMenuFreigabe);
            this.grpVdFreigabe.Controls.Add(this.vwFreigabeFirma);
            this.grpVdFreigabe.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.grpVdFreigabe.HeaderText = "Freigaben";
            this.grpVdFreigabe.Location = new System.Drawing.Point(3, 18);
            this.grpVdFreigabe.Name = "grpVdFreigabe";
            this.grpVdFreigabe.Size = new System.Drawing.Size(925, 273);
            this.grpVdFreigabe.TabIndex = 10;
            this.grpVdFreigabe.Text = "Freigaben";
            // 
            // tsMenuFreigabe
            // 
            this.tsMenuFreigabe.BackColor = System.Drawing.Color.White;
            this.tsMenuFreigabe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbdbtnNew,
            this.btnDeleteUserZugriff,
            this.tsbtnDeaktivieren});
            this.tsMenuFreigabe.Location = new System.Drawing.Point(2, 18);
            this.tsMenuFreigabe.Name = "tsMenuFreigabe";
            this.tsMenuFreigabe.Size = new System.Drawing.Size(921, 24);
            this.tsMenuFreigabe.TabIndex = 4;
            this.tsMenuFreigabe.Text = "tsMenuFreigabe";
            // 
            // tbdbtnNew
            // 
            this.tbdbtnNew.Image = Properties.Resources.icon_add;
            this.tbdbtnNew.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.tbdbtnNew.Name = "tbdbtnNew";
            this.tbdbtnNew.Size = new System.Drawing.Size(57, 20);
            this.tbdbtnNew.Text = "Neu";
            this.tbdbtnNew.Click += new System.EventHandler(this.tbdbtnNew_Click);
            // 
            // btnDeleteUserZugriff
            // 
            this.btnDeleteUserZugriff.Enabled = false;
            this.btnDeleteUserZugriff.Image = Properties.Resources.icon_delete;
            this.btnDeleteUserZugriff.Name = "btnDeleteUserZugriff";
            this.btnDeleteUserZugriff.Size = new System.Drawing.Size(79, 20);
            this.btnDeleteUserZugriff.Text = "Löschen";
            this.btnDeleteUserZugriff.Click += new System.EventHandler(this.btnDeleteUserZugriff_Click);
            // 
            // tsbtnDeaktivieren
            // 
            this.tsbtnDeaktivieren.Image = Properties.Resources.icon_remove;
            this.tsbtnDeaktivieren.Name = "tsbtnDeaktivieren";
            this.tsbtnDeaktivieren.Size = new System.Drawing.Size(134, 20);
            this.tsbtnDeaktivieren.Text = "Deaktivieren";
            this.tsbtnDeaktivieren.Click += new System.EventHandler(this.tsbtnDeaktivieren_Click);
            // 
            // vwFreigabeFirma
            // 
            this.vwFreigabeFirma.AutoLayout = false;
            this.vwFreigabeFirma.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.vwFreigabeFirma.HierachyLevel = 0;
            this.vwFreigabeFirma.IDColumnName = null;
            this.vwFreigabeFirma.Location = new System.Drawing.Point(2, 45);
            this.vwFreigabeFirma.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.vwFreigabeFirma.MasterTemplate.AllowAddNewRow = false;
            this.vwFreigabeFirma.MasterTemplate.AllowDeleteRow = false;
            this.vwFreigabeFirma.MasterTemplate.AllowEditRow = false;
            this.vwFreigabeFirma.MasterTemplate.AllowRowResize = false;
            this.vwFreigabeFirma.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.vwFreigabeFirma.MasterTemplate.EnableFiltering = true;
            this.vwFreigabeFirma.MasterTemplate.EnableGrouping = false;
            this.vwFreigabeFirma.MasterTemplate.MultiSelect = true;
            this.vwFreigabeFirma.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.vwFreigabeFirma.Name = "vwFreigabeFirma";
            this.vwFreigabeFirma.ReadOnly = true;
            this.vwFreigabeFirma.SelectedTemplate = null;
            this.vwFreigabeFirma.ShowAssignedColumnsOnly = false;
            this.vwFreigabeFirma.Size = new System.Drawing.Size(921, 226);
            this.vwFreigabeFirma.TabIndex = 0;
            this.vwFreigabeFirma.TitleText = "Freigaben";
            this.vwFreigabeFirma.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.vwFreigabeFirma_CurrentRowChanged);
            this.vwFreigabeFirma.SelectionChanged += new System.EventHandler(this.vwFreigabeFirma_SelectionChanged);
            // 
            // tabpageVdercAufgabe
            // 
            this.tabpageVdercAufgabe.Controls.Add(this.grpVertriebspartner);
            this.tabpageVdercAufgabe.ItemSize = new System.Drawing.SizeF(89F, 28F);
            this.tabpageVdercAufgabe.Location = new System.Drawing.Point(10, 37);
            this.tabpageVdercAufgabe.Name = "tabpageVdercAufgabe";
            this.tabpageVdercAufgabe.Size = new System.Drawing.Size(941, 604);
            this.tabpageVdercAufgabe.Text = "Vertriebspartner";
            // 
            // grpVertriebspartner
            // 
            this.grpVertriebspartner.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpVertriebspartner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVertriebspartner.Controls.Add(this.layoutDatenschutzVertriebspartner);
            this.grpVertriebspartner.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.grpVertriebspartner.HeaderText = "Vertriebspartner";
            this.grpVertriebspartner.Location = new System.Drawing.Point(3, 18);
            this.grpVertriebspartner.Name = "grpVertriebspartner";
            this.grpVertriebspartner.Size = new System.Drawing.Size(925, 273);
            this.grpVertriebspartner.TabIndex = 1;
            this.grpVertriebspartner.Text = "Vertriebspartner";
            // 
            // layoutDatenschutzVertriebspartner
            // 
            this.layoutDatenschutzVertriebspartner.BackColor = System.Drawing.SystemColors.Window;
            this.layoutDatenschutzVertriebspartner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutDatenschutzVertriebspartner.Location = new System.Drawing.Point(2, 18);
            this.layoutDatenschutzVertriebspartner.Name = "layoutDatenschutzVertriebspartner";
            this.layoutDatenschutzVertriebspartner.Size = new System.Drawing.Size(921, 253);
            this.layoutDatenschutzVertriebspartner.TabIndex = 0;
            // 
            // DatenschutzCenterForm
            // 
            this.AcceptButton = this.btnCommit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnAbort;
            this.ClientSize = new System.Drawing.Size(986, 727);
            this.Controls.Add(this.tabcontrol);
            this.Controls.Add(this.btnCommit);
            this.Controls.Add(this.btnAbort);
            this.Name = "DatenschutzCenterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datenschutzcenter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDSGVO_FormClosing);
            this.Load += new System.EventHandler(this.frmDSGVO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCommit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabcontrol)).EndInit();
            this.tabcontrol.ResumeLayout(false);
            this.tabpageVertragsstrafen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpAbnahmestellen)).EndInit();
            this.grpAbnahmestellen.ResumeLayout(false);
            this.grpAbnahmestellen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVertrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVertrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwAbnahmestellen.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwAbnahmestellen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVertragsstrafen)).EndInit();
            this.grpVertragsstrafen.ResumeLayout(false);
            this.grpVertragsstrafen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vwVertragsstrafen.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwVertragsstrafen)).EndInit();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.tabpageVdFreigabe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpVdFreigabe)).EndInit();
            this.grpVdFreigabe.ResumeLayout(false);
            this.grpVdFreigabe.PerformLayout();
            this.tsMenuFreigabe.ResumeLayout(false);
            this.tsMenuFreigabe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vwFreigabeFirma.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwFreigabeFirma)).EndInit();
            this.tabpageVdercAufgabe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpVertriebspartner)).EndInit();
            this.grpVertriebspartner.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadButton btnAbort;
        private Telerik.WinControls.UI.RadButton btnCommit;
        private Telerik.WinControls.UI.RadPageView tabcontrol;
        private Telerik.WinControls.UI.RadPageViewPage tabpageVdFreigabe;
        private Telerik.WinControls.UI.RadPageViewPage tabpageVertragsstrafen;
        private Telerik.WinControls.UI.RadGroupBox grpVertragsstrafen;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView vwVertragsstrafen;
        private System.Windows.Forms.MenuStrip tsMenu;
        private System.Windows.Forms.ToolStripMenuItem tsbtnNew;
        private System.Windows.Forms.ToolStripMenuItem tsbtnEdit;
        private System.Windows.Forms.ToolStripMenuItem tsbtnDelete;
        private Telerik.WinControls.UI.RadGroupBox grpAbnahmestellen;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView vwAbnahmestellen;
        private Telerik.WinControls.UI.RadSpinEditor numVertrag;
        private Telerik.WinControls.UI.RadLabel lblVertrag;
        private System.Windows.Forms.ToolStripMenuItem tsbtnZugriffslog;
        private System.Windows.Forms.ToolStripMenuItem tsbtnDatenschutzBearbeitungslog;
        private Telerik.WinControls.UI.RadGroupBox grpVdFreigabe;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView vwFreigabeFirma;
        private System.Windows.Forms.MenuStrip tsMenuFreigabe;
        private System.Windows.Forms.ToolStripMenuItem tbdbtnNew;
        private System.Windows.Forms.ToolStripMenuItem btnDeleteUserZugriff;
        private System.Windows.Forms.ToolStripMenuItem tsbtnDeaktivieren;
        /// <summary>
        /// Hosts layoutDatenschutzVertriebspartner, which FillteilForms initializes with the
        /// company id when this page survives the role checks.
        /// </summary>
        private Telerik.WinControls.UI.RadPageViewPage tabpageVdercAufgabe;
        private Verwaltung.Formulare.DSGVO.VertriebspartnerKundenZugriff.VertriebspartnerKundenZugriffUebersichtControl layoutDatenschutzVertriebspartner;
        private Telerik.WinControls.UI.RadGroupBox grpVertriebspartner;
        #endregion
    }
}
