namespace LANNENO.UI.Winforms.UI.Forms.Controls.Grid.Layout
{
    partial class frmInitialesLayoutWaehlen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInitialesLayoutWaehlen));
            this.TitelLabel = new Telerik.WinControls.UI.RadLabel();
            this.AbbrechenButton = new Telerik.WinControls.UI.RadButton();
            this.ÜbernehmenButton = new Telerik.WinControls.UI.RadButton();
            this.LayoutsRadGridView = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TitelLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ÜbernehmenButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutsRadGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutsRadGridView.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // TitelLabel
            // 
            this.TitelLabel.AutoSize = false;
            this.TitelLabel.Font = new System.Drawing.Font("Segoe UI", 9.25F);
            this.TitelLabel.Location = new System.Drawing.Point(10, 12);
            this.TitelLabel.Name = "TitelLabel";
            this.TitelLabel.Size = new System.Drawing.Size(514, 35);
            this.TitelLabel.TabIndex = 0;
            this.TitelLabel.Text = "Sie sind im Begriff, Ihr persönliches Start-Layout für diese Tabellendarstellung zu löschen. Bitte wählen Sie, welches Layout künftig als Start-Layout verwendet werden soll.";
            // 
            // AbbrechenButton
            // 
            this.AbbrechenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AbbrechenButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AbbrechenButton.Location = new System.Drawing.Point(410, 284);
            this.AbbrechenButton.Name = "AbbrechenButton";
            this.AbbrechenButton.Size = new System.Drawing.Size(100, 32);
            this.AbbrechenButton.TabIndex = 2;
            this.AbbrechenButton.Text = "Abbrechen";
            // 
            // ÜbernehmenButton
            // 
            this.ÜbernehmenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ÜbernehmenButton.Location = new System.Drawing.Point(304, 284);
            this.ÜbernehmenButton.Name = "ÜbernehmenButton";
            this.ÜbernehmenButton.Size = new System.Drawing.Size(100, 32);
            this.ÜbernehmenButton.TabIndex = 3;
            this.ÜbernehmenButton.Text = "Übernehmen";
            this.ÜbernehmenButton.Click += new System.EventHandler(this.ÜbernehmenButton_Click);
            // 
            // LayoutsRadGridView
            // 
            this.LayoutsRadGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LayoutsRadGridView.AutoLayout = false;
            this.LayoutsRadGridView.IDColumnName = null;
            this.LayoutsRadGridView.Location = new System.Drawing.Point(12, 64);
            // 
            // 
            // 
            this.LayoutsRadGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.LayoutsRadGridView.MasterTemplate.AllowAddNewRow = false;
            this.LayoutsRadGridView.MasterTemplate.AllowDeleteRow = false;
            this.LayoutsRadGridView.MasterTemplate.AllowEditRow = false;
            this.LayoutsRadGridView.MasterTemplate.AllowRowResize = false;
            this.LayoutsRadGridView.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.LayoutsRadGridView.MasterTemplate.EnableFiltering = true;
            this.LayoutsRadGridView.MasterTemplate.EnableGrouping = false;
            this.LayoutsRadGridView.MasterTemplate.MultiSelect = true;
            this.LayoutsRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.LayoutsRadGridView.Name = "LayoutsRadGridView";
            this.LayoutsRadGridView.ShowAssignedColumnsOnly = false;
            this.LayoutsRadGridView.Size = new System.Drawing.Size(498, 203);
            this.LayoutsRadGridView.TabIndex = 1;
            this.LayoutsRadGridView.TitleText = "Angezeigt werden 0 von 0 Datensätzen";
            this.LayoutsRadGridView.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.LayoutsRadGridView_CurrentRowChanged);
            // 
            // frmInitialesLayoutWaehlen
            // 
            this.AcceptButton = this.ÜbernehmenButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.AbbrechenButton;
            this.ClientSize = new System.Drawing.Size(522, 328);
            this.Controls.Add(this.LayoutsRadGridView);
            this.Controls.Add(this.ÜbernehmenButton);
            this.Controls.Add(this.AbbrechenButton);
            this.Controls.Add(this.TitelLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInitialesLayoutWählen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Neues Start-Layout wählen";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TitelLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ÜbernehmenButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutsRadGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutsRadGridView)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadLabel TitelLabel;
        private Telerik.WinControls.UI.RadButton AbbrechenButton;
        private Telerik.WinControls.UI.RadButton ÜbernehmenButton;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView LayoutsRadGridView;
    }
}
