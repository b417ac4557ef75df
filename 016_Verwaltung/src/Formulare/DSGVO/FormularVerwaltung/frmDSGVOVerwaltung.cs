using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.DSGVO;
using lanneno.Data.Entities.Kontakt;
using lanneno.Data.Entities.Rights;
using lanneno.Data.Entities.Status;
using lanneno.Data.Repositories.DSGVO;
using lanneno.Data.Repositories.Kontakt;
using lanneno.Data.Repositories.Rights;
using lanneno.Data.Repositories.Status;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.Grid;
using LANNENO.UI.Winforms.UI.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Formulare.DSGVO.Klassen;
using Verwaltung.Properties;

namespace Verwaltung.Formulare.DSGVO.FormularVerwaltung
{
    /// <summary>
    /// Administration dialog with three pages: form elements per form, visible grid columns per
    /// form and grid, and visible statuses per contact type. One unsaved-change flag is offered for
    /// saving before the selection or page changes and on closing.
    /// </summary>
    public class frmDSGVOVerwaltung : Form
    {
        //Datenänderung
        private bool _dataChanged;
        /// <summary>
        /// While true, SetDataChanged does nothing, so selection and check events raised by
        /// rebinding do not count as user edits.
        /// </summary>
        private bool _ladevorgang;
        private static readonly List<string> KeineZuordnung = new List<string>
            {ElementeZuordnung.MitAVInteressent.ToString(), ElementeZuordnung.MitAVKunde.ToString(), ElementeZuordnung.OhneAV.ToString()};
        /// <summary>
        /// Set only while ViewElements clears the selection, so gridFormulare_SelectionChanged does
        /// not reload the tree for a row that is about to be replaced.
        /// </summary>
        private bool _auswahlUnterdrueckt;

        //Suche
        private int _aktuellerSuchIndex;
        private int _anzahlTreffer;
        private readonly RollenManager _rollenManager;

        private System.ComponentModel.IContainer components;

        #region Construct

        public frmDSGVOVerwaltung()
        {
            // The search index is 1-based.
            _aktuellerSuchIndex = 1;
            InitializeComponent();
            _rollenManager = new RollenManager();
        }

        #endregion

        #region CatchEvents

        private void menuNeu_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            EinlesenFormularElemente(true);
        }

