/*
 * Shows the special conditions of one package, one row per validity period, and the surcharge
 * matrix of whichever period is current, and lets the user add, edit and delete both.
 * _lannenoAufschlaege is the shared state: on load RowEintragen fills it with one surcharge list
 * per condition, every menu handler edits it, and the Zeitraum grid's current row picks which list
 * the Aufschlag grid shows. Nothing reaches the database until WriteData runs, from OK or from a
 * Yes when closing with unsaved edits. _isDirty tracks those edits, while _isLoading and
 * _isselChange mute handlers during programmatic grid changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Entities.Kooperationen.Interfaces;
using lanneno.Data.Repositories.Kooperationen.BasisRepositories;
using lanneno.enums.Sonderkonditionen;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.SQL;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte;

namespace Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.Gas_Strom
{
    public partial class frmSonderkonditionen<AufschlagRepository, KonditionenRepository,IAufschlag,ISonderkonditionAufschlag> : Form 
        where AufschlagRepository:LannenoAufschlagRepository,new()
        where KonditionenRepository:SonderkonditionenStromGasRepository,new()
        where IAufschlag : ILannenoAufschlag, new()
        where ISonderkonditionAufschlag : ISonderkonditionStromGas, new()
    {
        /// <summary>
        /// Set by SetDirty whenever the in-memory state changes; isClosingAllowed asks before
        /// closing only while it is true.
        /// </summary>
        private bool _isDirty;
        /// <summary>
        /// True while RowEintragen binds the grids; SetDirty and the CurrentRowChanged rebind are
        /// ignored then.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// True only while SonderkondtionErfassen clears the Zeitraum selection, so the selection
        /// handlers do not refresh or rebind in between.
        /// </summary>
        private bool _isselChange;
        /// <summary>
        /// The caller's list, kept by reference and bound to the Zeitraum grid until the first add
        /// or delete rebinds that grid to the dictionary keys.
        /// </summary>
        private readonly List<ISonderkonditionAufschlag> _konditionenList;
        /// <summary>
        /// Surcharge list per condition, keyed by the very objects the Zeitraum grid shows, so the
        /// current row's DataBoundItem is the lookup key.
        /// </summary>
        private readonly Dictionary<ISonderkonditionAufschlag, List<IAufschlag>> _lannenoAufschlaege;
        /// <summary>
        /// Supplies SonderkonditionID, the package id used in every repository query and written
        /// into new surcharges as IDKategorie.
        /// </summary>
        private readonly Sonderkondition _konditionenPaket;
        private readonly enumProduct _produkt;
        private readonly RollenManager _manager;
        private readonly string _text;

        public frmSonderkonditionen(List<ISonderkonditionAufschlag> konditionen, Sonderkondition sonderkondition, enumProduct produkt)
        {
            // Window title prefix; the product is appended on load.
            _text = "Sonderkonditionen / Neuer Kunde / ";
            InitializeComponent();
            _konditionenPaket = sonderkondition;
            _konditionenList = konditionen;
            _lannenoAufschlaege = new Dictionary<ISonderkonditionAufschlag, List<IAufschlag>>();
            _produkt = produkt;
            _manager = new RollenManager();
        }

        #region Event Handler

        private void frmSonderkonditionen_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Runs before loading so a user without the role gets a read-only form from the first
            // paint.
            Berechtigungen();

            Text = _text + _produkt;

            // Grids are filled before refreshButtons, because the button states depend on the row
            // counts and selection.
            RowEintragen();
            refreshButtons();
        }

        //Schließvorgang nachfragen
        private void frmSonderkonditionen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returning false keeps the form open; this also covers Esc and Cancel, since both
            // close the form by setting DialogResult.
            e.Cancel = !isClosingAllowed();
        }

        //beim press auf esc wird der cancel-button ausgelöst
        private void frmSonderkonditionen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }

        //OK-Button-Eventhandler
        private void btnOK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The form stays open when validation fails, because WriteData then returns false and
            // DialogResult is not set.
            if (WriteData())
                DialogResult = DialogResult.OK;
        }

        //Cancel-Button-Eventhandler
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The selection may be null here when no surcharge row is selected.
        /// </summary>
        private void BearbeitenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            List<IAufschlag> aufschlaege = getSelectedAufschlag();

            AufschlagDurationMatrixAnlegen(aufschlaege);
        }

        private void LoeschenToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var aufschlaege = getSelectedAufschlag();
            // Nothing is selected, so there is nothing to delete and no question is asked.
            if (aufschlaege == null) return;

            if (MessageBoxLanneno.ShowQuestionMessage("Aktuelle Aufschlag-Duration-Matrix wirklich löschen?") ==
                DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;

                // Unbinding first and rebinding after the removals makes the grid redraw from the
                // changed list.
                gridAufschlag.DataSource = null;
                foreach (var aufschlag in aufschlaege)
                {
                    // The dictionary entry is chosen by the current Zeitraum row each time;
                    // removal compares against the selected objects.
                    _lannenoAufschlaege[getSelectedKonditionAufschlag()].Remove(aufschlag);
                }

                gridAufschlag.DataSource = _lannenoAufschlaege[getSelectedKonditionAufschlag()];

                SetDirty(true);
                AufschlagEnablen();
            }
        }

        private void gridAufschlag_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var aufschlaege = getSelectedAufschlag();
            AufschlagDurationMatrixAnlegen(aufschlaege);
        }

        //Die AufschlagDurationMatrix anlegen
        private void AufschlagDurationMatrixAnlegen(List<IAufschlag> aufschlaege)
        {
            // The edit dialog gets the selected surcharge objects themselves.
            using (var frmEdit = new frmAufschlagEdit<IAufschlag>(aufschlaege))
            {
                var dialogResult = frmEdit.ShowDialog(this);

                Cursor.Current = Cursors.WaitCursor;

                if (dialogResult == DialogResult.OK)
                {
                    // Copies the four edited values onto the entries of the current condition
                    // whose kWhVon matches; for example, an edited row with kWhVon 10000 updates
                    // every stored entry with kWhVon 10000.
                    foreach (var vorhanden in _lannenoAufschlaege[getSelectedKonditionAufschlag()])
                    {
                        foreach (var bearbeitet in aufschlaege.Where(c => c.kWhVon == vorhanden.kWhVon))
                        {
                            vorhanden.MaximalerAufschlagVertrag = bearbeitet.MaximalerAufschlagVertrag;
                            vorhanden.NormalAufschlag = bearbeitet.NormalAufschlag;
                            vorhanden.MindestAufschlag = bearbeitet.MindestAufschlag;
                            vorhanden.FixerAufschlag = bearbeitet.FixerAufschlag;
                        }
                    }

                    SetDirty(true);
                }

                // Runs after Cancel as well, so the edit and delete items follow whatever
                // selection is left.
                AufschlagEnablen();
            }
        }

        //Sonderkonditionen-Eventhandler
        private void addZeitraumSonderkonditionMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // A fresh condition; its SonderkonditionProduktID stays at the type's default until
            // WriteData inserts it and looks up its key.
            var konditionenZeitraum = new ISonderkonditionAufschlag();
            SonderkondtionErfassen(konditionenZeitraum);
        }

        private void langesSonderkondtionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var konditionenZeitraum = getSelectedKonditionAufschlag();
            SonderkondtionErfassen(konditionenZeitraum);
        }

        private void deleteZeitraumSonderkonditionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var konditionenZeitraum = getSelectedKonditionAufschlag();
            // Without a current row, nothing is deleted.
            if (konditionenZeitraum == null) return;

            if (MessageBoxLanneno.ShowQuestionMessage("Aktuelle Sonderkondition wirklich löschen?") == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;

                //Aktuelle Sonderkondition löschen
                gridZeitraum.DataSource = null;
                gridAufschlag.DataSource = null;

                // Remove is true only if the current row's object is a key; only then are the
                // periods rebound and the form marked dirty. The surcharge grid stays unbound
                // until another period becomes current.
                if (_lannenoAufschlaege.Remove(konditionenZeitraum))
                {
                    // From here on the grid shows the dictionary keys, not _konditionenList.
                    gridZeitraum.DataSource = _lannenoAufschlaege.Keys;

                    SetDirty(true);
                }

                AufschlagEnablen();
                refreshButtons();
            }
        }

        private void gridZeitraum_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            refreshButtons();
            
            // Rebinding is skipped for a cleared current row and while loading or clearing the
            // selection; RowEintragen binds the first list itself.
            if (e.CurrentRow != null && e.CurrentRow.Index > -1 && _isselChange == false && _isLoading == false)
            {
                gridAufschlag.DataSource = _lannenoAufschlaege[getSelectedKonditionAufschlag()];
            }
        }

        private void gridZeitraum_SelectionChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // refreshButtons is skipped while SonderkondtionErfassen clears the selection on
            // purpose.
            if (_isselChange == false)
                refreshButtons();
        }

        private void gridAufschlag_SelectionChanged(object sender, EventArgs e)
        {
            AufschlagEnablen();
        }

        private void gridZeitraum_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            
            var konditionenZeitraum = getSelectedKonditionAufschlag();
            SonderkondtionErfassen(konditionenZeitraum);
        }

        /// <summary>
        /// Sets header tooltips for three known field names; any other column gets an empty
        /// tooltip.
        /// </summary>
        private void HighlightSelectedHeaderCell(object sender, ToolTipTextNeededEventArgs e)
        {
            // The event also fires for non-header elements, which get no tooltip text.
            if (!(sender is GridHeaderCellElement)) return;
            var field = (sender as GridHeaderCellElement).MasterTemplate.MasterViewInfo.ViewTemplate.Columns[(sender as GridHeaderCellElement).ColumnIndex].FieldName;
            string ttt;
            switch (field)
            {
                case "GueltigAb":
                    ttt = "gültig von";
                    break;
                case "GueltigBis":
                    ttt = "gültig bis";
                    break;
                case "Vertragsname":
                    ttt = "Name Sonderkondition";
                    break;
                default:
                    ttt = "";
                    break;
            }

            e.ToolTipText = ttt;
        }

        private void loeschenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // With an empty surcharge grid there is nothing to lose, so the list is replaced
            // without asking.
            DialogResult dialogResult = DialogResult.Yes;
            if (gridAufschlag.Rows.Count > 0)
            {
                dialogResult = MessageBoxLanneno.ShowQuestionMessage("Aktuelle Aufschlag-Duration-Matrix wirklich löschen?");
            }

            if (dialogResult == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;

                gridAufschlag.DataSource = null;
                var aufRepo = new AufschlagRepository();

                // Replaces, rather than clears, the current condition's list with the stored BASIS
                // surcharges for its product id, discarding unsaved edits to that list.
                _lannenoAufschlaege[getSelectedKonditionAufschlag()] = new List<IAufschlag>();
                _lannenoAufschlaege[getSelectedKonditionAufschlag()].AddRange(aufRepo.GetLannenoAufschlaegeWhereID<IAufschlag>(_konditionenPaket.SonderkonditionID,
                    getSelectedKonditionAufschlag().SonderkonditionProduktID, Aufschlagswert.BASIS));

                gridAufschlag.DataSource = _lannenoAufschlaege[getSelectedKonditionAufschlag()];

                SetDirty(true);

                AufschlagEnablen();
            }
        }

        private void allAufschlagListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Same flow as the BASIS reload above, but the current condition's list is refilled
            // with Aufschlagswert.Standard surcharges.
            DialogResult dialogResult = DialogResult.Yes;
            if (gridAufschlag.Rows.Count > 0)
            {
                dialogResult = MessageBoxLanneno.ShowQuestionMessage("Aktuelle Liste der Aufschläge in allen " +
                    "Sonderkonditionen wirklich löschen?");
            }

            if (dialogResult == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;

                gridAufschlag.DataSource = null;
                var aufRepo = new AufschlagRepository();

                _lannenoAufschlaege[getSelectedKonditionAufschlag()] = new List<IAufschlag>();
                _lannenoAufschlaege[getSelectedKonditionAufschlag()].AddRange(aufRepo.GetLannenoAufschlaegeWhereID<IAufschlag>(_konditionenPaket.SonderkonditionID,
                    getSelectedKonditionAufschlag().SonderkonditionProduktID, Aufschlagswert.Standard));

                gridAufschlag.DataSource = _lannenoAufschlaege[getSelectedKonditionAufschlag()];

                SetDirty(true);

                AufschlagEnablen();
            }
        }
        #endregion

        #region EventHandlerMethoden

        //Konditionenliste und zugehörige Aufschläge in die Grids eintragen
        private void RowEintragen()
        {
            // Saves the previous flag and restores it in finally, so a failing repository call
            // cannot leave handlers muted.
            bool wasLoading = _isLoading;
            _isLoading = true;

            try
            {
                txtVertragsname.Text = _konditionenPaket.Vertragsname;
                gridZeitraum.DataSource = _konditionenList;

                if (_konditionenList.Count > 0)
                {
                    foreach (var konditionenstrom in _konditionenList)
                    {
                        var aufRepo = new AufschlagRepository();
                        // Each condition starts with its DEFAULT surcharges; Add throws if two
                        // list entries count as the same key.
                        _lannenoAufschlaege.Add(konditionenstrom, aufRepo.GetLannenoAufschlaegeWhereID<IAufschlag>(_konditionenPaket.SonderkonditionID,
                            konditionenstrom.SonderkonditionProduktID, Aufschlagswert.DEFAULT));
                    }

                    // The Aufschlag grid starts with the list of the Zeitraum grid's current row
                    // after binding.
                    gridAufschlag.DataSource = _lannenoAufschlaege[getSelectedKonditionAufschlag()];
                }
            }
            finally
            {
                _isLoading = wasLoading;
            }

            // Called after the flag is restored, because SetDirty ignores calls while loading; the
            // freshly loaded state counts as saved.
            SetDirty(false);
        }

        private void SetDirty(bool dirty)
        {
            // Loading changes are not user edits, so they never mark the form dirty.
            if (_isLoading == true) return;
            _isDirty = dirty;
        }

        //Daten in die Richtigen Tabellen schreiben
        private bool WriteData()
        {
            // Returns false without touching the database when validation fails; callers keep the
            // form open then.
            if (isDataValid() == false)
                return false;

            KonditionenRepository kondirep = new KonditionenRepository();

            foreach (var aufschlag in _lannenoAufschlaege)
            {
                // A product id of 0 marks a condition not yet stored: it is inserted, and its
                // generated key is read back by package id and GueltigAb.
                if (aufschlag.Key.SonderkonditionProduktID == 0)
                {
                    SqlAccessor.Insert(aufschlag.Key);
                    int stromkondid =
                        kondirep.ReturnPrimaryKey(_konditionenPaket.SonderkonditionID, aufschlag.Key.GueltigAb);
                    // The key is written back onto the object so DeleteAufschlag, which runs after
                    // this loop, finds it among the dictionary keys and keeps the row.
                    aufschlag.Key.SonderkonditionProduktID = stromkondid;

                    foreach (var value in aufschlag.Value)
                    {
                        value.IDKategorie = _konditionenPaket.SonderkonditionID;
                        value.SonderkonditionenProduktID = stromkondid;
                        SqlAccessor.Insert(value);
                    }
                }
                else
                {
                    // A stored condition is updated and its surcharges are synchronised with the
                    // stored ones.
                    SqlAccessor.Update(aufschlag.Key);
                    UpdateAufschlag(aufschlag.Value, aufschlag.Key.SonderkonditionProduktID);
                }
            }

            // Must run after the loop: deleting first would remove newly inserted conditions whose
            // product id is still 0 in memory.
            DeleteAufschlag();
            SetDirty(false);

            return true;
        }

        private void AufschlagEnablen()
        {
            // Edit and delete need at least one selected surcharge row.
            var aufSelected = gridAufschlag.SelectedRows.Count > 0;
            BearbeitenToolStripMenuItem1.Enabled = aufSelected;
            LoeschenToolStripMenuItem2.Enabled = aufSelected;
        }

        private void refreshButtons()
        {
            bool stromselected = gridZeitraum.SelectedRows.Count > 0;
            langesSonderkondtionToolStripMenuItem.Enabled = stromselected;
            deleteZeitraumSonderkonditionToolStripMenuItem.Enabled = stromselected;
            // Adding is offered only while the Zeitraum grid has no rows; once a period exists the
            // user can only edit or delete it.
            addZeitraumSonderkonditionMenuItem.Enabled = gridZeitraum.Rows.Count == 0;
            loeschenToolStripMenuItem1.Enabled = stromselected;
            allAufschlagListToolStripMenuItem.Enabled = stromselected;
        }
        #endregion

        #region Funktion
        //Konditionenstrom für Bearbeitung holen
        private ISonderkonditionAufschlag getSelectedKonditionAufschlag()
        {
            // Without a current row, a new unsaved instance is returned instead of null.
            if (gridZeitraum.CurrentRow == null) return new ISonderkonditionAufschlag();
            return (ISonderkonditionAufschlag)gridZeitraum.CurrentRow.DataBoundItem;
        }

        //Aufschläge aus Grid holen
        private List<IAufschlag> getSelectedAufschlag()
        {
            // Callers get null, not an empty list, when nothing is selected.
            if (gridAufschlag.SelectedRows.Count == 0)
            {
                return null;
            }

            return gridAufschlag.SelectedRows.Select(row => (IAufschlag)row.DataBoundItem).ToList();
        }

        private void SonderkondtionErfassen(ISonderkonditionAufschlag kondition)
        {
            // The dialog edits the passed condition object directly, so an existing key changes in
            // place.
            using (var frmSonderK = new frmSonderkonditionStromGasEdit<ISonderkonditionAufschlag, KonditionenRepository>(kondition, _konditionenPaket))
            {
                if (frmSonderK.ShowDialog(this) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    gridZeitraum.DataSource = null;

                    //die Aktuelle Sonderkondition ist neu anzuhängen
                    if (
                        !_lannenoAufschlaege.Keys.Any(k => k.SonderkonditionID == kondition.SonderkonditionID && k.GueltigAb == kondition.GueltigAb))
                    {
                        var aufRepo = new AufschlagRepository();
                        _lannenoAufschlaege.Add(kondition, aufRepo.GetLannenoAufschlaegeWhereID<IAufschlag>(_konditionenPaket.SonderkonditionID,
                            kondition.SonderkonditionProduktID, Aufschlagswert.BASIS));
                    }
                    //eine bestehende Sonderkondition ist veraendert worden
                    gridZeitraum.DataSource = _lannenoAufschlaege.Keys;

                    SetDirty(true);

                    // Restores selection only if rows were selected after rebinding: the selection
                    // is cleared with handlers muted, then the first row whose GueltigAb and
                    // SonderkonditionID cell texts contain the condition's values becomes selected
                    // and current.
                    if (gridZeitraum.SelectedRows.Count > 0)
                    {
                        _isselChange = true;
                        gridZeitraum.ClearSelection();
                        gridZeitraum.CurrentRow = null;
                        _isselChange = false;

                        foreach (var row in gridZeitraum.Rows)
                        {
                            if (row.Cells["GueltigAb"].Value.ToString().Contains(kondition.GueltigAb.ToString()))
                            {
                                if (row.Cells["SonderkonditionID"].Value.ToString().Contains(kondition.SonderkonditionID.ToString()))
                                {
                                    row.IsSelected = true;
                                    row.IsCurrent = true;
                                    break;
                                }
                            }
                        }
                    }
                }

                refreshButtons();
            }
        }

        private void Berechtigungen()
        {
            // Users with this role get full editing; for the others, both menus and OK are
            // disabled.
            if (_manager.HatRolle(Rolle.MARKTANKNUEPFUNG_MASSENMAILING, false))
            {
                return;
            }

            menuStrip2.Enabled = false;
            menuStrip1.Enabled = false;
            btnOK.Enabled = false;
            // Detaching the double-click handlers stops read-only users from opening the edit
            // dialogs; Cancel still works.
            gridAufschlag.CellDoubleClick -= gridAufschlag_CellDoubleClick;
            gridZeitraum.CellDoubleClick -= gridZeitraum_CellDoubleClick;
        }

        private bool isClosingAllowed()
        {
            if (_isDirty)
            {
                // Yes saves and closes only if WriteData succeeds, No closes and drops the edits,
                // and Cancel stays open; any other answer throws.
                var answer = MessageBoxLanneno.ShowQuestionMessage("Sind Sie sicher, dass sie abbrechen wollen ohne Ihre Änderungen zu speichern?", MessageBoxButtons.YesNoCancel);
                switch (answer)
                {
                    case DialogResult.Yes:
                        return WriteData();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;

                    default:
                        throw new UnhandledEnumValueException(answer);
                }
            }

            return true;
        }

        private bool isDataValid()
        {
            // The empty check looks at the surcharge grid of the current period and at the lists
            // of all periods; the zero check below covers the lists of all periods.
            if ((gridZeitraum.Rows.Count > 0 && gridAufschlag.Rows.Count == 0) || _lannenoAufschlaege.Values.Any(liste => liste.Count == 0))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte Aufschläge für jede Sonderkondition hinterlegen!");
                return false;
            }

            // Finds conditions with a surcharge whose NormalAufschlag, MindestAufschlag or
            // FixerAufschlag is exactly 0.00; MaximalerAufschlagVertrag is not checked. For
            // example, an entry with 1.50, 0.00 and 2.00 fails.
            var rrr =_lannenoAufschlaege.Where(kvp => kvp.Value.Any(aufschlag => aufschlag.NormalAufschlag == 0.00M || aufschlag.MindestAufschlag == 0.00M || aufschlag.FixerAufschlag == 0.00M));

            if (rrr.Any())
            {
                // Only the GueltigAb of the first offending condition is shown.
                MessageBoxLanneno.ShowExclamationMessage("In der Liste der Aufschläge zum" + rrr.First().Key.GueltigAb + " existieren Verträge ohne Aufschläge. " +
                                                     "Dieser muss!! einen Normalaufschlag von > 0,00, einen Mindestaufschlag von > 0,00 und einen Fixaufschlag von > 0,00 haben"); 
                return false;
            }

            return true;
        }

        private void UpdateAufschlag(List<IAufschlag> aufschlags, int konditionenProduktID)
        {
            //Neue Aufschläge werden hinzugefügt, alte gelöscht und bestehende geändert.

            //die neuen Aufschläge werden in die neue Tabelle geschrieben
            var aufRep = new AufschlagRepository();
            //liste der aufschläge
            List<IAufschlag> conditions = aufRep.GetLannenoAufschlaegeWhereID<IAufschlag>(_konditionenPaket.SonderkonditionID, konditionenProduktID, Aufschlagswert.DEFAULT);

            // Diff by LannenoAufschlagID against the stored list: with stored ids {1, 2, 3} and
            // in-memory ids {2, 3, 0}, the entry with id 0 is inserted here and id 1 is deleted
            // below.
            foreach (var aufschlag in aufschlags.Where(aufschlag => conditions.All(a => a.LannenoAufschlagID != aufschlag.LannenoAufschlagID)))
            {
                aufschlag.IDKategorie = _konditionenPaket.SonderkonditionID;
                aufschlag.SonderkonditionenProduktID = konditionenProduktID;
                SqlAccessor.Insert(aufschlag);
            }

            //Löschen der alten Einträge
            var ids = conditions.Where(alterAufschlag => aufschlags.All(a => a.LannenoAufschlagID != alterAufschlag.LannenoAufschlagID))
                        .Select(alterAufschlag => alterAufschlag.LannenoAufschlagID).ToList();            
            // The whole in-memory list is then updated, including entries inserted just above.
            aufRep.Delete(ids);

            //Aktualisierung von Aufschlaegen die in Liste vorhanden
            if (aufschlags.Any())
                SqlAccessor.Update(aufschlags);
        }

        private void DeleteAufschlag()
        {
            //Nicht mehr vorhandene Sonderkonditionen werden gelöscht
            KonditionenRepository kondiRep = new KonditionenRepository();

            // Compares the stored conditions of the package with the dictionary keys by product
            // id.
            foreach (var vorhAufschlag in kondiRep.Get<ISonderkonditionAufschlag>(_konditionenPaket.SonderkonditionID))
            {
                if (_lannenoAufschlaege.Keys.All(s => s.SonderkonditionProduktID != vorhAufschlag.SonderkonditionProduktID))
                {
                    // Stored conditions whose product id is no longer a key were deleted in the
                    // form and are removed here.
                    kondiRep.Delete<AufschlagRepository>(_konditionenPaket.SonderkonditionID, vorhAufschlag.SonderkonditionProduktID);
                }
            }

        }
        #endregion
    }
}
