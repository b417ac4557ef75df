namespace Verwaltung.Formulare.Vertragsverwaltung
{
    partial class frmSMPaket
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.toolStripItemNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemAktualisieren = new System.Windows.Forms.ToolStripMenuItem();
            this.RadGridviewUebersicht = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadGridviewUebersicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RadGridviewUebersicht.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.White;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripItemNeu,
            this.toolStripItemEdit,
            this.toolStripItemDelete,
            this.toolStripItemAktualisieren});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Size = new System.Drawing.Size(952, 24);
            this.menuStrip.TabIndex = 2;
            // 
            // toolStripItemNeu
            // 
            this.toolStripItemNeu.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.toolStripItemNeu.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.toolStripItemNeu.Size = new System.Drawing.Size(57, 20);
            this.toolStripItemNeu.Click += new System.EventHandler(this.toolStripItemNeu_Click);
            // 
            // toolStripItemEdit
            // 
            this.toolStripItemEdit.Enabled = false;
            this.toolStripItemEdit.Image = global::Verwaltung.Properties.Resources.icon_edit;
            this.toolStripItemEdit.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.toolStripItemEdit.Size = new System.Drawing.Size(91, 20);
            this.toolStripItemEdit.Click += new System.EventHandler(this.toolStripItemEdit_Click);
            // 
            // toolStripItemDelete
            // 
            this.toolStripItemDelete.Enabled = false;
            this.toolStripItemDelete.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.toolStripItemDelete.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.toolStripItemDelete.Size = new System.Drawing.Size(79, 20);
            this.toolStripItemDelete.Click += new System.EventHandler(this.toolStripItemDelete_Click);
            // 
            // toolStripItemAktualisieren
            // 
            this.toolStripItemAktualisieren.Image = global::Verwaltung.Properties.Resources.icon_refresh;
            this.toolStripItemAktualisieren.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.toolStripItemAktualisieren.Size = new System.Drawing.Size(103, 20);
            this.toolStripItemAktualisieren.Click += new System.EventHandler(this.toolStripItemAktualisieren_Click);
            // 
            // RadGridviewUebersicht
            // 
            this.RadGridviewUebersicht.AutoLayout = false;
            this.RadGridviewUebersicht.IDColumnName = null;
            this.RadGridviewUebersicht.Location = new System.Drawing.Point(0, 25);
            this.RadGridviewUebersicht.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.RadGridviewUebersicht.MasterTemplate.AllowAddNewRow = false;
            this.RadGridviewUebersicht.MasterTemplate.AllowDeleteRow = false;
            this.RadGridviewUebersicht.MasterTemplate.AllowEditRow = false;
            this.RadGridviewUebersicht.MasterTemplate.AllowRowResize = false;
            this.RadGridviewUebersicht.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.RadGridviewUebersicht.MasterTemplate.EnableFiltering = true;
            this.RadGridviewUebersicht.MasterTemplate.EnableGrouping = false;
            this.RadGridviewUebersicht.MasterTemplate.MultiSelect = true;
            this.RadGridviewUebersicht.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.RadGridviewUebersicht.ShowAssignedColumnsOnly = false;
            this.RadGridviewUebersicht.Size = new System.Drawing.Size(952, 569);
            this.RadGridviewUebersicht.TabIndex = 3;
            this.RadGridviewUebersicht.SelectionChanged += new System.EventHandler(this.RadGridviewUebersicht_SelectionChanged);
            this.RadGridviewUebersicht.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.RadGridviewUebersicht_CellDoubleClick);
            // 
            // frmSMPaket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 594);
            this.Controls.Add(this.RadGridviewUebersicht);
            this.Controls.Add(this.menuStrip);
            this.KeyPreview = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RadGridviewUebersicht.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RadGridviewUebersicht)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemNeu;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemEdit;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemDelete;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemAktualisieren;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView RadGridviewUebersicht;
    }
}
