namespace Verwaltung.Formulare.Prozess
{
    partial class ProzessUebersichtForm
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelProzessStatus = new System.Windows.Forms.Panel();
            this.radGroupBoxProzessStatus = new Telerik.WinControls.UI.RadGroupBox();
            this.RadGridView_ProzessStatus = new global::lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStripProzessStatus = new System.Windows.Forms.MenuStrip();
            this.btnProzessNeuerStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemBearbeitenProzessStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemLoeschenProzessStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.btnProzessStatusAktualisieren = new System.Windows.Forms.ToolStripMenuItem();
            this.panelProzess = new System.Windows.Forms.Panel();
            this.radGroupBoxProzess = new Telerik.WinControls.UI.RadGroupBox();
            this.RadGridView_Prozess = new global::lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStripProzess = new System.Windows.Forms.MenuStrip();
            this.btnProzessHinzufuegen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemBearbeitenProzess = new System.Windows.Forms.ToolStripMenuItem();
            this.btnProzessLoeschen = new System.Windows.Forms.ToolStripMenuItem();
            this.btnProzessAktualisieren = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel.SuspendLayout();
            this.panelProzessStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxProzessStatus)).BeginInit();
            this.radGroupBoxProzessStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadGridView_ProzessStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RadGridView_ProzessStatus.MasterTemplate)).BeginInit();
            this.menuStripProzessStatus.SuspendLayout();
            this.panelProzess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxProzess)).BeginInit();
            this.radGroupBoxProzess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadGridView_Prozess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RadGridView_Prozess.MasterTemplate)).BeginInit();
            this.menuStripProzess.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Controls.Add(this.panelProzessStatus, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.panelProzess, 0, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(1222, 766);
            this.tableLayoutPanel.TabIndex = 5;
            // 
            // panelProzessStatus
            // 
            this.panelProzessStatus.Controls.Add(this.radGroupBoxProzessStatus);
            this.panelProzessStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProzessStatus.Location = new System.Drawing.Point(3, 386);
            this.panelProzessStatus.Name = "panelProzessStatus";
            this.panelProzessStatus.Size = new System.Drawing.Size(1216, 377);
            this.panelProzessStatus.TabIndex = 1;
            // 
            // radGroupBoxProzessStatus
            // 
            this.radGroupBoxProzessStatus.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBoxProzessStatus.Controls.Add(this.RadGridView_ProzessStatus);
            this.radGroupBoxProzessStatus.Controls.Add(this.menuStripProzessStatus);
            this.radGroupBoxProzessStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGroupBoxProzessStatus.HeaderText = "";
            this.radGroupBoxProzessStatus.Location = new System.Drawing.Point(0, 0);
            this.radGroupBoxProzessStatus.Name = "radGroupBoxProzessStatus";
            this.radGroupBoxProzessStatus.Size = new System.Drawing.Size(1216, 377);
            this.radGroupBoxProzessStatus.TabIndex = 6;
            this.radGroupBoxProzessStatus.Text = "";
            // 
            // RadGridView_ProzessStatus
            // 
            this.RadGridView_ProzessStatus.AutoLayout = false;
            this.RadGridView_ProzessStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RadGridView_ProzessStatus.HierachyLevel = 0;
            this.RadGridView_ProzessStatus.IDColumnName = null;
            this.RadGridView_ProzessStatus.Location = new System.Drawing.Point(2, 42);
            this.RadGridView_ProzessStatus.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.RadGridView_ProzessStatus.MasterTemplate.AllowAddNewRow = false;
            this.RadGridView_ProzessStatus.MasterTemplate.AllowDeleteRow = false;
            this.RadGridView_ProzessStatus.MasterTemplate.AllowEditRow = false;
            this.RadGridView_ProzessStatus.MasterTemplate.AllowRowResize = false;
            this.RadGridView_ProzessStatus.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.RadGridView_ProzessStatus.MasterTemplate.EnableFiltering = true;
            this.RadGridView_ProzessStatus.MasterTemplate.EnableGrouping = false;
            this.RadGridView_ProzessStatus.MasterTemplate.MultiSelect = true;
            this.RadGridView_ProzessStatus.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.RadGridView_ProzessStatus.Name = "RadGridView_ProzessStatus";
            this.RadGridView_ProzessStatus.SelectedTemplate = null;
            this.RadGridView_ProzessStatus.ShowAssignedColumnsOnly = false;
            this.RadGridView_ProzessStatus.Size = new System.Drawing.Size(1212, 333);
            this.RadGridView_ProzessStatus.TabIndex = 5;
            this.RadGridView_ProzessStatus.TitleText = "";
            this.RadGridView_ProzessStatus.SelectionChanged += new System.EventHandler(this.Prozess_SelectionChanged);
            this.RadGridView_ProzessStatus.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.RadGridView_ProzessStatus_CellDoubleClick);
            // 
            // menuStripProzessStatus
            // 
            this.menuStripProzessStatus.BackColor = System.Drawing.Color.White;
            this.menuStripProzessStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnProzessNeuerStatus,
            this.menuItemBearbeitenProzessStatus,
            this.menuItemLoeschenProzessStatus,
            this.btnProzessStatusAktualisieren});
            this.menuStripProzessStatus.Location = new System.Drawing.Point(2, 18);
            this.menuStripProzessStatus.Name = "menuStripProzessStatus";
            this.menuStripProzessStatus.Size = new System.Drawing.Size(1212, 24);
            this.menuStripProzessStatus.TabIndex = 3;
            this.menuStripProzessStatus.Text = "";
            // 
            // btnProzessNeuerStatus
            // 
            this.btnProzessNeuerStatus.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.btnProzessNeuerStatus.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.btnProzessNeuerStatus.Name = "btnProzessNeuerStatus";
            this.btnProzessNeuerStatus.Size = new System.Drawing.Size(57, 20);
            this.btnProzessNeuerStatus.Text = "";
            this.btnProzessNeuerStatus.Click += new System.EventHandler(this.btnProzessNeuerStatus_Click);
            // 
            // menuItemBearbeitenProzessStatus
            // 
            this.menuItemBearbeitenProzessStatus.Enabled = false;
            this.menuItemBearbeitenProzessStatus.Image = global::Verwaltung.Properties.Resources.icon_edit;
            this.menuItemBearbeitenProzessStatus.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.menuItemBearbeitenProzessStatus.Name = "menuItemBearbeitenProzessStatus";
            this.menuItemBearbeitenProzessStatus.Size = new System.Drawing.Size(91, 20);
            this.menuItemBearbeitenProzessStatus.Text = "";
            this.menuItemBearbeitenProzessStatus.Click += new System.EventHandler(this.btnProzessStatusNeu_Click);
            // 
            // menuItemLoeschenProzessStatus
            // 
            this.menuItemLoeschenProzessStatus.Enabled = false;
            this.menuItemLoeschenProzessStatus.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.menuItemLoeschenProzessStatus.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.menuItemLoeschenProzessStatus.Name = "menuItemLoeschenProzessStatus";
            this.menuItemLoeschenProzessStatus.Size = new System.Drawing.Size(79, 20);
            this.menuItemLoeschenProzessStatus.Text = "";
            this.menuItemLoeschenProzessStatus.Click += new System.EventHandler(this.btnProzessStatusLoeschen_Click);
            // 
            // btnProzessStatusAktualisieren
            // 
            this.btnProzessStatusAktualisieren.Image = global::Verwaltung.Properties.Resources.icon_refresh;
            this.btnProzessStatusAktualisieren.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.btnProzessStatusAktualisieren.Name = "btnProzessStatusAktualisieren";
            this.btnProzessStatusAktualisieren.Size = new System.Drawing.Size(103, 20);
            this.btnProzessStatusAktualisieren.Text = "";
            this.btnProzessStatusAktualisieren.Click += new System.EventHandler(this.btnProzessStatusAktualisieren_Click);
            // 
            // panelProzess
            // 
            this.panelProzess.Controls.Add(this.radGroupBoxProzess);
            this.panelProzess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProzess.Location = new System.Drawing.Point(3, 3);
            this.panelProzess.Name = "panelProzess";
            this.panelProzess.Size = new System.Drawing.Size(1216, 377);
            this.panelProzess.TabIndex = 0;
            // 
            // radGroupBoxProzess
            // 
            this.radGroupBoxProzess.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBoxProzess.Controls.Add(this.RadGridView_Prozess);
            this.radGroupBoxProzess.Controls.Add(this.menuStripProzess);
            this.radGroupBoxProzess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGroupBoxProzess.HeaderText = "";
            this.radGroupBoxProzess.Location = new System.Drawing.Point(0, 0);
            this.radGroupBoxProzess.Name = "radGroupBoxProzess";
            this.radGroupBoxProzess.Size = new System.Drawing.Size(1216, 377);
            this.radGroupBoxProzess.TabIndex = 5;
            this.radGroupBoxProzess.Text = "";
            // 
            // RadGridView_Prozess
            // 
            this.RadGridView_Prozess.AutoLayout = false;
            this.RadGridView_Prozess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RadGridView_Prozess.HierachyLevel = 0;
            this.RadGridView_Prozess.IDColumnName = null;
            this.RadGridView_Prozess.Location = new System.Drawing.Point(2, 42);
            this.RadGridView_Prozess.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.RadGridView_Prozess.MasterTemplate.AllowAddNewRow = false;
            this.RadGridView_Prozess.MasterTemplate.AllowDeleteRow = false;
            this.RadGridView_Prozess.MasterTemplate.AllowEditRow = false;
            this.RadGridView_Prozess.MasterTemplate.AllowRowResize = false;
            this.RadGridView_Prozess.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.RadGridView_Prozess.MasterTemplate.EnableFiltering = true;
            this.RadGridView_Prozess.MasterTemplate.EnableGrouping = false;
            this.RadGridView_Prozess.MasterTemplate.MultiSelect = true;
            this.RadGridView_Prozess.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.RadGridView_Prozess.Name = "RadGridView_Prozess";
            this.RadGridView_Prozess.SelectedTemplate = null;
            this.RadGridView_Prozess.ShowAssignedColumnsOnly = false;
            this.RadGridView_Prozess.Size = new System.Drawing.Size(1212, 333);
            this.RadGridView_Prozess.TabIndex = 4;
            this.RadGridView_Prozess.TitleText = "";
            this.RadGridView_Prozess.SelectionChanged += new System.EventHandler(this.ProzessStatus_SelectionChanged);
            this.RadGridView_Prozess.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.RadGridView_Prozess_CellDoubleClick);
            // 
            // menuStripProzess
            // 
            this.menuStripProzess.BackColor = System.Drawing.Color.White;
            this.menuStripProzess.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnProzessHinzufuegen,
            this.menuItemBearbeitenProzess,
            this.btnProzessLoeschen,
            this.btnProzessAktualisieren});
            this.menuStripProzess.Location = new System.Drawing.Point(2, 18);
            this.menuStripProzess.Name = "menuStripProzess";
            this.menuStripProzess.Size = new System.Drawing.Size(1212, 24);
            this.menuStripProzess.TabIndex = 3;
            this.menuStripProzess.Text = "";
            // 
            // btnProzessHinzufuegen
            // 
            this.btnProzessHinzufuegen.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.btnProzessHinzufuegen.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.btnProzessHinzufuegen.Name = "btnProzessHinzufuegen";
            this.btnProzessHinzufuegen.Size = new System.Drawing.Size(57, 20);
            this.btnProzessHinzufuegen.Text = "";
            this.btnProzessHinzufuegen.Click += new System.EventHandler(this.btnProzessNeu_Click);
            // 
            // menuItemBearbeitenProzess
            // 
            this.menuItemBearbeitenProzess.Enabled = false;
            this.menuItemBearbeitenProzess.Image = global::Verwaltung.Properties.Resources.icon_edit;
            this.menuItemBearbeitenProzess.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.menuItemBearbeitenProzess.Name = "menuItemBearbeitenProzess";
            this.menuItemBearbeitenProzess.Size = new System.Drawing.Size(91, 20);
            this.menuItemBearbeitenProzess.Text = "";
            this.menuItemBearbeitenProzess.Click += new System.EventHandler(this.btnProzessBearbeiten_Click);
            // 
            // btnProzessLoeschen
            // 
            this.btnProzessLoeschen.Enabled = false;
            this.btnProzessLoeschen.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.btnProzessLoeschen.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.btnProzessLoeschen.Name = "btnProzessLoeschen";
            this.btnProzessLoeschen.Size = new System.Drawing.Size(79, 20);
            this.btnProzessLoeschen.Text = "";
            this.btnProzessLoeschen.Click += new System.EventHandler(this.btnProzessLoeschen_Click);
            // 
            // btnProzessAktualisieren
            // 
            this.btnProzessAktualisieren.Image = global::Verwaltung.Properties.Resources.icon_refresh;
            this.btnProzessAktualisieren.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.btnProzessAktualisieren.Name = "btnProzessAktualisieren";
            this.btnProzessAktualisieren.Size = new System.Drawing.Size(103, 20);
            this.btnProzessAktualisieren.Text = "";
            this.btnProzessAktualisieren.Click += new System.EventHandler(this.btnProzessAktualisieren_Click);
            // 
            // ProzessUebersichtForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1222, 766);
            this.Controls.Add(this.tableLayoutPanel);
            this.KeyPreview = true;
            this.Name = "ProzessUebersichtForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.ProzessUebersichtForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProzessUebersichtForm_KeyDown);
            this.tableLayoutPanel.ResumeLayout(false);
            this.panelProzessStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxProzessStatus)).EndInit();
            this.radGroupBoxProzessStatus.ResumeLayout(false);
            this.radGroupBoxProzessStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadGridView_ProzessStatus.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RadGridView_ProzessStatus)).EndInit();
            this.menuStripProzessStatus.ResumeLayout(false);
            this.menuStripProzessStatus.PerformLayout();
            this.panelProzess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxProzess)).EndInit();
            this.radGroupBoxProzess.ResumeLayout(false);
            this.radGroupBoxProzess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadGridView_Prozess.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RadGridView_Prozess)).EndInit();
            this.menuStripProzess.ResumeLayout(false);
            this.menuStripProzess.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Panel panelProzessStatus;
        private global::lanneno.UI.Forms.Controls.Grid.LannenoRadGridView RadGridView_ProzessStatus;
        private System.Windows.Forms.MenuStrip menuStripProzessStatus;
        private System.Windows.Forms.ToolStripMenuItem btnProzessNeuerStatus;
        private System.Windows.Forms.ToolStripMenuItem menuItemBearbeitenProzessStatus;
        private System.Windows.Forms.ToolStripMenuItem menuItemLoeschenProzessStatus;
        private System.Windows.Forms.ToolStripMenuItem btnProzessStatusAktualisieren;
        private System.Windows.Forms.Panel panelProzess;
        private global::lanneno.UI.Forms.Controls.Grid.LannenoRadGridView RadGridView_Prozess;
        private System.Windows.Forms.MenuStrip menuStripProzess;
        private System.Windows.Forms.ToolStripMenuItem btnProzessHinzufuegen;
        private System.Windows.Forms.ToolStripMenuItem menuItemBearbeitenProzess;
        private System.Windows.Forms.ToolStripMenuItem btnProzessLoeschen;
        private System.Windows.Forms.ToolStripMenuItem btnProzessAktualisieren;
        private Telerik.WinControls.UI.RadGroupBox radGroupBoxProzessStatus;
        private Telerik.WinControls.UI.RadGroupBox radGroupBoxProzess;
    }
}
