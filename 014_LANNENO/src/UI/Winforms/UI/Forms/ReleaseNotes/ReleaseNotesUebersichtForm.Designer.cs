namespace LANNENO.UI.Winforms.UI.Forms.ReleaseNotes
{
    partial class ReleaseNotesUebersichtForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReleaseNotesUebersichtForm));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.MenuStrip = new System.Windows.Forms.MenuStrip();
            this.NeuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LöschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReleaseVeröffentlichenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SoftwareToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.releaseBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Grid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.MenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // MenuStrip
            // 
            this.MenuStrip.AllowMerge = false;
            this.MenuStrip.BackColor = System.Drawing.Color.White;
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NeuToolStripMenuItem,
            this.BearbeitenToolStripMenuItem,
            this.LöschenToolStripMenuItem,
            this.AktualisierenToolStripMenuItem,
            this.ReleaseVeröffentlichenToolStripMenuItem,
            this.releaseBearbeitenToolStripMenuItem,
            this.SoftwareToolStripComboBox});
            this.MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(1281, 27);
            this.MenuStrip.TabIndex = 2;
            this.MenuStrip.Text = "MenuStrip";
            // 
            // NeuToolStripMenuItem
            // 
            this.NeuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("NeuToolStripMenuItem.Image")));
            this.NeuToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.NeuToolStripMenuItem.Name = "NeuToolStripMenuItem";
            this.NeuToolStripMenuItem.Size = new System.Drawing.Size(57, 23);
            this.NeuToolStripMenuItem.Text = "Neu";
            this.NeuToolStripMenuItem.Click += new System.EventHandler(this.NeuToolStripMenuItem_Click);
            // 
            // BearbeitenToolStripMenuItem
            // 
            this.BearbeitenToolStripMenuItem.Enabled = false;
            this.BearbeitenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("BearbeitenToolStripMenuItem.Image")));
            this.BearbeitenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.BearbeitenToolStripMenuItem.Name = "BearbeitenToolStripMenuItem";
            this.BearbeitenToolStripMenuItem.Size = new System.Drawing.Size(91, 23);
            this.BearbeitenToolStripMenuItem.Text = "Bearbeiten";
            this.BearbeitenToolStripMenuItem.Click += new System.EventHandler(this.BearbeitenToolStripMenuItem_Click);
            // 
            // LöschenToolStripMenuItem
            // 
            this.LöschenToolStripMenuItem.Enabled = false;
            this.LöschenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("LöschenToolStripMenuItem.Image")));
            this.LöschenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.LöschenToolStripMenuItem.Name = "LöschenToolStripMenuItem";
            this.LöschenToolStripMenuItem.Size = new System.Drawing.Size(79, 23);
            this.LöschenToolStripMenuItem.Text = "Löschen";
            this.LöschenToolStripMenuItem.Click += new System.EventHandler(this.LöschenToolStripMenuItem_Click);
            // 
            // AktualisierenToolStripMenuItem
            // 
            this.AktualisierenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("AktualisierenToolStripMenuItem.Image")));
            this.AktualisierenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.AktualisierenToolStripMenuItem.Name = "AktualisierenToolStripMenuItem";
            this.AktualisierenToolStripMenuItem.Size = new System.Drawing.Size(103, 23);
            this.AktualisierenToolStripMenuItem.Text = "Aktualisieren";
            this.AktualisierenToolStripMenuItem.Click += new System.EventHandler(this.Aktualisieren_Click);
            // 
            // ReleaseVeröffentlichenToolStripMenuItem
            // 
            this.ReleaseVeröffentlichenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ReleaseVeröffentlichenToolStripMenuItem.Image")));
            this.ReleaseVeröffentlichenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.ReleaseVeröffentlichenToolStripMenuItem.Name = "ReleaseVeröffentlichenToolStripMenuItem";
            this.ReleaseVeröffentlichenToolStripMenuItem.Size = new System.Drawing.Size(193, 23);
            this.ReleaseVeröffentlichenToolStripMenuItem.Text = "Release-Notes veröffentlichen";
            this.ReleaseVeröffentlichenToolStripMenuItem.Click += new System.EventHandler(this.ReleaseVeröffentlichenToolStripMenuItem_Click);
            // 
            // SoftwareToolStripComboBox
            // 
            this.SoftwareToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SoftwareToolStripComboBox.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.SoftwareToolStripComboBox.Name = "SoftwareToolStripComboBox";
            this.SoftwareToolStripComboBox.Size = new System.Drawing.Size(121, 23);
            this.SoftwareToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.Aktualisieren_Click);
            // 
            // releaseBearbeitenToolStripMenuItem
            // 
            this.releaseBearbeitenToolStripMenuItem.Name = "releaseBearbeitenToolStripMenuItem";
            this.releaseBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(117, 23);
            this.releaseBearbeitenToolStripMenuItem.Text = "Release bearbeiten";
            this.releaseBearbeitenToolStripMenuItem.Click += new System.EventHandler(this.ReleaseBearbeitenToolStripMenuItem_Click);
            // 
            // Grid
            // 
            this.Grid.AutoLayout = false;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.HierachyLevel = 0;
            this.Grid.IDColumnName = null;
            this.Grid.Location = new System.Drawing.Point(0, 27);
            // 
            // 
            // 
            this.Grid.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.Grid.MasterTemplate.AllowAddNewRow = false;
            this.Grid.MasterTemplate.AllowDeleteRow = false;
            this.Grid.MasterTemplate.AllowEditRow = false;
            this.Grid.MasterTemplate.AllowRowResize = false;
            this.Grid.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.Grid.MasterTemplate.EnableFiltering = true;
            this.Grid.MasterTemplate.EnableGrouping = false;
            this.Grid.MasterTemplate.MultiSelect = true;
            this.Grid.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.Grid.Name = "Grid";
            this.Grid.SelectedTemplate = null;
            this.Grid.ShowAssignedColumnsOnly = false;
            this.Grid.Size = new System.Drawing.Size(1281, 678);
            this.Grid.TabIndex = 3;
            this.Grid.TitleText = "Angezeigt werden 0 von 0 Datensätzen";
            this.Grid.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.Grid_CurrentRowChanged);
            this.Grid.SelectionChanged += new System.EventHandler(this.Grid_SelectionChanged);
            this.Grid.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.Grid.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.radGridView1_ContextMenuOpening);
            // 
            // ReleaseNotesUebersichtForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1281, 705);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.MenuStrip);
            this.KeyPreview = true;
            this.Name = "ReleaseNotesUebersichtForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Release-Notes Übersicht";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip MenuStrip;
        private System.Windows.Forms.ToolStripMenuItem NeuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BearbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LöschenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AktualisierenToolStripMenuItem;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView Grid;
        private System.Windows.Forms.ToolStripMenuItem ReleaseVeröffentlichenToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox SoftwareToolStripComboBox;
        private System.Windows.Forms.ToolStripMenuItem releaseBearbeitenToolStripMenuItem;
    }
}
