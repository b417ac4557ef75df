using lanneno.UI.Forms.Controls;

namespace Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration
{
    partial class RisikoVersicherungEditForm
    {
        private System.ComponentModel.IContainer components = null;
        private global::Telerik.WinControls.UI.RadButton okButton;
        private global::Telerik.WinControls.UI.RadButton cancelButton;
        private global::Telerik.WinControls.UI.RadCheckBox inaktivCheckBox;
        private global::Telerik.WinControls.UI.RadLabel betragVonLabel;
        private global::Telerik.WinControls.UI.RadSpinEditor betragVonSpinEditor;
        private global::Telerik.WinControls.UI.RadSpinEditor betragBisSpinEditor;
        private global::Telerik.WinControls.UI.RadLabel betragBisLabel;
        private global::Telerik.WinControls.UI.RadLabel gueltigBisLabel;
        private global::Telerik.WinControls.UI.RadLabel gueltigVonLabel;
        private global::Telerik.WinControls.UI.RadLabel minusLabel;
        private global::Telerik.WinControls.UI.RadLabel plusLabel;
        private global::LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker gueltigVonDateTimePicker;
        private global::LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker gueltigBisDateTimePicker;
        private LannenoRadDropDownList dienstleisterDropDownList;
        private global::Telerik.WinControls.UI.RadLabel dienstleisterLabel;
        private global::Telerik.WinControls.UI.RadSpinEditor rundungSpinEditor;
        private global::Telerik.WinControls.UI.RadLabel rundungLabel;
        private global::Telerik.WinControls.UI.RadLabel pfeilLabel;
        private global::Telerik.WinControls.UI.RadLabel ergebnisLabel;
        private global::Telerik.WinControls.UI.RadLabel ergebnisTextLabel;

