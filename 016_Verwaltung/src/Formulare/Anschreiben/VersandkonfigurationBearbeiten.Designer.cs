namespace Verwaltung.Formulare.Anschreiben
{
    partial class VersandkonfigurationBearbeiten
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersandkonfigurationBearbeiten));
            this.radButton_Ok = new Telerik.WinControls.UI.RadButton();
            this.radButton_Cancel = new Telerik.WinControls.UI.RadButton();
            this.radTextBox_Beschreibung = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel_Beschreibung = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownList_Quelle = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.radDropDownList_Versandart = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.radDropDownList_Adressierungsart_neu = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.radDropDownList_Adressierung_fenster = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.radDropDownList_Art = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.radCheckBox_Aktiv = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBox_CounterOnly = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBox_PushOnly = new Telerik.WinControls.UI.RadCheckBox();
            this.emailKontaktdatenStateUserControl_Bcc = new Verwaltung.Formulare.Anschreiben.VersandKonfigCtrl();
            this.emailKontaktdatenStateUserControl_Cc = new Verwaltung.Formulare.Anschreiben.VersandKonfigCtrl();
            this.emailKontaktdatenStateUserControl_An = new Verwaltung.Formulare.Anschreiben.VersandKonfigCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_Ok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox_Beschreibung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel_Beschreibung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList_Quelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList_Versandart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList_Adressierungsart_neu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList_Adressierung_fenster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList_Art)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBox_Aktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBox_CounterOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBox_PushOnly)).BeginInit();
            this.SuspendLayout();
            // 
            // radButton_Ok
            // 
            this.radButton_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radButton_Ok.Location = new System.Drawing.Point(438, 303);
            this.radButton_Ok.Name = "radButton_Ok";
            this.radButton_Ok.Size = new System.Drawing.Size(99, 32);
            this.radButton_Ok.TabIndex = 19;
            this.radButton_Ok.Text = "Ok";
            this.radButton_Ok.Click += new System.EventHandler(this.OkClick);
            // 
            // radButton_Cancel
            // 
            this.radButton_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButton_Cancel.Location = new System.Drawing.Point(548, 303);
            this.radButton_Cancel.Name = "radButton_Cancel";
            this.radButton_Cancel.Size = new System.Drawing.Size(99, 32);
            this.radButton_Cancel.TabIndex = 18;
            this.radButton_Cancel.Text = "Abbruch";
            // 
            // radTextBox_Beschreibung
            // 
            this.radTextBox_Beschreibung.Location = new System.Drawing.Point(15, 34);
            this.radTextBox_Beschreibung.Name = "radTextBox_Beschreibung";
            this.radTextBox_Beschreibung.Size = new System.Drawing.Size(464, 20);
            this.radTextBox_Beschreibung.TabIndex = 1;
            // 
            // radLabel_Beschreibung
            // 
            this.radLabel_Beschreibung.Location = new System.Drawing.Point(15, 12);
            this.radLabel_Beschreibung.Name = "radLabel_Beschreibung";
            this.radLabel_Beschreibung.Size = new System.Drawing.Size(74, 18);
            this.radLabel_Beschreibung.TabIndex = 0;
            this.radLabel_Beschreibung.Text = "Beschreibung";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(500, 12);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(21, 18);
            this.radLabel1.TabIndex = 2;
            this.radLabel1.Text = "Art";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(15, 65);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(111, 18);
            this.radLabel2.TabIndex = 4;
            this.radLabel2.Text = "Adressierung Fenster";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(177, 65);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(94, 18);
            this.radLabel3.TabIndex = 6;
            this.radLabel3.Text = "Adressierung neu";
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(337, 65);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(60, 18);
            this.radLabel4.TabIndex = 8;
            this.radLabel4.Text = "Versandart";
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(500, 65);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(38, 18);
            this.radLabel5.TabIndex = 10;
            this.radLabel5.Text = "Quelle";
            // 
            // radDropDownList_Quelle
            // 
            this.radDropDownList_Quelle.DefaultItemsCountInDropDown = ((byte)(12));
            this.radDropDownList_Quelle.DropDownAnimationEnabled = true;
            this.radDropDownList_Quelle.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownList_Quelle.Location = new System.Drawing.Point(500, 87);
            this.radDropDownList_Quelle.Name = "radDropDownList_Quelle";
            this.radDropDownList_Quelle.Required = false;
            this.radDropDownList_Quelle.Size = new System.Drawing.Size(142, 18);
            this.radDropDownList_Quelle.TabIndex = 11;
            // 
            // radDropDownList_Versandart
            // 
            this.radDropDownList_Versandart.DefaultItemsCountInDropDown = ((byte)(12));
            this.radDropDownList_Versandart.DropDownAnimationEnabled = true;
            this.radDropDownList_Versandart.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownList_Versandart.Location = new System.Drawing.Point(337, 87);
            this.radDropDownList_Versandart.Name = "radDropDownList_Versandart";
            this.radDropDownList_Versandart.Required = false;
            this.radDropDownList_Versandart.Size = new System.Drawing.Size(142, 18);
            this.radDropDownList_Versandart.TabIndex = 9;
            // 
            // radDropDownList_Adressierungsart_neu
            // 
            this.radDropDownList_Adressierungsart_neu.DefaultItemsCountInDropDown = ((byte)(12));
            this.radDropDownList_Adressierungsart_neu.DropDownAnimationEnabled = true;
            this.radDropDownList_Adressierungsart_neu.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownList_Adressierungsart_neu.Location = new System.Drawing.Point(177, 87);
            this.radDropDownList_Adressierungsart_neu.Name = "radDropDownList_Adressierungsart_neu";
            this.radDropDownList_Adressierungsart_neu.Required = false;
            this.radDropDownList_Adressierungsart_neu.Size = new System.Drawing.Size(142, 18);
            this.radDropDownList_Adressierungsart_neu.TabIndex = 7;
            // 
            // radDropDownList_Adressierung_fenster
            // 
            this.radDropDownList_Adressierung_fenster.DefaultItemsCountInDropDown = ((byte)(12));
            this.radDropDownList_Adressierung_fenster.DropDownAnimationEnabled = true;
            this.radDropDownList_Adressierung_fenster.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownList_Adressierung_fenster.Location = new System.Drawing.Point(15, 87);
            this.radDropDownList_Adressierung_fenster.Name = "radDropDownList_Adressierung_fenster";
            this.radDropDownList_Adressierung_fenster.Required = false;
            this.radDropDownList_Adressierung_fenster.Size = new System.Drawing.Size(142, 18);
            this.radDropDownList_Adressierung_fenster.TabIndex = 5;
            // 
            // radDropDownList_Art
            // 
            this.radDropDownList_Art.DefaultItemsCountInDropDown = ((byte)(12));
            this.radDropDownList_Art.DropDownAnimationEnabled = true;
            this.radDropDownList_Art.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownList_Art.Location = new System.Drawing.Point(500, 34);
            this.radDropDownList_Art.Name = "radDropDownList_Art";
            this.radDropDownList_Art.Required = false;
            this.radDropDownList_Art.Size = new System.Drawing.Size(142, 18);
            this.radDropDownList_Art.TabIndex = 3;
            // 
            // radCheckBox_Aktiv
            // 
            this.radCheckBox_Aktiv.Location = new System.Drawing.Point(500, 158);
            this.radCheckBox_Aktiv.Name = "radCheckBox_Aktiv";
            this.radCheckBox_Aktiv.Size = new System.Drawing.Size(45, 18);
            this.radCheckBox_Aktiv.TabIndex = 15;
            this.radCheckBox_Aktiv.Text = "Aktiv";
            // 
            // radCheckBox_CounterOnly
            // 
            this.radCheckBox_CounterOnly.Location = new System.Drawing.Point(500, 189);
            this.radCheckBox_CounterOnly.Name = "radCheckBox_CounterOnly";
            this.radCheckBox_CounterOnly.Size = new System.Drawing.Size(88, 18);
            this.radCheckBox_CounterOnly.TabIndex = 16;
            this.radCheckBox_CounterOnly.Text = "BC nur Email";
            // 
            // radCheckBox_PushOnly
            // 
            this.radCheckBox_PushOnly.Location = new System.Drawing.Point(500, 220);
            this.radCheckBox_PushOnly.Name = "radCheckBox_PushOnly";
            this.radCheckBox_PushOnly.Size = new System.Drawing.Size(102, 18);
            this.radCheckBox_PushOnly.TabIndex = 17;
            this.radCheckBox_PushOnly.Text = "Nur Push Email";
            // 
            // emailKontaktdatenStateUserControl_Bcc
            // 
            this.emailKontaktdatenStateUserControl_Bcc.BackColor = System.Drawing.Color.White;
            this.emailKontaktdatenStateUserControl_Bcc.DisplayMember = "";
            this.emailKontaktdatenStateUserControl_Bcc.Location = new System.Drawing.Point(15, 233);
            this.emailKontaktdatenStateUserControl_Bcc.Name = "emailKontaktdatenStateUserControl_Bcc";
            this.emailKontaktdatenStateUserControl_Bcc.Size = new System.Drawing.Size(419, 56);
            this.emailKontaktdatenStateUserControl_Bcc.TabIndex = 14;
            this.emailKontaktdatenStateUserControl_Bcc.Titel = "BCC";
            this.emailKontaktdatenStateUserControl_Bcc.ValueMember = "";
            // 
            // emailKontaktdatenStateUserControl_Cc
            // 
            this.emailKontaktdatenStateUserControl_Cc.BackColor = System.Drawing.Color.White;
            this.emailKontaktdatenStateUserControl_Cc.DisplayMember = "";
            this.emailKontaktdatenStateUserControl_Cc.Location = new System.Drawing.Point(15, 172);
            this.emailKontaktdatenStateUserControl_Cc.Name = "emailKontaktdatenStateUserControl_Cc";
            this.emailKontaktdatenStateUserControl_Cc.Size = new System.Drawing.Size(419, 55);
            this.emailKontaktdatenStateUserControl_Cc.TabIndex = 13;
            this.emailKontaktdatenStateUserControl_Cc.Titel = "CC";
            this.emailKontaktdatenStateUserControl_Cc.ValueMember = "";
            // 
            // emailKontaktdatenStateUserControl_An
            // 
            this.emailKontaktdatenStateUserControl_An.BackColor = System.Drawing.Color.White;
            this.emailKontaktdatenStateUserControl_An.DisplayMember = "";
            this.emailKontaktdatenStateUserControl_An.Location = new System.Drawing.Point(15, 111);
            this.emailKontaktdatenStateUserControl_An.Name = "emailKontaktdatenStateUserControl_An";
            this.emailKontaktdatenStateUserControl_An.Size = new System.Drawing.Size(419, 55);
            this.emailKontaktdatenStateUserControl_An.TabIndex = 12;
            this.emailKontaktdatenStateUserControl_An.Titel = "An";
            this.emailKontaktdatenStateUserControl_An.ValueMember = "";
            // 
            // VersandkonfigurationBearbeiten
            // 
            this.AcceptButton = this.radButton_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.radButton_Cancel;
            this.ClientSize = new System.Drawing.Size(659, 347);
            this.Controls.Add(this.emailKontaktdatenStateUserControl_Bcc);
            this.Controls.Add(this.emailKontaktdatenStateUserControl_Cc);
            this.Controls.Add(this.emailKontaktdatenStateUserControl_An);
            this.Controls.Add(this.radCheckBox_PushOnly);
            this.Controls.Add(this.radCheckBox_CounterOnly);
            this.Controls.Add(this.radCheckBox_Aktiv);
            this.Controls.Add(this.radDropDownList_Quelle);
            this.Controls.Add(this.radDropDownList_Versandart);
            this.Controls.Add(this.radDropDownList_Adressierungsart_neu);
            this.Controls.Add(this.radDropDownList_Adressierung_fenster);
            this.Controls.Add(this.radDropDownList_Art);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radLabel_Beschreibung);
            this.Controls.Add(this.radTextBox_Beschreibung);
            this.Controls.Add(this.radButton_Ok);
            this.Controls.Add(this.radButton_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VersandkonfigurationBearbeiten";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Versandkonfiguration bearbeiten";
            ((System.ComponentModel.ISupportInitialize)(this.radButton_Ok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox_Beschreibung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel_Beschreibung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList_Quelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList_Versandart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList_Adressierungsart_neu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList_Adressierung_fenster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList_Art)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBox_Aktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBox_CounterOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBox_PushOnly)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadButton radButton_Ok;
        private Telerik.WinControls.UI.RadButton radButton_Cancel;
        private Telerik.WinControls.UI.RadTextBox radTextBox_Beschreibung;
        private Telerik.WinControls.UI.RadLabel radLabel_Beschreibung;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList radDropDownList_Quelle;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList radDropDownList_Versandart;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList radDropDownList_Adressierungsart_neu;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList radDropDownList_Adressierung_fenster;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList radDropDownList_Art;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox_Aktiv;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox_CounterOnly;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox_PushOnly;
        private VersandKonfigCtrl emailKontaktdatenStateUserControl_An;
        private VersandKonfigCtrl emailKontaktdatenStateUserControl_Cc;
        private VersandKonfigCtrl emailKontaktdatenStateUserControl_Bcc;
    }
}
