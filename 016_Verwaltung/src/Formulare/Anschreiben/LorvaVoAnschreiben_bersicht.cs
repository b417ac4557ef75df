/*
 * Shows a Windows Forms window that lists letters fetched from an API client in a read-only,
 * multi-select Telerik grid, with menu items to create, edit, delete and refresh them. Loading the
 * form, refreshing, deleting and closing the wizard all go through the grid reload method, which
 * fetches the full list again and restores the current row by ID. The edit and delete items are
 * enabled only while a selected row carries a bound item. New and edit open the same wizard
 * modally, with null meaning a new letter.
 */
namespace Verwaltung.Formulare.Anschreiben
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using lanneno.Data.Entities.Anschreiben;
    using lanneno.Manager;
    using lanneno.Rollen;
    using lanneno.UI.Forms.Controls.Grid;
    using Telerik.WinControls.UI;
    using LorvaVoAnschreiben = lanneno.Data.Entities.Anschreiben.FirstSaleAnschreiben;
    using LorvaVoAnschreibenClient = Verwaltung.Clients.FirstSale.Anschreiben.FirstSaleAnschreibenClient;

    public class LorvaVoAnschreibenÜbersicht : Form
    {
        /// <summary>
        /// Created once in the constructor and used for both the list fetch and deletion.
        /// </summary>
        private readonly LorvaVoAnschreibenClient apiClient;

        private IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem neuToolStripMenuItem;
        private ToolStripMenuItem bearbeitenToolStripMenuItem;
        private ToolStripMenuItem loeschenToolStripMenuItem;
        private ToolStripMenuItem aktualisierenToolStripMenuItem;
        private LannenoRadGridView gridLorvaVo;

        public LorvaVoAnschreibenÜbersicht()
        {
            this.InitializeComponent();

            this.apiClient = new LorvaVoAnschreibenClient();
        }

        /// <summary>
        /// The grid is filled before the button states are computed, because those states read the
        /// grid's selection.
        /// </summary>
        private void LorvaVoAnschreibenÜbersicht_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.LorvaVoAnschreibenGrid();
            this.SetButtonStates();

            this.SetRolle();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches the form even while the grid
        /// has focus. When the form was opened with ShowDialog, setting DialogResult closes it.
        /// </summary>
        private void LorvaVoAnschreibenÜbersicht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btnAnschreibenHinzufügen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.ÖffneLorvaVoAnschreiben(null);
        }

        private void btnAnschreibenBearbeiten_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.ÖffneLorvaVoAnschreiben(this.GetSelectedAnschreiben());
        }

        private void btnAnschreibenLoeschen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Every selected row counts, not just the current one. For example, three selected
            // rows give three IDs, and the question then names 3.
            var ids = ((RadGridView)this.gridLorvaVo).SelectedRows.OfType<GridViewRowInfo>().Select(row => (LorvaVoAnschreiben)row.DataBoundItem).Select(d => d.ID).ToArray();
            var anzahl = ids.Count();
            if (MessageBoxLanneno.ShowQuestionMessage($"Möchten Sie {anzahl} Anschreiben{(anzahl == 1 ? string.Empty : string.Empty)} löschen?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;
                this.apiClient.DeleteFirstSaleAnschreiben(ids);
                this.LorvaVoAnschreibenGrid();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.LorvaVoAnschreibenGrid();
        }

        private void LorvaVos_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.ÖffneLorvaVoAnschreiben(this.GetSelectedAnschreiben());
        }

        private void LorvaVos_SelectionChanged(object sender, EventArgs e)
        {
            this.SetButtonStates();
        }

        private void SetRolle()
        {
            var rollenmanager = new RollenManager();

            // Controls visibility only. Enabled is still managed separately by SetButtonStates.
            this.loeschenToolStripMenuItem.Visible = rollenmanager.HatRolle(Rolle.Anschreiben, false);
        }

        private void ÖffneLorvaVoAnschreiben(LorvaVoAnschreiben anschreiben)
        {
            // The wizard is disposed after it closes. The grid reloads whatever result the wizard
            // returned, so even a cancelled edit causes a fresh fetch.
            using (var wizard = new LorvaVoAnschreibenWizard(anschreiben))
            {
                wizard.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;

                this.LorvaVoAnschreibenGrid();
                this.SetButtonStates();
            }
        }

        private LorvaVoAnschreiben GetSelectedAnschreiben()
        {
            // Uses the grid's current row, which can differ from the selected rows under
            // multi-select. Returns null when there is no current row.
            return (LorvaVoAnschreiben)((RadGridView)this.gridLorvaVo).CurrentRow?.DataBoundItem;
        }

        private void LorvaVoAnschreibenGrid()
        {
            // The ID is captured before the DataSource is replaced, because rebinding creates new
            // row objects and drops the old position.
            long? selectedId = null;
            if (((RadGridView)this.gridLorvaVo).SelectedRows.Count > 0)
            {
                selectedId = this.GetSelectedAnschreiben().ID;
            }

            ((RadGridView)this.gridLorvaVo).DataSource = this.apiClient.GetFirstSaleAnschreiben();

            if (selectedId.HasValue)
            {
                // SingleOrDefault expects IDs to be unique and throws if two rows share one. For
                // example, if ID 42 was current, its new row becomes current again. If 42 was
                // deleted, no row matches and the grid keeps its default row.
                var lorvaVo = ((RadGridView)this.gridLorvaVo).Rows.OfType<GridViewRowInfo>().SingleOrDefault(row => ((LorvaVoAnschreiben)row.DataBoundItem).ID == selectedId.Value);
                if (lorvaVo != null)
                {
                    ((RadGridView)this.gridLorvaVo).CurrentRow = lorvaVo;
                }
            }
        }

        private void SetButtonStates()
        {
            // Rows without a bound item are ignored, so an empty selection leaves edit and delete
            // disabled.
            var hasSelectedRows = ((RadGridView)this.gridLorvaVo).SelectedRows.Any(row => row.DataBoundItem != null);
            this.bearbeitenToolStripMenuItem.Enabled = hasSelectedRows;
            this.loeschenToolStripMenuItem.Enabled = hasSelectedRows;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Edit starts disabled until a selection exists. The grid allows filtering and
        /// multi-select but no adding, editing, deleting or copying.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var tableViewDefinition = new TableViewDefinition();
            this.menuStrip = new MenuStrip();
            this.neuToolStripMenuItem = new ToolStripMenuItem();
            this.bearbeitenToolStripMenuItem = new ToolStripMenuItem();
            this.loeschenToolStripMenuItem = new ToolStripMenuItem();
            this.aktualisierenToolStripMenuItem = new ToolStripMenuItem();
            this.gridLorvaVo = new LannenoRadGridView(this.components);
            this.menuStrip.SuspendLayout();
            ((ISupportInitialize)this.gridLorvaVo).BeginInit();
            ((ISupportInitialize)this.gridLorvaVo.MasterTemplate).BeginInit();
            this.SuspendLayout();

            this.menuStrip.BackColor = Color.White;
            this.menuStrip.Items.AddRange(new ToolStripItem[] { this.neuToolStripMenuItem, this.bearbeitenToolStripMenuItem, this.loeschenToolStripMenuItem, this.aktualisierenToolStripMenuItem });
            this.menuStrip.Location = new Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new Size(952, 24);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = "menuStrip";

            this.neuToolStripMenuItem.Image = Verwaltung.Properties.Resources.icon_add;
            this.neuToolStripMenuItem.MergeAction = MergeAction.Remove;
            this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
            this.neuToolStripMenuItem.Size = new Size(57, 20);
            this.neuToolStripMenuItem.Text = "Neu";
            this.neuToolStripMenuItem.Click += new EventHandler(this.btnAnschreibenHinzufügen_Click);

            this.bearbeitenToolStripMenuItem.Enabled = false;
            this.bearbeitenToolStripMenuItem.Image = Verwaltung.Properties.Resources.icon_edit;
            this.bearbeitenToolStripMenuItem.MergeAction = MergeAction.Remove;
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            this.bearbeitenToolStripMenuItem.Size = new Size(91, 20);
            this.bearbeitenToolStripMenuItem.Text = "Bearbeiten";
            this.bearbeitenToolStripMenuItem.Click += new EventHandler(this.btnAnschreibenBearbeiten_Click);

            this.loeschenToolStripMenuItem.Image = Verwaltung.Properties.Resources.icon_delete;
            this.loeschenToolStripMenuItem.MergeAction = MergeAction.Remove;
            this.loeschenToolStripMenuItem.Name = "loeschenToolStripMenuItem";
            this.loeschenToolStripMenuItem.Size = new Size(79, 20);
            this.loeschenToolStripMenuItem.Text = "Löschen";
            this.loeschenToolStripMenuItem.Click += new EventHandler(this.btnAnschreibenLoeschen_Click);

            this.aktualisierenToolStripMenuItem.Image = Verwaltung.Properties.Resources.icon_refresh;
            this.aktualisierenToolStripMenuItem.MergeAction = MergeAction.Remove;
            this.aktualisierenToolStripMenuItem.Name = "aktualisierenToolStripMenuItem";
            this.aktualisierenToolStripMenuItem.Size = new Size(103, 20);
            this.aktualisierenToolStripMenuItem.Text = "Aktualisieren";
            this.aktualisierenToolStripMenuItem.Click += new EventHandler(this.btnRefresh_Click);

            this.gridLorvaVo.AutoLayout = false;
            this.gridLorvaVo.Dock = DockStyle.Fill;
            this.gridLorvaVo.IDColumnName = null;
            this.gridLorvaVo.Location = new Point(0, 24);
            this.gridLorvaVo.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridLorvaVo.MasterTemplate.AllowAddNewRow = false;
            this.gridLorvaVo.MasterTemplate.AllowDeleteRow = false;
            this.gridLorvaVo.MasterTemplate.AllowEditRow = false;
            this.gridLorvaVo.MasterTemplate.AllowRowResize = false;
            this.gridLorvaVo.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridLorvaVo.MasterTemplate.EnableFiltering = true;
            this.gridLorvaVo.MasterTemplate.EnableGrouping = false;
            this.gridLorvaVo.MasterTemplate.MultiSelect = true;
            this.gridLorvaVo.MasterTemplate.ViewDefinition = tableViewDefinition;
            this.gridLorvaVo.Name = "gridLorvaVo";
            this.gridLorvaVo.ShowAssignedColumnsOnly = false;
            this.gridLorvaVo.Size = new Size(952, 570);
            this.gridLorvaVo.TabIndex = 3;
            this.gridLorvaVo.TitleText = "Anschreiben";
            this.gridLorvaVo.SelectionChanged += new EventHandler(this.LorvaVos_SelectionChanged);
            this.gridLorvaVo.CellDoubleClick += new GridViewCellEventHandler(this.LorvaVos_CellDoubleClick);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(952, 594);
            this.Controls.Add(this.gridLorvaVo);
            this.Controls.Add(this.menuStrip);
            this.KeyPreview = true;
            this.Name = "LorvaVoAnschreibenÜbersicht";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LorvaVo Anschreiben";
            this.Load += new EventHandler(this.LorvaVoAnschreibenÜbersicht_Load);
            this.KeyDown += new KeyEventHandler(this.LorvaVoAnschreibenÜbersicht_KeyDown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((ISupportInitialize)this.gridLorvaVo.MasterTemplate).EndInit();
            ((ISupportInitialize)this.gridLorvaVo).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
