namespace Verwaltung
{
    partial class frmAbnahmestelleKopieren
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gbKundendaten = new System.Windows.Forms.GroupBox();
            this.lblKudendaten = new System.Windows.Forms.Label();
            this.btnSuchen = new Telerik.WinControls.UI.RadButton();
            this.btnSpeichern = new Telerik.WinControls.UI.RadButton();
            this.btnAbbrechen = new Telerik.WinControls.UI.RadButton();
            this.lblFirmaID = new Telerik.WinControls.UI.RadLabel();
            this.pnlAnzahlKopierung = new lanneno.UI.Forms.Controls.LannenoPanel();
            this.lblAnzahlKopierung = new Telerik.WinControls.UI.RadLabel();
            this.seFirmaAuswahl = new Telerik.WinControls.UI.RadSpinEditor();
            this.gbKundendaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSuchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSpeichern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirmaID)).BeginInit();
            this.pnlAnzahlKopierung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnzahlKopierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFirmaAuswahl)).BeginInit();
            this.SuspendLayout();
            // 
            // gbKundendaten
            // 
            this.gbKundendaten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbKundendaten.Controls.Add(this.lblKudendaten);
            this.gbKundendaten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.gbKundendaten.Location = new System.Drawing.Point(12, 112);
            this.gbKundendaten.Name = "gbKundendaten";
            this.gbKundendaten.Size = new System.Drawing.Size(302, 149);
            this.gbKundendaten.TabIndex = 3;
            this.gbKundendaten.TabStop = false;
            this.gbKundendaten.Text = "Kundendaten";
            // 
            // lblKudendaten
            // 
            this.lblKudendaten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKudendaten.Location = new System.Drawing.Point(6, 27);
            this.lblKudendaten.Name = "lblKudendaten";
            this.lblKudendaten.Size = new System.Drawing.Size(290, 119);
            this.lblKudendaten.TabIndex = 0;
            this.lblKudendaten.Text = "Kundendaten";
            // 
            // btnSuchen
            // 
            this.btnSuchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSuchen.Location = new System.Drawing.Point(196, 74);
            this.btnSuchen.Name = "btnSuchen";
            this.btnSuchen.Size = new System.Drawing.Size(118, 32);
            this.btnSuchen.TabIndex = 2;
            this.btnSuchen.Text = "Suchen";
            this.btnSuchen.Click += new System.EventHandler(this.kundesuchenclick);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSpeichern.Enabled = false;
            this.btnSpeichern.Location = new System.Drawing.Point(12, 267);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(110, 32);
            this.btnSpeichern.TabIndex = 5;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.Location = new System.Drawing.Point(206, 267);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(110, 32);
            this.btnAbbrechen.TabIndex = 4;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // lblFirmaID
            // 
            this.lblFirmaID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFirmaID.Location = new System.Drawing.Point(15, 83);
            this.lblFirmaID.Name = "lblFirmaID";
            this.lblFirmaID.Size = new System.Drawing.Size(59, 16);
            this.lblFirmaID.TabIndex = 0;
            this.lblFirmaID.Text = "Firma-ID:";
            // 
            // pnlAnzahlKopierung
            // 
            this.pnlAnzahlKopierung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAnzahlKopierung.AutoScroll = true;
            this.pnlAnzahlKopierung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnzahlKopierung.Controls.Add(this.lblAnzahlKopierung);
            this.pnlAnzahlKopierung.Location = new System.Drawing.Point(12, 12);
            this.pnlAnzahlKopierung.Name = "pnlAnzahlKopierung";
            this.pnlAnzahlKopierung.Size = new System.Drawing.Size(302, 49);
            this.pnlAnzahlKopierung.TabIndex = 6;
            // 
            // lblAnzahlKopierung
            // 
            this.lblAnzahlKopierung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnzahlKopierung.Location = new System.Drawing.Point(3, 3);
            this.lblAnzahlKopierung.Name = "lblAnzahlKopierung";
            this.lblAnzahlKopierung.Size = new System.Drawing.Size(87, 16);
            this.lblAnzahlKopierung.TabIndex = 0;
            this.lblAnzahlKopierung.Text = "Anzahl Kopien";
            // 
            // seFirmaAuswahl
            // 
            this.seFirmaAuswahl.Location = new System.Drawing.Point(80, 79);
            this.seFirmaAuswahl.Name = "seFirmaAuswahl";
            this.seFirmaAuswahl.ShowUpDownButtons = false;
            this.seFirmaAuswahl.Size = new System.Drawing.Size(110, 20);
            this.seFirmaAuswahl.TabIndex = 1;
            this.seFirmaAuswahl.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.seFirmaAuswahl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kundensuchenkeydown);
            // 
            // frmAbnahmestelleKopieren
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(328, 311);
            this.ControlBox = false;
            this.Controls.Add(this.seFirmaAuswahl);
            this.Controls.Add(this.lblFirmaID);
            this.Controls.Add(this.gbKundendaten);
            this.Controls.Add(this.pnlAnzahlKopierung);
            this.Controls.Add(this.btnSuchen);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = new System.Drawing.Size(330, 350);
            this.Name = "frmAbnahmestelleKopieren";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Abnahmestelle kopieren";
            this.Load += new System.EventHandler(this.frmAbnahmestelleKopieren_Load);
            this.gbKundendaten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSuchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSpeichern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirmaID)).EndInit();
            this.pnlAnzahlKopierung.ResumeLayout(false);
            this.pnlAnzahlKopierung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnzahlKopierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFirmaAuswahl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbKundendaten;
        private System.Windows.Forms.Label lblKudendaten;
        private Telerik.WinControls.UI.RadButton btnSuchen;
        private Telerik.WinControls.UI.RadButton btnSpeichern;
        private Telerik.WinControls.UI.RadButton btnAbbrechen;
        private Telerik.WinControls.UI.RadLabel lblFirmaID;
        private lanneno.UI.Forms.Controls.LannenoPanel pnlAnzahlKopierung;
        private Telerik.WinControls.UI.RadLabel lblAnzahlKopierung;
        private Telerik.WinControls.UI.RadSpinEditor seFirmaAuswahl;
    }
}
