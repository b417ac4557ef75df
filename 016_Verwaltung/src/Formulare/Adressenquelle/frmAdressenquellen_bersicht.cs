/*
 * A list window that shows address sources in a grid, except the entry with ID 1, and offers add,
 * edit, delete and refresh. Add and edit both open the edit dialog modally. Afterwards the grid is
 * reloaded and the menu states are recomputed. LoadData tries to keep the current row across a
 * reload by remembering its ID and finding it again among the freshly bound rows. The edit and
 * delete menu items stay disabled until a row is selected, and they act on the grid's current row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Adressenquelle;
using lanneno.Data.Repositories.Adressenquelle;
using lanneno.Manager;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Adressenquelle
{
    /// <summary>
    /// Übersicht der Adressenquellen.
    /// </summary>
    public class frmAdressenquellenÜbersicht : Form
    {
        /// <summary>
        /// Initialisiert das Formular.
        /// </summary>
        public frmAdressenquellenÜbersicht()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lädt die Übersicht.
        /// </summary>
        /// <param name="sender">Quelle des Ereignisses</param>
        /// <param name="e">Ereignisdaten</param>
        private void frmAdressenquellenÜbersicht_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadData();
            UpdateToolBarState();
        }

        /// <summary>
        /// Schließt mit Escape.
        /// </summary>
        /// <param name="sender">Quelle des Ereignisses</param>
        /// <param name="e">Ereignisdaten</param>
        private void frmAdressenquellenÜbersicht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is enabled in the designer, so Escape pressed inside the grid also
                // reaches this handler. When the form is shown with ShowDialog, this closes it.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Legt eine neue Adressenquelle an.
        /// </summary>
        /// <param name="sender">Quelle des Ereignisses</param>
        /// <param name="e">Ereignisdaten</param>
        private void könfiguration_menuNeu_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Passing null makes the dialog create a new entity.
            EditAdressenquelle(null);
        }

        /// <summary>
        /// Bearbeitet die ausgewählte Adressenquelle.
        /// </summary>
        /// <param name="sender">Quelle des Ereignisses</param>
        /// <param name="e">Ereignisdaten</param>
        private void könfiguration_menuBearbeiten_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            EditAdressenquelle(GetSelectedAdressenquelle());
        }

        /// <summary>
        /// Löscht die ausgewählte Adressenquelle.
        /// </summary>
        /// <param name="sender">Quelle des Ereignisses</param>
        /// <param name="e">Ereignisdaten</param>
        private void könfiguration_menuLöschen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Only the current row is used, even when several rows are selected, because the grid
            // allows multi-select.
            var row = GetSelectedAdressenquelle();
            if (row == null)
            {
                return;
            }

            // The confirmation names the entry, for example "Web wirklich löschen?" for an entry
            // named Web. Any answer other than Yes leaves the data unchanged.
            if (MessageBoxLanneno.ShowQuestionMessage(row.Bezeichnung + " wirklich löschen?") == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;
                AdressenquelleRepository.Current.DeleteAdressquelle(row.ID);
                // The deleted ID no longer appears in the reloaded data, so the selection is not
                // restored.
                LoadData();
                UpdateToolBarState();
            }
        }

        /// <summary>
        /// Lädt die Daten neu.
        /// </summary>
        /// <param name="sender">Quelle des Ereignisses</param>
        /// <param name="e">Ereignisdaten</param>
        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadData();
        }

        /// <summary>
        /// Bearbeitet bei Doppelklick die Adressenquelle.
        /// </summary>
        /// <param name="sender">Quelle des Ereignisses</param>
        /// <param name="e">Ereignisdaten</param>
        private void dgvFormulare_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // If the grid has no data-bound current row, null is passed, and the dialog opens in
            // add mode.
            EditAdressenquelle(GetSelectedAdressenquelle());
        }

        /// <summary>
        /// Aktualisiert den Zustand der Menüeinträge.
        /// </summary>
        /// <param name="sender">Quelle des Ereignisses</param>
        /// <param name="e">Ereignisdaten</param>
        private void dgvAdressenquelle_SelectionChanged(object sender, EventArgs e)
        {
            UpdateToolBarState();
        }

        /// <summary>
        /// Öffnet den Bearbeiten-Dialog.
        /// </summary>
        /// <param name="a">Ausgewählte Adressenquelle</param>
        private void EditAdressenquelle(global::lanneno.Data.Entities.Adressenquelle.Adressenquelle a)
        {
            using (var formular = new frmAdressenquelleEdit(a))
            {
                // The return value is ignored. The dialog may have saved through its close prompt
                // even when its result is Cancel, so the grid is always reloaded afterwards.
                formular.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;
                LoadData();
                UpdateToolBarState();
            }
        }

        /// <summary>
        /// Ermittelt die ausgewählte Zeile.
        /// </summary>
        /// <returns>Ausgewählte Adressenquelle oder null</returns>
        private global::lanneno.Data.Entities.Adressenquelle.Adressenquelle GetSelectedAdressenquelle()
        {
            // Returns null when there is no current row, or when that row has no bound item.
            if (this.dgvAdressenquelle.CurrentRow?.DataBoundItem == null)
            {
                return null;
            }

            return (global::lanneno.Data.Entities.Adressenquelle.Adressenquelle)this.dgvAdressenquelle.CurrentRow.DataBoundItem;
        }

        /// <summary>
        /// Lädt alle Adressenquellen.
        /// </summary>
        private void LoadData()
        {
            long? AdressenquelleId = null;
            // The ID is remembered only when exactly one row is selected. With none or several, no
            // selection is restored after the reload.
            if (this.dgvAdressenquelle.SelectedRows.Count == 1)
            {
                AdressenquelleId = this.GetSelectedAdressenquelle()?.ID;
            }

            // The entry with ID 1 is excluded from the list.
            this.dgvAdressenquelle.DataSource = AdressenquelleRepository.Current.GetExcept(new[] { 1 });

            if (AdressenquelleId.HasValue)
            {
                var rows = from row in this.dgvAdressenquelle.Rows.OfType<GridViewRowInfo>()
                    where ((global::lanneno.Data.Entities.Adressenquelle.Adressenquelle)row.DataBoundItem).ID == AdressenquelleId.Value
                    select row;
                // SingleOrDefault throws if more than one bound row has the remembered ID. It
                // returns null if none does, for example after the row was deleted elsewhere.
                var selectedRow = rows.SingleOrDefault();
                if (selectedRow != null)
                {
                    this.dgvAdressenquelle.CurrentRow = selectedRow;
                }
            }
        }

        /// <summary>
        /// Aktualisiert die Buttonstände.
        /// </summary>
        private void UpdateToolBarState()
        {
            // Any selection enables both items. Editing and deleting still act only on the current
            // row.
            var enableState = this.dgvAdressenquelle.SelectedRows.Count > 0;
            this.könfiguration_menuBearbeiten.Enabled = enableState;
            this.könfiguration_menuLöschen.Enabled = enableState;
        }

        /// <summary>
        /// Wird bei der Entsorgung des Containers aufgerufen.
        /// </summary>
        /// <param name="disposing">
        /// true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung -
        /// entfernen Sie nicht den Inhalt der Methode jeglichen Code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.könfiguration_menuNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.könfiguration_menuBearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.könfiguration_menuLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefreshData = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvAdressenquelle = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdressenquelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdressenquelle.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.könfiguration_menuNeu,
            this.könfiguration_menuBearbeiten,
            this.könfiguration_menuLöschen,
            this.btnRefreshData});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(387, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // könfiguration_menuNeu
            // 
            this.könfiguration_menuNeu.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.könfiguration_menuNeu.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.könfiguration_menuNeu.Name = "könfiguration_menuNeu";
            this.könfiguration_menuNeu.Size = new System.Drawing.Size(57, 20);
            this.könfiguration_menuNeu.Text = "Neu";
            this.könfiguration_menuNeu.Click += new System.EventHandler(this.könfiguration_menuNeu_Click);
            // 
            // könfiguration_menuBearbeiten
            // 
            this.könfiguration_menuBearbeiten.Enabled = false;
            this.könfiguration_menuBearbeiten.Image = global::Verwaltung.Properties.Resources.icon_edit;
            this.könfiguration_menuBearbeiten.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.könfiguration_menuBearbeiten.Name = "könfiguration_menuBearbeiten";
            this.könfiguration_menuBearbeiten.Size = new System.Drawing.Size(91, 20);
            this.könfiguration_menuBearbeiten.Text = "Bearbeiten";
            this.könfiguration_menuBearbeiten.Click += new System.EventHandler(this.könfiguration_menuBearbeiten_Click);
            // 
            // könfiguration_menuLöschen
            // 
            this.könfiguration_menuLöschen.Enabled = false;
            this.könfiguration_menuLöschen.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.könfiguration_menuLöschen.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.könfiguration_menuLöschen.Name = "könfiguration_menuLöschen";
            this.könfiguration_menuLöschen.Size = new System.Drawing.Size(79, 20);
            this.könfiguration_menuLöschen.Text = "Löschen";
            this.könfiguration_menuLöschen.Click += new System.EventHandler(this.könfiguration_menuLöschen_Click);
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Image = global::Verwaltung.Properties.Resources.icon_refresh;
            this.btnRefreshData.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(103, 20);
            this.btnRefreshData.Text = "Aktualisieren";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // dgvAdressenquelle
            // 
            this.dgvAdressenquelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAdressenquelle.Location = new System.Drawing.Point(0, 24);
            this.dgvAdressenquelle.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.dgvAdressenquelle.MasterTemplate.AllowAddNewRow = false;
            this.dgvAdressenquelle.MasterTemplate.AllowDeleteRow = false;
            this.dgvAdressenquelle.MasterTemplate.AllowEditRow = false;
            this.dgvAdressenquelle.MasterTemplate.AllowRowResize = false;
            this.dgvAdressenquelle.MasterTemplate.ClipboardCopyMode = ((Telerik.WinControls.UI.GridViewClipboardCopyMode)(Telerik.WinControls.UI.GridViewClipboardCopyMode.Disabled));
            this.dgvAdressenquelle.MasterTemplate.EnableFiltering = true;
            this.dgvAdressenquelle.MasterTemplate.EnableGrouping = false;
            this.dgvAdressenquelle.MasterTemplate.MultiSelect = true;
            this.dgvAdressenquelle.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvAdressenquelle.Name = "dgvAdressenquelle";
            this.dgvAdressenquelle.ShowAssignedColumnsOnly = false;
            this.dgvAdressenquelle.Size = new System.Drawing.Size(387, 489);
            this.dgvAdressenquelle.TabIndex = 3;
            this.dgvAdressenquelle.TitleText = "";
            this.dgvAdressenquelle.SelectionChanged += new System.EventHandler(this.dgvAdressenquelle_SelectionChanged);
            this.dgvAdressenquelle.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvFormulare_CellDoubleClick);
            // 
            // frmAdressenquellenÜbersicht
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 513);
            this.Controls.Add(this.dgvAdressenquelle);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.Name = "frmAdressenquellenÜbersicht";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adressenquellen";
            this.Load += new System.EventHandler(this.frmAdressenquellenÜbersicht_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAdressenquellenÜbersicht_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdressenquelle.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdressenquelle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem könfiguration_menuNeu;
        private ToolStripMenuItem könfiguration_menuBearbeiten;
        private ToolStripMenuItem könfiguration_menuLöschen;
        private ToolStripMenuItem btnRefreshData;
        private LannenoRadGridView dgvAdressenquelle;
    }
}
