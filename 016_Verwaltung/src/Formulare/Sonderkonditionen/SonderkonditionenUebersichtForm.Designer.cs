namespace Verwaltung.Formulare.Sonderkonditionen
{
    partial class SonderkonditionenUebersichtForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.erstellenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.erstellenToolStripMenuItem,
            this.editierenToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.aktualisierenToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1049, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // erstellenToolStripMenuItem
            // 
            this.erstellenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.erstellenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.erstellenToolStripMenuItem.Name = "erstellenToolStripMenuItem";
            this.erstellenToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.erstellenToolStripMenuItem.Text = "Erstellen";
            this.erstellenToolStripMenuItem.Click += new System.EventHandler(this.erstellenToolStripMenuItem_Click);
            // 
            // editierenToolStripMenuItem
            // 
            this.editierenToolStripMenuItem.Enabled = false;
            this.editierenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.eye_duotone_16;
            this.editierenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.editierenToolStripMenuItem.Name = "editierenToolStripMenuItem";
            this.editierenToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.editierenToolStripMenuItem.Text = "Editieren";
            this.editierenToolStripMenuItem.Click += new System.EventHandler(this.editierenToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Enabled = false;
            this.deleteToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.deleteToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.deleteToolStripMenuItem.Text = "Löschen";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // aktualisierenToolStripMenuItem
            // 
            this.aktualisierenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_refresh;
            this.aktualisierenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.aktualisierenToolStripMenuItem.Name = "aktualisierenToolStripMenuItem";
            this.aktualisierenToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            this.aktualisierenToolStripMenuItem.Text = "Aktualisieren";
            this.aktualisierenToolStripMenuItem.Click += new System.EventHandler(this.aktualisierenToolStripMenuItem_Click);
            // 
            // gv
            // 
            this.gv.AutoLayout = false;
            this.gv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gv.HierachyLevel = 0;
            this.gv.IDColumnName = null;
            this.gv.Location = new System.Drawing.Point(0, 24);
            // 
            // 
            // 
            this.gv.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gv.MasterTemplate.AllowAddNewRow = false;
            this.gv.MasterTemplate.AllowDeleteRow = false;
            this.gv.MasterTemplate.AllowEditRow = false;
            this.gv.MasterTemplate.AllowRowResize = false;
            this.gv.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gv.MasterTemplate.EnableFiltering = true;
            this.gv.MasterTemplate.EnableGrouping = false;
            this.gv.MasterTemplate.MultiSelect = true;
            this.gv.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gv.Name = "gv";
            this.gv.SelectedTemplate = null;
            this.gv.ShowAssignedColumnsOnly = false;
            this.gv.Size = new System.Drawing.Size(1049, 443);
            this.gv.TabIndex = 3;
            this.gv.TitleText = "Sonderkonditionen";
            this.gv.SelectionChanged += new System.EventHandler(this.gv_SelectionChanged);
            this.gv.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gv_CellDoubleClick);
            // 
            // SonderkonditionenUebersichtForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1049, 467);
            this.Controls.Add(this.gv);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.Name = "SonderkonditionenUebersichtForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sonderkonditionen";
            this.Load += new System.EventHandler(this.FormUebersicht_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SonderkonditionenUebersichtForm_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem erstellenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aktualisierenToolStripMenuItem;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gv;
    }
}
