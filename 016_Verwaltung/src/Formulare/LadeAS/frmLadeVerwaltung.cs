/*
 * Lists LadeProdukt records from LadeASRepository.Current in a grid and lets the user add, edit,
 * delete and reload them through the menu or by double-clicking a row. Each of these actions ends
 * in LoadProdukte, which rebinds the grid to a freshly fetched list and moves the cursor back to
 * the previously selected product by its ID. Adding and editing share EditProdukt, which opens the
 * modal frmLadeEdit with either a new or the selected product. Selection changes drive
 * UpdateMenuState, so the edit and delete items are enabled only while a row is selected.
 */
using lanneno.Data.Entities.LadeAS;
using lanneno.Data.Repositories.LadeAS;
using lanneno.LadeAS;
using lanneno.Manager;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.LadeAS
{
    public class frmLadeVerwaltung : Form
    {
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem mnuHinzu;
        private ToolStripMenuItem mnuBearbeiten;
        private ToolStripMenuItem mnuLoeschen;
        private ToolStripMenuItem mnuAktualisieren;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridLade;

        public frmLadeVerwaltung()
        {
            InitializeComponent();

            var helper = new ProduktHelper();
            // Must run after InitializeComponent, because gridLade is only created there.
            helper.SortProdukteGrid(gridLade);
        }

        private void frmLadeVerwaltung_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadProdukte();
        }

        private void frmLadeVerwaltung_KeyDown(object sender, KeyEventArgs e)
        {
            // This works even while the grid has focus, because InitializeComponent sets
            // KeyPreview, so the form sees keys first.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void mnuHinzu_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            EditProdukt(null);
        }

        private void mnuBearbeiten_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var produkt = GetSelectedProdukt();
            EditProdukt(produkt);
        }

        private void mnuLoeschen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var produkt = GetSelectedProdukt();
            // With no row selected, nothing happens and no question is shown.
            if (produkt == null)
            {
                return;
            }

            if (MessageBoxLanneno.ShowQuestionMessage("Soll das Produkt " + produkt.Hersteller + " "
                                                                      + produkt.ProduktNr + " gelöscht werden?")
                == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;
                LadeASRepository.Current.DeleteProdukt(produkt.ID);
                LoadProdukte();
            }
        }

        private void mnuAktualisieren_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadProdukte();
        }

        private void gridLade_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var produkt = GetSelectedProdukt();
            EditProdukt(produkt);
        }

        private void gridLade_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // The current row is excluded from the red case so that its text stays white on the
            // selection highlight. For example, a deleted product that is not current is drawn in
            // red, but the same product turns white once it becomes current.
            if (e.Row.DataBoundItem != null
                && e.Row != gridLade.CurrentRow
                && ((LadeProdukt) e.Row.DataBoundItem).Deleted)
            {
                e.CellElement.ForeColor = Color.Red;
            }
            else if (e.Row == gridLade.CurrentRow)
            {
                e.CellElement.ForeColor = Color.White;
            }
            else
            {
                e.CellElement.ForeColor = Color.Black;
            }
        }

        private void gridLade_SelectionChanged(object sender, EventArgs e)
        {
            UpdateMenuState();
        }

        /// <summary>
        /// A null product means "add", so the dialog gets a new, empty LadeProdukt. The grid is
        /// reloaded after the dialog closes however it was closed, so changes saved there show up
        /// immediately.
        /// </summary>
        private void EditProdukt(LadeProdukt produkt)
        {
            if (produkt == null)
            {
                produkt = new LadeProdukt();
            }

            using (var frm = new frmLadeEdit(produkt))
            {
                frm.ShowDialog(this);
                LoadProdukte();
                UpdateMenuState();
            }
        }

        private LadeProdukt GetSelectedProdukt()
        {
            // Returns null when nothing is current or the row is not bound to an item. Callers
            // must handle that, and EditProdukt treats it as a new product.
            if ((gridLade.CurrentRow == null) || (gridLade.CurrentRow.DataBoundItem == null))
            {
                return null;
            }

            return (LadeProdukt) gridLade.CurrentRow.DataBoundItem;
        }

        private void LoadProdukte()
        {
            // The selection is remembered by ID, not by row object, because rebinding the data
            // source replaces every row.
            long? selectedId = null;
            if (gridLade.SelectedRows.Count > 0)
            {
                selectedId = GetSelectedProdukt().ID;
            }

            gridLade.DataSource = LadeASRepository.Current.GetLadeProdukte();
            OnProdukteGeladen();
            if (selectedId != null)
            {
                // Product IDs must be unique here, since SingleOrDefault throws when two rows
                // match. If the product no longer exists, for example after it was deleted, the
                // cursor is not moved.
                var row = gridLade.Rows.OfType<GridViewRowInfo>().SingleOrDefault(r => ((LadeProdukt) r.DataBoundItem).ID == selectedId.Value);
                if (row != null)
                {
                    gridLade.CurrentRow = row;
                }
            }
        }

        private void UpdateMenuState()
        {
            // Only edit and delete depend on the selection. Add and refresh stay enabled, and
            // InitializeComponent starts both dependent items disabled.
            var hasSelection = (gridLade.SelectedRows.Count > 0);

            mnuBearbeiten.Enabled = hasSelection;
            mnuLoeschen.Enabled = hasSelection;
        }

        private void OnProdukteGeladen()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the four columns by FieldName to LadeProdukt properties. The grid itself is
        /// read-only, so all changes go through the menu and frmLadeEdit.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var colName = new GridViewTextBoxColumn();
            var colHersteller = new GridViewTextBoxColumn();
            var colProduktNr = new GridViewTextBoxColumn();
            var colGeaendert = new GridViewDateTimeColumn();
            var tableViewDefinition = new TableViewDefinition();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLadeVerwaltung));
            menuStrip = new MenuStrip();
            mnuHinzu = new ToolStripMenuItem();
            mnuBearbeiten = new ToolStripMenuItem();
            mnuLoeschen = new ToolStripMenuItem();
            mnuAktualisieren = new ToolStripMenuItem();
            gridLade = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (gridLade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (gridLade.MasterTemplate)).BeginInit();
            SuspendLayout();

            menuStrip.BackColor = Color.White;
            menuStrip.Items.AddRange(new ToolStripItem[]
            {
                mnuHinzu,
                mnuBearbeiten,
                mnuLoeschen,
                mnuAktualisieren
            });
            menuStrip.Location = new Point(0, 0);
            menuStrip.Name = "ysGNPWlHYBk";
            menuStrip.Size = new Size(952, 24);
            menuStrip.TabIndex = 2;
            menuStrip.Text = "mysAzLvMenu";

            mnuHinzu.Image = Properties.Resources.icon_add;
            mnuHinzu.MergeAction = MergeAction.Remove;
            mnuHinzu.Name = "lLiNPDXe8Mh";
            mnuHinzu.Size = new Size(57, 20);
            mnuHinzu.Text = "Hinzu";
            mnuHinzu.Click += mnuHinzu_Click;

            mnuBearbeiten.Enabled = false;
            mnuBearbeiten.Image = Properties.Resources.icon_edit;
            mnuBearbeiten.MergeAction = MergeAction.Remove;
            mnuBearbeiten.Name = "n9YNP0WDcMO";
            mnuBearbeiten.Size = new Size(91, 20);
            mnuBearbeiten.Text = "Bearbeiten";
            mnuBearbeiten.Click += mnuBearbeiten_Click;

            mnuLoeschen.Enabled = false;
            mnuLoeschen.Image = Properties.Resources.icon_delete;
            mnuLoeschen.MergeAction = MergeAction.Remove;
            mnuLoeschen.Name = "uSZNPRZ71ma";
            mnuLoeschen.Size = new Size(79, 20);
            mnuLoeschen.Text = "Löschen";
            mnuLoeschen.Click += mnuLoeschen_Click;

            mnuAktualisieren.Image = Properties.Resources.icon_refresh;
            mnuAktualisieren.MergeAction = MergeAction.Remove;
            mnuAktualisieren.Name = "O5YNPMQAkmv";
            mnuAktualisieren.Size = new Size(103, 20);
            mnuAktualisieren.Text = "Aktualisieren";
            mnuAktualisieren.Click += mnuAktualisieren_Click;


            gridLade.Anchor = (AnchorStyles.Top
                                  | AnchorStyles.Bottom
                                  | AnchorStyles.Left
                                  | AnchorStyles.Right);
            gridLade.BackColor = Color.White;
            gridLade.Cursor = Cursors.Default;
            gridLade.Font = new Font("Segoe UI", 8.25F);
            gridLade.ForeColor = SystemColors.ControlText;
            gridLade.ImeMode = ImeMode.NoControl;
            gridLade.Location = new Point(0, 24);
            gridLade.MasterTemplate.AllowAddNewRow = false;
            gridLade.MasterTemplate.AllowDeleteRow = false;
            gridLade.MasterTemplate.AllowEditRow = false;
            gridLade.MasterTemplate.AllowRowResize = false;
            colName.EnableExpressionEditor = false;
            colName.FieldName = "Bezeichnung";
            colName.HeaderText = "Name";
            colName.Name = "column1";
            colName.Width = 150;
            colHersteller.EnableExpressionEditor = false;
            colHersteller.FieldName = "Hersteller";
            colHersteller.HeaderText = "Hersteller";
            colHersteller.Name = "column2";
            colHersteller.Width = 200;
            colProduktNr.EnableExpressionEditor = false;
            colProduktNr.FieldName = "ProduktNr";
            colProduktNr.HeaderText = "ProduktNr";
            colProduktNr.Name = "column3";
            colProduktNr.Width = 350;
            colGeaendert.EnableExpressionEditor = false;
            colGeaendert.FieldName = "changeDate";
            colGeaendert.FormatString = "{0:d}";
            colGeaendert.HeaderText = "Geändert";
            colGeaendert.Name = "column4";
            colGeaendert.TextAlignment = ContentAlignment.MiddleCenter;
            colGeaendert.Width = 80;
            gridLade.MasterTemplate.Columns.AddRange(new GridViewDataColumn[]
            {
                colName,
                colHersteller,
                colProduktNr,
                colGeaendert
            });
            gridLade.MasterTemplate.EnableFiltering = true;
            gridLade.MasterTemplate.EnableGrouping = false;
            gridLade.MasterTemplate.ShowHeaderCellButtons = true;
            gridLade.MasterTemplate.ViewDefinition = tableViewDefinition;
            gridLade.Name = "gridLade";
            gridLade.RightToLeft = RightToLeft.No;
            gridLade.ShowHeaderCellButtons = true;
            gridLade.Size = new Size(952, 591);
            gridLade.TabIndex = 3;
            gridLade.CellFormatting += gridLade_CellFormatting;
            gridLade.SelectionChanged += gridLade_SelectionChanged;
            gridLade.CellDoubleClick += gridLade_CellDoubleClick;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(952, 615);
            Controls.Add(gridLade);
            Controls.Add(menuStrip);
            Icon = (System.Drawing.Icon) (resources.GetObject("$this.Icon"));
            KeyPreview = true;
            Name = "frmLadeVerwaltung";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ladestationsverzeichnis";

            Load += frmLadeVerwaltung_Load;
            KeyDown += frmLadeVerwaltung_KeyDown;

            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (gridLade.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (gridLade)).EndInit();

            ResumeLayout(false);
            PerformLayout();
        }
    }
}
