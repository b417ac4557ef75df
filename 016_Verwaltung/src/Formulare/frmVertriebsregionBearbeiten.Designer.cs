namespace Verwaltung.Formulare
{
    partial class frmVertriebsregionBearbeiten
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
            this.txtBeschreibung = new Telerik.WinControls.UI.RadTextBox();
            this.dtpGueltigVon = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dtpGueltigBis = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.btnSpeichern = new Telerik.WinControls.UI.RadButton();
            this.btnAbbrechen = new Telerik.WinControls.UI.RadButton();
            this.txtVertriebsabteilungName = new Telerik.WinControls.UI.RadTextBox();
            this.lblBeschreibung = new Telerik.WinControls.UI.RadLabel();
            this.lblName = new Telerik.WinControls.UI.RadLabel();
            this.lblGueltigVon = new Telerik.WinControls.UI.RadLabel();
            this.lblEmail = new Telerik.WinControls.UI.RadLabel();
            this.lblGueltigBis = new Telerik.WinControls.UI.RadLabel();
            this.txtEmail = new lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeschreibung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpGueltigVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpGueltigBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSpeichern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVertriebsabteilungName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBeschreibung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGueltigVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGueltigBis)).BeginInit();
            this.SuspendLayout();
            // 
            // txtBeschreibung
            // 
            this.txtBeschreibung.AcceptsTab = true;
            this.txtBeschreibung.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtBeschreibung.Location = new System.Drawing.Point(135, 46);
            this.txtBeschreibung.Multiline = true;
            this.txtBeschreibung.Name = "txtBeschreibung";
            this.txtBeschreibung.RootElement.StretchVertically = true;
            this.txtBeschreibung.Size = new System.Drawing.Size(282, 77);
            this.txtBeschreibung.TabIndex = 3;
            this.txtBeschreibung.TextChanged += new System.EventHandler(this.Data_Changed);
            // 
            // dtpGueltigVon
            // 
            this.dtpGueltigVon.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtpGueltigVon.Location = new System.Drawing.Point(135, 129);
            this.dtpGueltigVon.Name = "dtpGueltigVon";
            this.dtpGueltigVon.NullText = "Kein Datum";
            this.dtpGueltigVon.Size = new System.Drawing.Size(282, 18);
            this.dtpGueltigVon.TabIndex = 5;
            this.dtpGueltigVon.TabStop = false;
            this.dtpGueltigVon.Value = new System.DateTime(0L);
            this.dtpGueltigVon.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // dtpGueltigBis
            // 
            this.dtpGueltigBis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtpGueltigBis.Location = new System.Drawing.Point(135, 155);
            this.dtpGueltigBis.Name = "dtpGueltigBis";
            this.dtpGueltigBis.NullText = "Kein Datum";
            this.dtpGueltigBis.Size = new System.Drawing.Size(282, 18);
            this.dtpGueltigBis.TabIndex = 7;
            this.dtpGueltigBis.TabStop = false;
            this.dtpGueltigBis.Value = new System.DateTime(0L);
            this.dtpGueltigBis.ValueChanged += new System.EventHandler(this.Data_Changed);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSpeichern.Location = new System.Drawing.Point(215, 236);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(110, 32);
            this.btnSpeichern.TabIndex = 11;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(331, 236);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(110, 32);
            this.btnAbbrechen.TabIndex = 10;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // txtVertriebsabteilungName
            // 
            this.txtVertriebsabteilungName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtVertriebsabteilungName.Location = new System.Drawing.Point(135, 20);
            this.txtVertriebsabteilungName.Name = "txtVertriebsabteilungName";
            this.txtVertriebsabteilungName.Size = new System.Drawing.Size(282, 20);
            this.txtVertriebsabteilungName.TabIndex = 1;
            this.txtVertriebsabteilungName.TextChanged += new System.EventHandler(this.Data_Changed);
            // 
            // lblBeschreibung
            // 
            this.lblBeschreibung.Location = new System.Drawing.Point(12, 47);
            this.lblBeschreibung.Name = "lblBeschreibung";
            this.lblBeschreibung.Size = new System.Drawing.Size(74, 18);
            this.lblBeschreibung.TabIndex = 2;
            this.lblBeschreibung.Text = "Beschreibung:";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 21);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(36, 18);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // lblGueltigVon
            // 
            this.lblGueltigVon.Location = new System.Drawing.Point(12, 131);
            this.lblGueltigVon.Name = "lblGueltigVon";
            this.lblGueltigVon.Size = new System.Drawing.Size(99, 18);
            this.lblGueltigVon.TabIndex = 4;
            this.lblGueltigVon.Text = "Eröffnungsdatum:";
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(12, 183);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(38, 18);
            this.lblEmail.TabIndex = 8;
            this.lblEmail.Text = "E-Mail:";
            // 
            // lblGueltigBis
            // 
            this.lblGueltigBis.Location = new System.Drawing.Point(12, 157);
            this.lblGueltigBis.Name = "lblGueltigBis";
            this.lblGueltigBis.Size = new System.Drawing.Size(103, 18);
            this.lblGueltigBis.TabIndex = 6;
            this.lblGueltigBis.Text = "Schließungsdatum:";
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtEmail.Culture = new System.Globalization.CultureInfo("");
            this.txtEmail.Location = new System.Drawing.Point(135, 181);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(282, 20);
            this.txtEmail.TabIndex = 9;
            this.txtEmail.TextChanged += new System.EventHandler(this.Data_Changed);
            // 
            // frmVertriebsregionBearbeiten
            // 
            this.AcceptButton = this.btnSpeichern;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(453, 280);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblGueltigBis);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblGueltigVon);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblBeschreibung);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.dtpGueltigBis);
            this.Controls.Add(this.dtpGueltigVon);
            this.Controls.Add(this.txtVertriebsabteilungName);
            this.Controls.Add(this.txtBeschreibung);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmVertriebsregionBearbeiten";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vertriebsregion bearbeiten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVertriebsregionBearbeiten_FormClosing);
            this.Load += new System.EventHandler(this.frmVertriebsregionBearbeiten_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtBeschreibung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpGueltigVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpGueltigBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSpeichern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVertriebsabteilungName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBeschreibung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGueltigVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGueltigBis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadTextBox txtBeschreibung;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpGueltigVon;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpGueltigBis;
        private Telerik.WinControls.UI.RadButton btnSpeichern;
        private Telerik.WinControls.UI.RadButton btnAbbrechen;
        private Telerik.WinControls.UI.RadTextBox txtVertriebsabteilungName;
        private Telerik.WinControls.UI.RadLabel lblBeschreibung;
        private Telerik.WinControls.UI.RadLabel lblName;
        private Telerik.WinControls.UI.RadLabel lblGueltigVon;
        private Telerik.WinControls.UI.RadLabel lblEmail;
        private Telerik.WinControls.UI.RadLabel lblGueltigBis;
        private lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox txtEmail;
    }
}
