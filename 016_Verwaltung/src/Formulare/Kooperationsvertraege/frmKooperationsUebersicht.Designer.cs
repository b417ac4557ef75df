namespace Verwaltung.Formulare.Kooperationsvertraege
{
    partial class frmKooperationsUebersicht
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.menBearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.menLoeschen = new System.Windows.Forms.ToolStripMenuItem();
            this.menRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.grdKooperationen = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKooperationen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKooperationen.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menNeu,
            this.menBearbeiten,
            this.menLoeschen,
            this.menRefresh});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1696, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menNeu
            // 
            this.menNeu.Image = global::Verwaltung.Properties.Resources.plus_circle_duotone_16;
            this.menNeu.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.menNeu.Name = "menNeu";
            this.menNeu.Size = new System.Drawing.Size(57, 20);
            this.menNeu.Text = "Neu";
            this.menNeu.Click += new System.EventHandler(this.menNeu_Click);
            // 
            // menBearbeiten
            // 
            this.menBearbeiten.Enabled = false;
            this.menBearbeiten.Image = global::Verwaltung.Properties.Resources.edit_duotone_16;
            this.menBearbeiten.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.menBearbeiten.Name = "menBearbeiten";
            this.menBearbeiten.Size = new System.Drawing.Size(91, 20);
            this.menBearbeiten.Text = "Bearbeiten";
            this.menBearbeiten.Click += new System.EventHandler(this.menBearbeiten_Click);
            // 
            // menLoeschen
            // 
            this.menLoeschen.Enabled = false;
            this.menLoeschen.Image = global::Verwaltung.Properties.Resources.trash_alt_duotone_16;
            this.menLoeschen.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.menLoeschen.Name = "menLoeschen";
            this.menLoeschen.Size = new System.Drawing.Size(79, 20);
            this.menLoeschen.Text = "Löschen";
            this.menLoeschen.Click += new System.EventHandler(this.menLoeschen_Click);
            // 
            // menRefresh
            // 
            this.menRefresh.Image = global::Verwaltung.Properties.Resources.undo_duotone_16;
            this.menRefresh.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.menRefresh.Name = "menRefresh";
            this.menRefresh.Size = new System.Drawing.Size(103, 20);
            this.menRefresh.Text = "Aktualisieren";
            this.menRefresh.Click += new System.EventHandler(this.menRefresh_Click);
            // 
            // grdKooperationen
            // 
            this.grdKooperationen.AutoLayout = false;
            this.grdKooperationen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdKooperationen.HierachyLevel = 0;
            this.grdKooperationen.IDColumnName = null;
            this.grdKooperationen.Location = new System.Drawing.Point(0, 24);
            // 
            // 
            // 
            this.grdKooperationen.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdKooperationen.MasterTemplate.AllowAddNewRow = false;
            this.grdKooperationen.MasterTemplate.AllowDeleteRow = false;
            this.grdKooperationen.MasterTemplate.AllowEditRow = false;
            this.grdKooperationen.MasterTemplate.AllowRowResize = false;
            this.grdKooperationen.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.grdKooperationen.MasterTemplate.EnableFiltering = true;
            this.grdKooperationen.MasterTemplate.EnableGrouping = false;
            this.grdKooperationen.MasterTemplate.MultiSelect = true;
            this.grdKooperationen.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdKooperationen.Name = "grdKooperationen";
            this.grdKooperationen.SelectedTemplate = null;
            this.grdKooperationen.ShowAssignedColumnsOnly = false;
            this.grdKooperationen.Size = new System.Drawing.Size(1696, 767);
            this.grdKooperationen.TabIndex = 3;
            this.grdKooperationen.TitleText = "Kooperationsverträge";
            this.grdKooperationen.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.grdKooperationen_RowFormatting);
            this.grdKooperationen.SelectionChanged += new System.EventHandler(this.grdKooperationen_SelectionChanged);
            this.grdKooperationen.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grdKooperationen_CellDoubleClick);
            // 
            // frmKooperationsUebersicht
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1696, 791);
            this.Controls.Add(this.grdKooperationen);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.Name = "frmKooperationsUebersicht";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kooperationsverträge";
            this.Load += new System.EventHandler(this.frmKooperationsUebersicht_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKooperationsUebersicht_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKooperationen.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKooperationen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menNeu;
        private System.Windows.Forms.ToolStripMenuItem menBearbeiten;
        private System.Windows.Forms.ToolStripMenuItem menLoeschen;
        private System.Windows.Forms.ToolStripMenuItem menRefresh;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdKooperationen;
    }
}
