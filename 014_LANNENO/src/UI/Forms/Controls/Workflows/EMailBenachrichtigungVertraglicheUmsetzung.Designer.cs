namespace lanneno.UI.Forms.Controls.Workflows
{
    partial class EMailBenachrichtigungVertraglicheUmsetzung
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

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.GroupBox = new System.Windows.Forms.GroupBox();
            this.BenachrichtigungRadButton = new Telerik.WinControls.UI.RadButton();
            this.TitelLabel = new System.Windows.Forms.Label();
            this.EMailVertraglicheUmsetzungCheckBox = new System.Windows.Forms.CheckBox();
            this.GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BenachrichtigungRadButton)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox
            // 
            this.GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBox.Controls.Add(this.BenachrichtigungRadButton);
            this.GroupBox.Controls.Add(this.TitelLabel);
            this.GroupBox.Controls.Add(this.EMailVertraglicheUmsetzungCheckBox);
            this.GroupBox.Location = new System.Drawing.Point(3, -3);
            this.GroupBox.Name = "GroupBox";
            this.GroupBox.Size = new System.Drawing.Size(429, 141);
            this.GroupBox.TabIndex = 2;
            this.GroupBox.TabStop = false;
            // 
            // BenachrichtigungRadButton
            // 
            this.BenachrichtigungRadButton.Location = new System.Drawing.Point(6, 87);
            this.BenachrichtigungRadButton.Name = "BenachrichtigungRadButton";
            this.BenachrichtigungRadButton.Size = new System.Drawing.Size(204, 32);
            this.BenachrichtigungRadButton.TabIndex = 4;
            this.BenachrichtigungRadButton.Text = "E-Mail Benachrichtigungen erfassen";
            this.BenachrichtigungRadButton.Click += new System.EventHandler(this.BenachrichtigungRadButton_Click);
            // 
            // TitelLabel
            // 
            this.TitelLabel.AutoSize = true;
            this.TitelLabel.ForeColor = System.Drawing.Color.DimGray;
            this.TitelLabel.Location = new System.Drawing.Point(6, 17);
            this.TitelLabel.MaximumSize = new System.Drawing.Size(400, 0);
            this.TitelLabel.Name = "TitelLabel";
            this.TitelLabel.Size = new System.Drawing.Size(397, 26);
            this.TitelLabel.TabIndex = 1;
            this.TitelLabel.Text = "Viertelstündlicher Workflow, der auf Umsetzung des Vertrags in First Sale prüft u" +
    "nd ggf. eine E-Mail an die im Workflow definierten Adressen versendet.";
            // 
            // EMailVertraglicheUmsetzungCheckBox
            // 
            this.EMailVertraglicheUmsetzungCheckBox.AutoSize = true;
            this.EMailVertraglicheUmsetzungCheckBox.Location = new System.Drawing.Point(6, 61);
            this.EMailVertraglicheUmsetzungCheckBox.Name = "EMailVertraglicheUmsetzungCheckBox";
            this.EMailVertraglicheUmsetzungCheckBox.Size = new System.Drawing.Size(333, 17);
            this.EMailVertraglicheUmsetzungCheckBox.TabIndex = 0;
            this.EMailVertraglicheUmsetzungCheckBox.Text = "E-Mail-Benachrichtigung bei Umsetzung des Vertrags in First Sale";
            this.EMailVertraglicheUmsetzungCheckBox.UseVisualStyleBackColor = true;
            this.EMailVertraglicheUmsetzungCheckBox.CheckedChanged += new System.EventHandler(this.EMailVertraglicheUmsetzungCheckBox_CheckedChanged);
            // 
            // EMailBenachrichtigungVertraglicheUmsetzung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.GroupBox);
            this.Name = "EMailBenachrichtigungVertraglicheUmsetzung";
            this.Size = new System.Drawing.Size(435, 140);
            this.GroupBox.ResumeLayout(false);
            this.GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BenachrichtigungRadButton)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox GroupBox;
        private System.Windows.Forms.Label TitelLabel;
        private System.Windows.Forms.CheckBox EMailVertraglicheUmsetzungCheckBox;
        private Telerik.WinControls.UI.RadButton BenachrichtigungRadButton;
    }
}