        /// <summary>
        /// Windows Form-Designer-Generierter Code
        /// </summary>
        private void InitializeComponent()
        {
            this.okButton = new global::Telerik.WinControls.UI.RadButton();
            this.cancelButton = new global::Telerik.WinControls.UI.RadButton();
            this.inaktivCheckBox = new global::Telerik.WinControls.UI.RadCheckBox();
            this.betragVonLabel = new global::Telerik.WinControls.UI.RadLabel();
            this.betragVonSpinEditor = new global::Telerik.WinControls.UI.RadSpinEditor();
            this.betragBisSpinEditor = new global::Telerik.WinControls.UI.RadSpinEditor();
            this.betragBisLabel = new global::Telerik.WinControls.UI.RadLabel();
            this.gueltigBisLabel = new global::Telerik.WinControls.UI.RadLabel();
            this.gueltigVonLabel = new global::Telerik.WinControls.UI.RadLabel();
            this.minusLabel = new global::Telerik.WinControls.UI.RadLabel();
            this.plusLabel = new global::Telerik.WinControls.UI.RadLabel();
            this.dienstleisterLabel = new global::Telerik.WinControls.UI.RadLabel();
            this.rundungSpinEditor = new global::Telerik.WinControls.UI.RadSpinEditor();
            this.rundungLabel = new global::Telerik.WinControls.UI.RadLabel();
            this.pfeilLabel = new global::Telerik.WinControls.UI.RadLabel();
            this.ergebnisLabel = new global::Telerik.WinControls.UI.RadLabel();
            this.ergebnisTextLabel = new global::Telerik.WinControls.UI.RadLabel();
            this.dienstleisterDropDownList = new LannenoRadDropDownList();
            this.gueltigBisDateTimePicker = new global::LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.gueltigVonDateTimePicker = new global::LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.okButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inaktivCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.betragVonLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.betragVonSpinEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.betragBisSpinEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.betragBisLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gueltigBisLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gueltigVonLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minusLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plusLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dienstleisterLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rundungSpinEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rundungLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pfeilLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ergebnisLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ergebnisTextLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dienstleisterDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gueltigBisDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gueltigVonDateTimePicker)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(244, 297);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(90, 32);
            this.okButton.TabIndex = 19;
            this.okButton.Text = "&OK";
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(342, 297);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(90, 32);
            this.cancelButton.TabIndex = 18;
            this.cancelButton.Text = "&Abbrechen";
            this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // inaktivCheckBox
            // 
            this.inaktivCheckBox.Location = new System.Drawing.Point(12, 244);
            this.inaktivCheckBox.Name = "inaktivCheckBox";
            this.inaktivCheckBox.Size = new System.Drawing.Size(53, 18);
            this.inaktivCheckBox.TabIndex = 17;
            this.inaktivCheckBox.Text = "Inaktiv";
            this.inaktivCheckBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.inaktivCheckBox.CheckStateChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // betragVonLabel
            // 
            this.betragVonLabel.Location = new System.Drawing.Point(12, 12);
            this.betragVonLabel.Name = "betragVonLabel";
            this.betragVonLabel.Size = new System.Drawing.Size(93, 18);
            this.betragVonLabel.TabIndex = 0;
            this.betragVonLabel.Text = "Betrag von [EUR]";
            // 
            // betragVonSpinEditor
            // 
            this.betragVonSpinEditor.DecimalPlaces = 2;
            this.betragVonSpinEditor.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.betragVonSpinEditor.Location = new System.Drawing.Point(12, 36);
            this.betragVonSpinEditor.Name = "betragVonSpinEditor";
            this.betragVonSpinEditor.Size = new System.Drawing.Size(177, 20);
            this.betragVonSpinEditor.TabIndex = 1;
            this.betragVonSpinEditor.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.betragVonSpinEditor.ThousandsSeparator = true;
            this.betragVonSpinEditor.ValueChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // betragBisSpinEditor
            // 
            this.betragBisSpinEditor.DecimalPlaces = 2;
            this.betragBisSpinEditor.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.betragBisSpinEditor.Location = new System.Drawing.Point(238, 36);
            this.betragBisSpinEditor.Name = "betragBisSpinEditor";
            this.betragBisSpinEditor.NullableValue = new decimal?(new decimal(new int[] {
            100,
            0,
            0,
            0}));
            this.betragBisSpinEditor.Size = new System.Drawing.Size(177, 20);
            this.betragBisSpinEditor.TabIndex = 4;
            this.betragBisSpinEditor.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.betragBisSpinEditor.ThousandsSeparator = true;
            this.betragBisSpinEditor.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.betragBisSpinEditor.ValueChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // betragBisLabel
            // 
            this.betragBisLabel.Location = new System.Drawing.Point(238, 12);
            this.betragBisLabel.Name = "betragBisLabel";
            this.betragBisLabel.Size = new System.Drawing.Size(89, 18);
            this.betragBisLabel.TabIndex = 3;
            this.betragBisLabel.Text = "Betrag bis [EUR]";
            // 
            // gueltigBisLabel
            // 
            this.gueltigBisLabel.Location = new System.Drawing.Point(238, 186);
            this.gueltigBisLabel.Name = "gueltigBisLabel";
            this.gueltigBisLabel.Size = new System.Drawing.Size(54, 18);
            this.gueltigBisLabel.TabIndex = 15;
            this.gueltigBisLabel.Text = "Gültig bis";
            // 
            // gueltigVonLabel
            // 
            this.gueltigVonLabel.Location = new System.Drawing.Point(12, 186);
            this.gueltigVonLabel.Name = "gueltigVonLabel";
            this.gueltigVonLabel.Size = new System.Drawing.Size(58, 18);
            this.gueltigVonLabel.TabIndex = 13;
            this.gueltigVonLabel.Text = "Gültig von";
            // 
            // minusLabel
            // 
            this.minusLabel.Location = new System.Drawing.Point(195, 38);
            this.minusLabel.Name = "minusLabel";
            this.minusLabel.Size = new System.Drawing.Size(12, 18);
            this.minusLabel.TabIndex = 2;
            this.minusLabel.Text = "-";
            // 
            // plusLabel
            // 
            this.plusLabel.Location = new System.Drawing.Point(421, 38);
            this.plusLabel.Name = "plusLabel";
            this.plusLabel.Size = new System.Drawing.Size(12, 18);
            this.plusLabel.TabIndex = 5;
            this.plusLabel.Text = "+";
            // 
            // dienstleisterLabel
            // 
            this.dienstleisterLabel.Location = new System.Drawing.Point(12, 128);
            this.dienstleisterLabel.Name = "dienstleisterLabel";
            this.dienstleisterLabel.Size = new System.Drawing.Size(68, 18);
            this.dienstleisterLabel.TabIndex = 11;
            this.dienstleisterLabel.Text = "Dienstleister";
            // 
            // rundungSpinEditor
            // 
            this.rundungSpinEditor.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.rundungSpinEditor.Location = new System.Drawing.Point(12, 94);
            this.rundungSpinEditor.Name = "rundungSpinEditor";
            this.rundungSpinEditor.NullableValue = new decimal?(new decimal(new int[] {
            10,
            0,
            0,
            0}));
            this.rundungSpinEditor.Size = new System.Drawing.Size(177, 20);
            this.rundungSpinEditor.TabIndex = 7;
            this.rundungSpinEditor.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.rundungSpinEditor.ThousandsSeparator = true;
            this.rundungSpinEditor.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.rundungSpinEditor.ValueChanged += new System.EventHandler(this.Rundung_Changed);
            // 
            // rundungLabel
            // 
            this.rundungLabel.Location = new System.Drawing.Point(12, 70);
            this.rundungLabel.Name = "rundungLabel";
            this.rundungLabel.Size = new System.Drawing.Size(148, 18);
            this.rundungLabel.TabIndex = 6;
            this.rundungLabel.Text = "Rundung auf Betrag [EUR}";
            // 
            // pfeilLabel
            // 
            this.pfeilLabel.Location = new System.Drawing.Point(196, 97);
            this.pfeilLabel.Name = "pfeilLabel";
            this.pfeilLabel.Size = new System.Drawing.Size(16, 18);
            this.pfeilLabel.TabIndex = 8;
            this.pfeilLabel.Text = "->";
            // 
            // ergebnisLabel
            // 
            this.ergebnisLabel.Location = new System.Drawing.Point(238, 70);
            this.ergebnisLabel.Name = "ergebnisLabel";
            this.ergebnisLabel.Size = new System.Drawing.Size(47, 18);
            this.ergebnisLabel.TabIndex = 9;
            this.ergebnisLabel.Text = "Ergebnis";
            // 
            // ergebnisTextLabel
            // 
            this.ergebnisTextLabel.AutoSize = false;
            this.ergebnisTextLabel.Location = new System.Drawing.Point(238, 90);
            this.ergebnisTextLabel.Name = "ergebnisTextLabel";
            this.ergebnisTextLabel.Size = new System.Drawing.Size(195, 36);
            this.ergebnisTextLabel.TabIndex = 10;
            this.ergebnisTextLabel.Text = "Betrag MoneyVG BAUSEMINAR 2 Müdon Hermann null em null em null em";
            this.ergebnisTextLabel.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            // 
            // dienstleisterDropDownList
            // 
            this.dienstleisterDropDownList.DefaultItemsCountInDropDown = 12;
            this.dienstleisterDropDownList.DropDownAnimationEnabled = true;
            this.dienstleisterDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.dienstleisterDropDownList.Location = new System.Drawing.Point(12, 152);
            this.dienstleisterDropDownList.Name = "dienstleisterDropDownList";
            this.dienstleisterDropDownList.Required = false;
            this.dienstleisterDropDownList.Size = new System.Drawing.Size(177, 18);
            this.dienstleisterDropDownList.TabIndex = 12;
            this.dienstleisterDropDownList.SelectedValueChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // gueltigBisDateTimePicker
            // 
            this.gueltigBisDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.gueltigBisDateTimePicker.Location = new System.Drawing.Point(238, 210);
            this.gueltigBisDateTimePicker.Name = "gueltigBisDateTimePicker";
            this.gueltigBisDateTimePicker.NullText = "kein Enddatum";
            this.gueltigBisDateTimePicker.Size = new System.Drawing.Size(177, 18);
            this.gueltigBisDateTimePicker.TabIndex = 16;
            this.gueltigBisDateTimePicker.TabStop = false;
            this.gueltigBisDateTimePicker.Value = new System.DateTime(0L);
            this.gueltigBisDateTimePicker.ValueChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // gueltigVonDateTimePicker
            // 
            this.gueltigVonDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.gueltigVonDateTimePicker.Location = new System.Drawing.Point(12, 210);
            this.gueltigVonDateTimePicker.Name = "gueltigVonDateTimePicker";
            this.gueltigVonDateTimePicker.NullText = "sofort gültig";
            this.gueltigVonDateTimePicker.Size = new System.Drawing.Size(177, 18);
            this.gueltigVonDateTimePicker.TabIndex = 14;
            this.gueltigVonDateTimePicker.TabStop = false;
            this.gueltigVonDateTimePicker.Value = new System.DateTime(0L);
            this.gueltigVonDateTimePicker.ValueChanged += new System.EventHandler(this.Eingabe_Changed);
            // 
            // RisikoVersicherungEditForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(444, 341);
            this.Controls.Add(this.ergebnisTextLabel);
            this.Controls.Add(this.ergebnisLabel);
            this.Controls.Add(this.pfeilLabel);
            this.Controls.Add(this.rundungSpinEditor);
            this.Controls.Add(this.rundungLabel);
            this.Controls.Add(this.dienstleisterDropDownList);
            this.Controls.Add(this.dienstleisterLabel);
            this.Controls.Add(this.gueltigBisDateTimePicker);
            this.Controls.Add(this.gueltigVonDateTimePicker);
            this.Controls.Add(this.plusLabel);
            this.Controls.Add(this.minusLabel);
            this.Controls.Add(this.gueltigBisLabel);
            this.Controls.Add(this.gueltigVonLabel);
            this.Controls.Add(this.betragBisSpinEditor);
            this.Controls.Add(this.betragBisLabel);
            this.Controls.Add(this.betragVonSpinEditor);
            this.Controls.Add(this.betragVonLabel);
            this.Controls.Add(this.inaktivCheckBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(460, 380);
            this.Name = "RisikoVersicherungEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lorem Ipsum";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RisikoVersicherungEditForm_FormClosing);
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.okButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inaktivCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.betragVonLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.betragVonSpinEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.betragBisSpinEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.betragBisLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gueltigBisLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gueltigVonLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minusLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plusLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dienstleisterLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rundungSpinEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rundungLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pfeilLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ergebnisLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ergebnisTextLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dienstleisterDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gueltigBisDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gueltigVonDateTimePicker)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
