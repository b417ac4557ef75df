namespace Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration
{
    partial class RisikoKategorieEditForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnSpeichern = new Telerik.WinControls.UI.RadButton();
            this.btnAbbrechen = new Telerik.WinControls.UI.RadButton();
            this.cbInaktiv = new Telerik.WinControls.UI.RadCheckBox();
            this.lblRisikoBetragVon = new Telerik.WinControls.UI.RadLabel();
            this.numRisikoBetragVon = new Telerik.WinControls.UI.RadSpinEditor();
            this.numRisikoBetragBis = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblRisikoBetragBis = new Telerik.WinControls.UI.RadLabel();
            this.lblGueltigBis = new Telerik.WinControls.UI.RadLabel();
            this.lblGueltigVon = new Telerik.WinControls.UI.RadLabel();
            this.lblWaehrungVon = new Telerik.WinControls.UI.RadLabel();
            this.lblWaehrungBis = new Telerik.WinControls.UI.RadLabel();
            this.dtpGueltigkeitVon = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dtpGueltigkeitBis = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.ddlArtDesEngagements = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.lblArtDesEngagements = new Telerik.WinControls.UI.RadLabel();
            this.ddlKundenTyp = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.lbl_KundenTyp = new Telerik.WinControls.UI.RadLabel();
            this.ddlBonitaetProdukt = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.lblBonitaetProdukt = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.btnSpeichern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInaktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRisikoBetragVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRisikoBetragVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRisikoBetragBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRisikoBetragBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGueltigBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGueltigVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWaehrungVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWaehrungBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpGueltigkeitVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpGueltigkeitBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlArtDesEngagements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArtDesEngagements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlKundenTyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_KundenTyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlBonitaetProdukt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBonitaetProdukt)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.Location = new System.Drawing.Point(273, 348);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(90, 32);
            this.btnSpeichern.TabIndex = 18;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.OnSaveButtonClick);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(371, 348);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(90, 32);
            this.btnAbbrechen.TabIndex = 17;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.OnCancelButtonClick);
            // 
            // cbInaktiv
            // 
            this.cbInaktiv.Location = new System.Drawing.Point(12, 301);
            this.cbInaktiv.Name = "cbInaktiv";
            this.cbInaktiv.Size = new System.Drawing.Size(53, 18);
            this.cbInaktiv.TabIndex = 16;
            this.cbInaktiv.Text = "Inaktiv";
            this.cbInaktiv.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbInaktiv.CheckStateChanged += new System.EventHandler(this.OnValueOrSelectedValueChanged);
            // 
            // lblRisikoBetragVon
            // 
            this.lblRisikoBetragVon.Location = new System.Drawing.Point(12, 180);
            this.lblRisikoBetragVon.Name = "lblRisikoBetragVon";
            this.lblRisikoBetragVon.Size = new System.Drawing.Size(93, 18);
            this.lblRisikoBetragVon.TabIndex = 6;
            this.lblRisikoBetragVon.Text = "Risikobetrag von";
            // 
            // numRisikoBetragVon
            // 
            this.numRisikoBetragVon.DecimalPlaces = 2;
            this.numRisikoBetragVon.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numRisikoBetragVon.Location = new System.Drawing.Point(13, 204);
            this.numRisikoBetragVon.Name = "numRisikoBetragVon";
            this.numRisikoBetragVon.Size = new System.Drawing.Size(177, 20);
            this.numRisikoBetragVon.TabIndex = 7;
            this.numRisikoBetragVon.ThousandsSeparator = true;
            this.numRisikoBetragVon.ValueChanged += new System.EventHandler(this.OnValueOrSelectedValueChanged);
            // 
            // numRisikoBetragBis
            // 
            this.numRisikoBetragBis.DecimalPlaces = 2;
            this.numRisikoBetragBis.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numRisikoBetragBis.Location = new System.Drawing.Point(255, 204);
            this.numRisikoBetragBis.Name = "numRisikoBetragBis";
            this.numRisikoBetragBis.Size = new System.Drawing.Size(177, 20);
            this.numRisikoBetragBis.TabIndex = 10;
            this.numRisikoBetragBis.ThousandsSeparator = true;
            this.numRisikoBetragBis.ValueChanged += new System.EventHandler(this.OnValueOrSelectedValueChanged);
            // 
            // lblRisikoBetragBis
            // 
            this.lblRisikoBetragBis.Location = new System.Drawing.Point(255, 180);
            this.lblRisikoBetragBis.Name = "lblRisikoBetragBis";
            this.lblRisikoBetragBis.Size = new System.Drawing.Size(89, 18);
            this.lblRisikoBetragBis.TabIndex = 9;
            this.lblRisikoBetragBis.Text = "Risikobetrag bis";
            // 
            // lblGueltigBis
            // 
            this.lblGueltigBis.Location = new System.Drawing.Point(255, 236);
            this.lblGueltigBis.Name = "lblGueltigBis";
            this.lblGueltigBis.Size = new System.Drawing.Size(54, 18);
            this.lblGueltigBis.TabIndex = 14;
            this.lblGueltigBis.Text = "Gültig bis";
            // 
            // lblGueltigVon
            // 
            this.lblGueltigVon.Location = new System.Drawing.Point(12, 236);
            this.lblGueltigVon.Name = "lblGueltigVon";
            this.lblGueltigVon.Size = new System.Drawing.Size(58, 18);
            this.lblGueltigVon.TabIndex = 12;
            this.lblGueltigVon.Text = "Gültig von";
            // 
            // lblWaehrungVon
            // 
            this.lblWaehrungVon.Location = new System.Drawing.Point(195, 206);
            this.lblWaehrungVon.Name = "lblWaehrungVon";
            this.lblWaehrungVon.Size = new System.Drawing.Size(12, 18);
            this.lblWaehrungVon.TabIndex = 8;
            this.lblWaehrungVon.Text = "€";
            // 
            // lblWaehrungBis
            // 
            this.lblWaehrungBis.Location = new System.Drawing.Point(438, 206);
            this.lblWaehrungBis.Name = "lblWaehrungBis";
            this.lblWaehrungBis.Size = new System.Drawing.Size(12, 18);
            this.lblWaehrungBis.TabIndex = 11;
            this.lblWaehrungBis.Text = "€";
            // 
            // dtpGueltigkeitVon
            // 
            this.dtpGueltigkeitVon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpGueltigkeitVon.Location = new System.Drawing.Point(12, 260);
            this.dtpGueltigkeitVon.Name = "dtpGueltigkeitVon";
            this.dtpGueltigkeitVon.NullText = "";
            this.dtpGueltigkeitVon.Size = new System.Drawing.Size(177, 18);
            this.dtpGueltigkeitVon.TabIndex = 13;
            this.dtpGueltigkeitVon.TabStop = false;
            this.dtpGueltigkeitVon.Value = new System.DateTime(0L);
            this.dtpGueltigkeitVon.ValueChanged += new System.EventHandler(this.OnValueOrSelectedValueChanged);
            // 
            // dtpGueltigkeitBis
            // 
            this.dtpGueltigkeitBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpGueltigkeitBis.Location = new System.Drawing.Point(255, 260);
            this.dtpGueltigkeitBis.Name = "dtpGueltigkeitBis";
            this.dtpGueltigkeitBis.NullText = "";
            this.dtpGueltigkeitBis.Size = new System.Drawing.Size(177, 18);
            this.dtpGueltigkeitBis.TabIndex = 15;
            this.dtpGueltigkeitBis.TabStop = false;
            this.dtpGueltigkeitBis.Value = new System.DateTime(0L);
            this.dtpGueltigkeitBis.ValueChanged += new System.EventHandler(this.OnValueOrSelectedValueChanged);
            // 
            // ddlArtDesEngagements
            // 
            this.ddlArtDesEngagements.DefaultItemsCountInDropDown = 12;
            this.ddlArtDesEngagements.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlArtDesEngagements.Location = new System.Drawing.Point(12, 92);
            this.ddlArtDesEngagements.Name = "ddlArtDesEngagements";
            this.ddlArtDesEngagements.Required = false;
            this.ddlArtDesEngagements.Size = new System.Drawing.Size(177, 18);
            this.ddlArtDesEngagements.TabIndex = 3;
            this.ddlArtDesEngagements.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.dropDownListArtDesEngagements_SelectedChanged);
            this.ddlArtDesEngagements.SelectedValueChanged += new System.EventHandler(this.OnValueOrSelectedValueChanged);
            // 
            // lblArtDesEngagements
            // 
            this.lblArtDesEngagements.Location = new System.Drawing.Point(12, 68);
            this.lblArtDesEngagements.Name = "lblArtDesEngagements";
            this.lblArtDesEngagements.Size = new System.Drawing.Size(68, 18);
            this.lblArtDesEngagements.TabIndex = 2;
            this.lblArtDesEngagements.Text = "Dienstleister";
            // 
            // ddlKundenTyp
            // 
            this.ddlKundenTyp.DefaultItemsCountInDropDown = 12;
            this.ddlKundenTyp.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlKundenTyp.Location = new System.Drawing.Point(12, 36);
            this.ddlKundenTyp.Name = "ddlKundenTyp";
            this.ddlKundenTyp.Required = false;
            this.ddlKundenTyp.Size = new System.Drawing.Size(177, 18);
            this.ddlKundenTyp.TabIndex = 1;
            this.ddlKundenTyp.SelectedValueChanged += new System.EventHandler(this.OnValueOrSelectedValueChanged);
            // 
            // lbl_KundenTyp
            // 
            this.lbl_KundenTyp.Location = new System.Drawing.Point(12, 12);
            this.lbl_KundenTyp.Name = "lbl_KundenTyp";
            this.lbl_KundenTyp.Size = new System.Drawing.Size(61, 18);
            this.lbl_KundenTyp.TabIndex = 0;
            this.lbl_KundenTyp.Text = "Kundentyp";
            // 
            // ddlBonitaetProdukt
            // 
            this.ddlBonitaetProdukt.DefaultItemsCountInDropDown = 12;
            this.ddlBonitaetProdukt.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlBonitaetProdukt.Location = new System.Drawing.Point(12, 148);
            this.ddlBonitaetProdukt.Name = "ddlBonitaetProdukt";
            this.ddlBonitaetProdukt.Required = false;
            this.ddlBonitaetProdukt.Size = new System.Drawing.Size(177, 18);
            this.ddlBonitaetProdukt.TabIndex = 5;
            this.ddlBonitaetProdukt.SelectedValueChanged += new System.EventHandler(this.OnValueOrSelectedValueChanged);
            // 
            // lblBonitaetProdukt
            // 
            this.lblBonitaetProdukt.Location = new System.Drawing.Point(12, 124);
            this.lblBonitaetProdukt.Name = "lblBonitaetProdukt";
            this.lblBonitaetProdukt.Size = new System.Drawing.Size(87, 18);
            this.lblBonitaetProdukt.TabIndex = 4;
            this.lblBonitaetProdukt.Text = "Bonitätsprodukt";
            // 
            // RisikoKategorieEditForm
            // 
            this.AcceptButton = this.btnSpeichern;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(473, 392);
            this.Controls.Add(this.ddlBonitaetProdukt);
            this.Controls.Add(this.lblBonitaetProdukt);
            this.Controls.Add(this.ddlArtDesEngagements);
            this.Controls.Add(this.lblArtDesEngagements);
            this.Controls.Add(this.ddlKundenTyp);
            this.Controls.Add(this.lbl_KundenTyp);
            this.Controls.Add(this.dtpGueltigkeitBis);
            this.Controls.Add(this.dtpGueltigkeitVon);
            this.Controls.Add(this.lblWaehrungBis);
            this.Controls.Add(this.lblWaehrungVon);
            this.Controls.Add(this.lblGueltigBis);
            this.Controls.Add(this.lblGueltigVon);
            this.Controls.Add(this.numRisikoBetragBis);
            this.Controls.Add(this.lblRisikoBetragBis);
            this.Controls.Add(this.numRisikoBetragVon);
            this.Controls.Add(this.lblRisikoBetragVon);
            this.Controls.Add(this.cbInaktiv);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RisikoKategorieEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Risikokategorie";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RisikoKategorieEdit_FormClosing);
            this.Load += new System.EventHandler(this.RisikoKategorieEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnSpeichern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInaktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRisikoBetragVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRisikoBetragVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRisikoBetragBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRisikoBetragBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGueltigBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGueltigVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWaehrungVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWaehrungBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpGueltigkeitVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpGueltigkeitBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlArtDesEngagements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArtDesEngagements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlKundenTyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_KundenTyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlBonitaetProdukt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBonitaetProdukt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadButton btnSpeichern;
        private Telerik.WinControls.UI.RadButton btnAbbrechen;
        private Telerik.WinControls.UI.RadCheckBox cbInaktiv;
        private Telerik.WinControls.UI.RadLabel lblRisikoBetragVon;
        private Telerik.WinControls.UI.RadSpinEditor numRisikoBetragVon;
        private Telerik.WinControls.UI.RadSpinEditor numRisikoBetragBis;
        private Telerik.WinControls.UI.RadLabel lblRisikoBetragBis;
        private Telerik.WinControls.UI.RadLabel lblGueltigBis;
        private Telerik.WinControls.UI.RadLabel lblGueltigVon;
        private Telerik.WinControls.UI.RadLabel lblWaehrungVon;
        private Telerik.WinControls.UI.RadLabel lblWaehrungBis;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpGueltigkeitVon;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpGueltigkeitBis;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlArtDesEngagements;
        private Telerik.WinControls.UI.RadLabel lblArtDesEngagements;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlKundenTyp;
        private Telerik.WinControls.UI.RadLabel lbl_KundenTyp;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlBonitaetProdukt;
        private Telerik.WinControls.UI.RadLabel lblBonitaetProdukt;
    }
}
