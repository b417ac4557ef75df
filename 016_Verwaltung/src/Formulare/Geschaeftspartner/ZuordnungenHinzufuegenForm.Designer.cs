namespace Verwaltung.Formulare.Geschaeftspartner
{
    partial class ZuordnungenHinzufuegenForm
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
            this.radButtonUebernehmen = new Telerik.WinControls.UI.RadButton();
            this.radButtonAbbrechen = new Telerik.WinControls.UI.RadButton();
            this.firmensucheDescriptionRadDropDownList = new lanneno.UI.Forms.Controls.DescriptionRadDropDownList.FirmensucheDescriptionRadDropDownList();
            this.radGroupBoxFirma = new Telerik.WinControls.UI.RadGroupBox();
            this.lblFirma = new Telerik.WinControls.UI.RadLabel();
            this.kundenAbnahmestellenAuswahlControl = new Verwaltung.Formulare.Allgemein.KundenAbnahmestellenAuswahlControl();
            this.radGroupBoxGueltigkeit = new Telerik.WinControls.UI.RadGroupBox();
            this.radDateTimePickerGueltigBis = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.lblGueltigBis = new Telerik.WinControls.UI.RadLabel();
            this.radDateTimePickerGueltigVon = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.lblGueltigVon = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonUebernehmen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonAbbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmensucheDescriptionRadDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxFirma)).BeginInit();
            this.radGroupBoxFirma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxGueltigkeit)).BeginInit();
            this.radGroupBoxGueltigkeit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePickerGueltigBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGueltigBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePickerGueltigVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGueltigVon)).BeginInit();
            this.SuspendLayout();
            // 
            // radButtonUebernehmen
            // 
            this.radButtonUebernehmen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radButtonUebernehmen.Location = new System.Drawing.Point(784, 587);
            this.radButtonUebernehmen.Name = "radButtonUebernehmen";
            this.radButtonUebernehmen.Size = new System.Drawing.Size(90, 32);
            this.radButtonUebernehmen.TabIndex = 3;
            this.radButtonUebernehmen.Text = "";
            this.radButtonUebernehmen.Click += new System.EventHandler(this.RadButtonUebernehmen_Click);
            // 
            // radButtonAbbrechen
            // 
            this.radButtonAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButtonAbbrechen.Location = new System.Drawing.Point(882, 587);
            this.radButtonAbbrechen.Name = "radButtonAbbrechen";
            this.radButtonAbbrechen.Size = new System.Drawing.Size(90, 32);
            this.radButtonAbbrechen.TabIndex = 2;
            this.radButtonAbbrechen.Text = "";
            this.radButtonAbbrechen.Click += new System.EventHandler(this.RadButtonAbbrechen_Click);
            // 
            // firmensucheDescriptionRadDropDownList
            // 
            this.firmensucheDescriptionRadDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.firmensucheDescriptionRadDropDownList.DefaultItemsCountInDropDown = 4;
            this.firmensucheDescriptionRadDropDownList.DescriptionFont = new System.Drawing.Font("", 8.25F);
            this.firmensucheDescriptionRadDropDownList.DisplayMember = "";
            this.firmensucheDescriptionRadDropDownList.DropDownAnimationEnabled = true;
            this.firmensucheDescriptionRadDropDownList.ItemHeight = 50;
            this.firmensucheDescriptionRadDropDownList.Location = new System.Drawing.Point(112, 32);
            this.firmensucheDescriptionRadDropDownList.Name = "firmensucheDescriptionRadDropDownList";
            this.firmensucheDescriptionRadDropDownList.Size = new System.Drawing.Size(312, 20);
            this.firmensucheDescriptionRadDropDownList.TabIndex = 1;
            this.firmensucheDescriptionRadDropDownList.TextFont = new System.Drawing.Font("", 8.25F);
            this.firmensucheDescriptionRadDropDownList.ValueMember = "";
            this.firmensucheDescriptionRadDropDownList.SelectedValueChanged += new System.EventHandler(this.FirmensucheDescriptionRadDropDownList_SelectedValueChanged);
            // 
            // radGroupBoxFirma
            // 
            this.radGroupBoxFirma.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBoxFirma.Controls.Add(this.lblFirma);
            this.radGroupBoxFirma.Controls.Add(this.firmensucheDescriptionRadDropDownList);
            this.radGroupBoxFirma.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBoxFirma.HeaderText = "";
            this.radGroupBoxFirma.Location = new System.Drawing.Point(12, 95);
            this.radGroupBoxFirma.Name = "radGroupBoxFirma";
            this.radGroupBoxFirma.Size = new System.Drawing.Size(447, 77);
            this.radGroupBoxFirma.TabIndex = 0;
            this.radGroupBoxFirma.Text = "";
            // 
            // lblFirma
            // 
            this.lblFirma.Location = new System.Drawing.Point(5, 36);
            this.lblFirma.Name = "lblFirma";
            this.lblFirma.Size = new System.Drawing.Size(72, 18);
            this.lblFirma.TabIndex = 0;
            this.lblFirma.Text = "";
            // 
            // kundenAbnahmestellenAuswahlControl
            // 
            this.kundenAbnahmestellenAuswahlControl.Abnahmestellen = null;
            this.kundenAbnahmestellenAuswahlControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.kundenAbnahmestellenAuswahlControl.BackColor = System.Drawing.SystemColors.Window;
            this.kundenAbnahmestellenAuswahlControl.Location = new System.Drawing.Point(12, 178);
            this.kundenAbnahmestellenAuswahlControl.Name = "kundenAbnahmestellenAuswahlControl";
            this.kundenAbnahmestellenAuswahlControl.ReadOnly = false;
            this.kundenAbnahmestellenAuswahlControl.ShowAuswahl = false;
            this.kundenAbnahmestellenAuswahlControl.Size = new System.Drawing.Size(960, 403);
            this.kundenAbnahmestellenAuswahlControl.TabIndex = 1;
            // 
            // radGroupBoxGueltigkeit
            // 
            this.radGroupBoxGueltigkeit.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBoxGueltigkeit.Controls.Add(this.radDateTimePickerGueltigBis);
            this.radGroupBoxGueltigkeit.Controls.Add(this.lblGueltigBis);
            this.radGroupBoxGueltigkeit.Controls.Add(this.radDateTimePickerGueltigVon);
            this.radGroupBoxGueltigkeit.Controls.Add(this.lblGueltigVon);
            this.radGroupBoxGueltigkeit.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.radGroupBoxGueltigkeit.HeaderText = "";
            this.radGroupBoxGueltigkeit.Location = new System.Drawing.Point(12, 12);
            this.radGroupBoxGueltigkeit.Name = "radGroupBoxGueltigkeit";
            this.radGroupBoxGueltigkeit.Size = new System.Drawing.Size(447, 77);
            this.radGroupBoxGueltigkeit.TabIndex = 4;
            this.radGroupBoxGueltigkeit.Text = "";
            // 
            // radDateTimePickerGueltigBis
            // 
            this.radDateTimePickerGueltigBis.CalendarSize = new System.Drawing.Size(290, 320);
            this.radDateTimePickerGueltigBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.radDateTimePickerGueltigBis.Location = new System.Drawing.Point(248, 35);
            this.radDateTimePickerGueltigBis.Name = "radDateTimePickerGueltigBis";
            this.radDateTimePickerGueltigBis.Size = new System.Drawing.Size(104, 24);
            this.radDateTimePickerGueltigBis.TabIndex = 3;
            this.radDateTimePickerGueltigBis.TabStop = false;
            this.radDateTimePickerGueltigBis.Text = "";
            this.radDateTimePickerGueltigBis.ThemeName = "";
            this.radDateTimePickerGueltigBis.Value = new System.DateTime(2022, 8, 3, 6, 55, 5, 576);
            // 
            // lblGueltigBis
            // 
            this.lblGueltigBis.Location = new System.Drawing.Point(222, 37);
            this.lblGueltigBis.Name = "lblGueltigBis";
            this.lblGueltigBis.Size = new System.Drawing.Size(20, 18);
            this.lblGueltigBis.TabIndex = 2;
            this.lblGueltigBis.Text = "";
            // 
            // radDateTimePickerGueltigVon
            // 
            this.radDateTimePickerGueltigVon.CalendarSize = new System.Drawing.Size(290, 320);
            this.radDateTimePickerGueltigVon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.radDateTimePickerGueltigVon.Location = new System.Drawing.Point(112, 35);
            this.radDateTimePickerGueltigVon.Name = "radDateTimePickerGueltigVon";
            this.radDateTimePickerGueltigVon.Size = new System.Drawing.Size(104, 24);
            this.radDateTimePickerGueltigVon.TabIndex = 1;
            this.radDateTimePickerGueltigVon.TabStop = false;
            this.radDateTimePickerGueltigVon.Text = "";
            this.radDateTimePickerGueltigVon.ThemeName = "";
            this.radDateTimePickerGueltigVon.Value = new System.DateTime(2022, 8, 3, 6, 55, 5, 576);
            // 
            // lblGueltigVon
            // 
            this.lblGueltigVon.Location = new System.Drawing.Point(5, 36);
            this.lblGueltigVon.Name = "lblGueltigVon";
            this.lblGueltigVon.Size = new System.Drawing.Size(58, 18);
            this.lblGueltigVon.TabIndex = 0;
            this.lblGueltigVon.Text = "";
            // 
            // ZuordnungenHinzufuegenForm
            // 
            this.AcceptButton = this.radButtonUebernehmen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.radButtonAbbrechen;
            this.ClientSize = new System.Drawing.Size(984, 631);
            this.Controls.Add(this.radGroupBoxGueltigkeit);
            this.Controls.Add(this.radGroupBoxFirma);
            this.Controls.Add(this.radButtonUebernehmen);
            this.Controls.Add(this.radButtonAbbrechen);
            this.Controls.Add(this.kundenAbnahmestellenAuswahlControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ZuordnungenHinzufuegenForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GeschaeftspartnerAbnahmestelleForm_FormClosing);
            this.Load += new System.EventHandler(this.GeschaeftspartnerAbnahmestelleForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radButtonUebernehmen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonAbbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmensucheDescriptionRadDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxFirma)).EndInit();
            this.radGroupBoxFirma.ResumeLayout(false);
            this.radGroupBoxFirma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBoxGueltigkeit)).EndInit();
            this.radGroupBoxGueltigkeit.ResumeLayout(false);
            this.radGroupBoxGueltigkeit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePickerGueltigBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGueltigBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePickerGueltigVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGueltigVon)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadButton radButtonUebernehmen;
        private Telerik.WinControls.UI.RadButton radButtonAbbrechen;
        private lanneno.UI.Forms.Controls.DescriptionRadDropDownList.FirmensucheDescriptionRadDropDownList firmensucheDescriptionRadDropDownList;
        private Telerik.WinControls.UI.RadGroupBox radGroupBoxFirma;
        private Telerik.WinControls.UI.RadLabel lblFirma;
        private Verwaltung.Formulare.Allgemein.KundenAbnahmestellenAuswahlControl kundenAbnahmestellenAuswahlControl;
        private Telerik.WinControls.UI.RadGroupBox radGroupBoxGueltigkeit;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker radDateTimePickerGueltigBis;
        private Telerik.WinControls.UI.RadLabel lblGueltigBis;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker radDateTimePickerGueltigVon;
        private Telerik.WinControls.UI.RadLabel lblGueltigVon;
    }
}
