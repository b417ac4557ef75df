using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using System;

namespace Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration
{
    public partial class RisikoPreisEditForm 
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

        private void InitializeComponents()
        {
            BravovioUbsBtnSpeicherungFormschliessung = new Telerik.WinControls.UI.RadButton();
            BravovioUbsBtnAbbrechen = new Telerik.WinControls.UI.RadButton();
            BravovioUbsCbxInaktiv = new Telerik.WinControls.UI.RadCheckBox();
            BravovioUbsLblProdukt = new Telerik.WinControls.UI.RadLabel();
            BravovioUbsLblProfil = new Telerik.WinControls.UI.RadLabel();
            BravovioUbsLblKundenTyp = new Telerik.WinControls.UI.RadLabel();
            BravovioUbsLblVerbrauchVon = new Telerik.WinControls.UI.RadLabel();
            BravovioUbsNumDezVon = new Telerik.WinControls.UI.RadSpinEditor();
            BravovioUbsNumDezBis = new Telerik.WinControls.UI.RadSpinEditor();
            BravovioUbsLblVerbrauchBis = new Telerik.WinControls.UI.RadLabel();
            BravovioUbsNumDezNetto = new Telerik.WinControls.UI.RadSpinEditor();
            BravovioUbsLblAktivitaetsperiodeBis = new Telerik.WinControls.UI.RadLabel();
            BravovioUbsLblAktivitaetsperiodeVon = new Telerik.WinControls.UI.RadLabel();
            BravovioUbsLblGueltigVon = new Telerik.WinControls.UI.RadLabel();
            BravovioUbsLblPreisNettoCent = new Telerik.WinControls.UI.RadLabel();
            BravovioUbsLblEinhHZ = new Telerik.WinControls.UI.RadLabel();
            BravovioUbsLblEinhHZ2 = new Telerik.WinControls.UI.RadLabel();
            BravovioUbsDaetGueltigVon = new LannenoRadDateTimePicker();
            BravovioUbsDaetGueltigBis = new LannenoRadDateTimePicker();
            BravovioUbsCbxRechnungsturnus = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            BravovioUbsCbxKundenTyp = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            BravovioUbsCbxProdukt = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsBtnSpeicherungFormschliessung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsBtnAbbrechen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsCbxInaktiv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblProdukt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblProfil).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblKundenTyp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblVerbrauchVon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsNumDezVon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsNumDezBis).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblVerbrauchBis).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsNumDezNetto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblAktivitaetsperiodeBis).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblAktivitaetsperiodeVon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblGueltigVon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblPreisNettoCent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblEinhHZ).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblEinhHZ2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsDaetGueltigVon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsDaetGueltigBis).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsCbxRechnungsturnus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsCbxKundenTyp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsCbxProdukt).BeginInit();
            this.SuspendLayout();
            BravovioUbsBtnSpeicherungFormschliessung.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BravovioUbsBtnSpeicherungFormschliessung.Location = new System.Drawing.Point(314, 417);
            BravovioUbsBtnSpeicherungFormschliessung.Name = "BravovioUbsBtnSpeicherungFormschliessung";
            BravovioUbsBtnSpeicherungFormschliessung.Size = new System.Drawing.Size(90, 32);
            BravovioUbsBtnSpeicherungFormschliessung.TabIndex = 21;
            BravovioUbsBtnSpeicherungFormschliessung.Text = "&Speichern";
            BravovioUbsBtnSpeicherungFormschliessung.Click += new System.EventHandler(this.BravovioUbsBtnSpeicherungFormschliessung_Click);
            BravovioUbsBtnAbbrechen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BravovioUbsBtnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            BravovioUbsBtnAbbrechen.Location = new System.Drawing.Point(412, 417);
            BravovioUbsBtnAbbrechen.Name = "BravovioUbsBtnAbbrechen";
            BravovioUbsBtnAbbrechen.Size = new System.Drawing.Size(90, 32);
            BravovioUbsBtnAbbrechen.TabIndex = 20;
            BravovioUbsBtnAbbrechen.Text = "Abbrechen";
            BravovioUbsBtnAbbrechen.Click += new System.EventHandler(this.BravovioUbsBtnAbbrechen_Click);
            BravovioUbsCbxInaktiv.Location = new System.Drawing.Point(12, 359);
            BravovioUbsCbxInaktiv.Name = "BravovioUbsCbxInaktiv";
            BravovioUbsCbxInaktiv.Size = new System.Drawing.Size(53, 18);
            BravovioUbsCbxInaktiv.TabIndex = 19;
            BravovioUbsCbxInaktiv.Text = "Inaktiv";
            ((Telerik.WinControls.UI.RadButtonBase)(BravovioUbsCbxInaktiv)).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            BravovioUbsCbxInaktiv.CheckStateChanged += new System.EventHandler(this.All_change);
            BravovioUbsLblProdukt.Location = new System.Drawing.Point(12, 12);
            BravovioUbsLblProdukt.Name = "BravovioUbsLblProdukt";
            BravovioUbsLblProdukt.Size = new System.Drawing.Size(46, 18);
            BravovioUbsLblProdukt.TabIndex = 0;
            BravovioUbsLblProdukt.Text = "Produkt:";
            BravovioUbsLblProfil.Location = new System.Drawing.Point(12, 68);
            BravovioUbsLblProfil.Name = "BravovioUbsLblProfil";
            BravovioUbsLblProfil.Size = new System.Drawing.Size(61, 18);
            BravovioUbsLblProfil.TabIndex = 2;
            BravovioUbsLblProfil.Text = "Kundentyp:";
            BravovioUbsLblKundenTyp.Location = new System.Drawing.Point(12, 124);
            BravovioUbsLblKundenTyp.Name = "BravovioUbsLblKundenTyp";
            BravovioUbsLblKundenTyp.Size = new System.Drawing.Size(32, 18);
            BravovioUbsLblKundenTyp.TabIndex = 4;
            BravovioUbsLblKundenTyp.Text = "Profil:";
            BravovioUbsLblVerbrauchVon.Location = new System.Drawing.Point(12, 180);
            BravovioUbsLblVerbrauchVon.Name = "BravovioUbsLblVerbrauchVon";
            BravovioUbsLblVerbrauchVon.Size = new System.Drawing.Size(79, 18);
            BravovioUbsLblVerbrauchVon.TabIndex = 6;
            BravovioUbsLblVerbrauchVon.Text = "Verbrauch von:";
            BravovioUbsNumDezVon.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            BravovioUbsNumDezVon.Location = new System.Drawing.Point(12, 204);
            BravovioUbsNumDezVon.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            BravovioUbsNumDezVon.Name = "BravovioUbsNumDezVon";
            BravovioUbsNumDezVon.Size = new System.Drawing.Size(177, 20);
            BravovioUbsNumDezVon.TabIndex = 7;
            BravovioUbsNumDezVon.ThousandsSeparator = true;
            BravovioUbsNumDezVon.ValueChanged += new System.EventHandler(this.All_change);
            BravovioUbsNumDezBis.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            BravovioUbsNumDezBis.Location = new System.Drawing.Point(255, 204);
            BravovioUbsNumDezBis.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            BravovioUbsNumDezBis.Name = "BravovioUbsNumDezBis";
            BravovioUbsNumDezBis.NullableValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            BravovioUbsNumDezBis.Size = new System.Drawing.Size(177, 20);
            BravovioUbsNumDezBis.TabIndex = 10;
            BravovioUbsNumDezBis.ThousandsSeparator = true;
            BravovioUbsNumDezBis.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
            BravovioUbsNumDezBis.ValueChanged += new System.EventHandler(this.All_change);
            BravovioUbsLblVerbrauchBis.Location = new System.Drawing.Point(255, 180);
            BravovioUbsLblVerbrauchBis.Name = "BravovioUbsLblVerbrauchBis";
            BravovioUbsLblVerbrauchBis.Size = new System.Drawing.Size(75, 18);
            BravovioUbsLblVerbrauchBis.TabIndex = 9;
            BravovioUbsLblVerbrauchBis.Text = "Verbrauch bis:";
            BravovioUbsNumDezNetto.DecimalPlaces = 5;
            BravovioUbsNumDezNetto.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            BravovioUbsNumDezNetto.Location = new System.Drawing.Point(12, 316);
            BravovioUbsNumDezNetto.Name = "BravovioUbsNumDezNetto";
            BravovioUbsNumDezNetto.Size = new System.Drawing.Size(177, 20);
            BravovioUbsNumDezNetto.TabIndex = 17;
            BravovioUbsNumDezNetto.ThousandsSeparator = true;
            BravovioUbsNumDezNetto.ValueChanged += new System.EventHandler(this.All_change);
            BravovioUbsLblAktivitaetsperiodeBis.Location = new System.Drawing.Point(12, 292);
            BravovioUbsLblAktivitaetsperiodeBis.Name = "BravovioUbsLblAktivitaetsperiodeBis";
            BravovioUbsLblAktivitaetsperiodeBis.Size = new System.Drawing.Size(69, 18);
            BravovioUbsLblAktivitaetsperiodeBis.TabIndex = 16;
            BravovioUbsLblAktivitaetsperiodeBis.Text = "Preis Netto:";
            BravovioUbsLblAktivitaetsperiodeVon.Location = new System.Drawing.Point(255, 236);
            BravovioUbsLblAktivitaetsperiodeVon.Name = "BravovioUbsLblAktivitaetsperiodeVon";
            BravovioUbsLblAktivitaetsperiodeVon.Size = new System.Drawing.Size(54, 18);
            BravovioUbsLblAktivitaetsperiodeVon.TabIndex = 14;
            BravovioUbsLblAktivitaetsperiodeVon.Text = "bis geplant:";
            BravovioUbsLblGueltigVon.Location = new System.Drawing.Point(12, 236);
            BravovioUbsLblGueltigVon.Name = "BravovioUbsLblGueltigVon";
            BravovioUbsLblGueltigVon.Size = new System.Drawing.Size(58, 18);
            BravovioUbsLblGueltigVon.TabIndex = 12;
            BravovioUbsLblGueltigVon.Text = "Gültig von:";
            BravovioUbsLblPreisNettoCent.Location = new System.Drawing.Point(195, 318);
            BravovioUbsLblPreisNettoCent.Name = "BravovioUbsLblPreisNettoCent";
            BravovioUbsLblPreisNettoCent.Size = new System.Drawing.Size(29, 18);
            BravovioUbsLblPreisNettoCent.TabIndex = 18;
            BravovioUbsLblPreisNettoCent.Text = "Cent";
            BravovioUbsLblEinhHZ.Location = new System.Drawing.Point(195, 206);
            BravovioUbsLblEinhHZ.Name = "BravovioUbsLblEinhHZ";
            BravovioUbsLblEinhHZ.Size = new System.Drawing.Size(29, 18);
            BravovioUbsLblEinhHZ.TabIndex = 8;
            BravovioUbsLblEinhHZ.Text = "HZ/E";
            BravovioUbsLblEinhHZ2.Location = new System.Drawing.Point(438, 206);
            BravovioUbsLblEinhHZ2.Name = "BravovioUbsLblEinhHZ2";
            BravovioUbsLblEinhHZ2.Size = new System.Drawing.Size(29, 18);
            BravovioUbsLblEinhHZ2.TabIndex = 11;
            BravovioUbsLblEinhHZ2.Text = "HZ/E";
            BravovioUbsDaetGueltigVon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            BravovioUbsDaetGueltigVon.Location = new System.Drawing.Point(12, 260);
            BravovioUbsDaetGueltigVon.Name = "BravovioUbsDaetGueltigVon";
            BravovioUbsDaetGueltigVon.NullText = "Bitte auswählen";
            BravovioUbsDaetGueltigVon.Size = new System.Drawing.Size(177, 20);
            BravovioUbsDaetGueltigVon.TabIndex = 13;
            BravovioUbsDaetGueltigVon.TabStop = false;
            BravovioUbsDaetGueltigVon.Value = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
            BravovioUbsDaetGueltigVon.ValueChanged += new System.EventHandler(this.All_change);
            BravovioUbsDaetGueltigBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            BravovioUbsDaetGueltigBis.Location = new System.Drawing.Point(255, 260);
            BravovioUbsDaetGueltigBis.Name = "BravovioUbsDaetGueltigBis";
            BravovioUbsDaetGueltigBis.NullText = "Bitte auswählen";
            BravovioUbsDaetGueltigBis.Size = new System.Drawing.Size(177, 20);
            BravovioUbsDaetGueltigBis.TabIndex = 15;
            BravovioUbsDaetGueltigBis.TabStop = false;
            BravovioUbsDaetGueltigBis.Value = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
            BravovioUbsDaetGueltigBis.ValueChanged += new System.EventHandler(this.All_change);
            BravovioUbsCbxRechnungsturnus.DefaultItemsCountInDropDown = 12;
            BravovioUbsCbxRechnungsturnus.DropDownAnimationEnabled = true;
            BravovioUbsCbxRechnungsturnus.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            BravovioUbsCbxRechnungsturnus.Location = new System.Drawing.Point(12, 148);
            BravovioUbsCbxRechnungsturnus.Name = "BravovioUbsCbxRechnungsturnus";
            BravovioUbsCbxRechnungsturnus.Required = false;
            BravovioUbsCbxRechnungsturnus.Size = new System.Drawing.Size(177, 18);
            BravovioUbsCbxRechnungsturnus.TabIndex = 5;
            BravovioUbsCbxRechnungsturnus.SelectedValueChanged += new System.EventHandler(this.All_change);
            BravovioUbsCbxKundenTyp.DefaultItemsCountInDropDown = 12;
            BravovioUbsCbxKundenTyp.DropDownAnimationEnabled = true;
            BravovioUbsCbxKundenTyp.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            BravovioUbsCbxKundenTyp.Location = new System.Drawing.Point(12, 92);
            BravovioUbsCbxKundenTyp.Name = "BravovioUbsCbxKundenTyp";
            BravovioUbsCbxKundenTyp.Required = false;
            BravovioUbsCbxKundenTyp.Size = new System.Drawing.Size(177, 18);
            BravovioUbsCbxKundenTyp.TabIndex = 3;
            BravovioUbsCbxKundenTyp.SelectedValueChanged += new System.EventHandler(this.All_change);
            BravovioUbsCbxProdukt.DefaultItemsCountInDropDown = 12;
            BravovioUbsCbxProdukt.DropDownAnimationEnabled = true;
            BravovioUbsCbxProdukt.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            BravovioUbsCbxProdukt.Location = new System.Drawing.Point(12, 36);
            BravovioUbsCbxProdukt.Name = "BravovioUbsCbxProdukt";
            BravovioUbsCbxProdukt.Required = false;
            BravovioUbsCbxProdukt.Size = new System.Drawing.Size(177, 18);
            BravovioUbsCbxProdukt.TabIndex = 1;
            BravovioUbsCbxProdukt.SelectedValueChanged += new System.EventHandler(this.All_change);
            this.AcceptButton = BravovioUbsBtnSpeicherungFormschliessung;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = BravovioUbsBtnAbbrechen;
            this.ClientSize = new System.Drawing.Size(514, 461);
            Controls.Add(BravovioUbsDaetGueltigBis);
            Controls.Add(BravovioUbsDaetGueltigVon);
            Controls.Add(BravovioUbsLblEinhHZ2);
            Controls.Add(BravovioUbsLblEinhHZ);
            Controls.Add(BravovioUbsLblPreisNettoCent);
            Controls.Add(BravovioUbsLblAktivitaetsperiodeVon);
            Controls.Add(BravovioUbsLblGueltigVon);
            Controls.Add(BravovioUbsNumDezNetto);
            Controls.Add(BravovioUbsLblAktivitaetsperiodeBis);
            Controls.Add(BravovioUbsNumDezBis);
            Controls.Add(BravovioUbsLblVerbrauchBis);
            Controls.Add(BravovioUbsNumDezVon);
            Controls.Add(BravovioUbsLblVerbrauchVon);
            Controls.Add(BravovioUbsCbxRechnungsturnus);
            Controls.Add(BravovioUbsLblKundenTyp);
            Controls.Add(BravovioUbsCbxKundenTyp);
            Controls.Add(BravovioUbsLblProfil);
            Controls.Add(BravovioUbsCbxProdukt);
            Controls.Add(BravovioUbsLblProdukt);
            Controls.Add(BravovioUbsCbxInaktiv);
            Controls.Add(BravovioUbsBtnSpeicherungFormschliessung);
            Controls.Add(BravovioUbsBtnAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RisikoPreisEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preis aufmachen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RisikoPreisEditForm_FormClosing);
            this.Load += new System.EventHandler(this.RisikoPreisEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)BravovioUbsBtnSpeicherungFormschliessung).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsBtnAbbrechen).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsCbxInaktiv).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblProdukt).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblProfil).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblKundenTyp).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblVerbrauchVon).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsNumDezVon).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsNumDezBis).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblVerbrauchBis).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsNumDezNetto).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblAktivitaetsperiodeBis).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblAktivitaetsperiodeVon).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblGueltigVon).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblPreisNettoCent).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblEinhHZ).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsLblEinhHZ2).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsDaetGueltigVon).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsDaetGueltigBis).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsCbxRechnungsturnus).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsCbxKundenTyp).EndInit();
            ((System.ComponentModel.ISupportInitialize)BravovioUbsCbxProdukt).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadButton BravovioUbsBtnSpeicherungFormschliessung;
        private Telerik.WinControls.UI.RadButton BravovioUbsBtnAbbrechen;
        private Telerik.WinControls.UI.RadCheckBox BravovioUbsCbxInaktiv;
        private Telerik.WinControls.UI.RadLabel BravovioUbsLblProdukt;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList BravovioUbsCbxProdukt;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList BravovioUbsCbxKundenTyp;
        private Telerik.WinControls.UI.RadLabel BravovioUbsLblProfil;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList BravovioUbsCbxRechnungsturnus;
        private Telerik.WinControls.UI.RadLabel BravovioUbsLblKundenTyp;
        private Telerik.WinControls.UI.RadLabel BravovioUbsLblVerbrauchVon;
        private Telerik.WinControls.UI.RadSpinEditor BravovioUbsNumDezVon;
        private Telerik.WinControls.UI.RadSpinEditor BravovioUbsNumDezBis;
        private Telerik.WinControls.UI.RadLabel BravovioUbsLblVerbrauchBis;
        private Telerik.WinControls.UI.RadSpinEditor BravovioUbsNumDezNetto;
        private Telerik.WinControls.UI.RadLabel BravovioUbsLblAktivitaetsperiodeBis;
        private Telerik.WinControls.UI.RadLabel BravovioUbsLblAktivitaetsperiodeVon;
        private Telerik.WinControls.UI.RadLabel BravovioUbsLblGueltigVon;
        private Telerik.WinControls.UI.RadLabel BravovioUbsLblPreisNettoCent;
        private Telerik.WinControls.UI.RadLabel BravovioUbsLblEinhHZ;
        private Telerik.WinControls.UI.RadLabel BravovioUbsLblEinhHZ2;
        private LannenoRadDateTimePicker BravovioUbsDaetGueltigVon;
        private LannenoRadDateTimePicker BravovioUbsDaetGueltigBis;
    }
}
