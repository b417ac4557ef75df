namespace lanneno.UI.Forms.Controls.EMail
{
    partial class EMailListe
    {
        /// <summary> Erforderliche Designervariable. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> Verwendete Ressourcen bereinigen. </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> Erforderliche Methode für die Designerunterstützung. </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.dtgData = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dtgData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgData.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // dtgData
            // 
            this.dtgData.IDColumnName = null;
            this.dtgData.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.dtgData.MasterTemplate.AllowAddNewRow = false;
            this.dtgData.MasterTemplate.AllowDeleteRow = false;
            this.dtgData.MasterTemplate.AllowEditRow = false;
            this.dtgData.MasterTemplate.AllowRowResize = false;
            this.dtgData.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.dtgData.MasterTemplate.EnableFiltering = true;
            this.dtgData.MasterTemplate.EnableGrouping = false;
            this.dtgData.MasterTemplate.MultiSelect = true;
            this.dtgData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dtgData.Name = "dtgData";
            this.dtgData.ShowAssignedColumnsOnly = false;
            this.dtgData.Size = new System.Drawing.Size(550, 241);
            this.dtgData.TabIndex = 0;
            this.dtgData.TitleText = "Angezeigt werden 0 von 0 Datensätzen";
            this.dtgData.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.DtgData_CellDoubleClick);
            // 
            // EMailListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dtgData);
            this.Name = "EMailListe";
            this.Size = new System.Drawing.Size(550, 241);
            ((System.ComponentModel.ISupportInitialize)(this.dtgData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView dtgData;
    }
}
