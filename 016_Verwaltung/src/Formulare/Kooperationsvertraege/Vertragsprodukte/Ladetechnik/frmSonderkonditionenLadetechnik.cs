/*
 * A dialog for viewing and editing the discounts of one special condition for charging technology,
 * where each validity date holds its own tree of products and bill-of-material items. On load,
 * every validity entry from the constructor list becomes a dictionary key, and its product view
 * list becomes the value. Selecting a grid row binds the tree to that row's list, and discount
 * edits change those view objects in place. Adding, editing and deleting validities only change
 * the dictionary and the grid, and a change flag records unsaved work. The database is written
 * only in WriteData, which runs from OK or from the save prompt shown when the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Entities.Kooperationen.Interfaces;
using lanneno.Data.Entities.Kooperationen.Ladetechnik;
using lanneno.Data.Repositories.Kooperationen.Ladetechnik;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.SQL;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;
using Verwaltung.Properties;


namespace Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.Ladetechnik
{
    /// <summary>
    ///     Ein Formular zur Anzeige/Bearbeitung der Sonderkonditionen für Ladetechnik.
    /// </summary>
    public class frmSonderkonditionenLadetechnik : Form
    {
        /// <summary>
        ///     Flag, heiß, ob das Angebot verändert wurde.
        /// </summary>
        bool _flag;

        /// <summary>
        ///     Flag, das heisst, ob gerade Daten geladen werden und Events daher ungültig sind.
        /// </summary>
        bool _isLoading;

        /// <summary>
        ///     Die Sonderkondition, zu der die Ladetechnik-Gültigkeiten gehören.
        /// </summary>
        private readonly Sonderkondition _sonderkondition;
        /// <summary>
        ///     Ladetechnik-Sonderkondition: Dictionary für Gültigkeiten und hinterlegte Produkte.
        /// </summary>
        private readonly Dictionary<SonderkonditionLadetechnik, List<LadeProduktView>> _produktGueltigkeiten;

        /// <summary>
        ///     Ein Objekt, welches die Rollenberechtigungen enthält.
        /// </summary>
        private readonly RollenManager _rollenManager;

        /// <summary>
        /// The validity entries handed in by the caller; they are bound to the grid and copied into
        /// the dictionary only during FormularFuellen, and later rebinding uses the dictionary keys
        /// instead.
        /// </summary>
        private readonly List<SonderkonditionLadetechnik> _sonderkonditionLadetechnik;
        private IContainer                                components;

        /// <summary>
        ///     Flag für das Ereignis des Ändern/Einfügen bzw. Löschen der Sonderkonditionen
        /// </summary>
        private bool _setRabatt;

        /// <summary>
        ///     Erzeugt eine Instanz von FrmSonderkondition.
        /// </summary>
        /// <param name="sonderkonditionLadetechnik"></param>
        /// <param name="sonderkondition"></param>
        public frmSonderkonditionenLadetechnik(List<SonderkonditionLadetechnik> sonderkonditionLadetechnik, Sonderkondition sonderkondition)
        {
            InitializeComponent();

            // Consulted once in Berechtigungen to decide whether the editing controls stay
            // enabled.
            _rollenManager = new RollenManager();

            _sonderkonditionLadetechnik = sonderkonditionLadetechnik;
            _sonderkondition = sonderkondition;

            // The dictionary starts empty here and is filled in the Load handler, so TreeNodesLoad
            // returns early if it runs before that.
            _produktGueltigkeiten = new Dictionary<SonderkonditionLadetechnik, List<LadeProduktView>>();
        }

        #region EventHandler

        private void frmSonderkonditionenLadetechnik_Load(object sender, EventArgs e)
        {
            // The order matters: permissions are set first, then the data is bound, then the
            // Edit/Delete buttons follow the grid selection, and last the tree is bound to the
            // current row.
            Cursor.Current = Cursors.WaitCursor;
            Berechtigungen();
            //Die Grids nehmen die Daten an
            FormularFuellen();
            Gridberechtigung();
            TreeNodesLoad();
        }

        private void frmSonderkonditionenLadetechnik_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is cancelled when the user aborts the save prompt or when saving fails;
            // Cancel, Escape and the window close button all pass through here.
            e.Cancel = !CancelTest();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // WriteData clears the change flag, so the FormClosing that follows setting
            // DialogResult does not ask again.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }

        private void TBFilter_TextChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The filter is applied only once the tree has been bound to a product list.
            if (rtvKonditionen.DataSource != null)
            {
                rtvKonditionen.Filter = TBFilter.Text;
            }
        }

        private void Grid_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // This skips rows with index -1 and events raised while FormularFuellen binds data or
            // while GridDataChanged clears the selection.
            if (e.CurrentRow != null && e.CurrentRow.Index > -1 && !_isLoading && !_setRabatt)
            {
                TreeNodesLoad();
                Gridberechtigung();
            }
        }

        private void hinzufügenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The edit dialog gets a fresh, empty entry, and GridDataChanged adds it to the
            // dictionary only when the dialog returns OK.
            LaeofrNeuEditierenTestenNeu(new SonderkonditionLadetechnik());
        }

        private void bearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LaeofrNeuEditierenTestenNeu(Grid_GetDataCurrentLine());
        }

        private void loeschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var dialogResult = DialogResult.None;
            var count = gvGueltigkeiten.SelectedRows.Count;
            // With more than one selected row, the multi-delete dialog answers OK; the single-row
            // question answers Yes, which is why both results are accepted below.
            if (count > 1)
            {
                using (var frmDeleteQuestion = new LANNENO.UI.Winforms.UI.Forms.frmMehrfachLöschenAbfrage(count))
                {
                    dialogResult = frmDeleteQuestion.ShowDialog(this);
                }
            } else
            {
                var sonderkonditionLadetechnik = Grid_GetDataCurrentLine();
                dialogResult = MessageBoxLanneno.ShowQuestionMessage($"Möchten Sie die Konditionsgültigkeit '{sonderkonditionLadetechnik.GueltigAb}' wirklich löschen?");
            }

            if ((dialogResult == DialogResult.Yes) || (dialogResult == DialogResult.OK))
            {
                Cursor.Current = Cursors.WaitCursor;

                // The selected rows are copied to a list before the grid is unbound, because
                // unbinding removes its rows and selection.
                var rows = gvGueltigkeiten.SelectedRows.AsEnumerable().ToList();
                gvGueltigkeiten.DataSource = null;
                foreach (var row in rows)
                {
                    // Entries are only removed from the dictionary here; in WriteData the
                    // remaining keys are passed to SonderkonditionLoeschen.
                    _produktGueltigkeiten.Remove((SonderkonditionLadetechnik)row.DataBoundItem);
                }

                // Only a non-empty key collection is rebound, and when the last validity is gone
                // the tree is emptied instead.
                if (_produktGueltigkeiten.Count > 0)
                {
                    gvGueltigkeiten.DataSource = _produktGueltigkeiten.Keys;
                } else
                {
                    rtvKonditionen.Nodes.Clear();
                }

                Gridberechtigung();
                SetFlag(true);
            }
        }

        private void btnSetKonditionsGrund_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // A discount needs at least one selected product or bill-of-material node to apply to.
            if (rtvKonditionen.SelectedNodes.Count == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Es wurde kein Produkt/ Stückliste ausgewählt.");
                return;
            }

            // A value of 0 removes the discount, so it is confirmed first; a result other than Yes
            // or No throws.
            if (NUDKonditionsGrund.Value == 0)
            {
                var dr = MessageBoxLanneno.ShowQuestionMessage("Möchten Sie wirklich den Konditionsgrund löschen?");
                Cursor.Current = Cursors.WaitCursor;
                switch (dr)
                {
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:
                    {
                        SetKonditionsGrundRecursive(NUDKonditionsGrund.Value, rtvKonditionen.SelectedNodes.ToList());
                        break;
                    }
                    default:
                        throw new UnhandledEnumValueException(dr);
                }
            }
            else
            {
                SetKonditionsGrundRecursive(NUDKonditionsGrund.Value, rtvKonditionen.SelectedNodes.ToList());
            }
            // The spinner and the tree selection are reset after every run, so the next value has
            // to be chosen again.
            NUDKonditionsGrund.Value = 0.00m;
            rtvKonditionen.SelectedNodes.Clear();
            Cursor.Current = Cursors.Default;
        }

        private void gvGueltigkeiten_SelectionChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if(!_setRabatt)
            { Gridberechtigung(); }
        }

        private void rtvKonditionen_ViewCellKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A && e.Control)
            {
                rtvKonditionen.SelectAll();
            }
        }

        private void rtvKonditionen_NodeFormatting(object sender, TreeNodeFormattingEventArgs e)
        {
            // Check for Produkt or Stueckliste
            ISonderkonditionLadetechnikRabatt data;
            ILadetechnikProduktView          products;

            // Products and bill-of-material items carry different discount records, but both share
            // the same record interface, so one set of checks below works for both.
            if (e.Node.DataBoundItem is LadeProduktView)
            {
                products = (LadeProduktView) e.Node.DataBoundItem;
                data     = (products as LadeProduktView)?.LadeProduktRabatt;
            }
            else
            {
                products = (LadeProduktStuecklisteView) e.Node.DataBoundItem;
                data     = (products as LadeProduktStuecklisteView)?.LadeProduktStuecklisteRabatt;
            }

            // The branches are tested in order: the add icon marks a record with ID 0 whose view
            // has a discount above 0, the pin marks any other record with a discount above 0, and
            // the delete icon marks a linked record (ID > 0) with a discount of 0. For example, a
            // new record with ID 0 and view discount 5 gets the add icon, and a stored record with
            // ID 12 and discount 0 gets the delete icon.
            if ((data != null) && (data.SonderkonditionenLadetechnikID == 0) && (products.Rabatt > 0.00m))
            {
                e.NodeElement.ImageElement.Image = Resources.icon_add_16x16;
            }
            else if((data != null) && (data.Rabatt > 0.00m))
            {
                e.NodeElement.ImageElement.Image = Resources.icon_pin;
            }else if ((data != null) && (data.SonderkonditionenLadetechnikID > 0) && (data.Rabatt == 0.00m))
            {
                e.NodeElement.ImageElement.Image = Resources.icon_delete;
            }
            else
            {
                // Nodes that match no case lose their locally set image, so an icon from an
                // earlier formatting pass does not stay on a reused element.
                e.NodeElement.ImageElement.ResetValue(LightVisualElement.ImageProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
        }

        private void NUDKonditionsGrund_TextChanged(object sender, EventArgs e)
        {
            // The caret position is saved and restored around the button relabel, which shows
            // "Gültigkeit setzen" for values above 0 and "löschen" for 0.
            var position = NUDKonditionsGrund.SpinElement.TextBoxItem.TextBoxControl.SelectionStart;
            btnSetKonditionsGrund.Text = NUDKonditionsGrund.Value > 0
                                             ? "Gültigkeit setzen"
                                             : "löschen";
            NUDKonditionsGrund.SpinElement.TextBoxItem.TextBoxControl.SelectionStart = position;
        }

        private bool ValidateConditionsRulesAndPersmissions()
        {
                return true;
            }
        #endregion

        private void LaeofrNeuEditierenTestenNeu(SonderkonditionLadetechnik sonderkonditionLadetechnik)
        {
            // The edit dialog changes the passed entry itself, so after OK the same object is used
            // as the dictionary key in GridDataChanged.
            using (var edit = new frmSonderkonditionLadetechnikEdit(sonderkonditionLadetechnik, _sonderkondition))
            {
                var dr = edit.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;

                if (dr == DialogResult.OK)
                {
                    GridDataChanged(sonderkonditionLadetechnik);

                    TreeNodesLoad();

                    Gridberechtigung();
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void GridDataChanged(SonderkonditionLadetechnik sonderkonditionLadetechnik)
        {
            // Entries are matched by SonderkonditionID and GueltigAb, not by reference.
            var _key = sonderkonditionLadetechnik;

            gvGueltigkeiten.DataSource = null;

            // A product list is loaded only when no key has the same SonderkonditionID and
            // GueltigAb, so editing an existing entry keeps its products and discounts.
            if (_produktGueltigkeiten.Where(key => key.Key.SonderkonditionID == _key.SonderkonditionID
                                                   && key.Key.GueltigAb       == _key.GueltigAb).Count() == 0)
            {
                _produktGueltigkeiten.Add(sonderkonditionLadetechnik,
                                          SonderkonditionLadetechnikWorkflow.SonderkonditionLadetechnikHinzufuegen(_sonderkondition.SonderkonditionID,
                                                                                                         sonderkonditionLadetechnik.GueltigAb));
            }

            gvGueltigkeiten.DataSource = _produktGueltigkeiten.Keys;
            SetFlag(true);

            //Den uiufgerufenen Konditionspreis auswählen
            if (gvGueltigkeiten.SelectedRows.Count > 0)
            {
                _setRabatt = true;
                try
                {
                    gvGueltigkeiten.ClearSelection();
                    gvGueltigkeiten.CurrentRow = null; 
                }
                finally 
                { 
                    _setRabatt = false; 
                }
                // The first row whose GueltigAb and SonderkonditionID cell texts contain the
                // entry's values becomes selected and current, and the loop stops there.
                foreach (var row in gvGueltigkeiten.Rows)
                {
                    if (row.Cells["GueltigAb"].Value.ToString()
                            .Contains(sonderkonditionLadetechnik.GueltigAb.ToString()))
                        if (row.Cells["SonderkonditionID"].Value.ToString()
                              .Contains(sonderkonditionLadetechnik.SonderkonditionID.ToString()))
                        {
                            row.IsSelected = true;
                            row.IsCurrent  = true;
                            break;
                        }
                }
            }
        }

/// <summary>
/// Setzt den Wert rekursiv auf die gewählten Knoten und ihre eingeklappten Unterknoten.
/// </summary>
/// <param name="wert"></param>
/// <param name="nodes"></param>
private void SetKonditionsGrundRecursive(decimal wert, List<RadTreeNode> nodes)
        {
            // For each node, a collapsed node with children also passes the value down to all of
            // its descendants, while an expanded node's children change only if they are selected
            // themselves. For example, a selected collapsed product with three bill-of-material
            // items gives four updates.
            foreach (var node in nodes)
            {
                SetWertAufRabatt(node, wert);

                if (!node.Expanded && node.Nodes.Count > 0)
                {
                    SetKonditionsGrundRecursive(wert, node.Nodes.ToList());
                }
            }
        }

        /// <summary>
        ///     Ladetechnik-Sonderkondition: Rabatt setzen UND Typ überprüfen.
        /// </summary>
        /// <param name="node">Node.</param>
        /// <param name="wert">Rabatt-Wert.</param>
        private void SetWertAufRabatt(RadTreeNode node, decimal wert)
        {
            // Any node that is not a LadeProduktView is treated as a LadeProduktStuecklisteView.
            if (node.DataBoundItem is LadeProduktView)
            {
                var p = (LadeProduktView) node.DataBoundItem;
                p.Rabatt            = wert;
                // The view's Rabatt and its discount record are both updated, because
                // NodeFormatting compares the two to pick the icon.
                p.LadeProduktRabatt = LadetechnikRabattWorkflow.SetProduktRabatt<SonderkonditionLadeProduktRabatt>(p.LadeProduktRabatt, wert, p.ID);
            }
            else
            {
                var p = (LadeProduktStuecklisteView) node.DataBoundItem;
                p.Rabatt                       = wert;
                p.LadeProduktStuecklisteRabatt = LadetechnikRabattWorkflow.SetProduktRabatt<SonderkonditionLadeStuecklisteRabatt>(p.LadeProduktStuecklisteRabatt, wert, p.ID);
            }
            SetFlag(true);
        }

        #region Methoden

        /// <summary>
        ///     Testet, ob das Formular abgebrochen werden kann.
        /// </summary>
        /// <returns>Ja, wenn es abgebrochen werden kann. Nein, wenn nicht.</returns>
        private bool CancelTest()
        {
            // Without changes the form closes without a prompt; with changes, Yes saves and closes
            // only if WriteData succeeds, No discards, and Cancel keeps the form open.
            if (_flag)
            {
                var dr = MessageBoxLanneno.ShowQuestionMessage("Wurde das Angebot verändert. Möchten Sie die Änderungen speichern?", MessageBoxButtons.YesNoCancel);

                switch (dr)
                {
                    case DialogResult.Yes:
                        return WriteData();

                    case DialogResult.No:
                        return true;

                    case DialogResult.Cancel:
                        return false;

                    default:
                        throw new UnhandledEnumValueException(dr);
                }
            }
            return true;
        }

        /// <summary>
        ///     Füllt das Grundformular.
        /// </summary>
        private void FormularFuellen()
        {
            // The previous loading state is restored afterwards rather than set to false, so a
            // call made while already loading leaves _isLoading set.
            var load = _isLoading;
            _isLoading = true;

            try
            {
                //Form füllen
                TBName.Text = _sonderkondition.Vertragsname;

                //Liste mit den Sonderkonditionen füllen
                gvGueltigkeiten.DataSource = _sonderkonditionLadetechnik;

                foreach (var sonderkondition in _sonderkonditionLadetechnik)
                {
                    // Dictionary.Add throws if a key equal to an existing one appears twice in the
                    // list.
                    _produktGueltigkeiten.Add(sonderkondition,
                                              SonderkonditionLadetechnikWorkflow.SonderkonditionLadetechnikHinzufuegen(_sonderkondition.SonderkonditionID,
                                                                                                             sonderkondition.GueltigAb));
                }
            }
            finally
            {
                _isLoading = load;
            }
            // This runs after _isLoading is restored, because SetFlag ignores calls while loading
            // and would otherwise leave the flag unchanged.
            SetFlag(false);
        }

        /// <summary>
        ///     Setzt das Ändern-Flag.
        /// </summary>
        /// <param name="flag"></param>
        private void SetFlag(bool flag)
        {
            // While loading, changes are not recorded, so filling the form never marks it as
            // changed.
            if (_isLoading)
            {
                return;
            }
            _flag = flag;
        }
        /// <summary>
        /// Wenn ein Gridview geladen wird, wird der.
        /// Datenbaum für den gewählten Gridview Konditionspreis geladen.
        /// </summary>
        private void TreeNodesLoad()
        {
            if (_produktGueltigkeiten.Count == 0)
            {
                return;
            }

            // The grid's current row must be a key of the dictionary; Name is shown as the node
            // text, and each product's Stueckliste items become its child nodes.
            rtvKonditionen.DataSource = _produktGueltigkeiten[Grid_GetDataCurrentLine()];
            rtvKonditionen.DisplayMember = "Name";
            rtvKonditionen.ChildMember = "Stueckliste";
            rtvKonditionen.TreeViewElement.Update(Telerik.WinControls.UI.RadTreeViewElement.UpdateActions.Resume);
        }

        /// <summary>
        ///     Gibt die aktuelle Zeile der Sonderkonditionengridviews zurück
        /// </summary>
        /// <returns></returns>
        private SonderkonditionLadetechnik Grid_GetDataCurrentLine()
        {
            // This returns null when there is no current row or the row has no bound item.
            if (gvGueltigkeiten.CurrentRow?.DataBoundItem == null)
            {
                return null;
            }

            return (SonderkonditionLadetechnik) gvGueltigkeiten.CurrentRow.DataBoundItem;
        }

        private bool WriteData()
        {
            if (!ValidateConditionsRulesAndPersmissions())
            {
                return false;
            }

            // New validities (ID 0) are inserted, then their key is looked up by SonderkonditionID
            // and GueltigAb and written back, so a later save takes the update path.
            foreach (var gueltigkeit in _produktGueltigkeiten)
            {
                    if (gueltigkeit.Key.SonderkonditionenLadetechnikID == 0)
                    {
                        SqlAccessor.Insert(gueltigkeit.Key);
                        var porRef = SonderkonditionenLadetechnikRepository.ReturnPrimaryKey(_sonderkondition.SonderkonditionID,
                                                                                             gueltigkeit.Key.GueltigAb);
                        gueltigkeit.Key.SonderkonditionenLadetechnikID = porRef;

                        //Produkt aktualisieren
                        foreach (var product in gueltigkeit.Value)
                        {
                            // New validities get discount rows for every product and for every
                            // bill-of-material item of each product, all linked to the key just
                            // read.
                            LadetechnikRabattWorkflow.InsertProduktRabatt<SonderkonditionLadeProduktRabatt>(porRef, product);

                            //Produktstückliste aktualisieren
                            if (product.Stueckliste != null)
                            {
                                foreach (var stklproduct in product.Stueckliste)
                                {
                                    LadetechnikRabattWorkflow.InsertProduktRabatt<SonderkonditionLadeStuecklisteRabatt>(porRef, stklproduct);
                                }
                            }
                        }
                    } else
                    {
                        // Existing validities are updated, and their product discounts are handed
                        // to ProduktRabatteVerwalten together with the stored ID.
                        SqlAccessor.Update(gueltigkeit.Key);
                        LadetechnikRabattWorkflow.ProduktRabatteVerwalten(gueltigkeit.Value, gueltigkeit.Key.SonderkonditionenLadetechnikID);
                    }
                }

            // After all inserts and updates, SonderkonditionLoeschen receives the special
            // condition's ID and all keys that are still present.
            LadetechnikRabattWorkflow.SonderkonditionLoeschen(_sonderkondition.SonderkonditionID,
                                                              _produktGueltigkeiten.Keys.ToList());

            SetFlag(false);

            return true;
        }
  #region Berechtigung 
        private void Gridberechtigung() 
        {
            // Edit and Delete are enabled only while at least one validity row is selected; Neu
            // stays enabled.
            var check = gvGueltigkeiten.SelectedRows.Count > 0;
            bEditieren.Enabled = check;
            bLoeschen.Enabled  = check;
        }
    #region Bearbeitungsrecht

    private void Berechtigungen()
    {
        // Users with the editing role keep all controls enabled. Without it, the menu, the
        // discount group and OK are disabled, so the form can only be viewed and closed.
        if (_rollenManager.HatRolle(Rolle.SonderkonditionenBearbeiten, false))
        {
            return;
        }

        menuStrip1.Enabled = false;
        gbPreisSetzen.Enabled = false;
        btnOK.Enabled = false;
    }
    #endregion
      #endregion
        #endregion

        #region Windows Form-Designer generierter Code

        private RadButton              btnOK;
        private RadButton              btnAbbrechen;
        private RadTextBox             TBName;
        private RadLabel               lblName;
        private RadGroupBox            gbGueltigkeiten;
        private LannenoRadGridView         gvGueltigkeiten;
        private LannenoRadGridView         gvProdukte;
        private ToolStripMenuItem      miHinzufuegen;
        private ToolStripMenuItem      miBearbeiten;
        private ToolStripMenuItem      miLoeschen;
        private ToolStripMenuItem      miAktualisieren;
        private RadTreeView            rtvKonditionen;
        private RadGroupBox            gbProdukte;
        private RadTextBox             TBFilter;
        private RadLabel               lblFilter;
        private MenuStrip              menuStrip1;
        private ToolStripMenuItem      bHinzufuegen;
        private ToolStripMenuItem      bEditieren;
        private ToolStripMenuItem      bLoeschen;
        private RadGroupBox            gbPreisSetzen;
        private RadButton              btnSetKonditionsGrund;
        private RadSpinEditor          NUDKonditionsGrund;
        private RadLabel               lblKonditionsGrund;

        /// <summary>
        ///     Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            // The grids are created with this container, so disposing it releases them as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form wires its handlers here and sets btnAbbrechen as both CancelButton and a Cancel
        /// DialogResult, so Escape takes the same close path through CancelTest.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var tableViewDefinition1 = new TableViewDefinition();
            var tableViewDefinition2 = new TableViewDefinition();
            btnOK = new RadButton();
            btnAbbrechen = new RadButton();
            TBName = new RadTextBox();
            lblName = new RadLabel();
            gbGueltigkeiten = new RadGroupBox();
            menuStrip1 = new MenuStrip();
            bHinzufuegen = new ToolStripMenuItem();
            bEditieren = new ToolStripMenuItem();
            bLoeschen = new ToolStripMenuItem();
            gvGueltigkeiten = new LannenoRadGridView(components);
            miHinzufuegen = new ToolStripMenuItem();
            miBearbeiten = new ToolStripMenuItem();
            miLoeschen = new ToolStripMenuItem();
            miAktualisieren = new ToolStripMenuItem();
            rtvKonditionen = new RadTreeView();
            gbProdukte = new RadGroupBox();
            TBFilter = new RadTextBox();
            lblFilter = new RadLabel();
            gbPreisSetzen = new RadGroupBox();
            btnSetKonditionsGrund = new RadButton();
            NUDKonditionsGrund = new RadSpinEditor();
            lblKonditionsGrund = new RadLabel();
            gvProdukte = new LannenoRadGridView(components);
            ((ISupportInitialize)btnOK).BeginInit();
            ((ISupportInitialize)btnAbbrechen).BeginInit();
            ((ISupportInitialize)TBName).BeginInit();
            ((ISupportInitialize)lblName).BeginInit();
            ((ISupportInitialize)gbGueltigkeiten).BeginInit();
            gbGueltigkeiten.SuspendLayout();
            menuStrip1.SuspendLayout();
            ((ISupportInitialize)gvGueltigkeiten).BeginInit();
            ((ISupportInitialize)gvGueltigkeiten.MasterTemplate).BeginInit();
            ((ISupportInitialize)rtvKonditionen).BeginInit();
            ((ISupportInitialize)gbProdukte).BeginInit();
            gbProdukte.SuspendLayout();
            ((ISupportInitialize)TBFilter).BeginInit();
            ((ISupportInitialize)lblFilter).BeginInit();
            ((ISupportInitialize)gbPreisSetzen).BeginInit();
            gbPreisSetzen.SuspendLayout();
            ((ISupportInitialize)btnSetKonditionsGrund).BeginInit();
            ((ISupportInitialize)NUDKonditionsGrund).BeginInit();
            ((ISupportInitialize)lblKonditionsGrund).BeginInit();
            ((ISupportInitialize)gvProdukte).BeginInit();
            ((ISupportInitialize)gvProdukte.MasterTemplate).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Location = new Point(688, 817);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(90, 32);
            btnOK.TabIndex = 11;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            // 
            // btnAbbrechen
            // 
            btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            btnAbbrechen.Location = new Point(786, 817);
            btnAbbrechen.Name = "btnAbbrechen";
            btnAbbrechen.Size = new Size(90, 32);
            btnAbbrechen.TabIndex = 10;
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.Click += btnAbbrechen_Click;
            // 
            // TBName
            // 
            TBName.Location = new Point(94, 11);
            TBName.Name = "TBName";
            TBName.ReadOnly = true;
            TBName.Size = new Size(144, 20);
            TBName.TabIndex = 13;
            // 
            // lblName
            // 
            lblName.Location = new Point(12, 12);
            lblName.Name = "lblName";
            lblName.Size = new Size(76, 18);
            lblName.TabIndex = 17;
            lblName.Text = "Vertragsname:";
            // 
            // gbGueltigkeiten
            // 
            gbGueltigkeiten.AccessibleRole = AccessibleRole.Grouping;
            gbGueltigkeiten.Controls.Add(menuStrip1);
            gbGueltigkeiten.Controls.Add(gvGueltigkeiten);
            gbGueltigkeiten.GroupBoxStyle = RadGroupBoxStyle.Office;
            gbGueltigkeiten.HeaderText = "Gültigkeiten";
            gbGueltigkeiten.Location = new Point(12, 47);
            gbGueltigkeiten.Name = "gbGueltigkeiten";
            gbGueltigkeiten.Size = new Size(859, 232);
            gbGueltigkeiten.TabIndex = 19;
            gbGueltigkeiten.Text = "Gültigkeiten";
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = Color.White;
            menuStrip1.Items.AddRange(new ToolStripItem[] { bHinzufuegen, bEditieren, bLoeschen });
            menuStrip1.Location = new Point(2, 18);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(855, 24);
            menuStrip1.TabIndex = 3;
            menuStrip1.Text = "menuStrip1";
            // 
            // bHinzufuegen
            // 
            bHinzufuegen.Image = Resources.icon_add;
            bHinzufuegen.MergeAction = MergeAction.Remove;
            bHinzufuegen.Name = "bHinzufuegen";
            bHinzufuegen.Size = new Size(57, 20);
            bHinzufuegen.Text = "Neu";
            bHinzufuegen.Click += hinzufügenToolStripMenuItem_Click;
            // 
            // bEditieren
            // 
            bEditieren.Enabled = false;
            bEditieren.Image = Resources.icon_edit;
            bEditieren.MergeAction = MergeAction.Remove;
            bEditieren.Name = "bEditieren";
            bEditieren.Size = new Size(91, 20);
            bEditieren.Text = "Bearbeiten";
            bEditieren.Click += bearbeitenToolStripMenuItem_Click;
            // 
            // bLoeschen
            // 
            bLoeschen.Enabled = false;
            bLoeschen.Image = Resources.icon_delete;
            bLoeschen.MergeAction = MergeAction.Remove;
            bLoeschen.Name = "bLoeschen";
            bLoeschen.Size = new Size(79, 20);
            bLoeschen.Text = "Löschen";
            bLoeschen.Click += loeschenToolStripMenuItem_Click;
            // 
            // gvGueltigkeiten
            // 
            gvGueltigkeiten.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gvGueltigkeiten.AutoLayout = false;
            gvGueltigkeiten.IDColumnName = null;
            gvGueltigkeiten.Location = new Point(5, 45);
            gvGueltigkeiten.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            gvGueltigkeiten.MasterTemplate.AllowAddNewRow = false;
            gvGueltigkeiten.MasterTemplate.AllowRowResize = false;
            gvGueltigkeiten.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            gvGueltigkeiten.MasterTemplate.EnableFiltering = true;
            gvGueltigkeiten.MasterTemplate.EnableGrouping = false;
            gvGueltigkeiten.MasterTemplate.MultiSelect = true;
            gvGueltigkeiten.MasterTemplate.ViewDefinition = tableViewDefinition1;
            gvGueltigkeiten.Name = "gvGueltigkeiten";
            gvGueltigkeiten.ReadOnly = true;
            gvGueltigkeiten.ShowAssignedColumnsOnly = false;
            gvGueltigkeiten.Size = new Size(849, 182);
            gvGueltigkeiten.TabIndex = 0;
            gvGueltigkeiten.TitleText = "Gültigkeiten";
            gvGueltigkeiten.CurrentRowChanged += Grid_CurrentRowChanged;
            gvGueltigkeiten.SelectionChanged += gvGueltigkeiten_SelectionChanged;
            // 
            // miHinzufuegen
            // 
            miHinzufuegen.Image = Resources.icon_add;
            miHinzufuegen.MergeAction = MergeAction.Remove;
            miHinzufuegen.Name = "miHinzufuegen";
            miHinzufuegen.Size = new Size(57, 20);
            miHinzufuegen.Text = "Neu";
            // 
            // miBearbeiten
            // 
            miBearbeiten.Enabled = false;
            miBearbeiten.Image = Resources.icon_edit;
            miBearbeiten.MergeAction = MergeAction.Remove;
            miBearbeiten.Name = "miBearbeiten";
            miBearbeiten.Size = new Size(91, 20);
            miBearbeiten.Text = "Bearbeiten";
            // 
            // miLoeschen
            // 
            miLoeschen.Enabled = false;
            miLoeschen.Image = Resources.icon_delete;
            miLoeschen.MergeAction = MergeAction.Remove;
            miLoeschen.Name = "miLoeschen";
            miLoeschen.Size = new Size(79, 20);
            miLoeschen.Text = "Löschen";
            // 
            // miAktualisieren
            // 
            miAktualisieren.Image = Resources.icon_refresh;
            miAktualisieren.MergeAction = MergeAction.Remove;
            miAktualisieren.Name = "miAktualisieren";
            miAktualisieren.Size = new Size(103, 20);
            miAktualisieren.Text = "Aktualisieren";
            // 
            // rtvKonditionen
            // 
            rtvKonditionen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            rtvKonditionen.Location = new Point(5, 47);
            rtvKonditionen.MultiSelect = true;
            rtvKonditionen.Name = "rtvKonditionen";
            rtvKonditionen.ShowLines = true;
            rtvKonditionen.Size = new Size(571, 442);
            rtvKonditionen.SpacingBetweenNodes = -1;
            rtvKonditionen.TabIndex = 21;
            rtvKonditionen.ThemeName = "Fluent";
            rtvKonditionen.NodeFormatting += rtvKonditionen_NodeFormatting;
            rtvKonditionen.KeyDown += rtvKonditionen_ViewCellKeyDown;
            // 
            // gbProdukte
            // 
            gbProdukte.AccessibleRole = AccessibleRole.Grouping;
            gbProdukte.Controls.Add(TBFilter);
            gbProdukte.Controls.Add(lblFilter);
            gbProdukte.Controls.Add(rtvKonditionen);
            gbProdukte.GroupBoxStyle = RadGroupBoxStyle.Office;
            gbProdukte.HeaderText = "Produkte";
            gbProdukte.Location = new Point(12, 295);
            gbProdukte.Name = "gbProdukte";
            gbProdukte.Size = new Size(581, 494);
            gbProdukte.TabIndex = 22;
            gbProdukte.Text = "Produkte";
            // 
            // TBFilter
            // 
            TBFilter.Location = new Point(47, 21);
            TBFilter.Name = "TBFilter";
            TBFilter.Size = new Size(191, 20);
            TBFilter.TabIndex = 23;
            TBFilter.TextChanged += TBFilter_TextChanged;
            // 
            // lblFilter
            // 
            lblFilter.Location = new Point(5, 22);
            lblFilter.Name = "lblFilter";
            lblFilter.Size = new Size(36, 18);
            lblFilter.TabIndex = 22;
            lblFilter.Text = "Filter:";
            // 
            // gbPreisSetzen
            // 
            gbPreisSetzen.AccessibleRole = AccessibleRole.Grouping;
            gbPreisSetzen.Controls.Add(btnSetKonditionsGrund);
            gbPreisSetzen.Controls.Add(NUDKonditionsGrund);
            gbPreisSetzen.Controls.Add(lblKonditionsGrund);
            gbPreisSetzen.GroupBoxStyle = RadGroupBoxStyle.Office;
            gbPreisSetzen.HeaderText = "Rabatt setzen";
            gbPreisSetzen.Location = new Point(614, 295);
            gbPreisSetzen.Name = "gbPreisSetzen";
            gbPreisSetzen.Size = new Size(257, 494);
            gbPreisSetzen.TabIndex = 23;
            gbPreisSetzen.Text = "Rabatt setzen";
            // 
            // btnSetKonditionsGrund
            // 
            btnSetKonditionsGrund.Location = new Point(5, 47);
            btnSetKonditionsGrund.Name = "btnSetKonditionsGrund";
            btnSetKonditionsGrund.Size = new Size(191, 32);
            btnSetKonditionsGrund.TabIndex = 2;
            btnSetKonditionsGrund.Text = "löschen";
            btnSetKonditionsGrund.Click += btnSetKonditionsGrund_Click;
            // 
            // NUDKonditionsGrund
            // 
            NUDKonditionsGrund.DecimalPlaces = 2;
            NUDKonditionsGrund.Location = new Point(86, 22);
            NUDKonditionsGrund.Name = "NUDKonditionsGrund";
            NUDKonditionsGrund.Size = new Size(110, 20);
            NUDKonditionsGrund.TabIndex = 1;
            NUDKonditionsGrund.TextAlignment = HorizontalAlignment.Right;
            NUDKonditionsGrund.TextChanged += NUDKonditionsGrund_TextChanged;
            // 
            // lblKonditionsGrund
            // 
            lblKonditionsGrund.Location = new Point(5, 24);
            lblKonditionsGrund.Name = "lblKonditionsGrund";
            lblKonditionsGrund.Size = new Size(63, 18);
            lblKonditionsGrund.TabIndex = 0;
            lblKonditionsGrund.Text = "Rabatt (%):";
            // 
            // gvProdukte
            // 
            gvProdukte.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gvProdukte.AutoLayout = false;
            gvProdukte.Enabled = false;
            gvProdukte.IDColumnName = null;
            gvProdukte.Location = new Point(5, 45);
            gvProdukte.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            gvProdukte.MasterTemplate.AllowAddNewRow = false;
            gvProdukte.MasterTemplate.AllowRowResize = false;
            gvProdukte.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            gvProdukte.MasterTemplate.EnableFiltering = true;
            gvProdukte.MasterTemplate.EnableGrouping = false;
            gvProdukte.MasterTemplate.MultiSelect = true;
            gvProdukte.MasterTemplate.ViewDefinition = tableViewDefinition2;
            gvProdukte.Name = "gvProdukte";
            gvProdukte.ReadOnly = true;
            gvProdukte.ShowAssignedColumnsOnly = false;
            gvProdukte.Size = new Size(441, 241);
            gvProdukte.TabIndex = 0;
            gvProdukte.TitleText = "Produkte";
            // 
            // frmSonderkonditionenLadetechnik
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = btnAbbrechen;
            ClientSize = new Size(888, 861);
            Controls.Add(gbPreisSetzen);
            Controls.Add(gbProdukte);
            Controls.Add(gbGueltigkeiten);
            Controls.Add(lblName);
            Controls.Add(TBName);
            Controls.Add(btnOK);
            Controls.Add(btnAbbrechen);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSonderkonditionenLadetechnik";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Sonderkonditionen Ladetechnik";
            FormClosing += frmSonderkonditionenLadetechnik_FormClosing;
            Load += frmSonderkonditionenLadetechnik_Load;
            ((ISupportInitialize)btnOK).EndInit();
            ((ISupportInitialize)btnAbbrechen).EndInit();
            ((ISupportInitialize)TBName).EndInit();
            ((ISupportInitialize)lblName).EndInit();
            ((ISupportInitialize)gbGueltigkeiten).EndInit();
            gbGueltigkeiten.ResumeLayout(false);
            gbGueltigkeiten.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((ISupportInitialize)gvGueltigkeiten.MasterTemplate).EndInit();
            ((ISupportInitialize)gvGueltigkeiten).EndInit();
            ((ISupportInitialize)rtvKonditionen).EndInit();
            ((ISupportInitialize)gbProdukte).EndInit();
            gbProdukte.ResumeLayout(false);
            gbProdukte.PerformLayout();
            ((ISupportInitialize)TBFilter).EndInit();
            ((ISupportInitialize)lblFilter).EndInit();
            ((ISupportInitialize)gbPreisSetzen).EndInit();
            gbPreisSetzen.ResumeLayout(false);
            gbPreisSetzen.PerformLayout();
            ((ISupportInitialize)btnSetKonditionsGrund).EndInit();
            ((ISupportInitialize)NUDKonditionsGrund).EndInit();
            ((ISupportInitialize)lblKonditionsGrund).EndInit();
            ((ISupportInitialize)gvProdukte.MasterTemplate).EndInit();
            ((ISupportInitialize)gvProdukte).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }


}
