namespace Verwaltung.Formulare.Laenderkennzeichen
{
    partial class LaenderkennzeichenUebersichtForm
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.mnLaenderkennzeichenForm = new System.Windows.Forms.MenuStrip();
            this.tsitemAddNewLaenderkennzeichen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsitemEditLaenderkennzeichen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsitemDeleteLaenderkennzeichen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsitemRefreshData = new System.Windows.Forms.ToolStripMenuItem();
            this.grdLaenderkennzeichen = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.mnLaenderkennzeichenForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLaenderkennzeichen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLaenderkennzeichen.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // mnLaenderkennzeichenForm
            // 
            this.mnLaenderkennzeichenForm.BackColor = System.Drawing.Color.White;
            this.mnLaenderkennzeichenForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsitemAddNewLaenderkennzeichen,
            this.tsitemEditLaenderkennzeichen,
            this.tsitemDeleteLaenderkennzeichen,
            this.tsitemRefreshData});
            this.mnLaenderkennzeichenForm.Location = new System.Drawing.Point(0, 0);
            this.mnLaenderkennzeichenForm.Name = "mnLaenderkennzeichenForm";
            this.mnLaenderkennzeichenForm.Size = new System.Drawing.Size(444, 24);
            this.mnLaenderkennzeichenForm.TabIndex = 2;
            this.mnLaenderkennzeichenForm.Text = "menuStrip1";
            // 
            // tsitemAddNewLaenderkennzeichen
            // 
            this.tsitemAddNewLaenderkennzeichen.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.tsitemAddNewLaenderkennzeichen.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.tsitemAddNewLaenderkennzeichen.Name = "tsitemAddNewLaenderkennzeichen";
            this.tsitemAddNewLaenderkennzeichen.Size = new System.Drawing.Size(57, 20);
            this.tsitemAddNewLaenderkennzeichen.Text = "   ";
            this.tsitemAddNewLaenderkennzeichen.Click += new System.EventHandler(this.tsitemAddNewLaenderkennzeichen_Click);
            // 
            // tsitemEditLaenderkennzeichen
            // 
            this.tsitemEditLaenderkennzeichen.Enabled = false;
            this.tsitemEditLaenderkennzeichen.Image = global::Verwaltung.Properties.Resources.icon_edit;
            this.tsitemEditLaenderkennzeichen.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.tsitemEditLaenderkennzeichen.Name = "tsitemEditLaenderkennzeichen";
            this.tsitemEditLaenderkennzeichen.Size = new System.Drawing.Size(91, 20);
            this.tsitemEditLaenderkennzeichen.Text = "       ";
            this.tsitemEditLaenderkennzeichen.Click += new System.EventHandler(this.tsitemEditLaenderkennzeichen_Click);
            // 
            // tsitemDeleteLaenderkennzeichen
            // 
            this.tsitemDeleteLaenderkennzeichen.Enabled = false;
            this.tsitemDeleteLaenderkennzeichen.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.tsitemDeleteLaenderkennzeichen.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.tsitemDeleteLaenderkennzeichen.Name = "tsitemDeleteLaenderkennzeichen";
            this.tsitemDeleteLaenderkennzeichen.Size = new System.Drawing.Size(79, 20);
            this.tsitemDeleteLaenderkennzeichen.Text = "     ";
            this.tsitemDeleteLaenderkennzeichen.Click += new System.EventHandler(this.tsitemDeleteLaenderkennzeichen_Click);
            // 
            // tsitemRefreshData
            // 
            this.tsitemRefreshData.Image = global::Verwaltung.Properties.Resources.icon_refresh;
            this.tsitemRefreshData.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.tsitemRefreshData.Name = "tsitemRefreshData";
            this.tsitemRefreshData.Size = new System.Drawing.Size(103, 20);
            this.tsitemRefreshData.Text = "          ";
            this.tsitemRefreshData.Click += new System.EventHandler(this.tsitemRefreshData_Click);
            // 
            // grdLaenderkennzeichen
            // 
            this.grdLaenderkennzeichen.AutoLayout = false;
            this.grdLaenderkennzeichen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLaenderkennzeichen.HierachyLevel = 0;
            this.grdLaenderkennzeichen.IDColumnName = null;
            this.grdLaenderkennzeichen.Location = new System.Drawing.Point(0, 24);
            // 
            // 
            // 
            this.grdLaenderkennzeichen.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdLaenderkennzeichen.MasterTemplate.AllowAddNewRow = false;
            this.grdLaenderkennzeichen.MasterTemplate.AllowDeleteRow = false;
            this.grdLaenderkennzeichen.MasterTemplate.AllowEditRow = false;
            this.grdLaenderkennzeichen.MasterTemplate.AllowRowResize = false;
            this.grdLaenderkennzeichen.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.grdLaenderkennzeichen.MasterTemplate.EnableFiltering = true;
            this.grdLaenderkennzeichen.MasterTemplate.EnableGrouping = false;
            this.grdLaenderkennzeichen.MasterTemplate.MultiSelect = true;
            this.grdLaenderkennzeichen.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdLaenderkennzeichen.Name = "grdLaenderkennzeichen";
            this.grdLaenderkennzeichen.SelectedTemplate = null;
            this.grdLaenderkennzeichen.ShowAssignedColumnsOnly = false;
            this.grdLaenderkennzeichen.Size = new System.Drawing.Size(444, 491);
            this.grdLaenderkennzeichen.TabIndex = 3;
            this.grdLaenderkennzeichen.TitleText = null;
            this.grdLaenderkennzeichen.SelectionChanged += new System.EventHandler(this.grdLaenderkennzeichen_SelectionChanged);
            this.grdLaenderkennzeichen.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grdLaenderkennzeichen_CellDoubleClick);
            // 
            // LaenderkennzeichenUebersichtForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(444, 515);
            this.Controls.Add(this.grdLaenderkennzeichen);
            this.Controls.Add(this.mnLaenderkennzeichenForm);
            this.KeyPreview = true;
            this.Name = "LaenderkennzeichenUebersichtForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kfz-Länderkennzeichen";
            this.Load += new System.EventHandler(this.LaenderkennzeichenForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaenderkennzeichenForm_KeyDown);
            this.mnLaenderkennzeichenForm.ResumeLayout(false);
            this.mnLaenderkennzeichenForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLaenderkennzeichen.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLaenderkennzeichen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip mnLaenderkennzeichenForm;
        private System.Windows.Forms.ToolStripMenuItem tsitemAddNewLaenderkennzeichen;
        private System.Windows.Forms.ToolStripMenuItem tsitemEditLaenderkennzeichen;
        private System.Windows.Forms.ToolStripMenuItem tsitemDeleteLaenderkennzeichen;
        private System.Windows.Forms.ToolStripMenuItem tsitemRefreshData;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdLaenderkennzeichen;
    }
}
