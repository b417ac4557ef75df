namespace Verwaltung
{
    partial class frmExtTeilnehmer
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
            this.lView = new Telerik.WinControls.UI.RadListControl();
            this.btnBeenden = new Telerik.WinControls.UI.RadButton();
            this.btnAdressieren = new Telerik.WinControls.UI.RadButton();
            this.Vorname = new Telerik.WinControls.UI.RadTextBox();
            this.Nachname = new Telerik.WinControls.UI.RadTextBox();
            this.lblNachname = new Telerik.WinControls.UI.RadLabel();
            this.lblVorname = new Telerik.WinControls.UI.RadLabel();
            this.lblTreffer = new Telerik.WinControls.UI.RadLabel();
            this.buttonOK = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBeenden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdressieren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vorname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nachname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNachname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVorname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTreffer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonOK)).BeginInit();
            this.SuspendLayout();
            // 
            // lView
            // 
            this.lView.Location = new System.Drawing.Point(15, 94);
            this.lView.Name = "lView";
            this.lView.Size = new System.Drawing.Size(388, 237);
            this.lView.TabIndex = 6;
            this.lView.DoubleClick += new System.EventHandler(this.lView_DoubleClick);
            // 
            // btnBeenden
            // 
            this.btnBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBeenden.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBeenden.Location = new System.Drawing.Point(303, 344);
            this.btnBeenden.Name = "btnBeenden";
            this.btnBeenden.Size = new System.Drawing.Size(100, 32);
            this.btnBeenden.TabIndex = 7;
            this.btnBeenden.Text = "Beenden";
            this.btnBeenden.Click += new System.EventHandler(this.btnBeenden_Click);
            // 
            // btnAdressieren
            // 
            this.btnAdressieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdressieren.Location = new System.Drawing.Point(197, 344);
            this.btnAdressieren.Name = "btnAdressieren";
            this.btnAdressieren.Size = new System.Drawing.Size(100, 32);
            this.btnAdressieren.TabIndex = 8;
            this.btnAdressieren.Text = "Übernehmen";
            this.btnAdressieren.Click += new System.EventHandler(this.lView_DoubleClick);
            // 
            // Vorname
            // 
            this.Vorname.Location = new System.Drawing.Point(81, 38);
            this.Vorname.Name = "Vorname";
            this.Vorname.Size = new System.Drawing.Size(150, 20);
            this.Vorname.TabIndex = 3;
            this.Vorname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EnterOK);
            // 
            // Nachname
            // 
            this.Nachname.Location = new System.Drawing.Point(81, 12);
            this.Nachname.Name = "Nachname";
            this.Nachname.Size = new System.Drawing.Size(150, 20);
            this.Nachname.TabIndex = 1;
            this.Nachname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EnterOK);
            // 
            // lblNachname
            // 
            this.lblNachname.Location = new System.Drawing.Point(15, 12);
            this.lblNachname.Name = "lblNachname";
            this.lblNachname.Size = new System.Drawing.Size(60, 18);
            this.lblNachname.TabIndex = 0;
            this.lblNachname.Text = "Nachname:";
            // 
            // lblVorname
            // 
            this.lblVorname.Location = new System.Drawing.Point(15, 38);
            this.lblVorname.Name = "lblVorname";
            this.lblVorname.Size = new System.Drawing.Size(52, 18);
            this.lblVorname.TabIndex = 2;
            this.lblVorname.Text = "Vorname:";
            // 
            // lblTreffer
            // 
            this.lblTreffer.Location = new System.Drawing.Point(15, 70);
            this.lblTreffer.Name = "lblTreffer";
            this.lblTreffer.Size = new System.Drawing.Size(50, 18);
            this.lblTreffer.TabIndex = 5;
            this.lblTreffer.Text = "Treffer:";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(303, 12);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 32);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "Suchen";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // frmExtTeilnehmer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnBeenden;
            this.ClientSize = new System.Drawing.Size(413, 388);
            this.ControlBox = false;
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.lblTreffer);
            this.Controls.Add(this.lblVorname);
            this.Controls.Add(this.lblNachname);
            this.Controls.Add(this.Nachname);
            this.Controls.Add(this.Vorname);
            this.Controls.Add(this.btnAdressieren);
            this.Controls.Add(this.btnBeenden);
            this.Controls.Add(this.lView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmExtTeilnehmer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Teilnehmer suchen";
            ((System.ComponentModel.ISupportInitialize)(this.lView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBeenden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdressieren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vorname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nachname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNachname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVorname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTreffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonOK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadListControl lView;
        private Telerik.WinControls.UI.RadButton btnBeenden;
        private Telerik.WinControls.UI.RadButton btnAdressieren;
        private Telerik.WinControls.UI.RadTextBox Vorname;
        private Telerik.WinControls.UI.RadTextBox Nachname;
        private Telerik.WinControls.UI.RadLabel lblNachname;
        private Telerik.WinControls.UI.RadLabel lblVorname;
        private Telerik.WinControls.UI.RadLabel lblTreffer;
        private Telerik.WinControls.UI.RadButton buttonOK;
    }
}
