namespace Verwaltung.Formulare.Sparanalyse.SpaTexte
{
    partial class SpaTexteUebersichtForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows-Formular-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.neuTsm = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenTsm = new System.Windows.Forms.ToolStripMenuItem();
            this.löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridKonfigurationen = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelKonfigurationen = new Telerik.WinControls.UI.RadGroupBox();
            this.panelTexte = new Telerik.WinControls.UI.RadGroupBox();
            this.gridTexte = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.neuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.löschenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.texteIdentifizierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSchliessen = new Telerik.WinControls.UI.RadButton();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridKonfigurationen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKonfigurationen.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelKonfigurationen)).BeginInit();
            this.panelKonfigurationen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTexte)).BeginInit();
            this.panelTexte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTexte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTexte.MasterTemplate)).BeginInit();
            this.menuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSchliessen)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuTsm,
            this.bearbeitenTsm,
            this.löschenToolStripMenuItem,
            this.aktualisierenToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(2, 18);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1014, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // neuTsm
            // 
            this.neuTsm.Image = global::Verwaltung.Properties.Resources.plus_circle_duotone_16;
            this.neuTsm.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.neuTsm.Name = "neuTsm";
            this.neuTsm.Size = new System.Drawing.Size(57, 20);
            this.neuTsm.Text = "Neu";
            this.neuTsm.Click += new System.EventHandler(this.neuTsm_Click);
            // 
            // bearbeitenTsm
            // 
            this.bearbeitenTsm.Enabled = false;
            this.bearbeitenTsm.Image = global::Verwaltung.Properties.Resources.edit_duotone_16;
            this.bearbeitenTsm.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.bearbeitenTsm.Name = "bearbeitenTsm";
            this.bearbeitenTsm.Size = new System.Drawing.Size(91, 20);
            this.bearbeitenTsm.Text = "Bearbeiten";
            this.bearbeitenTsm.Click += new System.EventHandler(this.bearbeitenTsm_Click);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Enabled = false;
            this.löschenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.trash_alt_duotone_16;
            this.löschenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.löschenToolStripMenuItem.Text = "Löschen";
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
            // 
            // aktualisierenToolStripMenuItem
            // 
            this.aktualisierenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.sync_duotone_16;
            this.aktualisierenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.aktualisierenToolStripMenuItem.Name = "aktualisierenToolStripMenuItem";
            this.aktualisierenToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            this.aktualisierenToolStripMenuItem.Text = "Aktualisieren";
            this.aktualisierenToolStripMenuItem.Click += new System.EventHandler(this.aktualisierenToolStripMenuItem_Click);
            // 
            // gridKonfigurationen
            // 
            this.gridKonfigurationen.AutoLayout = false;
            this.gridKonfigurationen.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridKonfigurationen.HierachyLevel = 0;
            this.gridKonfigurationen.IDColumnName = null;
            this.gridKonfigurationen.Location = new System.Drawing.Point(2, 42);
            // 
            // 
            // 
            this.gridKonfigurationen.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridKonfigurationen.MasterTemplate.AllowAddNewRow = false;
            this.gridKonfigurationen.MasterTemplate.AllowDeleteRow = false;
            this.gridKonfigurationen.MasterTemplate.AllowEditRow = false;
            this.gridKonfigurationen.MasterTemplate.AllowRowResize = false;
            this.gridKonfigurationen.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridKonfigurationen.MasterTemplate.EnableFiltering = true;
            this.gridKonfigurationen.MasterTemplate.EnableGrouping = false;
            this.gridKonfigurationen.MasterTemplate.MultiSelect = true;
            this.gridKonfigurationen.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridKonfigurationen.Name = "gridKonfigurationen";
            this.gridKonfigurationen.SelectedTemplate = null;
            this.gridKonfigurationen.ShowAssignedColumnsOnly = false;
            this.gridKonfigurationen.Size = new System.Drawing.Size(1014, 236);
            this.gridKonfigurationen.TabIndex = 3;
            this.gridKonfigurationen.TitleText = "";
            this.gridKonfigurationen.SelectionChanged += new System.EventHandler(this.gridKonfigurationen_SelectionChanged);
            this.gridKonfigurationen.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GridDetails_CellDoubleClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(12, 12);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panelKonfigurationen);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelTexte);
            this.splitContainer1.Size = new System.Drawing.Size(1018, 712);
            this.splitContainer1.SplitterDistance = 280;
            this.splitContainer1.SplitterWidth = 15;
            this.splitContainer1.TabIndex = 4;
            // 
            // panelKonfigurationen
            // 
            this.panelKonfigurationen.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.panelKonfigurationen.Controls.Add(this.gridKonfigurationen);
            this.panelKonfigurationen.Controls.Add(this.menuStrip1);
            this.panelKonfigurationen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelKonfigurationen.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.panelKonfigurationen.HeaderText = "Mitarbeiteruntergrenze gefunden";
            this.panelKonfigurationen.Location = new System.Drawing.Point(0, 0);
            this.panelKonfigurationen.Name = "panelKonfigurationen";
            this.panelKonfigurationen.Size = new System.Drawing.Size(1018, 280);
            this.panelKonfigurationen.TabIndex = 5;
            this.panelKonfigurationen.Text = "Mitarbeiteruntergrenze gefunden";
            // 
            // panelTexte
            // 
            this.panelTexte.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.panelTexte.Controls.Add(this.gridTexte);
            this.panelTexte.Controls.Add(this.menuStrip2);
            this.panelTexte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTexte.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.panelTexte.HeaderText = "Mitarbeiteruntergrenze nicht gefunden";
            this.panelTexte.Location = new System.Drawing.Point(0, 0);
            this.panelTexte.Name = "panelTexte";
            this.panelTexte.Size = new System.Drawing.Size(1018, 417);
            this.panelTexte.TabIndex = 6;
            this.panelTexte.Text = "Mitarbeiteruntergrenze nicht gefunden";
            // 
            // gridTexte
            // 
            this.gridTexte.AutoLayout = false;
            this.gridTexte.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridTexte.HierachyLevel = 0;
            this.gridTexte.IDColumnName = null;
            this.gridTexte.Location = new System.Drawing.Point(2, 42);
            // 
            // 
            // 
            this.gridTexte.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridTexte.MasterTemplate.AllowAddNewRow = false;
            this.gridTexte.MasterTemplate.AllowDeleteRow = false;
            this.gridTexte.MasterTemplate.AllowEditRow = false;
            this.gridTexte.MasterTemplate.AllowRowResize = false;
            this.gridTexte.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridTexte.MasterTemplate.EnableFiltering = true;
            this.gridTexte.MasterTemplate.EnableGrouping = false;
            this.gridTexte.MasterTemplate.MultiSelect = true;
            this.gridTexte.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.gridTexte.Name = "gridTexte";
            this.gridTexte.SelectedTemplate = null;
            this.gridTexte.ShowAssignedColumnsOnly = false;
            this.gridTexte.Size = new System.Drawing.Size(1014, 373);
            this.gridTexte.TabIndex = 5;
            this.gridTexte.TitleText = "";
            this.gridTexte.SelectionChanged += new System.EventHandler(this.gridTexte_SelectionChanged);
            this.gridTexte.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridTexte_CellDoubleClick);
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.Color.White;
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripMenuItem1,
            this.bearbeitenToolStripMenuItem1,
            this.löschenToolStripMenuItem1,
            this.texteIdentifizierenToolStripMenuItem});
            this.menuStrip2.Location = new System.Drawing.Point(2, 18);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(1014, 24);
            this.menuStrip2.TabIndex = 4;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // neuToolStripMenuItem1
            // 
            this.neuToolStripMenuItem1.Image = global::Verwaltung.Properties.Resources.plus_circle_duotone_16;
            this.neuToolStripMenuItem1.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.neuToolStripMenuItem1.Name = "neuToolStripMenuItem1";
            this.neuToolStripMenuItem1.Size = new System.Drawing.Size(57, 20);
            this.neuToolStripMenuItem1.Text = "Neu";
            this.neuToolStripMenuItem1.Click += new System.EventHandler(this.neuToolStripMenuItem1_Click);
            // 
            // bearbeitenToolStripMenuItem1
            // 
            this.bearbeitenToolStripMenuItem1.Enabled = false;
            this.bearbeitenToolStripMenuItem1.Image = global::Verwaltung.Properties.Resources.edit_duotone_16;
            this.bearbeitenToolStripMenuItem1.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.bearbeitenToolStripMenuItem1.Name = "bearbeitenToolStripMenuItem1";
            this.bearbeitenToolStripMenuItem1.Size = new System.Drawing.Size(91, 20);
            this.bearbeitenToolStripMenuItem1.Text = "Bearbeiten";
            this.bearbeitenToolStripMenuItem1.Click += new System.EventHandler(this.bearbeitenToolStripMenuItem1_Click);
            // 
            // löschenToolStripMenuItem1
            // 
            this.löschenToolStripMenuItem1.Enabled = false;
            this.löschenToolStripMenuItem1.Image = global::Verwaltung.Properties.Resources.trash_alt_duotone_16;
            this.löschenToolStripMenuItem1.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.löschenToolStripMenuItem1.Name = "löschenToolStripMenuItem1";
            this.löschenToolStripMenuItem1.Size = new System.Drawing.Size(79, 20);
            this.löschenToolStripMenuItem1.Text = "Löschen";
            this.löschenToolStripMenuItem1.Click += new System.EventHandler(this.löschenToolStripMenuItem1_Click);
            // 
            // texteIdentifizierenToolStripMenuItem
            // 
            this.texteIdentifizierenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.sync_duotone_16;
            this.texteIdentifizierenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.texteIdentifizierenToolStripMenuItem.Name = "texteIdentifizierenToolStripMenuItem";
            this.texteIdentifizierenToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            this.texteIdentifizierenToolStripMenuItem.Text = "Texte Identifizieren";
            this.texteIdentifizierenToolStripMenuItem.Click += new System.EventHandler(this.texteIdentifizierenToolStripMenuItem_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSchliessen.Location = new System.Drawing.Point(920, 744);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(110, 30);
            this.btnSchliessen.TabIndex = 5;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // SpaTexteUebersichtForm
            // 
            this.AcceptButton = this.btnSchliessen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnSchliessen;
            this.ClientSize = new System.Drawing.Size(1042, 786);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.splitContainer1);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(700, 670);
            this.Name = "SpaTexteUebersichtForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sparanalyse Texte";
            this.Load += new System.EventHandler(this.FormOverview_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOverview_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridKonfigurationen.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKonfigurationen)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelKonfigurationen)).EndInit();
            this.panelKonfigurationen.ResumeLayout(false);
            this.panelKonfigurationen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTexte)).EndInit();
            this.panelTexte.ResumeLayout(false);
            this.panelTexte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTexte.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTexte)).EndInit();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSchliessen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem neuTsm;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenTsm;
        private System.Windows.Forms.ToolStripMenuItem löschenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aktualisierenToolStripMenuItem;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridKonfigurationen;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Telerik.WinControls.UI.RadGroupBox panelKonfigurationen;
        private Telerik.WinControls.UI.RadGroupBox panelTexte;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridTexte;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem neuToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem löschenToolStripMenuItem1;
        private Telerik.WinControls.UI.RadButton btnSchliessen;
        private System.Windows.Forms.ToolStripMenuItem texteIdentifizierenToolStripMenuItem;
    }
}
