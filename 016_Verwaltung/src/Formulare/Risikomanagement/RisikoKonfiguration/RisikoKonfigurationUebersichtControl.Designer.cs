namespace Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration
{
    partial class RisikoKonfigurationUebersichtControl<TEntity, TEditForm, TClient>
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected lanneno.UI.Forms.Controls.Grid.LannenoRadGridView LannenoRadGridView;
        private System.Windows.Forms.ToolStripMenuItem hinzufügenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aktualisierenToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem historieZeigenZusätzlichenBezeichnungenZeigenToolStripMenuItem;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.LannenoRadGridView = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.historieZeigenZusätzlichenBezeichnungenZeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hinzufügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LannenoRadGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LannenoRadGridView.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.White;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hinzufügenToolStripMenuItem,
            this.bearbeitenToolStripMenuItem,
            this.aktualisierenToolStripMenuItem,
            this.historieZeigenZusätzlichenBezeichnungenZeigenToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(511, 24);
            this.menuStrip.TabIndex = 3;
            this.menuStrip.Text = "menuStrip1";
            // 
            // LannenoRadGridView
            // 
            this.LannenoRadGridView.AutoLayout = false;
            this.LannenoRadGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LannenoRadGridView.IDColumnName = null;
            this.LannenoRadGridView.Location = new System.Drawing.Point(0, 24);
            // 
            // LannenoRadGridView.MasterTemplate
            // 
            this.LannenoRadGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.LannenoRadGridView.MasterTemplate.AllowAddNewRow = false;
            this.LannenoRadGridView.MasterTemplate.AllowDeleteRow = false;
            this.LannenoRadGridView.MasterTemplate.AllowEditRow = false;
            this.LannenoRadGridView.MasterTemplate.AllowRowResize = false;
            this.LannenoRadGridView.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.LannenoRadGridView.MasterTemplate.EnableFiltering = true;
            this.LannenoRadGridView.MasterTemplate.EnableGrouping = false;
            this.LannenoRadGridView.MasterTemplate.MultiSelect = true;
            this.LannenoRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.LannenoRadGridView.Name = "LannenoRadGridView";
            this.LannenoRadGridView.ReadOnly = true;
            this.LannenoRadGridView.ShowAssignedColumnsOnly = false;
            this.LannenoRadGridView.Size = new System.Drawing.Size(511, 437);
            this.LannenoRadGridView.TabIndex = 4;
            this.LannenoRadGridView.TitleText = "";
            this.LannenoRadGridView.SelectionChanged += new System.EventHandler(this.lannenoRadGridView_SelectionChanged);
            this.LannenoRadGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.lannenoRadGridView_CellDoubleClick);
            // 
            // historieZeigenZusätzlichenBezeichnungenZeigenToolStripMenuItem
            // 
            this.historieZeigenZusätzlichenBezeichnungenZeigenToolStripMenuItem.Image = global::Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration.Resource.clock_rotate_left_duotone_16;
            this.historieZeigenZusätzlichenBezeichnungenZeigenToolStripMenuItem.Name = "historieZeigenZusätzlichenBezeichnungenZeigenToolStripMenuItem";
            this.historieZeigenZusätzlichenBezeichnungenZeigenToolStripMenuItem.Size = new System.Drawing.Size(178, 20);
            this.historieZeigenZusätzlichenBezeichnungenZeigenToolStripMenuItem.Text = "Historie zeigen / aktuelle zeigen";
            this.historieZeigenZusätzlichenBezeichnungenZeigenToolStripMenuItem.Click += new System.EventHandler(this.historieZeigenToolStripMenuItem_Click);
            // 
            // hinzufügenToolStripMenuItem
            // 
            this.hinzufügenToolStripMenuItem.Image = global::Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration.Resource.plus_circle_duotone_16;
            this.hinzufügenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.hinzufügenToolStripMenuItem.Name = "hinzufügenToolStripMenuItem";
            this.hinzufügenToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.hinzufügenToolStripMenuItem.Text = "Neu...";
            this.hinzufügenToolStripMenuItem.Click += new System.EventHandler(this.hinzufügenToolStripMenuItem_Click);
            // 
            // bearbeitenToolStripMenuItem
            // 
            this.bearbeitenToolStripMenuItem.Enabled = false;
            this.bearbeitenToolStripMenuItem.Image = global::Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration.Resource.edit_duotone_16;
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            this.bearbeitenToolStripMenuItem.Size = new System.Drawing.Size(91, 20);
            this.bearbeitenToolStripMenuItem.Text = "Bearbeiten...";
            this.bearbeitenToolStripMenuItem.Click += new System.EventHandler(this.bearbeitenToolStripMenuItem_Click);
            // 
            // aktualisierenToolStripMenuItem
            // 
            this.aktualisierenToolStripMenuItem.Image = global::Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration.Resource.sync_duotone_16;
            this.aktualisierenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.aktualisierenToolStripMenuItem.Name = "aktualisierenToolStripMenuItem";
            this.aktualisierenToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            this.aktualisierenToolStripMenuItem.Text = "Aktualisieren";
            this.aktualisierenToolStripMenuItem.Click += new System.EventHandler(this.aktualisierenToolStripMenuItem_Click);
            // 
            // RisikoKonfigurationUebersichtControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.LannenoRadGridView);
            this.Controls.Add(this.menuStrip);
            this.Name = "RisikoKonfigurationUebersichtControl";
            this.Size = new System.Drawing.Size(511, 461);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LannenoRadGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LannenoRadGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
