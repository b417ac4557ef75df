/*
 * Shows DHL street records in a grid filtered by the PLZ and Ort search boxes, and lets the user
 * create, edit, delete and reload them. Every reload goes through the hiding Refresh method, which
 * refuses to run when both boxes are empty, picks one of three repository queries, rebinds the
 * grid and puts the previously current row back by ID. Create, edit and delete run through modal
 * dialogs and then reload. RibbonOberfläche runs after each change so that Edit and Delete are
 * enabled only while rows are selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.DHL;
using lanneno.Data.Repositories.DHL;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;
using Verwaltung.Properties;
using LANNENO.UI.Winforms.UI.Forms;

namespace Verwaltung.Formulare.Strasse
{
    public class StraßeÜbersichtForm : Form
    {
        private IContainer components;
        /// <summary>
        /// Read-only, multi-select grid bound to a List&lt;DHLStrasse&gt;; every cast of
        /// DataBoundItem in this class relies on that binding.
        /// </summary>
        private LannenoRadGridView grdÜbersicht;
        private RadGroupBox grpÜbersicht;
        private MenuStrip menuStrip;
        private ToolStripMenuItem MenueNeu;
        private ToolStripMenuItem MenueEditieren;
        private ToolStripMenuItem MenueLoeschen;
        private ToolStripMenuItem MenueRefresh;
        private RadGroupBox grpSuche;
        /// <summary>
        /// Search input that EditDHLStrasse can also fill in after a successful edit.
        /// </summary>
        private RadTextBox txb_PLZ;
        private RadTextBox txb_Ort;
        private RadButton btnSuchen;
        private RadLabel lblPLZ;
        private RadLabel lblOrt;

        public StraßeÜbersichtForm()
        {
            InitializeComponent();
        }

        // ==========================================================================================
        // Events
        // ==========================================================================================
        #region Events

        // Allgemein ----------------------------------------------------------------------------------
        #region Allgemein
        private void frm_Load(object a, EventArgs b)
        {
            // Load runs no search, so the grid starts empty; only the menu state is set here.
            Cursor.Current = Cursors.WaitCursor;
            RibbonOberfläche();
        }

        private void FormKeyDown(object a, KeyEventArgs b)
        {
            // KeyPreview is set in InitializeComponent, so Escape reaches the form even while a
            // text box has focus; setting DialogResult closes the form when it is shown modally.
            if (b.KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }
        #endregion

        // Kontextmenu --------------------------------------------------------------------------------
        #region Kontextmenu
        private void MenueNeu_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            DHLStrasse c;
            // With an Ort entered, the edit form gets null; otherwise it gets a new record whose
            // PLZ comes from the PLZ box, which may be empty.
            if (!string.IsNullOrWhiteSpace(txb_Ort.Text))
                    c = null;
            else
            {
                c = new DHLStrasse
                {
                    PLZ = txb_PLZ.Text
                };
            }
            EditDHLStrasse(c);
        }

        private void MenueEditieren_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            // With no current row this passes null, the same value MenueNeu_Click passes when Ort
            // is filled.
            EditDHLStrasse(ActiveDHLStrasse());
        }

        private void MenueLoeschen_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult h;
            var c = grdÜbersicht.SelectedRows.Count;
            // For example, three selected rows open frmMehrfachLöschenAbfrage(3); one row gets a
            // yes/no question instead.
            if (c > 1)
            {
                using (var f = new frmMehrfachLöschenAbfrage(c))
                {
                    h = f.ShowDialog(this);
                }
            }
            else
            {
                // The question text is built from the current row. With rows selected but no
                // current row, the first selected row is used instead.
                DHLStrasse e = ActiveDHLStrasse() ?? (DHLStrasse)grdÜbersicht.SelectedRows[0].DataBoundItem;
                h = MessageBoxLanneno.ShowQuestionMessage(Resources.frm_StraßeÜbersicht_MenueLoeschen_Click_Möchten_Sie_den_Datensatz_ + e.Strasse + Resources.frm_StraßeÜbersicht_MenueLoeschen_Click__mit_der_PLZ__ + e.PLZ + Resources.frm_StraßeÜbersicht_MenueLoeschen_Click__löschen__);
            }
            // The multi-delete dialog can answer OK and the message box can answer Yes, so either
            // one lets the deletion go ahead.
            if (h != DialogResult.Yes && h != DialogResult.OK)
                return;
            Cursor.Current = Cursors.WaitCursor;
            // The selected records are copied into a list before deleting, so the deletion loop
            // does not walk the grid's selection collection.
            var d = grdÜbersicht.SelectedRows.AsEnumerable<GridViewRowInfo>().Select(row => (DHLStrasse)row.DataBoundItem).ToList();
            foreach (var e in d)
                DHLStrasseRepository.Current.Delete(e.ID.ToInt());
            // The reload uses the current search boxes; if both are empty, SucheOK shows its
            // warning and the deleted rows stay visible.
            Refresh();
            RibbonOberfläche();
        }

        private void MenueRefresh_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            Refresh();
        }
        #endregion

        // Raster -------------------------------------------------------------------------------------
        #region Raster

        private void grdÜbersicht_CellDoubleClick(object a, GridViewCellEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            EditDHLStrasse(ActiveDHLStrasse());
        }

        private void grdÜbersicht_SelectionChanged(object a, EventArgs b)
        {
            RibbonOberfläche();
        }
        #endregion

        // Suche --------------------------------------------------------------------------------------
        #region Suche
        private void Suchen_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            Refresh();
        }

        private void Suchen_KeyDown(object a, KeyEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The wait cursor is set on every key press, but only Return starts a search.
            if (b.KeyCode == Keys.Return)
                Refresh();
        }
        #endregion

        #endregion

        // ==========================================================================================
        // Functions and Subs
        // ==========================================================================================
        #region Functions and Subs

        private void EditDHLStrasse(DHLStrasse a)
        {
            using (var f = new StraßeEditForm(a))
            {
                // The wait cursor is set again after the modal dialog returns, because the cursor
                // may have changed while it was open.
                f.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;
                if (f.DialogResult == DialogResult.OK)
                {
                    // After OK, an empty PLZ box takes the record's PLZ so that the following
                    // Refresh passes SucheOK and finds that area.
                    if (a != null && string.IsNullOrWhiteSpace(txb_PLZ.Text))
                        txb_PLZ.Text = a.PLZ;
                    Refresh();
                }
                // This runs whether or not the dialog returned OK, so the menu state is updated
                // after a cancel as well.
                RibbonOberfläche();
            }
        }

        private DHLStrasse ActiveDHLStrasse()
        {
            // Returns null when the grid has no current row.
            return (DHLStrasse)grdÜbersicht.CurrentRow?.DataBoundItem;
        }

        /// <summary>
        ///     Prüft, ob Suchparameter eingegeben wurden.
        /// </summary>
        /// <returns></returns>
        private bool SucheOK()
        {
            // At least one of the two boxes must contain non-blank text; Refresh relies on this to
            // choose its query.
            if (string.IsNullOrWhiteSpace(txb_Ort.Text) &&
                string.IsNullOrWhiteSpace(txb_PLZ.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage(Resources.frm_StraßeÜbersicht_SucheOK_Keine_Suchparameter_eingegeben_);
                return false;
            }
            return true;
        }

        /// <summary>
        ///     Aktualisiert das Data-Grid.
        /// </summary>
        private new void Refresh()
        {
            // Declared new, so calls inside this class run this query, while callers holding a
            // plain Control reference get the base repaint.
            if (!SucheOK())
                return;

            // The current row's ID is kept only while rows are selected, so the same record can be
            // made current again after rebinding.
            long? b = null;
            if (grdÜbersicht.SelectedRows.Count > 0)
                b = ActiveDHLStrasse()?.ID;

            List<DHLStrasse> list;
            // Both boxes filled: query by PLZ and Ort; only Ort filled: query by Ort; otherwise
            // only PLZ is filled, because SucheOK has passed, and a one-element PLZ list is
            // queried.
            if (!string.IsNullOrWhiteSpace(txb_PLZ.Text) && !string.IsNullOrWhiteSpace(txb_Ort.Text))
                list = DHLStrasseRepository.Current.Get(txb_PLZ.Text, txb_Ort.Text);
            else if (!string.IsNullOrWhiteSpace(txb_Ort.Text) && string.IsNullOrWhiteSpace(txb_PLZ.Text))
            {
                // Ort wird in allen PLZ-Ebenene gesucht
                list = DHLStrasseRepository.Current.Get(txb_Ort.Text);
            }
            else
            {
                list = DHLStrasseRepository.Current.Get(new List<string> { txb_PLZ.Text });
            }
            grdÜbersicht.DataSource = list;
            if (b == null)
                return;

            // Row IDs must be distinct, because SingleOrDefault throws on more than one match; if
            // the record is gone, for example after a delete, the grid keeps whatever current row
            // the binding chose.
            GridViewRowInfo gvRow = grdÜbersicht.Rows.OfType<GridViewRowInfo>().SingleOrDefault(row => ((DHLStrasse)row.DataBoundItem).ID == b);
            if (gvRow != null)
                grdÜbersicht.CurrentRow = gvRow;
        }

        /// <summary>
        ///     Zeigt an, welche Funktionen auf der Ribbon-Oberfläche zugänglich sind.
        /// </summary>
        private void RibbonOberfläche()
        {
            // The designer starts Edit and Delete disabled, and this method turns them on only
            // while the selection is not empty.
            var a = grdÜbersicht.SelectedRows.Count > 0;
            MenueEditieren.Enabled = a;
            MenueLoeschen.Enabled = a;
        }
        #endregion

        // ==========================================================================================
        // Designer
        // ==========================================================================================
        #region Designer

        protected override void Dispose(bool disposing)
        {
            // components owns the grid, which is created with components in InitializeComponent,
            // so the grid is disposed with it.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every event handler used above, makes the grid read-only with multi-select and
        /// filtering, and sets KeyPreview so that FormKeyDown receives Escape.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var tableViewDefinition = new TableViewDefinition();
            grpÜbersicht = new RadGroupBox();
            menuStrip = new MenuStrip();
            MenueNeu = new ToolStripMenuItem();
            MenueEditieren = new ToolStripMenuItem();
            MenueLoeschen = new ToolStripMenuItem();
            MenueRefresh = new ToolStripMenuItem();
            grpSuche = new RadGroupBox();
            txb_PLZ = new RadTextBox();
            txb_Ort = new RadTextBox();
            btnSuchen = new RadButton();
            lblPLZ = new RadLabel();
            lblOrt = new RadLabel();
            grdÜbersicht = new LannenoRadGridView(components);
            ((ISupportInitialize)grpÜbersicht).BeginInit();
            grpÜbersicht.SuspendLayout();
            menuStrip.SuspendLayout();
            ((ISupportInitialize)grpSuche).BeginInit();
            grpSuche.SuspendLayout();
            ((ISupportInitialize)txb_PLZ).BeginInit();
            ((ISupportInitialize)txb_Ort).BeginInit();
            ((ISupportInitialize)btnSuchen).BeginInit();
            ((ISupportInitialize)lblPLZ).BeginInit();
            ((ISupportInitialize)lblOrt).BeginInit();
            ((ISupportInitialize)grdÜbersicht).BeginInit();
            ((ISupportInitialize)grdÜbersicht.MasterTemplate).BeginInit();
            SuspendLayout();
            //
            // grpÜbersicht
            //
            grpÜbersicht.AccessibleRole = AccessibleRole.Grouping;
            grpÜbersicht.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grpÜbersicht.Controls.Add(menuStrip);
            grpÜbersicht.Controls.Add(grdÜbersicht);
            grpÜbersicht.GroupBoxStyle = RadGroupBoxStyle.Office;
            grpÜbersicht.HeaderText = "";
            grpÜbersicht.Location = new Point(12, 110);
            grpÜbersicht.Name = "grpÜbersicht";
            grpÜbersicht.Size = new Size(779, 604);
            grpÜbersicht.TabIndex = 1;
            grpÜbersicht.Text = "";
            //
            // menuStrip
            //
            menuStrip.BackColor = Color.White;
            menuStrip.Items.AddRange(new ToolStripItem[] { MenueNeu, MenueEditieren, MenueLoeschen, MenueRefresh });
            menuStrip.Location = new Point(2, 18);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new Size(775, 24);
            menuStrip.TabIndex = 0;
            menuStrip.Text = "";
            //
            // MenueNeu
            //
            MenueNeu.Image = Resources.icon_add;
            MenueNeu.MergeAction = MergeAction.Remove;
            MenueNeu.Name = "MenueNeu";
            MenueNeu.Size = new Size(57, 20);
            MenueNeu.Text = "";
            MenueNeu.Click += MenueNeu_Click;
            //
            // MenueEditieren
            //
            MenueEditieren.Enabled = false;
            MenueEditieren.Image = Resources.icon_edit;
            MenueEditieren.MergeAction = MergeAction.Remove;
            MenueEditieren.Name = "MenueEditieren";
            MenueEditieren.Size = new Size(91, 20);
            MenueEditieren.Text = "";
            MenueEditieren.Click += MenueEditieren_Click;
            //
            // MenueLoeschen
            //
            MenueLoeschen.Enabled = false;
            MenueLoeschen.Image = Resources.icon_delete;
            MenueLoeschen.MergeAction = MergeAction.Remove;
            MenueLoeschen.Name = "MenueLoeschen";
            MenueLoeschen.Size = new Size(79, 20);
            MenueLoeschen.Text = "";
            MenueLoeschen.Click += MenueLoeschen_Click;
            //
            // MenueRefresh
            //
            MenueRefresh.Image = Resources.icon_refresh;
            MenueRefresh.MergeAction = MergeAction.Remove;
            MenueRefresh.Name = "MenueRefresh";
            MenueRefresh.Size = new Size(103, 20);
            MenueRefresh.Text = "";
            MenueRefresh.Click += MenueRefresh_Click;
            //
            // grpSuche
            //
            grpSuche.AccessibleRole = AccessibleRole.Grouping;
            grpSuche.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpSuche.Controls.Add(txb_PLZ);
            grpSuche.Controls.Add(txb_Ort);
            grpSuche.Controls.Add(btnSuchen);
            grpSuche.Controls.Add(lblPLZ);
            grpSuche.Controls.Add(lblOrt);
            grpSuche.GroupBoxStyle = RadGroupBoxStyle.Office;
            grpSuche.HeaderText = "";
            grpSuche.Location = new Point(12, 12);
            grpSuche.Name = "grpSuche";
            grpSuche.Size = new Size(779, 78);
            grpSuche.TabIndex = 0;
            grpSuche.Text = "";
            //
            // txb_PLZ
            //
            txb_PLZ.Location = new Point(35, 33);
            txb_PLZ.Name = "txb_PLZ";
            txb_PLZ.Size = new Size(191, 20);
            txb_PLZ.TabIndex = 1;
            txb_PLZ.KeyDown += Suchen_KeyDown;
            //
            // txb_Ort
            //
            txb_Ort.Location = new Point(307, 33);
            txb_Ort.Name = "txb_Ort";
            txb_Ort.Size = new Size(191, 20);
            txb_Ort.TabIndex = 3;
            txb_Ort.KeyDown += Suchen_KeyDown;
            //
            // btnSuchen
            //
            btnSuchen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSuchen.Location = new Point(664, 28);
            btnSuchen.Name = "btnSuchen";
            btnSuchen.Size = new Size(110, 32);
            btnSuchen.TabIndex = 4;
            btnSuchen.Text = "";
            btnSuchen.Click += Suchen_Click;
            //
            // lblPLZ
            //
            lblPLZ.Location = new Point(5, 35);
            lblPLZ.Name = "lblPLZ";
            lblPLZ.Size = new Size(24, 18);
            lblPLZ.TabIndex = 0;
            lblPLZ.Text = "";
            //
            // lblOrt
            //
            lblOrt.Location = new Point(263, 35);
            lblOrt.Name = "lblOrt";
            lblOrt.Size = new Size(22, 18);
            lblOrt.TabIndex = 2;
            lblOrt.Text = "";
            //
            // grdÜbersicht
            //
            grdÜbersicht.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdÜbersicht.AutoLayout = false;
            grdÜbersicht.IDColumnName = null;
            grdÜbersicht.Location = new Point(0, 45);
            grdÜbersicht.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            grdÜbersicht.MasterTemplate.AllowAddNewRow = false;
            grdÜbersicht.MasterTemplate.AllowDeleteRow = false;
            grdÜbersicht.MasterTemplate.AllowEditRow = false;
            grdÜbersicht.MasterTemplate.AllowRowResize = false;
            grdÜbersicht.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            grdÜbersicht.MasterTemplate.EnableFiltering = true;
            grdÜbersicht.MasterTemplate.EnableGrouping = false;
            grdÜbersicht.MasterTemplate.MultiSelect = true;
            grdÜbersicht.MasterTemplate.ViewDefinition = tableViewDefinition;
            grdÜbersicht.Name = "grdÜbersicht";
            grdÜbersicht.ShowAssignedColumnsOnly = false;
            grdÜbersicht.Size = new Size(779, 559);
            grdÜbersicht.TabIndex = 1;
            grdÜbersicht.TitleText = "";
            grdÜbersicht.SelectionChanged += grdÜbersicht_SelectionChanged;
            grdÜbersicht.CellDoubleClick += grdÜbersicht_CellDoubleClick;
            //
            // StraßeÜbersichtForm
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            ClientSize = new Size(803, 726);
            Controls.Add(grpSuche);
            Controls.Add(grpÜbersicht);
            KeyPreview = true;
            Name = "StraßeÜbersichtForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            Load += frm_Load;
            KeyDown += FormKeyDown;
            ((ISupportInitialize)grpÜbersicht).EndInit();
            grpÜbersicht.ResumeLayout(false);
            grpÜbersicht.PerformLayout();
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            ((ISupportInitialize)grpSuche).EndInit();
            grpSuche.ResumeLayout(false);
            grpSuche.PerformLayout();
            ((ISupportInitialize)txb_PLZ).EndInit();
            ((ISupportInitialize)txb_Ort).EndInit();
            ((ISupportInitialize)btnSuchen).EndInit();
            ((ISupportInitialize)lblPLZ).EndInit();
            ((ISupportInitialize)lblOrt).EndInit();
            ((ISupportInitialize)grdÜbersicht.MasterTemplate).EndInit();
            ((ISupportInitialize)grdÜbersicht).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
