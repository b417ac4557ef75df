namespace lanneno.UI.Forms.Controls.Workflows
{
    partial class frmEmailBenachrichtigungErfassen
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.SpeichernRadButton = new Telerik.WinControls.UI.RadButton();
            this.AbbrechenRadButton = new Telerik.WinControls.UI.RadButton();
            this.EmpfaengerListeRadButton = new Telerik.WinControls.UI.RadButton();
            this.HinzufuegenRadButton = new Telerik.WinControls.UI.RadButton();
            this.LannenoFlowLayoutPanel = new lanneno.UI.Forms.Controls.LannenoFlowLayoutPanel();
            this.HinweisLabel = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.SpeichernRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpfaengerListeRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HinzufuegenRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HinweisLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // SpeichernRadButton
            // 
            this.SpeichernRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SpeichernRadButton.Location = new System.Drawing.Point(256, 317);
            this.SpeichernRadButton.Name = "SpeichernRadButton";
            this.SpeichernRadButton.Size = new System.Drawing.Size(110, 32);
            this.SpeichernRadButton.TabIndex = 0;
            this.SpeichernRadButton.Text = "Speichern";
            this.SpeichernRadButton.Click += new System.EventHandler(this.SpeichernRadButton_Click);
            // 
            // AbbrechenRadButton
            // 
            this.AbbrechenRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AbbrechenRadButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AbbrechenRadButton.Location = new System.Drawing.Point(372, 317);
            this.AbbrechenRadButton.Name = "AbbrechenRadButton";
            this.AbbrechenRadButton.Size = new System.Drawing.Size(110, 32);
            this.AbbrechenRadButton.TabIndex = 1;
            this.AbbrechenRadButton.Text = "Abbrechen";
            this.AbbrechenRadButton.Click += new System.EventHandler(this.AbbrechenRadButton_Click);
            // 
            // EmpfaengerListeRadButton
            // 
            this.EmpfaengerListeRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.EmpfaengerListeRadButton.Location = new System.Drawing.Point(82, 317);
            this.EmpfaengerListeRadButton.Name = "EmpfaengerListeRadButton";
            this.EmpfaengerListeRadButton.Size = new System.Drawing.Size(168, 32);
            this.EmpfaengerListeRadButton.TabIndex = 6;
            this.EmpfaengerListeRadButton.Text = "Empfänger Liste bearbeiten";
            this.EmpfaengerListeRadButton.Click += new System.EventHandler(this.EmpfaengerListeRadButton_Click);
            // 
            // HinzufuegenRadButton
            // 
            this.HinzufuegenRadButton.Location = new System.Drawing.Point(12, 11);
            this.HinzufuegenRadButton.Name = "HinzufuegenRadButton";
            this.HinzufuegenRadButton.Size = new System.Drawing.Size(110, 32);
            this.HinzufuegenRadButton.TabIndex = 9;
            this.HinzufuegenRadButton.Text = "Hinzufügen";
            this.HinzufuegenRadButton.Click += new System.EventHandler(this.HinzufuegenRadButton_Click);
            // 
            // LannenoFlowLayoutPanel
            // 
            this.LannenoFlowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LannenoFlowLayoutPanel.AutoScroll = true;
            this.LannenoFlowLayoutPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LannenoFlowLayoutPanel.Location = new System.Drawing.Point(12, 50);
            this.LannenoFlowLayoutPanel.Name = "LannenoFlowLayoutPanel";
            this.LannenoFlowLayoutPanel.Size = new System.Drawing.Size(470, 261);
            this.LannenoFlowLayoutPanel.TabIndex = 10;
            this.LannenoFlowLayoutPanel.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.LannenoFlowLayoutPanel_ControlsChanged);
            this.LannenoFlowLayoutPanel.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.LannenoFlowLayoutPanel_ControlsChanged);
            // 
            // HinweisLabel
            // 
            this.HinweisLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HinweisLabel.ForeColor = System.Drawing.Color.Red;
            this.HinweisLabel.Location = new System.Drawing.Point(128, 17);
            this.HinweisLabel.Name = "HinweisLabel";
            this.HinweisLabel.Size = new System.Drawing.Size(311, 21);
            this.HinweisLabel.TabIndex = 11;
            this.HinweisLabel.Text = "Hinweis: Gilt für mehrere Abnahmestellen der Firma";
            // 
            // frmEmailBenachrichtigungErfassen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.AbbrechenRadButton;
            this.ClientSize = new System.Drawing.Size(494, 361);
            this.Controls.Add(this.HinweisLabel);
            this.Controls.Add(this.LannenoFlowLayoutPanel);
            this.Controls.Add(this.HinzufuegenRadButton);
            this.Controls.Add(this.EmpfaengerListeRadButton);
            this.Controls.Add(this.AbbrechenRadButton);
            this.Controls.Add(this.SpeichernRadButton);
            this.Name = "frmEmailBenachrichtigungErfassen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-mail Benachrichtigungen erfassen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEmailBenachrichtigungErfassen_FormClosing);
            this.Load += new System.EventHandler(this.frmEmailBenachrichtigungErfassen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SpeichernRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpfaengerListeRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HinzufuegenRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HinweisLabel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadButton SpeichernRadButton;
        private Telerik.WinControls.UI.RadButton AbbrechenRadButton;
        private Telerik.WinControls.UI.RadButton EmpfaengerListeRadButton;
        private Telerik.WinControls.UI.RadButton HinzufuegenRadButton;
        private Controls.LannenoFlowLayoutPanel LannenoFlowLayoutPanel;
        private Telerik.WinControls.UI.RadLabel HinweisLabel;
    }
}
