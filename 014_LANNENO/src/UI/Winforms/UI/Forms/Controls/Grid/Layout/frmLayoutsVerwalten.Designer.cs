namespace LANNENO.UI.Winforms.UI.Forms.Controls.Grid.Layout
{
    partial class frmLayoutsVerwalten
    {
        private System.ComponentModel.IContainer components = null;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView LayoutsRadGridView;
        private Telerik.WinControls.UI.RadLabel TitelLabel;
        private Telerik.WinControls.UI.RadLabel Schritt1Label;
        private Telerik.WinControls.UI.RadButton SchließenButton;
        private Telerik.WinControls.UI.RadLabel Schritt2Label;
        private Telerik.WinControls.UI.RadButton UmbenennenButton;
        private Telerik.WinControls.UI.RadButton LöschenButton;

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
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLayoutsVerwalten));
            this.TitelLabel = new Telerik.WinControls.UI.RadLabel();
            this.Schritt1Label = new Telerik.WinControls.UI.RadLabel();
            this.SchließenButton = new Telerik.WinControls.UI.RadButton();
            this.Schritt2Label = new Telerik.WinControls.UI.RadLabel();
            this.UmbenennenButton = new Telerik.WinControls.UI.RadButton();
            this.LöschenButton = new Telerik.WinControls.UI.RadButton();
            this.LayoutsRadGridView = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TitelLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Schritt1Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchließenButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Schritt2Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmbenennenButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LöschenButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutsRadGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutsRadGridView.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // TitelLabel
            // 
            this.TitelLabel.Font = new System.Drawing.Font("Segoe UI", 9.25F);
            this.TitelLabel.Location = new System.Drawing.Point(10, 15);
            this.TitelLabel.Name = "TitelLabel";
            this.TitelLabel.Size = new System.Drawing.Size(508, 20);
            this.TitelLabel.TabIndex = 0;
            this.TitelLabel.Text = "Verwalten Sie hier Ihre bestehenden Layouts. Sie können diese umbenennen und löschen.";
            // 
            // Schritt1Label
            // 
            this.Schritt1Label.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Bold);
            this.Schritt1Label.Location = new System.Drawing.Point(10, 55);
            this.Schritt1Label.Name = "Schritt1Label";
            this.Schritt1Label.Size = new System.Drawing.Size(236, 20);
            this.Schritt1Label.TabIndex = 1;
            this.Schritt1Label.Text = "1.) Wählen Sie ein Layout aus der Liste";
            // 
            // SchließenButton
            // 
            this.SchließenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SchließenButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SchließenButton.Location = new System.Drawing.Point(427, 391);
            this.SchließenButton.Name = "SchließenButton";
            this.SchließenButton.Size = new System.Drawing.Size(100, 32);
            this.SchließenButton.TabIndex = 6;
            this.SchließenButton.Text = "Schließen";
            // 
            // Schritt2Label
            // 
            this.Schritt2Label.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Bold);
            this.Schritt2Label.Location = new System.Drawing.Point(10, 305);
            this.Schritt2Label.Name = "Schritt2Label";
            this.Schritt2Label.Size = new System.Drawing.Size(438, 20);
            this.Schritt2Label.TabIndex = 3;
            this.Schritt2Label.Text = "2.) Wählen Sie den Task, den Sie für dieses Layout durchführen möchten";
            // 
            // UmbenennenButton
            // 
            this.UmbenennenButton.Enabled = false;
            this.UmbenennenButton.Image = lanneno.Properties.Resources.ExtentTextBox;
            this.UmbenennenButton.Location = new System.Drawing.Point(12, 334);
            this.UmbenennenButton.Name = "UmbenennenButton";
            this.UmbenennenButton.Padding = new System.Windows.Forms.Padding(5, 0, 10, 0);
            this.UmbenennenButton.Size = new System.Drawing.Size(110, 32);
            this.UmbenennenButton.TabIndex = 4;
            this.UmbenennenButton.Text = "Umbenennen";
            this.UmbenennenButton.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.UmbenennenButton.Click += new System.EventHandler(this.UmbenennenButton_Click);
            // 
            // LöschenButton
            // 
            this.LöschenButton.Enabled = false;
            this.LöschenButton.Image = lanneno.Properties.Resources.icon_delete_red;
            this.LöschenButton.Location = new System.Drawing.Point(128, 334);
            this.LöschenButton.Name = "LöschenButton";
            this.LöschenButton.Padding = new System.Windows.Forms.Padding(5, 0, 10, 0);
            this.LöschenButton.Size = new System.Drawing.Size(85, 32);
            this.LöschenButton.TabIndex = 5;
            this.LöschenButton.Text = "Löschen";
            this.LöschenButton.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.LöschenButton.Click += new System.EventHandler(this.LöschenButton_Click);
            // 
            // LayoutsRadGridView
            // 
            this.LayoutsRadGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LayoutsRadGridView.AutoLayout = false;
            this.LayoutsRadGridView.IDColumnName = null;
            this.LayoutsRadGridView.Location = new System.Drawing.Point(12, 84);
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
            this.LayoutsRadGridView.Size = new System.Drawing.Size(515, 203);
            this.LayoutsRadGridView.TabIndex = 2;
            this.LayoutsRadGridView.TitleText = "Angezeigt werden 0 von 0 Datensätzen";
            this.LayoutsRadGridView.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.LayoutsRadGridView_CurrentRowChanged);
            // 
            // frmLayoutsVerwalten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.SchließenButton;
            this.ClientSize = new System.Drawing.Size(539, 435);
            this.Controls.Add(this.LöschenButton);
            this.Controls.Add(this.UmbenennenButton);
            this.Controls.Add(this.Schritt2Label);
            this.Controls.Add(this.SchließenButton);
            this.Controls.Add(this.Schritt1Label);
            this.Controls.Add(this.TitelLabel);
            this.Controls.Add(this.LayoutsRadGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLayoutsVerwalten";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Layouts verwalten";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TitelLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Schritt1Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchließenButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Schritt2Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmbenennenButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LöschenButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutsRadGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutsRadGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
