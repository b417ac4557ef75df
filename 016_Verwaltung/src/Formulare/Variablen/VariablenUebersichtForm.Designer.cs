namespace Verwaltung.Formulare.Variablen
{
    partial class VariablenUebersichtForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem neuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem löschenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mitAktuellenDatenAktualisierenToolStripMenuItem;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView radGridGrid;
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.UI.RadContextMenuManager radContextMenuManager1;
        private LANNENO.UI.Winforms.UI.Forms.Controls.ContextMenu.SystemvariableSqlScriptRadContextMenu systemvariableSqlScriptRadContextMenu;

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
            components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            neuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mitAktuellenDatenAktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            radGridGrid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            systemvariableSqlScriptRadContextMenu = new LANNENO.UI.Winforms.UI.Forms.Controls.ContextMenu.SystemvariableSqlScriptRadContextMenu();
            radContextMenuManager1 = new Telerik.WinControls.UI.RadContextMenuManager();
            menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radGridGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radGridGrid.MasterTemplate).BeginInit();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = System.Drawing.Color.White;
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                neuToolStripMenuItem,
                bearbeitenToolStripMenuItem,
                löschenToolStripMenuItem,
                mitAktuellenDatenAktualisierenToolStripMenuItem
            });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.ShowItemToolTips = true;
            menuStrip1.Size = new System.Drawing.Size(952, 24);
            menuStrip1.TabIndex = 2;
            menuStrip1.Text = "menuStrip1";
            // 
            // neuToolStripMenuItem
            // 
            neuToolStripMenuItem.Image = Verwaltung.Properties.Resources.icon_add;
            neuToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            neuToolStripMenuItem.Name = "neuToolStripMenuItem";
            neuToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            neuToolStripMenuItem.Text = "Neu";
            neuToolStripMenuItem.Click += new System.EventHandler(neuToolStripMenuItem_Click);
            // 
            // bearbeitenToolStripMenuItem
            // 
            bearbeitenToolStripMenuItem.Enabled = false;
            bearbeitenToolStripMenuItem.Image = Verwaltung.Properties.Resources.icon_edit;
            bearbeitenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            bearbeitenToolStripMenuItem.Size = new System.Drawing.Size(91, 20);
            bearbeitenToolStripMenuItem.Text = "Bearbeiten";
            bearbeitenToolStripMenuItem.Click += new System.EventHandler(bearbeitenToolStripMenuItem_Click);
            // 
            // löschenToolStripMenuItem
            // 
            löschenToolStripMenuItem.Enabled = false;
            löschenToolStripMenuItem.Image = Verwaltung.Properties.Resources.icon_delete;
            löschenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            löschenToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            löschenToolStripMenuItem.Text = "Löschen";
            löschenToolStripMenuItem.Click += new System.EventHandler(löschenToolStripMenuItem_Click);
            // 
            // mitAktuellenDatenAktualisierenToolStripMenuItem
            // 
            mitAktuellenDatenAktualisierenToolStripMenuItem.Image = Verwaltung.Properties.Resources.icon_refresh;
            mitAktuellenDatenAktualisierenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            mitAktuellenDatenAktualisierenToolStripMenuItem.Name = "mitAktuellenDatenAktualisierenToolStripMenuItem";
            mitAktuellenDatenAktualisierenToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            mitAktuellenDatenAktualisierenToolStripMenuItem.Text = "Aktualisieren";
            mitAktuellenDatenAktualisierenToolStripMenuItem.Click += new System.EventHandler(mitAktuellenDatenAktualisierenToolStripMenuItem_Click);
            // 
            // radGridGrid
            // 
            radGridGrid.AutoLayout = false;
            radGridGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            radGridGrid.HierachyLevel = 0;
            radGridGrid.IDColumnName = null;
            radGridGrid.Location = new System.Drawing.Point(0, 24);
            radGridGrid.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            radGridGrid.MasterTemplate.AllowAddNewRow = false;
            radGridGrid.MasterTemplate.AllowDeleteRow = false;
            radGridGrid.MasterTemplate.AllowEditRow = false;
            radGridGrid.MasterTemplate.AllowRowResize = false;
            radGridGrid.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            radGridGrid.MasterTemplate.EnableFiltering = true;
            radGridGrid.MasterTemplate.EnableGrouping = false;
            radGridGrid.MasterTemplate.MultiSelect = true;
            radGridGrid.MasterTemplate.ViewDefinition = tableViewDefinition1;
            radGridGrid.Name = "radGridGrid";
            radContextMenuManager1.SetRadContextMenu(radGridGrid, systemvariableSqlScriptRadContextMenu);
            radGridGrid.SelectedTemplate = null;
            radGridGrid.ShowAssignedColumnsOnly = false;
            radGridGrid.Size = new System.Drawing.Size(952, 570);
            radGridGrid.TabIndex = 3;
            radGridGrid.TitleText = "Variablen";
            radGridGrid.SelectionChanged += new System.EventHandler(radGridGrid_SelectionChanged);
            radGridGrid.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(radGridGrid_CellDoubleClick);
            // 
            // systemvariableSqlScriptRadContextMenu
            // 
            systemvariableSqlScriptRadContextMenu.DropDownOpened += new System.EventHandler(systemvariableSqlScriptRadContextMenu_DropDownOpened);
            // 
            // VariablenUebersichtForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            ClientSize = new System.Drawing.Size(952, 594);
            Controls.Add(radGridGrid);
            Controls.Add(menuStrip1);
            KeyPreview = true;
            Name = "VariablenUebersichtForm";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Variablen";
            Load += new System.EventHandler(VariablenUebersichtForm_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(VariablenUebersichtForm_KeyDown);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)radGridGrid.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)radGridGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
