namespace lanneno.UI.Forms.Controls.Grid.Layout
{
    public partial class frmStandardLayoutTyp
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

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
            this.FreieHandelsvertreterLabel = new Telerik.WinControls.UI.RadLabel();
            this.InterneMitarbeiterLabel = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.AlleLabel = new Telerik.WinControls.UI.RadLabel();
            this.InterneMitarbeiterButton = new Telerik.WinControls.UI.RadButton();
            this.FreieHandelsvertreterButton = new Telerik.WinControls.UI.RadButton();
            this.AlleButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.FreieHandelsvertreterLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterneMitarbeiterLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterneMitarbeiterButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreieHandelsvertreterButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlleButton)).BeginInit();
            this.SuspendLayout();
            // 
            // FreieHandelsvertreterLabel
            // 
            this.FreieHandelsvertreterLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.FreieHandelsvertreterLabel.Font = new System.Drawing.Font("Segoe UI", 9.25F);
            this.FreieHandelsvertreterLabel.Location = new System.Drawing.Point(308, 189);
            this.FreieHandelsvertreterLabel.Name = "FreieHandelsvertreterLabel";
            this.FreieHandelsvertreterLabel.Size = new System.Drawing.Size(130, 20);
            this.FreieHandelsvertreterLabel.TabIndex = 6;
            this.FreieHandelsvertreterLabel.Text = "Freie Handelsvertreter";
            // 
            // InterneMitarbeiterLabel
            // 
            this.InterneMitarbeiterLabel.Font = new System.Drawing.Font("Segoe UI", 9.25F);
            this.InterneMitarbeiterLabel.Location = new System.Drawing.Point(167, 189);
            this.InterneMitarbeiterLabel.Name = "InterneMitarbeiterLabel";
            this.InterneMitarbeiterLabel.Size = new System.Drawing.Size(112, 20);
            this.InterneMitarbeiterLabel.TabIndex = 4;
            this.InterneMitarbeiterLabel.Text = "Interne Mitarbeiter";
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel3.Location = new System.Drawing.Point(14, 16);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(164, 25);
            this.radLabel3.TabIndex = 0;
            this.radLabel3.Text = "Layout festlegen für";
            // 
            // AlleLabel
            // 
            this.AlleLabel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.AlleLabel.Font = new System.Drawing.Font("Segoe UI", 9.25F);
            this.AlleLabel.Location = new System.Drawing.Point(62, 189);
            this.AlleLabel.Name = "AlleLabel";
            this.AlleLabel.Size = new System.Drawing.Size(28, 20);
            this.AlleLabel.TabIndex = 2;
            this.AlleLabel.Text = "Alle";
            // 
            // InterneMitarbeiterButton
            // 
            this.InterneMitarbeiterButton.Image = global::lanneno.Properties.Resources.icon_female_business;
            this.InterneMitarbeiterButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.InterneMitarbeiterButton.Location = new System.Drawing.Point(159, 62);
            this.InterneMitarbeiterButton.Name = "InterneMitarbeiterButton";
            this.InterneMitarbeiterButton.Size = new System.Drawing.Size(120, 120);
            this.InterneMitarbeiterButton.TabIndex = 3;
            this.InterneMitarbeiterButton.Click += new System.EventHandler(this.InterneMitarbeiterButton_Click);
            // 
            // FreieHandelsvertreterButton
            // 
            this.FreieHandelsvertreterButton.Image = global::lanneno.Properties.Resources.icon_male_business;
            this.FreieHandelsvertreterButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.FreieHandelsvertreterButton.Location = new System.Drawing.Point(308, 62);
            this.FreieHandelsvertreterButton.Name = "FreieHandelsvertreterButton";
            this.FreieHandelsvertreterButton.Size = new System.Drawing.Size(120, 120);
            this.FreieHandelsvertreterButton.TabIndex = 5;
            this.FreieHandelsvertreterButton.Click += new System.EventHandler(this.FreieHandelsvertreterButton_Click);
            // 
            // AlleButton
            // 
            this.AlleButton.Image = global::lanneno.Properties.Resources.icon_community;
            this.AlleButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.AlleButton.Location = new System.Drawing.Point(18, 62);
            this.AlleButton.Name = "AlleButton";
            this.AlleButton.Size = new System.Drawing.Size(120, 120);
            this.AlleButton.TabIndex = 1;
            this.AlleButton.Click += new System.EventHandler(this.AlleButton_Click);
            // 
            // frmStandardLayoutTyp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(447, 221);
            this.Controls.Add(this.AlleButton);
            this.Controls.Add(this.FreieHandelsvertreterButton);
            this.Controls.Add(this.InterneMitarbeiterButton);
            this.Controls.Add(this.AlleLabel);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.FreieHandelsvertreterLabel);
            this.Controls.Add(this.InterneMitarbeiterLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStandardLayoutTyp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Layout-Typ auswählen";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.FreieHandelsvertreterLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterneMitarbeiterLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InterneMitarbeiterButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreieHandelsvertreterButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlleButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadLabel FreieHandelsvertreterLabel;
        private Telerik.WinControls.UI.RadLabel InterneMitarbeiterLabel;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel AlleLabel;
        private Telerik.WinControls.UI.RadButton InterneMitarbeiterButton;
        private Telerik.WinControls.UI.RadButton FreieHandelsvertreterButton;
        private Telerik.WinControls.UI.RadButton AlleButton;
    }
}
