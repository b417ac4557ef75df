namespace Verwaltung.Formulare.DSGVO.DatenschutzCenter
{
    partial class VertragsstrafenEditForm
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
            this.radButtonChange = new Telerik.WinControls.UI.RadButton();
            this.radButtonCancel = new Telerik.WinControls.UI.RadButton();
            this.labelVertragsstrafeBis = new Telerik.WinControls.UI.RadLabel();
            this.radDateTimePickerVertragsstrafeBis = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.radTextBoxControlVertragsstrafeName = new Telerik.WinControls.UI.RadTextBox();
            this.labelVertragsstrafeName = new Telerik.WinControls.UI.RadLabel();
            this.kundenAbnahmestellenAuswahlControl = new Verwaltung.Formulare.Allgemein.KundenAbnahmestellenAuswahlControl();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelVertragsstrafeBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePickerVertragsstrafeBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxControlVertragsstrafeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelVertragsstrafeName)).BeginInit();
            this.SuspendLayout();
            // 
            // radButtonChange
            // 
            this.radButtonChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radButtonChange.Location = new System.Drawing.Point(434, 567);
            this.radButtonChange.Name = "radButtonChange";
            this.radButtonChange.Size = new System.Drawing.Size(90, 32);
            this.radButtonChange.TabIndex = 11;
            this.radButtonChange.Text = "Speichern";
            this.radButtonChange.Click += new System.EventHandler(this.ButtonChange_Click);
            // 
            // radButtonCancel
            // 
            this.radButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButtonCancel.Location = new System.Drawing.Point(532, 567);
            this.radButtonCancel.Name = "radButtonCancel";
            this.radButtonCancel.Size = new System.Drawing.Size(90, 32);
            this.radButtonCancel.TabIndex = 10;
            this.radButtonCancel.Text = "Abbrechen";
            this.radButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // labelVertragsstrafeBis
            // 
            this.labelVertragsstrafeBis.Location = new System.Drawing.Point(12, 64);
            this.labelVertragsstrafeBis.Name = "labelVertragsstrafeBis";
            this.labelVertragsstrafeBis.Size = new System.Drawing.Size(93, 18);
            this.labelVertragsstrafeBis.TabIndex = 17;
            this.labelVertragsstrafeBis.Text = "Gültig bis:";
            // 
            // radDateTimePickerVertragsstrafeBis
            // 
            this.radDateTimePickerVertragsstrafeBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.radDateTimePickerVertragsstrafeBis.Location = new System.Drawing.Point(12, 88);
            this.radDateTimePickerVertragsstrafeBis.Name = "radDateTimePickerVertragsstrafeBis";
            this.radDateTimePickerVertragsstrafeBis.NullText = "Kein Datum";
            this.radDateTimePickerVertragsstrafeBis.Size = new System.Drawing.Size(189, 20);
            this.radDateTimePickerVertragsstrafeBis.TabIndex = 18;
            this.radDateTimePickerVertragsstrafeBis.TabStop = false;
            this.radDateTimePickerVertragsstrafeBis.Value = new System.DateTime(0L);
            this.radDateTimePickerVertragsstrafeBis.TextChanged += new System.EventHandler(this.RadDateTimePickerVertragsstrafeBis_TextChanged);
            // 
            // radTextBoxControlVertragsstrafeName
            // 
            this.radTextBoxControlVertragsstrafeName.Location = new System.Drawing.Point(12, 36);
            this.radTextBoxControlVertragsstrafeName.Name = "radTextBoxControlVertragsstrafeName";
            this.radTextBoxControlVertragsstrafeName.Size = new System.Drawing.Size(189, 20);
            this.radTextBoxControlVertragsstrafeName.TabIndex = 22;
            this.radTextBoxControlVertragsstrafeName.TextChanged += new System.EventHandler(this.RadDateTimePickerVertragsstrafeBis_TextChanged);
            // 
            // labelVertragsstrafeName
            // 
            this.labelVertragsstrafeName.Location = new System.Drawing.Point(12, 12);
            this.labelVertragsstrafeName.Name = "labelVertragsstrafeName";
            this.labelVertragsstrafeName.Size = new System.Drawing.Size(70, 18);
            this.labelVertragsstrafeName.TabIndex = 23;
            this.labelVertragsstrafeName.Text = "Bezeichnung:";
            // 
            // kundenAbnahmestellenAuswahlControl
            // 
            this.kundenAbnahmestellenAuswahlControl.Abnahmestellen = null;
            this.kundenAbnahmestellenAuswahlControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.kundenAbnahmestellenAuswahlControl.BackColor = System.Drawing.SystemColors.Window;
            this.kundenAbnahmestellenAuswahlControl.Location = new System.Drawing.Point(12, 125);
            this.kundenAbnahmestellenAuswahlControl.Name = "kundenAbnahmestellenAuswahlControl";
            this.kundenAbnahmestellenAuswahlControl.Size = new System.Drawing.Size(610, 436);
            this.kundenAbnahmestellenAuswahlControl.TabIndex = 24;
            // 
            // VertragsstrafenEditForm
            // 
            this.AcceptButton = this.radButtonChange;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.radButtonCancel;
            this.ClientSize = new System.Drawing.Size(634, 611);
            this.Controls.Add(this.kundenAbnahmestellenAuswahlControl);
            this.Controls.Add(this.labelVertragsstrafeName);
            this.Controls.Add(this.radTextBoxControlVertragsstrafeName);
            this.Controls.Add(this.radDateTimePickerVertragsstrafeBis);
            this.Controls.Add(this.labelVertragsstrafeBis);
            this.Controls.Add(this.radButtonChange);
            this.Controls.Add(this.radButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VertragsstrafenEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vertragsstrafe bearbeiten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VertragsstrafenEditForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VertragsstrafenEditForm_FormClosed);
            this.Load += new System.EventHandler(this.VertragsstrafenEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radButtonChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelVertragsstrafeBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePickerVertragsstrafeBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxControlVertragsstrafeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelVertragsstrafeName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadButton radButtonChange;
        private Telerik.WinControls.UI.RadButton radButtonCancel;
        private Telerik.WinControls.UI.RadLabel labelVertragsstrafeBis;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker radDateTimePickerVertragsstrafeBis;
        private Telerik.WinControls.UI.RadTextBox radTextBoxControlVertragsstrafeName;
        private Telerik.WinControls.UI.RadLabel labelVertragsstrafeName;
        private Verwaltung.Formulare.Allgemein.KundenAbnahmestellenAuswahlControl kundenAbnahmestellenAuswahlControl;
    }
}
