namespace Verwaltung.Formulare
{
    partial class frmEmailVorschau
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmailVorschau));
            this.BtnEMailSenden = new Telerik.WinControls.UI.RadButton();
            this.BtnAbbrechen = new Telerik.WinControls.UI.RadButton();
            this.BtnKorrespondenzSenden = new Telerik.WinControls.UI.RadButton();
            this.EditorEmailVorschau = new Verwaltung.Classes.LannenoControls.LannenoRichTextBox();
            this.lblAbsender = new System.Windows.Forms.Label();
            this.lblEmpfaenger = new System.Windows.Forms.Label();
            this.lblBetreff = new System.Windows.Forms.Label();
            this.lblCC = new System.Windows.Forms.Label();
            this.lblBCC = new System.Windows.Forms.Label();
            this.txtSender = new Telerik.WinControls.UI.RadTextBox();
            this.txtEmpfaenger = new Telerik.WinControls.UI.RadTextBox();
            this.txtCC = new Telerik.WinControls.UI.RadTextBox();
            this.txtBCC = new Telerik.WinControls.UI.RadTextBox();
            this.txtBetreff = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.BtnEMailSenden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnAbbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnKorrespondenzSenden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpfaenger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetreff)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnEMailSenden
            // 
            this.BtnEMailSenden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnEMailSenden.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.BtnEMailSenden.Location = new System.Drawing.Point(602, 756);
            this.BtnEMailSenden.Name = "BtnEMailSenden";
            this.BtnEMailSenden.Size = new System.Drawing.Size(110, 32);
            this.BtnEMailSenden.TabIndex = 13;
            this.BtnEMailSenden.Text = "E-Mail senden";
            this.BtnEMailSenden.Click += new System.EventHandler(this.BtnEMailSenden_Click);
            // 
            // BtnAbbrechen
            // 
            this.BtnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnAbbrechen.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.BtnAbbrechen.Location = new System.Drawing.Point(12, 756);
            this.BtnAbbrechen.Name = "BtnAbbrechen";
            this.BtnAbbrechen.Size = new System.Drawing.Size(155, 32);
            this.BtnAbbrechen.TabIndex = 11;
            this.BtnAbbrechen.Text = "Abbrechen";
            // 
            // BtnKorrespondenzSenden
            // 
            this.BtnKorrespondenzSenden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKorrespondenzSenden.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.BtnKorrespondenzSenden.Location = new System.Drawing.Point(490, 756);
            this.BtnKorrespondenzSenden.Name = "BtnKorrespondenzSenden";
            this.BtnKorrespondenzSenden.Size = new System.Drawing.Size(106, 32);
            this.BtnKorrespondenzSenden.TabIndex = 12;
            this.BtnKorrespondenzSenden.Text = "Korrespondenz";
            this.BtnKorrespondenzSenden.Click += new System.EventHandler(this.BtnKorrespondenzSenden_Click);
            // 
            // EditorEmailVorschau
            // 
            this.EditorEmailVorschau.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EditorEmailVorschau.BackColor = System.Drawing.Color.White;
            this.EditorEmailVorschau.Location = new System.Drawing.Point(12, 127);
            this.EditorEmailVorschau.Name = "EditorEmailVorschau";
            this.EditorEmailVorschau.ReadOnly = true;
            this.EditorEmailVorschau.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.EditorEmailVorschau.Size = new System.Drawing.Size(701, 616);
            this.EditorEmailVorschau.TabIndex = 10;
            this.EditorEmailVorschau.Text = "";
            // 
            // lblAbsender
            // 
            this.lblAbsender.AutoSize = true;
            this.lblAbsender.Location = new System.Drawing.Point(11, 10);
            this.lblAbsender.Name = "lblAbsender";
            this.lblAbsender.Size = new System.Drawing.Size(55, 13);
            this.lblAbsender.TabIndex = 0;
            this.lblAbsender.Text = "Absender:";
            // 
            // lblEmpfaenger
            // 
            this.lblEmpfaenger.AutoSize = true;
            this.lblEmpfaenger.Location = new System.Drawing.Point(11, 33);
            this.lblEmpfaenger.Name = "lblEmpfaenger";
            this.lblEmpfaenger.Size = new System.Drawing.Size(61, 13);
            this.lblEmpfaenger.TabIndex = 2;
            this.lblEmpfaenger.Text = "Empfänger:";
            // 
            // lblBetreff
            // 
            this.lblBetreff.AutoSize = true;
            this.lblBetreff.Location = new System.Drawing.Point(11, 101);
            this.lblBetreff.Name = "lblBetreff";
            this.lblBetreff.Size = new System.Drawing.Size(41, 13);
            this.lblBetreff.TabIndex = 8;
            this.lblBetreff.Text = "Betreff:";
            // 
            // lblCC
            // 
            this.lblCC.AutoSize = true;
            this.lblCC.Location = new System.Drawing.Point(11, 56);
            this.lblCC.Name = "lblCC";
            this.lblCC.Size = new System.Drawing.Size(24, 13);
            this.lblCC.TabIndex = 4;
            this.lblCC.Text = "CC:";
            // 
            // lblBCC
            // 
            this.lblBCC.AutoSize = true;
            this.lblBCC.Location = new System.Drawing.Point(11, 78);
            this.lblBCC.Name = "lblBCC";
            this.lblBCC.Size = new System.Drawing.Size(31, 13);
            this.lblBCC.TabIndex = 6;
            this.lblBCC.Text = "BCC:";
            // 
            // txtSender
            // 
            this.txtSender.Location = new System.Drawing.Point(86, 8);
            this.txtSender.Name = "txtSender";
            this.txtSender.ReadOnly = true;
            this.txtSender.Size = new System.Drawing.Size(626, 20);
            this.txtSender.TabIndex = 1;
            // 
            // txtEmpfaenger
            // 
            this.txtEmpfaenger.Location = new System.Drawing.Point(86, 31);
            this.txtEmpfaenger.Name = "txtEmpfaenger";
            this.txtEmpfaenger.ReadOnly = true;
            this.txtEmpfaenger.Size = new System.Drawing.Size(626, 20);
            this.txtEmpfaenger.TabIndex = 3;
            // 
            // txtCC
            // 
            this.txtCC.Location = new System.Drawing.Point(86, 54);
            this.txtCC.Name = "txtCC";
            this.txtCC.ReadOnly = true;
            this.txtCC.Size = new System.Drawing.Size(626, 20);
            this.txtCC.TabIndex = 5;
            // 
            // txtBCC
            // 
            this.txtBCC.Location = new System.Drawing.Point(86, 76);
            this.txtBCC.Name = "txtBCC";
            this.txtBCC.ReadOnly = true;
            this.txtBCC.Size = new System.Drawing.Size(626, 20);
            this.txtBCC.TabIndex = 7;
            // 
            // txtBetreff
            // 
            this.txtBetreff.Location = new System.Drawing.Point(86, 99);
            this.txtBetreff.Name = "txtBetreff";
            this.txtBetreff.ReadOnly = true;
            this.txtBetreff.Size = new System.Drawing.Size(626, 20);
            this.txtBetreff.TabIndex = 9;
            // 
            // frmEmailVorschau
            // 
            this.AcceptButton = this.BtnEMailSenden;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.BtnAbbrechen;
            this.ClientSize = new System.Drawing.Size(724, 800);
            this.Controls.Add(this.txtBetreff);
            this.Controls.Add(this.txtBCC);
            this.Controls.Add(this.txtCC);
            this.Controls.Add(this.txtEmpfaenger);
            this.Controls.Add(this.txtSender);
            this.Controls.Add(this.lblBCC);
            this.Controls.Add(this.lblCC);
            this.Controls.Add(this.lblBetreff);
            this.Controls.Add(this.lblEmpfaenger);
            this.Controls.Add(this.lblAbsender);
            this.Controls.Add(this.EditorEmailVorschau);
            this.Controls.Add(this.BtnKorrespondenzSenden);
            this.Controls.Add(this.BtnEMailSenden);
            this.Controls.Add(this.BtnAbbrechen);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEmailVorschau";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            base.Text = "E-Mail-Vorschau";
            this.Load += new System.EventHandler(this.frmEmailVorschau_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BtnEMailSenden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnAbbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnKorrespondenzSenden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpfaenger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetreff)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadButton BtnEMailSenden;
        private Telerik.WinControls.UI.RadButton BtnAbbrechen;
        private Telerik.WinControls.UI.RadButton BtnKorrespondenzSenden;
        private Verwaltung.Classes.LannenoControls.LannenoRichTextBox EditorEmailVorschau;
        private System.Windows.Forms.Label lblAbsender;
        private System.Windows.Forms.Label lblEmpfaenger;
        private System.Windows.Forms.Label lblBetreff;
        private System.Windows.Forms.Label lblCC;
        private System.Windows.Forms.Label lblBCC;
        private Telerik.WinControls.UI.RadTextBox txtSender;
        private Telerik.WinControls.UI.RadTextBox txtEmpfaenger;
        private Telerik.WinControls.UI.RadTextBox txtCC;
        private Telerik.WinControls.UI.RadTextBox txtBCC;
        private Telerik.WinControls.UI.RadTextBox txtBetreff;
    }
}