        private void menuBearbeiten_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            EinlesenFormularElemente(false);
        }

        private void menuLoeschen_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            FormularLoeschen();
        }

        //Spalten
        private void CmdDown_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            GridManagement.HinzufuegenEntfernenGrid<GridColumn>(gridSpaltenAngezeigt, gridSpaltenAusgeblendet);
            // Marks the page as changed, so the next selection change or closing offers to save.
            SetDataChanged(true);
        }

        private void CmdAdd_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            GridManagement.HinzufuegenEntfernenGrid<GridColumn>(gridSpaltenAusgeblendet, gridSpaltenAngezeigt);
            SetDataChanged(true);
        }

        private void gridSpaltenAusgeblendet_CellDoubleClick(object a, GridViewCellEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            GridManagement.HinzufuegenEntfernenGrid<GridColumn>(gridSpaltenAngezeigt, gridSpaltenAusgeblendet);
            SetDataChanged(true);
        }

        private void gridSpaltenAngezeigt_CellDoubleClick(object a, GridViewCellEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            GridManagement.HinzufuegenEntfernenGrid<GridColumn>(gridSpaltenAusgeblendet, gridSpaltenAngezeigt);
            SetDataChanged(true);
        }

        //Status
        private void CmdStatusDown_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            GridManagement.HinzufuegenEntfernenGrid<Status>(gridStatusAngezeigt, gridStatusAusgeblendet);
            SetDataChanged(true);
        }

        private void CmdStatusAdd_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            GridManagement.HinzufuegenEntfernenGrid<Status>(gridStatusAusgeblendet, gridStatusAngezeigt);
            SetDataChanged(true);
        }

        private void gridStatusAngezeigt_CellDoubleClick(object a, GridViewCellEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            GridManagement.HinzufuegenEntfernenGrid<Status>(gridStatusAusgeblendet, gridStatusAngezeigt);
            SetDataChanged(true);
        }

        private void gridStatusAusgeblendet_CellDoubleClick(object a, GridViewCellEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            GridManagement.HinzufuegenEntfernenGrid<Status>(gridStatusAngezeigt, gridStatusAusgeblendet);
            SetDataChanged(true);
        }

        //Cancel
        private void CmdAbbrechen_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void CmdSpeichern_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            AenderungenSpeichern(false, true, false);
        }

        private void CmdOK_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            // nachfragen is false, so pending changes are written without asking. The form closes
            // only when that returns true.
            if (AenderungenSpeichern(true, true, false))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        //PageView Events
        private void pageView_SelectedPageChanged(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadData();
        }

        private void gridFormulare_SelectionChanged(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (_auswahlUnterdrueckt)
            {
                return;
            }
            ReloadNurDaten();
        }

        private void gridDatenbankobjekte_SelectionChanged(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            // An empty result for the selected form name leaves the previous function list in
            // place.
            if (HatAktuelleZeile(gridDatenbankobjekte))
            {
                var gridColumn =
                    RightsRepository.GetGridNamesForForm(gridDatenbankobjekte.GetSelectedEntityOfType<lanneno.Data.Entities.Rights.DataGrid>()
                        .FormName);
                if (gridColumn.Count > 0)
                {
                    gridFunktionen.DataSource = gridColumn;
                }
            }
        }

        private void gridKontaktart_SelectionChanged(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            ReloadNurDaten();
        }

        private void gridFunktionen_SelectionChanged(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            ReloadNurDaten();
        }

        private void gridElementezuordnung_SelectionChanged(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            ReloadNurDaten();
        }

        /// <summary>
        /// Runs before the selection moves, so WriteData still sees the old selection the edits
        /// were made for. Only Yes and No are offered here, so the selection change always goes
        /// ahead.
        /// </summary>
        private void grid_SelectionChanging(object a, GridViewSelectionCancelEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            AenderungenSpeichern(false, false, true);
        }

        /// <summary>
        /// Uses the Changing event so pending edits are saved or dropped while the old page and its
        /// selections are still current.
        /// </summary>
        private void pageView_SelectedPageChanging(object a, RadPageViewCancelEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            AenderungenSpeichern(false, false, true);
        }

        private void treeElemente_NodeCheckedChanged(object a, TreeNodeCheckedEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            // A check change counts as an edit unless it comes from loading.
            SetDataChanged(true);
        }

        private void treeElemente_MouseClick(object a, MouseEventArgs b)
        {
            if (b.Button == MouseButtons.Right)
            {
                Cursor.Current = Cursors.WaitCursor;
                contextMenuTree.Show(treeElemente, b.Location);
            }
        }

        private void menuItemKopieren_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            KnotenKopieren();
        }

        private void menuItemAlleAusklappen_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            treeElemente.ExpandAll();
        }

        private void menuItemAlleEinklappen_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            treeElemente.CollapseAll();
        }

        private void treeElemente_KeyDown(object a, KeyEventArgs b)
        {
            if (b.KeyCode == Keys.A &&
                b.Control)
            {
                Cursor.Current = Cursors.WaitCursor;
                treeElemente.SelectAll();
            }

            if (b.KeyCode == Keys.C &&
                b.Control)
            {
                Cursor.Current = Cursors.WaitCursor;
                KnotenKopieren();
            }
        }

        private void menuItemAuswahlAufheben_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            AlleKnotenSetzen(false);
        }

        private void menuItemAlleAuswaehlen_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            AlleKnotenSetzen(true);
        }

        private void menuItemAlleMarkieren_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            treeElemente.SelectAll();
        }

        private void txtSuche_TextChanged(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Typing runs a forward search, so the hit index moves with each keystroke.
            Suchen(true);
        }

        private void CmdRueckwaerts_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            Suchen(false);
        }

        private void CmdVorwaerts_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            Suchen(true);
        }

        private void frmDSGVOVerwaltung_Load(object a, EventArgs b)
        {
            // The designer leaves pageStatus selected, so the start page is set here before
            // loading.
            pageView.SelectedPage = pageFormular;
            LoadData();
            RollenrechteSetzen();
            MenueStatusSetzen();
        }

        /// <summary>
        /// Asks with Yes, No and Cancel, and Cancel keeps the form open. After a save through CmdOK
        /// the flag is already cleared, so no second prompt appears.
        /// </summary>
        private void frmDSGVOVerwaltung_FormClosing(object a, FormClosingEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (!AenderungenSpeichern(true, true, true))
            {
                b.Cancel = true;
            }
        }

        private void frmDSGVOVerwaltung_KeyDown(object a, KeyEventArgs b)
        {
            // Closes like the Schließen button, and FormClosing still asks about unsaved changes.
            if (b.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        #endregion CatchEvents

        #region Methods

        /// <summary>
        /// Rebinds the lists of the page now shown. The old value of _ladevorgang is kept and
        /// restored in finally, so a nested call cannot clear an outer call's guard, and bind
        /// events during loading cannot mark data as changed.
        /// </summary>
        private void LoadData()
        {
            var blocker = _ladevorgang;
            _ladevorgang = true;

            try
            {
                // Clears the filters of every LannenoRadGridView on the form, not only those on the
                // shown page, so rebound lists are not cut down by old filters.
                FilterZuruecksetzen(this);
                if (pageView.SelectedPage == pageFormular)
                {
                    gridFormulare.DataSource = FormulareRepository.Current.Get();
                    // The enum's AV levels (MitAV*, OhneAV) are no assignment the workflows handle.
                    gridElementezuordnung.DataSource = EnumExtensions.ToDataTableExcept(ElementeZuordnung.Formular, KeineZuordnung);

                    MenueStatusSetzen();
                }
                else if (pageView.SelectedPage == pageSpaltenrechte)
                {
                    gridDatenbankobjekte.DataSource =
                        RightsRepository.GetDistinctFormName();
                }
                else
                {
                    // FormularElement and Status are left out of the assignment list on the status
                    // page.
                    List<string> exceptlist = new List<string>
                        {ElementeZuordnung.FormularElement.ToString(), ElementeZuordnung.Status.ToString()}.Concat(KeineZuordnung).ToList();
                    gridStatusElementezuordnung.DataSource =
                        EnumExtensions.ToDataTableExcept(ElementeZuordnung.Formular, exceptlist);
                    gridKontaktart.DataSource = KontaktartenRepository.GetKontaktarten();
                }
            }
            finally
            {
                _ladevorgang = blocker;
            }

            // Runs after the guard is restored. Inside the guard SetDataChanged is ignored, and an
            // old change flag would survive the reload.
            SetDataChanged(false);
        }

        /// <summary>
        /// Opens the edit dialog for a new form or for the current row. It returns the form name
        /// the dialog reports, also when the dialog was cancelled. It returns an empty string when
        /// editing is asked for without a current row.
        /// </summary>
        private string ViewElements(bool neu)
        {
            Formular selectedFormular = null;
            int zeilenIndex = 0;
            if (!neu)
            {
                if (null == gridFormulare.CurrentRow || gridFormulare.CurrentRow.Index == -1)
                {
                    MessageBoxLanneno.ShowExclamationMessage(Resources.msgBoxNoRows);
                    return "";
                }
                selectedFormular = (Formular)gridFormulare.CurrentRow.DataBoundItem;
                zeilenIndex = gridFormulare.CurrentRow.Index;
            }

            using (frmFormularEdit frm = new frmFormularEdit(selectedFormular))
            {
                frm.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;

                //Wiedereinlesen falls Speichern
                if (frm.DialogResult != DialogResult.OK)
                {
                    return frm.FormularName;
                }

                Cursor.Current = Cursors.WaitCursor;
                // Reloads so that a new or renamed form is in the list before it is reselected.
                LoadData();
                //Sofern liste nicht geladen wurde abbrechen
                if (null == gridFormulare.CurrentRow)
                {
                    return frm.FormularName;
                }

                // ClearSelection raises SelectionChanged, and the flag keeps that from reloading
                // the element tree mid-update.
                _auswahlUnterdrueckt = true;
                gridFormulare.ClearSelection();
                gridFormulare.CurrentRow = null;
                _auswahlUnterdrueckt = false;
                //der Index der geaenderten Zeile ermitteln
                if (neu)
                {
                    zeilenIndex =
                        gridFormulare.Rows.First(r => r.Cells["FormName"].Value.ToString() == frm.FormularName)
                            .Index;
                }
                //und zum Index zurueckscrollen
                gridFormulare.CurrentRow = gridFormulare.Rows[zeilenIndex];
                gridFormulare.TableElement.ScrollToRow(zeilenIndex);
                return frm.FormularName;
            }
        }

        /// <summary>
        /// Stops when the dialog produced no form name; otherwise reads the elements for that form.
        /// </summary>
        private void EinlesenFormularElemente(bool neu)
        {
            var formularName = ViewElements(neu);

            if (String.IsNullOrEmpty(formularName))
            {
                return;
            }

            FormularElementeWorkflow workFlow = new FormularElementeWorkflow(formularName);
            bool result = workFlow.EinlesenFormularElemente();

            if (!result)
            {
                MessageBoxLanneno.ShowExclamationMessage(Resources.msgBoxError);
                return;
            }
            //Info bei Erfolg
            if (null != gridElementezuordnung.CurrentRow)
            {
                MessageBoxLanneno.ShowInfoMessage(Resources.FormularElementsLoaded);
                ReloadNurDaten();
            }
        }

        private void ReloadNurDaten()
        {
            var blocker = _ladevorgang;
            _ladevorgang = true;

            try
            {
                if (pageView.SelectedPage == pageFormular)
                {
                    FormularElementeLaden();
                }
                else if (pageView.SelectedPage == pageSpaltenrechte)
                {
                    SpaltenLaden();
                }
                else
                {
                    StatusLaden();
                }
            }
            finally
            {
                _ladevorgang = blocker;
            }
            SetDataChanged(false);
        }

        /// <summary>
        /// Returns false only when the user picks Cancel, and callers that close the form use that
        /// to stop closing. Without nachfragen the answer stays Yes, so changes are written without
        /// a prompt. With nothing changed, or without the role the save button needs, it only clears
        /// the flag and returns true.
        /// </summary>
        private bool AenderungenSpeichern(bool schliessen, bool mitAbbrechen, bool nachfragen)
        {
            if (_dataChanged && _rollenManager.HatRolle(lanneno.Rollen.Rolle.DSGVOFormularVerwaltungBearbeiten, false))
            {
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                if (mitAbbrechen)
                {
                    buttons = MessageBoxButtons.YesNoCancel;
                }

                DialogResult antwort = DialogResult.Yes;
                if (nachfragen)
                {
                    antwort = MessageBoxLanneno.ShowQuestionMessage(Resources.msgBoxSaveChanges, buttons);
                }

                switch (antwort)
                {
                    case DialogResult.Yes:
                        WriteData();
                        return true;
                    case DialogResult.No:
                        // After No the unsaved edits are dropped by reloading the current data,
                        // except when the form is closing anyway.
                        if (!schliessen)
                            ReloadNurDaten();
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        throw new UnhandledEnumValueException(DialogResult);
                }
            }

            SetDataChanged(false);
            return true;
        }

        /// <summary>
        /// Saves the page that is shown, using the current selections of its grids.
        /// </summary>
        private void WriteData()
        {
            if (pageView.SelectedPage == pageFormular)
            {
                FormularElementeBaum elementBaum = new FormularElementeBaum(gridFormulare.GetSelectedEntityOfType<Formular>()
                    .ID);
                List<FormularElement> elemente = elementBaum.AngehakteElementeLesen(treeElemente.Nodes);
                EingeblendeteElementeWorkflow eingeblendeteElemente =
                    new EingeblendeteElementeWorkflow(GetElementeZuordnungen(gridElementezuordnung),
                        gridFormulare.GetSelectedEntityOfType<Formular>().ID);
                eingeblendeteElemente.WriteData(elemente);
            }
            else if (pageView.SelectedPage == pageSpaltenrechte)
            {
                var columnsWorkflow = new EingeblendeteColumnsWorkflow(gridDatenbankobjekte.GetSelectedEntityOfType<lanneno.Data.Entities.Rights.DataGrid>().FormName, gridFunktionen.GetSelectedEntityOfType<GridColumn>().GridName);
                columnsWorkflow.WriteData(gridSpaltenAngezeigt.Rows);
            }
            else
            {
                EingeblendetStatusWorkflow eingeblendetStatusWorkflow =
                    new EingeblendetStatusWorkflow(GetElementeZuordnungen(gridStatusElementezuordnung),
                        gridKontaktart
                            .GetSelectedEntityOfType<Kontaktart>().ID);

                // Saves the list bound to the shown grid as the visible statuses for the selected
                // contact type.
                eingeblendetStatusWorkflow.WriteData(
                    gridStatusAngezeigt.DataSource as List<Status>);
            }

            SetDataChanged(false);
        }

        /// <summary>
        /// Reads the Name cell (ToDataTable's member name) of each selected row as an ElementeZuordnung, and
        /// Enum.Parse throws on any other value. No selection gives an empty list.
        /// </summary>
        private List<ElementeZuordnung> GetElementeZuordnungen(RadGridView a)
        {
            var rows = new List<ElementeZuordnung>();
            if (a.SelectedRows.Count <= 0)
            {
                return rows;
            }
            rows.AddRange(a.SelectedRows.Select(row =>
                (ElementeZuordnung)Enum.Parse(typeof(ElementeZuordnung), row.Cells["Name"].Value.ToString())));
            return rows;
        }

        private void FilterZuruecksetzen(Control control)
        {
            foreach (Control childcontrol in control.Controls)
            {
                if (childcontrol is LannenoRadGridView childgrid)
                {
                    FilterLoeschen(childgrid);
                }
                FilterZuruecksetzen(childcontrol);
            }
        }

        private void FilterLoeschen(RadGridView a)
        {
            a.FilterDescriptors.Clear();
        }

        /// <summary>
        /// Without the role DSGVOFormularVerwaltungBearbeiten, the save button and the column move
        /// buttons are disabled.
        /// </summary>
        private void RollenrechteSetzen()
        {
            var hatRolle = _rollenManager.HatRolle(lanneno.Rollen.Rolle.DSGVOFormularVerwaltungBearbeiten, false);

            CmdSpeichern.Enabled = hatRolle;
            CmdDown.Enabled = hatRolle;
            CmdAdd.Enabled = hatRolle;
        }

        /// <summary>
        /// Edit and delete need at least one selected form.
        /// </summary>
        private void MenueStatusSetzen()
        {
            var zeileGewaehlt = gridFormulare.SelectedRows.Count > 0;
            menuBearbeiten.Enabled = zeileGewaehlt;
            menuLoeschen.Enabled = zeileGewaehlt;
        }

        /// <summary>
        /// More than one selected form gets the multiple-delete dialog, and a single form gets a
        /// question with its name. Either Yes or OK confirms.
        /// </summary>
        private void FormularLoeschen()
        {
            DialogResult antwort;
            int anzahl = gridFormulare.SelectedRows.Count;
            if (anzahl > 1)
            {
                using (frmMehrfachLöschenAbfrage frm = new frmMehrfachLöschenAbfrage(anzahl))
                {
                    antwort = frm.ShowDialog(this);
                }
            }
            else
            {
                antwort = MessageBoxLanneno.ShowQuestionMessage(Resources.msgBoxFormularToBeDeleted +
                                                             gridFormulare
                                                                 .GetSelectedEntityOfType<Formular>().FormName +
                                                             Resources.txtBoxReallyDelete);
            }

            if (antwort == DialogResult.Yes || antwort == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                // The selection is copied to a list before deleting, and the lists are rebound
                // once after all deletes.
                foreach (Formular selFor in gridFormulare.SelectedRows.AsEnumerable().Select(row => (Formular)row.DataBoundItem).ToList())
                {
                    FormulareRepository.Current.Delete(selFor.ID);
                }
                LoadData();
            }
        }

        /// <summary>
        /// Ignored while loading, so bind events can neither set nor clear the change flag.
        /// </summary>
        private void SetDataChanged(bool a)
        {
            if (_ladevorgang)
            {
                return;
            }

            _dataChanged = a;
        }

        /// <summary>
        /// Without a current form and assignment the tree is emptied, so no elements of an earlier
        /// form stay visible.
        /// </summary>
        private void FormularElementeLaden()
        {
            if (!HatAktuelleZeile(gridFormulare) ||
                 !HatAktuelleZeile(gridElementezuordnung))
            {
                treeElemente.Nodes.Clear();
                return;
            }

            EingeblendeteElementeWorkflow eingeblendeteElemente =
                new EingeblendeteElementeWorkflow(GetElementeZuordnungen(gridElementezuordnung),
                    gridFormulare.GetSelectedEntityOfType<Formular>().ID);
            List<FormularElement> listFormularElements = eingeblendeteElemente.ReturnSichtbarTable();
            FormularElementeBaum elementBaum = new FormularElementeBaum(gridFormulare.GetSelectedEntityOfType<Formular>()
                    .ID);
            elementBaum.BaumLaden(treeElemente);
            elementBaum.ElementeAnhaken(listFormularElements, treeElemente.Nodes);
        }

        /// <summary>
        /// The hidden list is computed from the visible one, so the visible columns must be loaded
        /// first.
        /// </summary>
        private void SpaltenLaden()
        {
            if (!HatAktuelleZeile(gridDatenbankobjekte) ||
                 !HatAktuelleZeile(gridFunktionen))
            {
                return;
            }

            List<GridColumn> visibleColumns = RightsRepository.GetVisibleColumns(
                gridDatenbankobjekte.GetSelectedEntityOfType<lanneno.Data.Entities.Rights.DataGrid>().FormName,
                gridFunktionen.GetSelectedEntityOfType<GridColumn>()
                    .GridName);
            gridSpaltenAngezeigt.DataSource = visibleColumns;
            gridSpaltenAngezeigt.MasterTemplate.Refresh();
            List<GridColumn> unVisibleColumns = RightsRepository.GetColumnsWhereIdNotInList(visibleColumns,
                gridDatenbankobjekte.GetSelectedEntityOfType<lanneno.Data.Entities.Rights.DataGrid>().FormName,
                gridFunktionen.GetSelectedEntityOfType<GridColumn>()
                    .GridName);
            gridSpaltenAusgeblendet.DataSource = unVisibleColumns;
            gridSpaltenAusgeblendet.MasterTemplate.Refresh();
        }

        /// <summary>
        /// Only the assignment grid is checked. The contact type comes from the current selection
        /// of gridKontaktart.
        /// </summary>
        private void StatusLaden()
        {
            if (!HatAktuelleZeile(gridStatusElementezuordnung))
            {
                return;
            }

            EingeblendetStatusWorkflow eingeblendetStatusWorkflow =
                new EingeblendetStatusWorkflow(GetElementeZuordnungen(gridStatusElementezuordnung),
                    gridKontaktart
                        .GetSelectedEntityOfType<Kontaktart>().ID);
            List<Status> sichtbareStatus = eingeblendetStatusWorkflow.ReturnVisibleStatus();
            gridStatusAngezeigt.DataSource = sichtbareStatus;
            gridStatusAusgeblendet.DataSource =
                StatusRepository.GetStatusAusgeblendet(
                    gridKontaktart.GetSelectedEntityOfType<Kontaktart>().ID,
                    sichtbareStatus);
            gridStatusAusgeblendet.MasterTemplate.Refresh();
        }

        /// <summary>
        /// A null CurrentRow makes the lifted comparison false, so both no row and index -1 count
        /// as no current row.
        /// </summary>
        private bool HatAktuelleZeile(RadGridView a)
        {
            return a.CurrentRow?.Index > -1;
        }

        /// <summary>
        /// Copies the Value of each selected node on its own line. A node without a Value adds an
        /// empty line.
        /// </summary>
        private void KnotenKopieren()
        {
            if (null == treeElemente.SelectedNodes)
            {
                return;
            }

            string text = "";
            foreach (RadTreeNode n in treeElemente.SelectedNodes)
            {
                text = text + n.Value?.ToString() + Environment.NewLine;
            }

            // The text is empty only when no node is selected, and Clipboard.SetText does not
            // accept an empty string.
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            Clipboard.SetText(text);
        }

        /// <summary>
        /// Sets only the top-level nodes. The tree runs in TriStateMode, which carries the state
        /// down to child nodes.
        /// </summary>
        private void AlleKnotenSetzen(bool a)
        {
            foreach (RadTreeNode n in treeElemente.Nodes)
            {
                n.Checked = a;
            }
        }

        /// <summary>
        /// Walks the tree recursively to the node with the same Name. The first match on a level
        /// ends the loop for that level.
        /// </summary>
        private void KnotenAnzeigen(RadTreeNodeCollection nodes, RadTreeNode node, bool ort)
        {
            foreach (RadTreeNode n in nodes)
            {
                if (n.Name == node.Name)
                {
                    InSichtBringen(ort, n);
                    n.Selected = true;
                    ElternAufklappen(n);
                    n.Collapse();
                    InSichtBringen(ort, n);
                    return;
                }

                if (n.Nodes.Any())
                {
                    KnotenAnzeigen(n.Nodes, node, ort);
                }
            }
        }

        /// <summary>
        /// Scrolls to the first node in the tree with this Name, so nodes that share a name all
        /// scroll to the same node.
        /// </summary>
        private void InSichtBringen(bool ort, RadTreeNode node)
        {
            if (ort)
            {
                treeElemente.BringIntoView(
                    treeElemente.FindNodes(node.Name).First());
            }
        }

        private void ElternAufklappen(RadTreeNode n)
        {
            if (null != n.Parent)
            {
                n.Parent.Expand();
                if (null != n.Parent.Parent)
                {
                    ElternAufklappen(n.Parent);
                }
            }
        }

        /// <summary>
        /// Adjusts the index from the previous hit count before searching. It then selects every
        /// node whose Name contains the text and scrolls only to the hit whose 1-based position
        /// equals _aktuellerSuchIndex.
        /// </summary>
        private void Suchen(bool vorwaerts)
        {
            SuchIndexAnpassen(vorwaerts);
            treeElemente.ClearSelection();
            treeElemente.CollapseAll();

            // Whitespace-only text leaves the tree cleared and collapsed without searching. The
            // index was still adjusted.
            if (string.IsNullOrWhiteSpace(txtSuche.Text))
            {
                return;
            }

            RadTreeNode[] foundNodes = treeElemente.FindNodes(new Predicate<RadTreeNode>(KnotenPasst));
            // Kept for the next SuchIndexAnpassen call, which runs before the next search.
            _anzahlTreffer = foundNodes.Count();
            int counter = 0;

            foreach (RadTreeNode r in foundNodes)
            {
                counter++;
                bool hinscrollen = false;
                //wenn der angezeigte Index mit dem currentIndex übereinstimmt
                //wird die Ansicht zum entsprechenden Node hinscrollen
                if (counter == _aktuellerSuchIndex)
                {
                    hinscrollen = true;
                }

                KnotenAnzeigen(treeElemente.Nodes, r, hinscrollen);
            }
        }

        /// <summary>
        /// _aktuellerSuchIndex is 1-based. With 3 hits, index 2 moving forward becomes 3, and an
        /// index of 0 or 4 on entry is reset to 1. With a single hit it stays 1.
        /// </summary>
        private void SuchIndexAnpassen(bool vorwaerts)
        {
            if (_anzahlTreffer == 1 || _aktuellerSuchIndex <= 0 || _aktuellerSuchIndex > _anzahlTreffer)
            {
                _aktuellerSuchIndex = 1;
                return;
            }

            if (vorwaerts)
            {
                _aktuellerSuchIndex += 1;
            }
            else
            {
                _aktuellerSuchIndex -= 1;
            }
        }

        /// <summary>
        /// Case-insensitive substring match on the node Name, not on its text.
        /// </summary>
        private bool KnotenPasst(RadTreeNode a)
        {
            return a.Name.ToLower().Contains(txtSuche.Text.ToLower());
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition2 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition3 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition4 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition5 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition6 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition7 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition8 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition9 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition10 = new TableViewDefinition();
            this.CmdAbbrechen = new Telerik.WinControls.UI.RadButton();
            this.CmdSpeichern = new Telerik.WinControls.UI.RadButton();
            this.CmdDown = new Telerik.WinControls.UI.RadButton();
            this.CmdAdd = new Telerik.WinControls.UI.RadButton();
            this.pageView = new Telerik.WinControls.UI.RadPageView();
            this.pageFormular = new Telerik.WinControls.UI.RadPageViewPage();
            this.grpBaum = new Telerik.WinControls.UI.RadGroupBox();
            this.CmdVorwaerts = new Telerik.WinControls.UI.RadButton();
            this.CmdRueckwaerts = new Telerik.WinControls.UI.RadButton();
            this.txtSuche = new Telerik.WinControls.UI.RadTextBox();
            this.lblSuche = new Telerik.WinControls.UI.RadLabel();
            this.treeElemente = new Telerik.WinControls.UI.RadTreeView();
            this.contextMenuTree = new Telerik.WinControls.UI.RadContextMenu(this.components);
            this.menuItemKopieren = new Telerik.WinControls.UI.RadMenuItem();
            this.menuItemAlleAusklappen = new Telerik.WinControls.UI.RadMenuItem();
            this.menuItemAlleEinklappen = new Telerik.WinControls.UI.RadMenuItem();
            this.menuSeparator1 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.menuItemAlleAuswaehlen = new Telerik.WinControls.UI.RadMenuItem();
            this.menuItemAuswahlAufheben = new Telerik.WinControls.UI.RadMenuItem();
            this.menuSeparator2 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.menuItemAlleMarkieren = new Telerik.WinControls.UI.RadMenuItem();
            this.grpElementezuordnung = new Telerik.WinControls.UI.RadGroupBox();
            this.gridElementezuordnung = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.grpFormulare = new Telerik.WinControls.UI.RadGroupBox();
            this.gridFormulare = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLoeschen = new System.Windows.Forms.ToolStripMenuItem();
            this.pageSpaltenrechte = new Telerik.WinControls.UI.RadPageViewPage();
            this.grpSpaltenAngezeigt = new Telerik.WinControls.UI.RadGroupBox();
            this.gridSpaltenAngezeigt = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.grpSpaltenAusgeblendet = new Telerik.WinControls.UI.RadGroupBox();
            this.gridSpaltenAusgeblendet = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.grpDatenbankobjekte = new Telerik.WinControls.UI.RadGroupBox();
            this.gridDatenbankobjekte = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.grpFunktionen = new Telerik.WinControls.UI.RadGroupBox();
            this.gridFunktionen = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.pageStatus = new Telerik.WinControls.UI.RadPageViewPage();
            this.CmdStatusAdd = new Telerik.WinControls.UI.RadButton();
            this.CmdStatusDown = new Telerik.WinControls.UI.RadButton();
            this.grpStatusAngezeigt = new Telerik.WinControls.UI.RadGroupBox();
            this.gridStatusAngezeigt = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.grpStatusAusgeblendet = new Telerik.WinControls.UI.RadGroupBox();
            this.gridStatusAusgeblendet = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.grpStatusElementezuordnung = new Telerik.WinControls.UI.RadGroupBox();
            this.gridStatusElementezuordnung = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.grpKontaktart = new Telerik.WinControls.UI.RadGroupBox();
            this.gridKontaktart = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.CmdOK = new Telerik.WinControls.UI.RadButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.CmdAbbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdSpeichern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageView)).BeginInit();
            this.pageView.SuspendLayout();
            this.pageFormular.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpBaum)).BeginInit();
            this.grpBaum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmdVorwaerts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdRueckwaerts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSuche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeElemente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpElementezuordnung)).BeginInit();
            this.grpElementezuordnung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridElementezuordnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridElementezuordnung.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFormulare)).BeginInit();
            this.grpFormulare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormulare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormulare.MasterTemplate)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.pageSpaltenrechte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSpaltenAngezeigt)).BeginInit();
            this.grpSpaltenAngezeigt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSpaltenAngezeigt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSpaltenAngezeigt.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSpaltenAusgeblendet)).BeginInit();
            this.grpSpaltenAusgeblendet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSpaltenAusgeblendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSpaltenAusgeblendet.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDatenbankobjekte)).BeginInit();
            this.grpDatenbankobjekte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDatenbankobjekte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDatenbankobjekte.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFunktionen)).BeginInit();
            this.grpFunktionen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFunktionen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFunktionen.MasterTemplate)).BeginInit();
            this.pageStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmdStatusAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdStatusDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStatusAngezeigt)).BeginInit();
            this.grpStatusAngezeigt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusAngezeigt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusAngezeigt.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStatusAusgeblendet)).BeginInit();
            this.grpStatusAusgeblendet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusAusgeblendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusAusgeblendet.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStatusElementezuordnung)).BeginInit();
            this.grpStatusElementezuordnung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusElementezuordnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusElementezuordnung.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpKontaktart)).BeginInit();
            this.grpKontaktart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridKontaktart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKontaktart.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdOK)).BeginInit();
            this.SuspendLayout();
            // 
            // CmdAbbrechen
            // 
            this.CmdAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CmdAbbrechen.Location = new System.Drawing.Point(840, 795);
            this.CmdAbbrechen.Name = "CmdAbbrechen";
            this.CmdAbbrechen.Size = new System.Drawing.Size(110, 32);
            this.CmdAbbrechen.TabIndex = 4;
            this.CmdAbbrechen.Text = "&Schließen";
            this.CmdAbbrechen.Click += new System.EventHandler(this.CmdAbbrechen_Click);
            // 
            // CmdSpeichern
            // 
            this.CmdSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdSpeichern.Location = new System.Drawing.Point(724, 795);
            this.CmdSpeichern.Name = "CmdSpeichern";
            this.CmdSpeichern.Size = new System.Drawing.Size(110, 32);
            this.CmdSpeichern.TabIndex = 5;
            this.CmdSpeichern.Text = "&Speichern";
            this.CmdSpeichern.Click += new System.EventHandler(this.CmdSpeichern_Click);
            // 
            // CmdDown
            // 
            this.CmdDown.Location = new System.Drawing.Point(429, 478);
            this.CmdDown.Name = "CmdDown";
            this.CmdDown.Size = new System.Drawing.Size(32, 32);
            this.CmdDown.TabIndex = 9;
            this.CmdDown.Text = "<";
            this.CmdDown.Click += new System.EventHandler(this.CmdDown_Click);
            // 
            // CmdAdd
            // 
            this.CmdAdd.Location = new System.Drawing.Point(429, 516);
            this.CmdAdd.Name = "CmdAdd";
            this.CmdAdd.Size = new System.Drawing.Size(32, 32);
            this.CmdAdd.TabIndex = 10;
            this.CmdAdd.Text = ">";
            this.CmdAdd.Click += new System.EventHandler(this.CmdAdd_Click);
            // 
            // pageView
            // 
            this.pageView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pageView.Controls.Add(this.pageFormular);
            this.pageView.Controls.Add(this.pageSpaltenrechte);
            this.pageView.Controls.Add(this.pageStatus);
            this.pageView.DefaultPage = this.pageFormular;
            this.pageView.Location = new System.Drawing.Point(12, 12);
            this.pageView.Name = "pageView";
            this.pageView.SelectedPage = this.pageStatus;
            this.pageView.Size = new System.Drawing.Size(938, 777);
            this.pageView.TabIndex = 15;
            this.pageView.SelectedPageChanging += new System.EventHandler<Telerik.WinControls.UI.RadPageViewCancelEventArgs>(this.pageView_SelectedPageChanging);
            this.pageView.SelectedPageChanged += new System.EventHandler(this.pageView_SelectedPageChanged);
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageView.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.All;
            // 
            // pageFormular
            // 
            this.pageFormular.Controls.Add(this.grpBaum);
            this.pageFormular.Controls.Add(this.grpElementezuordnung);
            this.pageFormular.Controls.Add(this.grpFormulare);
            this.pageFormular.ItemSize = new System.Drawing.SizeF(67F, 28F);
            this.pageFormular.Location = new System.Drawing.Point(10, 37);
            this.pageFormular.Name = "pageFormular";
            this.pageFormular.Size = new System.Drawing.Size(917, 729);
            this.pageFormular.Text = "Formular";
            // 
            // grpBaum
            // 
            this.grpBaum.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpBaum.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBaum.Controls.Add(this.CmdVorwaerts);
            this.grpBaum.Controls.Add(this.CmdRueckwaerts);
            this.grpBaum.Controls.Add(this.txtSuche);
            this.grpBaum.Controls.Add(this.lblSuche);
            this.grpBaum.Controls.Add(this.treeElemente);
            this.grpBaum.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.grpBaum.HeaderText = "Baum";
            this.grpBaum.Location = new System.Drawing.Point(3, 338);
            this.grpBaum.Name = "grpBaum";
            this.grpBaum.Size = new System.Drawing.Size(884, 396);
            this.grpBaum.TabIndex = 24;
            this.grpBaum.Text = "Baum";
            // 
            // CmdVorwaerts
            // 
            this.CmdVorwaerts.Location = new System.Drawing.Point(316, 24);
            this.CmdVorwaerts.Name = "CmdVorwaerts";
            this.CmdVorwaerts.Size = new System.Drawing.Size(25, 25);
            this.CmdVorwaerts.TabIndex = 26;
            this.CmdVorwaerts.Text = "🔼";
            this.toolTip1.SetToolTip(this.CmdVorwaerts, "Vorwärts");
            this.CmdVorwaerts.Click += new System.EventHandler(this.CmdVorwaerts_Click);
            // 
            // CmdRueckwaerts
            // 
            this.CmdRueckwaerts.Location = new System.Drawing.Point(285, 24);
            this.CmdRueckwaerts.Name = "CmdRueckwaerts";
            this.CmdRueckwaerts.Size = new System.Drawing.Size(25, 25);
            this.CmdRueckwaerts.TabIndex = 25;
            this.CmdRueckwaerts.Text = "🔽";
            this.toolTip1.SetToolTip(this.CmdRueckwaerts, "Rückwärts");
            this.CmdRueckwaerts.Click += new System.EventHandler(this.CmdRueckwaerts_Click);
            // 
            // txtSuche
            // 
            this.txtSuche.Location = new System.Drawing.Point(47, 26);
            this.txtSuche.Name = "txtSuche";
            this.txtSuche.Size = new System.Drawing.Size(232, 20);
            this.txtSuche.TabIndex = 24;
            this.txtSuche.TextChanged += new System.EventHandler(this.txtSuche_TextChanged);
            // 
            // lblSuche
            // 
            this.lblSuche.Location = new System.Drawing.Point(5, 29);
            this.lblSuche.Name = "lblSuche";
            this.lblSuche.Size = new System.Drawing.Size(36, 18);
            this.lblSuche.TabIndex = 23;
            this.lblSuche.Text = "Suche:";
            // 
            // treeElemente
            // 
            this.treeElemente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeElemente.CheckBoxes = true;
            this.treeElemente.Location = new System.Drawing.Point(2, 57);
            this.treeElemente.MultiSelect = true;
            this.treeElemente.Name = "treeElemente";
            this.treeElemente.RadContextMenu = this.contextMenuTree;
            this.treeElemente.Size = new System.Drawing.Size(880, 337);
            this.treeElemente.SpacingBetweenNodes = -1;
            this.treeElemente.TabIndex = 22;
            this.treeElemente.TriStateMode = true;
            this.treeElemente.NodeCheckedChanged += new Telerik.WinControls.UI.TreeNodeCheckedEventHandler(this.treeElemente_NodeCheckedChanged);
            this.treeElemente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeElemente_KeyDown);
            this.treeElemente.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeElemente_MouseClick);
            // 
            // contextMenuTree
            // 
            this.contextMenuTree.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.menuItemKopieren,
            this.menuItemAlleAusklappen,
            this.menuItemAlleEinklappen,
            this.menuSeparator1,
            this.menuItemAlleAuswaehlen,
            this.menuItemAuswahlAufheben,
            this.menuSeparator2,
            this.menuItemAlleMarkieren});
            // 
            // menuItemKopieren
            // 
            this.menuItemKopieren.Image = global::Verwaltung.Properties.Icons.copy_duotone_16;
            this.menuItemKopieren.KeyTip = "";
            this.menuItemKopieren.Name = "radContextMenuAdd";
            this.menuItemKopieren.Text = "Kopieren";
            this.menuItemKopieren.Click += new System.EventHandler(this.menuItemKopieren_Click);
            // 
            // menuItemAlleAusklappen
            // 
            this.menuItemAlleAusklappen.Name = "radContextMenuOpen";
            this.menuItemAlleAusklappen.Text = "Alle ausklappen";
            this.menuItemAlleAusklappen.Click += new System.EventHandler(this.menuItemAlleAusklappen_Click);
            // 
            // menuItemAlleEinklappen
            // 
            this.menuItemAlleEinklappen.Name = "radContextMenuSave";
            this.menuItemAlleEinklappen.Text = "Alle einklappen";
            this.menuItemAlleEinklappen.Click += new System.EventHandler(this.menuItemAlleEinklappen_Click);
            // 
            // menuSeparator1
            // 
            this.menuSeparator1.Name = "radContextMenuRefresh";
            this.menuSeparator1.Text = " ";
            this.menuSeparator1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // menuItemAlleAuswaehlen
            // 
            this.menuItemAlleAuswaehlen.Name = "radContextMenuUse";
            this.menuItemAlleAuswaehlen.Text = "Alle auswählen";
            this.menuItemAlleAuswaehlen.Click += new System.EventHandler(this.menuItemAlleAuswaehlen_Click);
            // 
            // menuItemAuswahlAufheben
            // 
            this.menuItemAuswahlAufheben.Name = "radContextMenuDelete";
            this.menuItemAuswahlAufheben.Text = "Alle Auswahlen aufheben";
            this.menuItemAuswahlAufheben.Click += new System.EventHandler(this.menuItemAuswahlAufheben_Click);
            // 
            // menuSeparator2
            // 
            this.menuSeparator2.Name = "radMenuSeparatorItem1";
            this.menuSeparator2.Text = " ";
            this.menuSeparator2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // menuItemAlleMarkieren
            // 
            this.menuItemAlleMarkieren.Name = "radContextMenuAlleMarkieren";
            this.menuItemAlleMarkieren.Text = "Alle markieren (Strg + A)";
            this.menuItemAlleMarkieren.Click += new System.EventHandler(this.menuItemAlleMarkieren_Click);
            // 
            // grpElementezuordnung
            // 
            this.grpElementezuordnung.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpElementezuordnung.Controls.Add(this.gridElementezuordnung);
            this.grpElementezuordnung.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.grpElementezuordnung.HeaderText = "Elementezuordnung";
            this.grpElementezuordnung.Location = new System.Drawing.Point(467, 3);
            this.grpElementezuordnung.Name = "grpElementezuordnung";
            this.grpElementezuordnung.Size = new System.Drawing.Size(420, 320);
            this.grpElementezuordnung.TabIndex = 23;
            this.grpElementezuordnung.Text = "Elementezuordnung";
            // 
            // gridElementezuordnung
            // 
            this.gridElementezuordnung.AutoLayout = false;
            this.gridElementezuordnung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridElementezuordnung.IDColumnName = null;
            this.gridElementezuordnung.Location = new System.Drawing.Point(2, 18);
            this.gridElementezuordnung.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridElementezuordnung.MasterTemplate.AllowAddNewRow = false;
            this.gridElementezuordnung.MasterTemplate.AllowDeleteRow = false;
            this.gridElementezuordnung.MasterTemplate.AllowEditRow = false;
            this.gridElementezuordnung.MasterTemplate.AllowRowResize = false;
            this.gridElementezuordnung.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridElementezuordnung.MasterTemplate.EnableFiltering = true;
            this.gridElementezuordnung.MasterTemplate.EnableGrouping = false;
            this.gridElementezuordnung.MasterTemplate.MultiSelect = true;
            this.gridElementezuordnung.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridElementezuordnung.Name = "gridElementezuordnung";
            this.gridElementezuordnung.ReadOnly = true;
            this.gridElementezuordnung.ShowAssignedColumnsOnly = false;
            this.gridElementezuordnung.Size = new System.Drawing.Size(416, 300);
            this.gridElementezuordnung.TabIndex = 19;
            this.gridElementezuordnung.TitleText = "Formulare";
            this.gridElementezuordnung.SelectionChanging += new Telerik.WinControls.UI.GridViewSelectionCancelEventHandler(this.grid_SelectionChanging);
            this.gridElementezuordnung.SelectionChanged += new System.EventHandler(this.gridElementezuordnung_SelectionChanged);
            // 
            // grpFormulare
            // 
            this.grpFormulare.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpFormulare.Controls.Add(this.gridFormulare);
            this.grpFormulare.Controls.Add(this.menuStrip1);
            this.grpFormulare.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.grpFormulare.HeaderText = "Formulare";
            this.grpFormulare.Location = new System.Drawing.Point(3, 3);
            this.grpFormulare.Name = "grpFormulare";
            this.grpFormulare.Size = new System.Drawing.Size(420, 320);
            this.grpFormulare.TabIndex = 4;
            this.grpFormulare.Text = "Formulare";
            // 
            // gridFormulare
            // 
            this.gridFormulare.AutoLayout = false;
            this.gridFormulare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFormulare.IDColumnName = null;
            this.gridFormulare.Location = new System.Drawing.Point(2, 42);
            this.gridFormulare.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridFormulare.MasterTemplate.AllowAddNewRow = false;
            this.gridFormulare.MasterTemplate.AllowDeleteRow = false;
            this.gridFormulare.MasterTemplate.AllowEditRow = false;
            this.gridFormulare.MasterTemplate.AllowRowResize = false;
            this.gridFormulare.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridFormulare.MasterTemplate.EnableFiltering = true;
            this.gridFormulare.MasterTemplate.EnableGrouping = false;
            this.gridFormulare.MasterTemplate.MultiSelect = true;
            this.gridFormulare.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.gridFormulare.Name = "gridFormulare";
            this.gridFormulare.ReadOnly = true;
            this.gridFormulare.ShowAssignedColumnsOnly = false;
            this.gridFormulare.Size = new System.Drawing.Size(416, 276);
            this.gridFormulare.TabIndex = 1;
            this.gridFormulare.TitleText = "Formulare";
            this.gridFormulare.SelectionChanging += new Telerik.WinControls.UI.GridViewSelectionCancelEventHandler(this.grid_SelectionChanging);
            this.gridFormulare.SelectionChanged += new System.EventHandler(this.gridFormulare_SelectionChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuNeu,
            this.menuBearbeiten,
            this.menuLoeschen});
            this.menuStrip1.Location = new System.Drawing.Point(2, 18);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(416, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuNeu
            // 
            this.menuNeu.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.menuNeu.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.menuNeu.Name = "menuNeu";
            this.menuNeu.Size = new System.Drawing.Size(57, 20);
            this.menuNeu.Text = "Neu...";
            this.menuNeu.Click += new System.EventHandler(this.menuNeu_Click);
            // 
            // menuBearbeiten
            // 
            this.menuBearbeiten.Enabled = false;
            this.menuBearbeiten.Image = global::Verwaltung.Properties.Resources.icon_edit;
            this.menuBearbeiten.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.menuBearbeiten.Name = "menuBearbeiten";
            this.menuBearbeiten.Size = new System.Drawing.Size(91, 20);
            this.menuBearbeiten.Text = "Bearbeiten...";
            this.menuBearbeiten.Click += new System.EventHandler(this.menuBearbeiten_Click);
            // 
            // menuLoeschen
            // 
            this.menuLoeschen.Enabled = false;
            this.menuLoeschen.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.menuLoeschen.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.menuLoeschen.Name = "menuLoeschen";
            this.menuLoeschen.Size = new System.Drawing.Size(79, 20);
            this.menuLoeschen.Text = "Löschen...";
            this.menuLoeschen.Click += new System.EventHandler(this.menuLoeschen_Click);
            // 
            // pageSpaltenrechte
            // 
            this.pageSpaltenrechte.Controls.Add(this.grpSpaltenAngezeigt);
            this.pageSpaltenrechte.Controls.Add(this.grpSpaltenAusgeblendet);
            this.pageSpaltenrechte.Controls.Add(this.grpDatenbankobjekte);
            this.pageSpaltenrechte.Controls.Add(this.grpFunktionen);
            this.pageSpaltenrechte.Controls.Add(this.CmdDown);
            this.pageSpaltenrechte.Controls.Add(this.CmdAdd);
            this.pageSpaltenrechte.ItemSize = new System.Drawing.SizeF(102F, 28F);
            this.pageSpaltenrechte.Location = new System.Drawing.Point(10, 37);
            this.pageSpaltenrechte.Name = "pageSpaltenrechte";
            this.pageSpaltenrechte.Size = new System.Drawing.Size(917, 729);
            this.pageSpaltenrechte.Text = "Spaltenrechte";
            // 
            // grpSpaltenAngezeigt
            // 
            this.grpSpaltenAngezeigt.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpSpaltenAngezeigt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpSpaltenAngezeigt.Controls.Add(this.gridSpaltenAngezeigt);
            this.grpSpaltenAngezeigt.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.grpSpaltenAngezeigt.HeaderText = "angezeigt";
            this.grpSpaltenAngezeigt.Location = new System.Drawing.Point(467, 338);
            this.grpSpaltenAngezeigt.Name = "grpSpaltenAngezeigt";
            this.grpSpaltenAngezeigt.Size = new System.Drawing.Size(420, 388);
            this.grpSpaltenAngezeigt.TabIndex = 22;
            this.grpSpaltenAngezeigt.Text = "angezeigt";
            // 
            // gridSpaltenAngezeigt
            // 
            this.gridSpaltenAngezeigt.AutoLayout = false;
            this.gridSpaltenAngezeigt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSpaltenAngezeigt.IDColumnName = null;
            this.gridSpaltenAngezeigt.Location = new System.Drawing.Point(2, 18);
            this.gridSpaltenAngezeigt.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridSpaltenAngezeigt.MasterTemplate.AllowAddNewRow = false;
            this.gridSpaltenAngezeigt.MasterTemplate.AllowRowResize = false;
            this.gridSpaltenAngezeigt.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridSpaltenAngezeigt.MasterTemplate.EnableFiltering = true;
            this.gridSpaltenAngezeigt.MasterTemplate.EnableGrouping = false;
            this.gridSpaltenAngezeigt.MasterTemplate.MultiSelect = true;
            this.gridSpaltenAngezeigt.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.gridSpaltenAngezeigt.Name = "gridSpaltenAngezeigt";
            this.gridSpaltenAngezeigt.ReadOnly = true;
            this.gridSpaltenAngezeigt.ShowAssignedColumnsOnly = false;
            this.gridSpaltenAngezeigt.Size = new System.Drawing.Size(416, 368);
            this.gridSpaltenAngezeigt.TabIndex = 18;
            this.gridSpaltenAngezeigt.TitleText = "ausgeblendet";
            this.gridSpaltenAngezeigt.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridSpaltenAngezeigt_CellDoubleClick);
            // 
            // grpSpaltenAusgeblendet
            // 
            this.grpSpaltenAusgeblendet.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpSpaltenAusgeblendet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpSpaltenAusgeblendet.Controls.Add(this.gridSpaltenAusgeblendet);
            this.grpSpaltenAusgeblendet.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.grpSpaltenAusgeblendet.HeaderText = "ausgeblendet";
            this.grpSpaltenAusgeblendet.Location = new System.Drawing.Point(3, 338);
            this.grpSpaltenAusgeblendet.Name = "grpSpaltenAusgeblendet";
            this.grpSpaltenAusgeblendet.Size = new System.Drawing.Size(420, 388);
            this.grpSpaltenAusgeblendet.TabIndex = 21;
            this.grpSpaltenAusgeblendet.Text = "ausgeblendet";
            // 
            // gridSpaltenAusgeblendet
            // 
            this.gridSpaltenAusgeblendet.AutoLayout = false;
            this.gridSpaltenAusgeblendet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSpaltenAusgeblendet.IDColumnName = null;
            this.gridSpaltenAusgeblendet.Location = new System.Drawing.Point(2, 18);
            this.gridSpaltenAusgeblendet.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridSpaltenAusgeblendet.MasterTemplate.AllowAddNewRow = false;
            this.gridSpaltenAusgeblendet.MasterTemplate.AllowDeleteRow = false;
            this.gridSpaltenAusgeblendet.MasterTemplate.AllowEditRow = false;
            this.gridSpaltenAusgeblendet.MasterTemplate.AllowRowResize = false;
            this.gridSpaltenAusgeblendet.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridSpaltenAusgeblendet.MasterTemplate.EnableFiltering = true;
            this.gridSpaltenAusgeblendet.MasterTemplate.EnableGrouping = false;
            this.gridSpaltenAusgeblendet.MasterTemplate.MultiSelect = true;
            this.gridSpaltenAusgeblendet.MasterTemplate.ViewDefinition = tableViewDefinition4;
            this.gridSpaltenAusgeblendet.Name = "gridSpaltenAusgeblendet";
            this.gridSpaltenAusgeblendet.ReadOnly = true;
            this.gridSpaltenAusgeblendet.ShowAssignedColumnsOnly = false;
            this.gridSpaltenAusgeblendet.Size = new System.Drawing.Size(416, 368);
            this.gridSpaltenAusgeblendet.TabIndex = 17;
            this.gridSpaltenAusgeblendet.TitleText = "ausgeblendet";
            this.gridSpaltenAusgeblendet.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridSpaltenAusgeblendet_CellDoubleClick);
            // 
            // grpDatenbankobjekte
            // 
            this.grpDatenbankobjekte.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpDatenbankobjekte.Controls.Add(this.gridDatenbankobjekte);
            this.grpDatenbankobjekte.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.grpDatenbankobjekte.HeaderText = "Datenbankobjekte";
            this.grpDatenbankobjekte.Location = new System.Drawing.Point(3, 3);
            this.grpDatenbankobjekte.Name = "grpDatenbankobjekte";
            this.grpDatenbankobjekte.Size = new System.Drawing.Size(420, 320);
            this.grpDatenbankobjekte.TabIndex = 20;
            this.grpDatenbankobjekte.Text = "Datenbankobjekte";
            // 
            // gridDatenbankobjekte
            // 
            this.gridDatenbankobjekte.AutoLayout = false;
            this.gridDatenbankobjekte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDatenbankobjekte.IDColumnName = null;
            this.gridDatenbankobjekte.Location = new System.Drawing.Point(2, 18);
            this.gridDatenbankobjekte.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridDatenbankobjekte.MasterTemplate.AllowAddNewRow = false;
            this.gridDatenbankobjekte.MasterTemplate.AllowDeleteRow = false;
            this.gridDatenbankobjekte.MasterTemplate.AllowRowResize = false;
            this.gridDatenbankobjekte.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridDatenbankobjekte.MasterTemplate.EnableFiltering = true;
            this.gridDatenbankobjekte.MasterTemplate.EnableGrouping = false;
            this.gridDatenbankobjekte.MasterTemplate.MultiSelect = true;
            this.gridDatenbankobjekte.MasterTemplate.ViewDefinition = tableViewDefinition5;
            this.gridDatenbankobjekte.Name = "gridDatenbankobjekte";
            this.gridDatenbankobjekte.ReadOnly = true;
            this.gridDatenbankobjekte.ShowAssignedColumnsOnly = false;
            this.gridDatenbankobjekte.Size = new System.Drawing.Size(416, 300);
            this.gridDatenbankobjekte.TabIndex = 15;
            this.gridDatenbankobjekte.TitleText = "Formulare";
            this.gridDatenbankobjekte.SelectionChanging += new Telerik.WinControls.UI.GridViewSelectionCancelEventHandler(this.grid_SelectionChanging);
            this.gridDatenbankobjekte.SelectionChanged += new System.EventHandler(this.gridDatenbankobjekte_SelectionChanged);
            // 
            // grpFunktionen
            // 
            this.grpFunktionen.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpFunktionen.Controls.Add(this.gridFunktionen);
            this.grpFunktionen.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.grpFunktionen.HeaderText = "Funktionen";
            this.grpFunktionen.Location = new System.Drawing.Point(467, 3);
            this.grpFunktionen.Name = "grpFunktionen";
            this.grpFunktionen.Size = new System.Drawing.Size(420, 320);
            this.grpFunktionen.TabIndex = 19;
            this.grpFunktionen.Text = "Funktionen";
            // 
            // gridFunktionen
            // 
            this.gridFunktionen.AutoLayout = false;
            this.gridFunktionen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFunktionen.IDColumnName = null;
            this.gridFunktionen.Location = new System.Drawing.Point(2, 18);
            this.gridFunktionen.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridFunktionen.MasterTemplate.AllowAddNewRow = false;
            this.gridFunktionen.MasterTemplate.AllowDeleteRow = false;
            this.gridFunktionen.MasterTemplate.AllowEditRow = false;
            this.gridFunktionen.MasterTemplate.AllowRowResize = false;
            this.gridFunktionen.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridFunktionen.MasterTemplate.EnableFiltering = true;
            this.gridFunktionen.MasterTemplate.EnableGrouping = false;
            this.gridFunktionen.MasterTemplate.MultiSelect = true;
            this.gridFunktionen.MasterTemplate.ViewDefinition = tableViewDefinition6;
            this.gridFunktionen.Name = "gridFunktionen";
            this.gridFunktionen.ReadOnly = true;
            this.gridFunktionen.ShowAssignedColumnsOnly = false;
            this.gridFunktionen.Size = new System.Drawing.Size(416, 300);
            this.gridFunktionen.TabIndex = 16;
            this.gridFunktionen.TitleText = "Funktionen";
            this.gridFunktionen.SelectionChanging += new Telerik.WinControls.UI.GridViewSelectionCancelEventHandler(this.grid_SelectionChanging);
            this.gridFunktionen.SelectionChanged += new System.EventHandler(this.gridFunktionen_SelectionChanged);
            // 
            // pageStatus
            // 
            this.pageStatus.Controls.Add(this.CmdStatusAdd);
            this.pageStatus.Controls.Add(this.CmdStatusDown);
            this.pageStatus.Controls.Add(this.grpStatusAngezeigt);
            this.pageStatus.Controls.Add(this.grpStatusAusgeblendet);
            this.pageStatus.Controls.Add(this.grpStatusElementezuordnung);
            this.pageStatus.Controls.Add(this.grpKontaktart);
            this.pageStatus.ItemSize = new System.Drawing.SizeF(81F, 28F);
            this.pageStatus.Location = new System.Drawing.Point(10, 37);
            this.pageStatus.Name = "pageStatus";
            this.pageStatus.Size = new System.Drawing.Size(917, 729);
            this.pageStatus.Text = "Status";
            // 
            // CmdStatusAdd
            // 
            this.CmdStatusAdd.Location = new System.Drawing.Point(429, 516);
            this.CmdStatusAdd.Name = "CmdStatusAdd";
            this.CmdStatusAdd.Size = new System.Drawing.Size(32, 32);
            this.CmdStatusAdd.TabIndex = 28;
            this.CmdStatusAdd.Text = ">";
            this.CmdStatusAdd.Click += new System.EventHandler(this.CmdStatusAdd_Click);
            // 
            // CmdStatusDown
            // 
            this.CmdStatusDown.Location = new System.Drawing.Point(429, 478);
            this.CmdStatusDown.Name = "CmdStatusDown";
            this.CmdStatusDown.Size = new System.Drawing.Size(32, 32);
            this.CmdStatusDown.TabIndex = 27;
            this.CmdStatusDown.Text = "<";
            this.CmdStatusDown.Click += new System.EventHandler(this.CmdStatusDown_Click);
            // 
            // grpStatusAngezeigt
            // 
            this.grpStatusAngezeigt.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpStatusAngezeigt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpStatusAngezeigt.Controls.Add(this.gridStatusAngezeigt);
            this.grpStatusAngezeigt.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.grpStatusAngezeigt.HeaderText = "angezeigt";
            this.grpStatusAngezeigt.Location = new System.Drawing.Point(467, 338);
            this.grpStatusAngezeigt.Name = "grpStatusAngezeigt";
            this.grpStatusAngezeigt.Size = new System.Drawing.Size(420, 388);
            this.grpStatusAngezeigt.TabIndex = 26;
            this.grpStatusAngezeigt.Text = "angezeigt";
            // 
            // gridStatusAngezeigt
            // 
            this.gridStatusAngezeigt.AutoLayout = false;
            this.gridStatusAngezeigt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStatusAngezeigt.IDColumnName = null;
            this.gridStatusAngezeigt.Location = new System.Drawing.Point(2, 18);
            this.gridStatusAngezeigt.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridStatusAngezeigt.MasterTemplate.AllowAddNewRow = false;
            this.gridStatusAngezeigt.MasterTemplate.AllowDeleteRow = false;
            this.gridStatusAngezeigt.MasterTemplate.AllowEditRow = false;
            this.gridStatusAngezeigt.MasterTemplate.AllowRowResize = false;
            this.gridStatusAngezeigt.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridStatusAngezeigt.MasterTemplate.EnableFiltering = true;
            this.gridStatusAngezeigt.MasterTemplate.EnableGrouping = false;
            this.gridStatusAngezeigt.MasterTemplate.MultiSelect = true;
            this.gridStatusAngezeigt.MasterTemplate.ViewDefinition = tableViewDefinition7;
            this.gridStatusAngezeigt.Name = "gridStatusAngezeigt";
            this.gridStatusAngezeigt.ReadOnly = true;
            this.gridStatusAngezeigt.ShowAssignedColumnsOnly = false;
            this.gridStatusAngezeigt.Size = new System.Drawing.Size(416, 368);
            this.gridStatusAngezeigt.TabIndex = 21;
            this.gridStatusAngezeigt.TitleText = "angezeigt";
            this.gridStatusAngezeigt.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridStatusAngezeigt_CellDoubleClick);
            // 
            // grpStatusAusgeblendet
            // 
            this.grpStatusAusgeblendet.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpStatusAusgeblendet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpStatusAusgeblendet.Controls.Add(this.gridStatusAusgeblendet);
            this.grpStatusAusgeblendet.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.grpStatusAusgeblendet.HeaderText = "ausgeblendet";
            this.grpStatusAusgeblendet.Location = new System.Drawing.Point(3, 338);
            this.grpStatusAusgeblendet.Name = "grpStatusAusgeblendet";
            this.grpStatusAusgeblendet.Size = new System.Drawing.Size(420, 388);
            this.grpStatusAusgeblendet.TabIndex = 25;
            this.grpStatusAusgeblendet.Text = "ausgeblendet";
            // 
            // gridStatusAusgeblendet
            // 
            this.gridStatusAusgeblendet.AutoLayout = false;
            this.gridStatusAusgeblendet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStatusAusgeblendet.IDColumnName = null;
            this.gridStatusAusgeblendet.Location = new System.Drawing.Point(2, 18);
            this.gridStatusAusgeblendet.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridStatusAusgeblendet.MasterTemplate.AllowAddNewRow = false;
            this.gridStatusAusgeblendet.MasterTemplate.AllowDeleteRow = false;
            this.gridStatusAusgeblendet.MasterTemplate.AllowEditRow = false;
            this.gridStatusAusgeblendet.MasterTemplate.AllowRowResize = false;
            this.gridStatusAusgeblendet.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridStatusAusgeblendet.MasterTemplate.EnableFiltering = true;
            this.gridStatusAusgeblendet.MasterTemplate.EnableGrouping = false;
            this.gridStatusAusgeblendet.MasterTemplate.MultiSelect = true;
            this.gridStatusAusgeblendet.MasterTemplate.ViewDefinition = tableViewDefinition8;
            this.gridStatusAusgeblendet.Name = "gridStatusAusgeblendet";
            this.gridStatusAusgeblendet.ReadOnly = true;
            this.gridStatusAusgeblendet.ShowAssignedColumnsOnly = false;
            this.gridStatusAusgeblendet.Size = new System.Drawing.Size(416, 368);
            this.gridStatusAusgeblendet.TabIndex = 20;
            this.gridStatusAusgeblendet.TitleText = "ausgeblendet";
            this.gridStatusAusgeblendet.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridStatusAusgeblendet_CellDoubleClick);
            // 
            // grpStatusElementezuordnung
            // 
            this.grpStatusElementezuordnung.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpStatusElementezuordnung.Controls.Add(this.gridStatusElementezuordnung);
            this.grpStatusElementezuordnung.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.grpStatusElementezuordnung.HeaderText = "Elementezuordnung";
            this.grpStatusElementezuordnung.Location = new System.Drawing.Point(467, 3);
            this.grpStatusElementezuordnung.Name = "grpStatusElementezuordnung";
            this.grpStatusElementezuordnung.Size = new System.Drawing.Size(420, 320);
            this.grpStatusElementezuordnung.TabIndex = 24;
            this.grpStatusElementezuordnung.Text = "Elementezuordnung";
            // 
            // gridStatusElementezuordnung
            // 
            this.gridStatusElementezuordnung.AutoLayout = false;
            this.gridStatusElementezuordnung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStatusElementezuordnung.IDColumnName = null;
            this.gridStatusElementezuordnung.Location = new System.Drawing.Point(2, 18);
            this.gridStatusElementezuordnung.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridStatusElementezuordnung.MasterTemplate.AllowAddNewRow = false;
            this.gridStatusElementezuordnung.MasterTemplate.AllowDeleteRow = false;
            this.gridStatusElementezuordnung.MasterTemplate.AllowEditRow = false;
            this.gridStatusElementezuordnung.MasterTemplate.AllowRowResize = false;
            this.gridStatusElementezuordnung.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridStatusElementezuordnung.MasterTemplate.EnableFiltering = true;
            this.gridStatusElementezuordnung.MasterTemplate.EnableGrouping = false;
            this.gridStatusElementezuordnung.MasterTemplate.MultiSelect = true;
            this.gridStatusElementezuordnung.MasterTemplate.ViewDefinition = tableViewDefinition9;
            this.gridStatusElementezuordnung.Name = "gridStatusElementezuordnung";
            this.gridStatusElementezuordnung.ReadOnly = true;
            this.gridStatusElementezuordnung.ShowAssignedColumnsOnly = false;
            this.gridStatusElementezuordnung.Size = new System.Drawing.Size(416, 300);
            this.gridStatusElementezuordnung.TabIndex = 22;
            this.gridStatusElementezuordnung.TitleText = "Funktionen";
            // 
            // grpKontaktart
            // 
            this.grpKontaktart.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpKontaktart.Controls.Add(this.gridKontaktart);
            this.grpKontaktart.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.grpKontaktart.HeaderText = "Kontaktart";
            this.grpKontaktart.Location = new System.Drawing.Point(3, 3);
            this.grpKontaktart.Name = "grpKontaktart";
            this.grpKontaktart.Size = new System.Drawing.Size(420, 320);
            this.grpKontaktart.TabIndex = 23;
            this.grpKontaktart.Text = "Kontaktart";
            // 
            // gridKontaktart
            // 
            this.gridKontaktart.AutoLayout = false;
            this.gridKontaktart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridKontaktart.IDColumnName = null;
            this.gridKontaktart.Location = new System.Drawing.Point(2, 18);
            this.gridKontaktart.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridKontaktart.MasterTemplate.AllowAddNewRow = false;
            this.gridKontaktart.MasterTemplate.AllowDeleteRow = false;
            this.gridKontaktart.MasterTemplate.AllowEditRow = false;
            this.gridKontaktart.MasterTemplate.AllowRowResize = false;
            this.gridKontaktart.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridKontaktart.MasterTemplate.EnableFiltering = true;
            this.gridKontaktart.MasterTemplate.EnableGrouping = false;
            this.gridKontaktart.MasterTemplate.MultiSelect = true;
            this.gridKontaktart.MasterTemplate.ViewDefinition = tableViewDefinition10;
            this.gridKontaktart.Name = "gridKontaktart";
            this.gridKontaktart.ReadOnly = true;
            this.gridKontaktart.ShowAssignedColumnsOnly = false;
            this.gridKontaktart.Size = new System.Drawing.Size(416, 300);
            this.gridKontaktart.TabIndex = 0;
            this.gridKontaktart.TitleText = "Kontaktart";
            this.gridKontaktart.SelectionChanging += new Telerik.WinControls.UI.GridViewSelectionCancelEventHandler(this.grid_SelectionChanging);
            this.gridKontaktart.SelectionChanged += new System.EventHandler(this.gridKontaktart_SelectionChanged);
            // 
            // CmdOK
            // 
            this.CmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdOK.Location = new System.Drawing.Point(566, 795);
            this.CmdOK.Name = "CmdOK";
            this.CmdOK.Size = new System.Drawing.Size(152, 32);
            this.CmdOK.TabIndex = 16;
            this.CmdOK.Text = "&Übernehmen";
            this.CmdOK.Click += new System.EventHandler(this.CmdOK_Click);
            // 
            // frmDSGVOVerwaltung
            // 
            this.AcceptButton = this.CmdSpeichern;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.CmdAbbrechen;
            this.ClientSize = new System.Drawing.Size(962, 839);
            this.Controls.Add(this.CmdOK);
            this.Controls.Add(this.pageView);
            this.Controls.Add(this.CmdSpeichern);
            this.Controls.Add(this.CmdAbbrechen);
            this.Name = "frmDSGVOVerwaltung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Formularverwaltung (Neu)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDSGVOVerwaltung_FormClosing);
            this.Load += new System.EventHandler(this.frmDSGVOVerwaltung_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDSGVOVerwaltung_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.CmdAbbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdSpeichern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageView)).EndInit();
            this.pageView.ResumeLayout(false);
            this.pageFormular.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpBaum)).EndInit();
            this.grpBaum.ResumeLayout(false);
            this.grpBaum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmdVorwaerts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdRueckwaerts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSuche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeElemente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpElementezuordnung)).EndInit();
            this.grpElementezuordnung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridElementezuordnung.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridElementezuordnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFormulare)).EndInit();
            this.grpFormulare.ResumeLayout(false);
            this.grpFormulare.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormulare.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormulare)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pageSpaltenrechte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSpaltenAngezeigt)).EndInit();
            this.grpSpaltenAngezeigt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSpaltenAngezeigt.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSpaltenAngezeigt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSpaltenAusgeblendet)).EndInit();
            this.grpSpaltenAusgeblendet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSpaltenAusgeblendet.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSpaltenAusgeblendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDatenbankobjekte)).EndInit();
            this.grpDatenbankobjekte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDatenbankobjekte.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDatenbankobjekte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFunktionen)).EndInit();
            this.grpFunktionen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFunktionen.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFunktionen)).EndInit();
            this.pageStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CmdStatusAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdStatusDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStatusAngezeigt)).EndInit();
            this.grpStatusAngezeigt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusAngezeigt.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusAngezeigt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStatusAusgeblendet)).EndInit();
            this.grpStatusAusgeblendet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusAusgeblendet.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusAusgeblendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStatusElementezuordnung)).EndInit();
            this.grpStatusElementezuordnung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusElementezuordnung.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusElementezuordnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpKontaktart)).EndInit();
            this.grpKontaktart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridKontaktart.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKontaktart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdOK)).EndInit();
            this.ResumeLayout(false);

        }

        #region Controls

        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridFormulare;
        private Telerik.WinControls.UI.RadButton CmdAbbrechen;
        private Telerik.WinControls.UI.RadButton CmdSpeichern;
        private Telerik.WinControls.UI.RadButton CmdDown;
        private Telerik.WinControls.UI.RadButton CmdAdd;
        private Telerik.WinControls.UI.RadPageView pageView;
        private Telerik.WinControls.UI.RadPageViewPage pageFormular;
        private Telerik.WinControls.UI.RadPageViewPage pageSpaltenrechte;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridDatenbankobjekte;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridFunktionen;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridSpaltenAusgeblendet;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridSpaltenAngezeigt;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridElementezuordnung;
        private Telerik.WinControls.UI.RadPageViewPage pageStatus;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridKontaktart;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridStatusAngezeigt;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridStatusAusgeblendet;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuNeu;
        private System.Windows.Forms.ToolStripMenuItem menuBearbeiten;
        private System.Windows.Forms.ToolStripMenuItem menuLoeschen;
        private Telerik.WinControls.UI.RadTreeView treeElemente;
        private Telerik.WinControls.UI.RadGroupBox grpBaum;
        private Telerik.WinControls.UI.RadGroupBox grpElementezuordnung;
        private Telerik.WinControls.UI.RadGroupBox grpFormulare;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridStatusElementezuordnung;
        private Telerik.WinControls.UI.RadGroupBox grpDatenbankobjekte;
        private Telerik.WinControls.UI.RadGroupBox grpFunktionen;
        private Telerik.WinControls.UI.RadGroupBox grpSpaltenAngezeigt;
        private Telerik.WinControls.UI.RadGroupBox grpSpaltenAusgeblendet;
        private Telerik.WinControls.UI.RadButton CmdStatusDown;
        private Telerik.WinControls.UI.RadButton CmdStatusAdd;
        private Telerik.WinControls.UI.RadGroupBox grpStatusAngezeigt;
        private Telerik.WinControls.UI.RadGroupBox grpStatusAusgeblendet;
        private Telerik.WinControls.UI.RadGroupBox grpStatusElementezuordnung;
        private Telerik.WinControls.UI.RadGroupBox grpKontaktart;
        private Telerik.WinControls.UI.RadButton CmdOK;
        private Telerik.WinControls.UI.RadContextMenu contextMenuTree;
        private Telerik.WinControls.UI.RadMenuItem menuItemKopieren;
        private Telerik.WinControls.UI.RadMenuSeparatorItem menuSeparator1;
        private Telerik.WinControls.UI.RadMenuItem menuItemAlleAuswaehlen;
        private Telerik.WinControls.UI.RadMenuItem menuItemAuswahlAufheben;
        private Telerik.WinControls.UI.RadMenuSeparatorItem menuSeparator2;
        private Telerik.WinControls.UI.RadMenuItem menuItemAlleMarkieren;
        private Telerik.WinControls.UI.RadMenuItem menuItemAlleAusklappen;
        private Telerik.WinControls.UI.RadMenuItem menuItemAlleEinklappen;
        private Telerik.WinControls.UI.RadTextBox txtSuche;
        private Telerik.WinControls.UI.RadLabel lblSuche;
        private Telerik.WinControls.UI.RadButton CmdVorwaerts;
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.UI.RadButton CmdRueckwaerts;

        #endregion
    }
}
