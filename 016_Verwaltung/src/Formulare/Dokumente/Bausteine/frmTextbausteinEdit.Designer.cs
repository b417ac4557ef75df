namespace Verwaltung.Formulare.Dokumente.Bausteine
{
    partial class frmTextbausteinEdit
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
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.lblInhalt = new System.Windows.Forms.Label();
            this.rtbBaustein = new System.Windows.Forms.TextBox();
            this.txbTitel = new System.Windows.Forms.TextBox();
            this.lblText = new System.Windows.Forms.Label();
            this.txbPlatzhalter = new System.Windows.Forms.TextBox();
            this.lblSchluessel = new System.Windows.Forms.Label();
            this.chbAbsatzKopieren = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(365, 351);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(99, 29);
            this.btnAbbrechen.TabIndex = 7;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.Location = new System.Drawing.Point(260, 351);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(99, 29);
            this.btnSpeichern.TabIndex = 8;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // lblInhalt
            // 
            this.lblInhalt.AutoSize = true;
            this.lblInhalt.Location = new System.Drawing.Point(12, 10);
            this.lblInhalt.Name = "lblInhalt";
            this.lblInhalt.Size = new System.Drawing.Size(30, 13);
            this.lblInhalt.TabIndex = 0;
            this.lblInhalt.Text = "Titel";
            // 
            // rtbBaustein
            // 
            this.rtbBaustein.Location = new System.Drawing.Point(14, 133);
            this.rtbBaustein.Multiline = true;
            this.rtbBaustein.Name = "rtbBaustein";
            this.rtbBaustein.Size = new System.Drawing.Size(450, 162);
            this.rtbBaustein.TabIndex = 5;
            this.rtbBaustein.TextChanged += new System.EventHandler(this.OnControl_ValueChanged);
            // 
            // txbTitel
            // 
            this.txbTitel.Location = new System.Drawing.Point(15, 28);
            this.txbTitel.Name = "txbTitel";
            this.txbTitel.Size = new System.Drawing.Size(449, 20);
            this.txbTitel.TabIndex = 1;
            this.txbTitel.TextChanged += new System.EventHandler(this.OnControl_ValueChanged);
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(11, 115);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(31, 13);
            this.lblText.TabIndex = 4;
            this.lblText.Text = "Text";
            // 
            // txbPlatzhalter
            // 
            this.txbPlatzhalter.Location = new System.Drawing.Point(14, 78);
            this.txbPlatzhalter.Name = "txbPlatzhalter";
            this.txbPlatzhalter.Size = new System.Drawing.Size(246, 20);
            this.txbPlatzhalter.TabIndex = 3;
            this.txbPlatzhalter.TextChanged += new System.EventHandler(this.OnControl_ValueChanged);
            // 
            // lblSchluessel
            // 
            this.lblSchluessel.AutoSize = true;
            this.lblSchluessel.Location = new System.Drawing.Point(12, 60);
            this.lblSchluessel.Name = "lblSchluessel";
            this.lblSchluessel.Size = new System.Drawing.Size(59, 13);
            this.lblSchluessel.TabIndex = 2;
            this.lblSchluessel.Text = "Platzhalter";
            // 
            // chbAbsatzKopieren
            // 
            this.chbAbsatzKopieren.AutoSize = true;
            this.chbAbsatzKopieren.Location = new System.Drawing.Point(14, 318);
            this.chbAbsatzKopieren.Name = "chbAbsatzKopieren";
            this.chbAbsatzKopieren.Size = new System.Drawing.Size(131, 17);
            this.chbAbsatzKopieren.TabIndex = 6;
            this.chbAbsatzKopieren.Text = "Nachfolgenden Absatz";
            this.chbAbsatzKopieren.UseVisualStyleBackColor = true;
            this.chbAbsatzKopieren.CheckedChanged += new System.EventHandler(this.OnControl_ValueChanged);
            // 
            // frmTextbausteinEdit
            // 
            this.AcceptButton = this.btnSpeichern;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(476, 392);
            this.Controls.Add(this.chbAbsatzKopieren);
            this.Controls.Add(this.txbPlatzhalter);
            this.Controls.Add(this.lblSchluessel);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.txbTitel);
            this.Controls.Add(this.rtbBaustein);
            this.Controls.Add(this.lblInhalt);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnSpeichern);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTextbausteinEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Textbausteine";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTextbausteinEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmTextbausteinEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Label lblInhalt;
        private System.Windows.Forms.TextBox rtbBaustein;
        private System.Windows.Forms.TextBox txbTitel;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.TextBox txbPlatzhalter;
        private System.Windows.Forms.Label lblSchluessel;
        private System.Windows.Forms.CheckBox chbAbsatzKopieren;
    }
}
