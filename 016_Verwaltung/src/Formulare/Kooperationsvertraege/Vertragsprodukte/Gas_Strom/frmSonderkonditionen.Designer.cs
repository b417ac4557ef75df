namespace Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.Gas_Strom
{
    partial class frmSonderkonditionen<AufschlagRepository, KonditionenRepository, IAufschlag, ISonderkonditionAufschlag>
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.btnOK = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.txtVertragsname = new Telerik.WinControls.UI.RadTextBox();
            this.lblVertragsname = new Telerik.WinControls.UI.RadLabel();
            this.gridAufschlag = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.gridZeitraum = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.groupZeitraum = new Telerik.WinControls.UI.RadGroupBox();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.addZeitraumSonderkonditionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.langesSonderkondtionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteZeitraumSonderkonditionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupAufschlag = new Telerik.WinControls.UI.RadGroupBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.BearbeitenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.LoeschenToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.loeschenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.allAufschlagListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVertragsname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVertragsname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAufschlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAufschlag.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZeitraum.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupZeitraum)).BeginInit();
            this.groupZeitraum.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupAufschlag)).BeginInit();
            this.groupAufschlag.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(909, 646);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.TabIndex = 11;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1007, 646);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 32);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtVertragsname
            // 
            this.txtVertragsname.Location = new System.Drawing.Point(112, 10);
            this.txtVertragsname.Name = "txtVertragsname";
            this.txtVertragsname.ReadOnly = true;
            this.txtVertragsname.Size = new System.Drawing.Size(385, 20);
            this.txtVertragsname.TabIndex = 13;
            // 
            // lblVertragsname
            // 
            this.lblVertragsname.Location = new System.Drawing.Point(12, 12);
            this.lblVertragsname.Name = "lblVertragsname";
            this.lblVertragsname.Size = new System.Drawing.Size(76, 18);
            this.lblVertragsname.TabIndex = 17;
            // 
            // gridAufschlag
            // 
            this.gridAufschlag.AutoLayout = false;
            this.gridAufschlag.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridAufschlag.IDColumnName = null;
            this.gridAufschlag.Location = new System.Drawing.Point(2, 45);
            this.gridAufschlag.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridAufschlag.MasterTemplate.AllowAddNewRow = false;
            this.gridAufschlag.MasterTemplate.AllowEditRow = false;
            this.gridAufschlag.MasterTemplate.AllowRowResize = false;
            this.gridAufschlag.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridAufschlag.MasterTemplate.EnableFiltering = true;
            this.gridAufschlag.MasterTemplate.EnableGrouping = false;
            this.gridAufschlag.MasterTemplate.MultiSelect = true;
            this.gridAufschlag.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridAufschlag.Name = "gridAufschlag";
            this.gridAufschlag.ReadOnly = true;
            this.gridAufschlag.ShowAssignedColumnsOnly = false;
            this.gridAufschlag.Size = new System.Drawing.Size(1079, 302);
            this.gridAufschlag.TabIndex = 26;
            this.gridAufschlag.SelectionChanged += new System.EventHandler(this.gridAufschlag_SelectionChanged);
            this.gridAufschlag.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridAufschlag_CellDoubleClick);
            this.gridAufschlag.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.HighlightSelectedHeaderCell);
            // 
            // gridZeitraum
            // 
            this.gridZeitraum.AutoLayout = false;
            this.gridZeitraum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridZeitraum.IDColumnName = null;
            this.gridZeitraum.Location = new System.Drawing.Point(2, 45);
            this.gridZeitraum.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridZeitraum.MasterTemplate.AllowAddNewRow = false;
            this.gridZeitraum.MasterTemplate.AllowEditRow = false;
            this.gridZeitraum.MasterTemplate.AllowRowResize = false;
            this.gridZeitraum.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridZeitraum.MasterTemplate.EnableFiltering = true;
            this.gridZeitraum.MasterTemplate.EnableGrouping = false;
            this.gridZeitraum.MasterTemplate.MultiSelect = true;
            this.gridZeitraum.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.gridZeitraum.Name = "gridZeitraum";
            this.gridZeitraum.ReadOnly = true;
            this.gridZeitraum.ShowAssignedColumnsOnly = false;
            this.gridZeitraum.Size = new System.Drawing.Size(1081, 173);
            this.gridZeitraum.TabIndex = 26;
            this.gridZeitraum.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.gridZeitraum_CurrentRowChanged);
            this.gridZeitraum.SelectionChanged += new System.EventHandler(this.gridZeitraum_SelectionChanged);
            this.gridZeitraum.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridZeitraum_CellDoubleClick);
            // 
            // groupZeitraum
            // 
            this.groupZeitraum.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupZeitraum.Controls.Add(this.menuStrip2);
            this.groupZeitraum.Controls.Add(this.gridZeitraum);
            this.groupZeitraum.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.groupZeitraum.Location = new System.Drawing.Point(12, 52);
            this.groupZeitraum.Name = "groupZeitraum";
            this.groupZeitraum.Size = new System.Drawing.Size(1085, 220);
            this.groupZeitraum.TabIndex = 27;
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.Color.White;
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addZeitraumSonderkonditionMenuItem,
            this.langesSonderkondtionToolStripMenuItem,
            this.deleteZeitraumSonderkonditionToolStripMenuItem});
            this.menuStrip2.Location = new System.Drawing.Point(2, 18);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(1081, 24);
            this.menuStrip2.TabIndex = 27;
            // 
            // addZeitraumSonderkonditionMenuItem
            // 
            this.addZeitraumSonderkonditionMenuItem.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.addZeitraumSonderkonditionMenuItem.Name = "addZeitraumSonderkonditionMenuItem";
            this.addZeitraumSonderkonditionMenuItem.Size = new System.Drawing.Size(57, 20);
            this.addZeitraumSonderkonditionMenuItem.Click += new System.EventHandler(this.addZeitraumSonderkonditionMenuItem_Click);
            // 
            // langesSonderkondtionToolStripMenuItem
            // 
            this.langesSonderkondtionToolStripMenuItem.Enabled = false;
            this.langesSonderkondtionToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_edit;
            this.langesSonderkondtionToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.langesSonderkondtionToolStripMenuItem.Name = "langesSonderkondtionToolStripMenuItem";
            this.langesSonderkondtionToolStripMenuItem.Size = new System.Drawing.Size(91, 20);
            this.langesSonderkondtionToolStripMenuItem.Click += new System.EventHandler(this.langesSonderkondtionToolStripMenuItem_Click);
            // 
            // deleteZeitraumSonderkonditionToolStripMenuItem
            // 
            this.deleteZeitraumSonderkonditionToolStripMenuItem.Enabled = false;
            this.deleteZeitraumSonderkonditionToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.deleteZeitraumSonderkonditionToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.deleteZeitraumSonderkonditionToolStripMenuItem.Name = "deleteZeitraumSonderkonditionToolStripMenuItem";
            this.deleteZeitraumSonderkonditionToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.deleteZeitraumSonderkonditionToolStripMenuItem.Click += new System.EventHandler(this.deleteZeitraumSonderkonditionToolStripMenuItem_Click);
            // 
            // groupAufschlag
            // 
            this.groupAufschlag.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupAufschlag.Controls.Add(this.menuStrip1);
            this.groupAufschlag.Controls.Add(this.gridAufschlag);
            this.groupAufschlag.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.groupAufschlag.Location = new System.Drawing.Point(14, 291);
            this.groupAufschlag.Name = "groupAufschlag";
            this.groupAufschlag.Size = new System.Drawing.Size(1083, 349);
            this.groupAufschlag.TabIndex = 27;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BearbeitenToolStripMenuItem1,
            this.LoeschenToolStripMenuItem2,
            this.loeschenToolStripMenuItem1,
            this.allAufschlagListToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(2, 18);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1079, 24);
            this.menuStrip1.TabIndex = 27;
            // 
            // BearbeitenToolStripMenuItem1
            // 
            this.BearbeitenToolStripMenuItem1.Enabled = false;
            this.BearbeitenToolStripMenuItem1.Image = global::Verwaltung.Properties.Resources.icon_edit;
            this.BearbeitenToolStripMenuItem1.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.BearbeitenToolStripMenuItem1.Name = "BearbeitenToolStripMenuItem1";
            this.BearbeitenToolStripMenuItem1.Size = new System.Drawing.Size(91, 20);
            this.BearbeitenToolStripMenuItem1.Click += new System.EventHandler(this.BearbeitenToolStripMenuItem1_Click);
            // 
            // LoeschenToolStripMenuItem2
            // 
            this.LoeschenToolStripMenuItem2.Enabled = false;
            this.LoeschenToolStripMenuItem2.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.LoeschenToolStripMenuItem2.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.LoeschenToolStripMenuItem2.Name = "LoeschenToolStripMenuItem2";
            this.LoeschenToolStripMenuItem2.Size = new System.Drawing.Size(79, 20);
            this.LoeschenToolStripMenuItem2.Click += new System.EventHandler(this.LoeschenToolStripMenuItem2_Click);
            // 
            // loeschenToolStripMenuItem1
            // 
            this.loeschenToolStripMenuItem1.Enabled = false;
            this.loeschenToolStripMenuItem1.Image = global::Verwaltung.Properties.Resources.icon_refresh;
            this.loeschenToolStripMenuItem1.Name = "loeschenToolStripMenuItem1";
            this.loeschenToolStripMenuItem1.Size = new System.Drawing.Size(143, 20);
            this.loeschenToolStripMenuItem1.Click += new System.EventHandler(this.loeschenToolStripMenuItem1_Click);
            // 
            // allAufschlagListToolStripMenuItem
            // 
            this.allAufschlagListToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_refresh;
            this.allAufschlagListToolStripMenuItem.Name = "allAufschlagListToolStripMenuItem";
            this.allAufschlagListToolStripMenuItem.Size = new System.Drawing.Size(131, 20);
            this.allAufschlagListToolStripMenuItem.Click += new System.EventHandler(this.allAufschlagListToolStripMenuItem_Click);
            // 
            // frmSonderkonditionen
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1109, 690);
            this.Controls.Add(this.groupAufschlag);
            this.Controls.Add(this.groupZeitraum);
            this.Controls.Add(this.lblVertragsname);
            this.Controls.Add(this.txtVertragsname);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSonderkonditionen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSonderkonditionen_FormClosing);
            this.Load += new System.EventHandler(this.frmSonderkonditionen_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSonderkonditionen_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVertragsname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVertragsname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAufschlag.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAufschlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZeitraum.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupZeitraum)).EndInit();
            this.groupZeitraum.ResumeLayout(false);
            this.groupZeitraum.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupAufschlag)).EndInit();
            this.groupAufschlag.ResumeLayout(false);
            this.groupAufschlag.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadButton btnOK;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadTextBox txtVertragsname;
        private Telerik.WinControls.UI.RadLabel lblVertragsname;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridAufschlag;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridZeitraum;
        private Telerik.WinControls.UI.RadGroupBox groupZeitraum;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem addZeitraumSonderkonditionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem langesSonderkondtionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteZeitraumSonderkonditionToolStripMenuItem;
        private Telerik.WinControls.UI.RadGroupBox groupAufschlag;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem BearbeitenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem LoeschenToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem loeschenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem allAufschlagListToolStripMenuItem;
    }
}
