namespace Verwaltung
{
    partial class frmAbrechnungsinfo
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
            this.lblPruefungNichtAb = new System.Windows.Forms.Label();
            this.lblBis = new System.Windows.Forms.Label();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbAbschlagstag = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.lblAbschlagstag = new System.Windows.Forms.Label();
            this.cbKA011 = new System.Windows.Forms.CheckBox();
            this.grpAbrechnungspause = new System.Windows.Forms.GroupBox();
            this.dtpUntilNotToBill = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.cbNichtAbrechnen = new System.Windows.Forms.CheckBox();
            this.cbKA011Abschlag = new System.Windows.Forms.CheckBox();
            this.dtppruefungnichtab = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dtpPruefungnichtabBis = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.grpAbrechnungspause.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpUntilNotToBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtppruefungnichtab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPruefungnichtabBis)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPruefungNichtAb
            // 
            this.lblPruefungNichtAb.AutoSize = true;
            this.lblPruefungNichtAb.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPruefungNichtAb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPruefungNichtAb.Location = new System.Drawing.Point(3, 11);
            this.lblPruefungNichtAb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblPruefungNichtAb.Name = "lblPruefungNichtAb";
            this.lblPruefungNichtAb.Size = new System.Drawing.Size(182, 15);
            this.lblPruefungNichtAb.TabIndex = 0;
            this.lblPruefungNichtAb.Text = "Nicht abbuchen von:";
            // 
            // lblBis
            // 
            this.lblBis.AutoSize = true;
            this.lblBis.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBis.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBis.Location = new System.Drawing.Point(295, 11);
            this.lblBis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblBis.Name = "lblBis";
            this.lblBis.Size = new System.Drawing.Size(24, 15);
            this.lblBis.TabIndex = 2;
            this.lblBis.Text = "bis";
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpeichern.Location = new System.Drawing.Point(338, 183);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(100, 24);
            this.btnSpeichern.TabIndex = 10;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(338, 213);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 24);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // cbAbschlagstag
            // 
            this.cbAbschlagstag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAbschlagstag.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAbschlagstag.FormattingEnabled = true;
            this.cbAbschlagstag.Location = new System.Drawing.Point(187, 37);
            this.cbAbschlagstag.Name = "cbAbschlagstag";
            this.cbAbschlagstag.Required = false;
            this.cbAbschlagstag.Size = new System.Drawing.Size(244, 22);
            this.cbAbschlagstag.TabIndex = 5;
            // 
            // lblAbschlagstag
            // 
            this.lblAbschlagstag.AutoSize = true;
            this.lblAbschlagstag.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbschlagstag.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAbschlagstag.Location = new System.Drawing.Point(85, 39);
            this.lblAbschlagstag.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblAbschlagstag.Name = "lblAbschlagstag";
            this.lblAbschlagstag.Size = new System.Drawing.Size(96, 15);
            this.lblAbschlagstag.TabIndex = 4;
            this.lblAbschlagstag.Text = "Abschlagstag:";
            // 
            // cbKA011
            // 
            this.cbKA011.AutoSize = true;
            this.cbKA011.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbKA011.Location = new System.Drawing.Point(6, 183);
            this.cbKA011.Name = "cbKA011";
            this.cbKA011.Size = new System.Drawing.Size(147, 19);
            this.cbKA011.TabIndex = 7;
            this.cbKA011.Text = "KA011 Abrechnung";
            this.cbKA011.UseVisualStyleBackColor = true;
            // 
            // grpAbrechnungspause
            // 
            this.grpAbrechnungspause.Controls.Add(this.dtpUntilNotToBill);
            this.grpAbrechnungspause.Controls.Add(this.cbNichtAbrechnen);
            this.grpAbrechnungspause.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAbrechnungspause.Location = new System.Drawing.Point(6, 92);
            this.grpAbrechnungspause.Name = "grpAbrechnungspause";
            this.grpAbrechnungspause.Size = new System.Drawing.Size(298, 62);
            this.grpAbrechnungspause.TabIndex = 6;
            this.grpAbrechnungspause.TabStop = false;
            // 
            // dtpUntilNotToBill
            // 
            this.dtpUntilNotToBill.CalendarSize = new System.Drawing.Size(290, 320);
            this.dtpUntilNotToBill.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpUntilNotToBill.Location = new System.Drawing.Point(166, 20);
            this.dtpUntilNotToBill.Name = "dtpUntilNotToBill";
            this.dtpUntilNotToBill.NullText = "Kein Datum";
            this.dtpUntilNotToBill.Size = new System.Drawing.Size(121, 23);
            this.dtpUntilNotToBill.TabIndex = 1;
            this.dtpUntilNotToBill.TabStop = false;
            this.dtpUntilNotToBill.ThemeName = "Fluent";
            this.dtpUntilNotToBill.Value = new System.DateTime(((long)(0)));
            // 
            // cbNichtAbrechnen
            // 
            this.cbNichtAbrechnen.AutoSize = true;
            this.cbNichtAbrechnen.Location = new System.Drawing.Point(7, 21);
            this.cbNichtAbrechnen.Name = "cbNichtAbrechnen";
            this.cbNichtAbrechnen.Size = new System.Drawing.Size(153, 19);
            this.cbNichtAbrechnen.TabIndex = 0;
            this.cbNichtAbrechnen.Text = "Abrechnung pausieren";
            this.cbNichtAbrechnen.UseVisualStyleBackColor = true;
            // 
            // cbKA011Abschlag
            // 
            this.cbKA011Abschlag.AutoSize = true;
            this.cbKA011Abschlag.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbKA011Abschlag.Location = new System.Drawing.Point(6, 208);
            this.cbKA011Abschlag.Name = "cbKA011Abschlag";
            this.cbKA011Abschlag.Size = new System.Drawing.Size(131, 19);
            this.cbKA011Abschlag.TabIndex = 8;
            this.cbKA011Abschlag.Text = "KA011 Abschlag";
            this.cbKA011Abschlag.UseVisualStyleBackColor = true;
            // 
            // dtppruefungnichtab
            // 
            this.dtppruefungnichtab.CalendarSize = new System.Drawing.Size(290, 320);
            this.dtppruefungnichtab.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtppruefungnichtab.Location = new System.Drawing.Point(187, 7);
            this.dtppruefungnichtab.Name = "dtppruefungnichtab";
            this.dtppruefungnichtab.NullText = "Datum wählen";
            this.dtppruefungnichtab.Size = new System.Drawing.Size(106, 18);
            this.dtppruefungnichtab.TabIndex = 1;
            this.dtppruefungnichtab.TabStop = false;
            this.dtppruefungnichtab.Value = new System.DateTime(((long)(0)));
            // 
            // dtpPruefungnichtabBis
            // 
            this.dtpPruefungnichtabBis.CalendarSize = new System.Drawing.Size(290, 320);
            this.dtpPruefungnichtabBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPruefungnichtabBis.Location = new System.Drawing.Point(325, 7);
            this.dtpPruefungnichtabBis.Name = "dtpPruefungnichtabBis";
            this.dtpPruefungnichtabBis.NullText = "Kein Datum";
            this.dtpPruefungnichtabBis.Size = new System.Drawing.Size(106, 18);
            this.dtpPruefungnichtabBis.TabIndex = 3;
            this.dtpPruefungnichtabBis.TabStop = false;
            this.dtpPruefungnichtabBis.Value = new System.DateTime(((long)(0)));
            // 
            // frmAbrechnungsinfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(450, 244);
            this.ControlBox = false;
            this.Controls.Add(this.dtpPruefungnichtabBis);
            this.Controls.Add(this.dtppruefungnichtab);
            this.Controls.Add(this.cbKA011Abschlag);
            this.Controls.Add(this.grpAbrechnungspause);
            this.Controls.Add(this.cbKA011);
            this.Controls.Add(this.cbAbschlagstag);
            this.Controls.Add(this.lblAbschlagstag);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblPruefungNichtAb);
            this.Controls.Add(this.lblBis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmAbrechnungsinfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Abrechnungsinfo";
            this.Load += new System.EventHandler(this.FRMAbrechDetail_Load);
            this.grpAbrechnungspause.ResumeLayout(false);
            this.grpAbrechnungspause.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpUntilNotToBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtppruefungnichtab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPruefungnichtabBis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPruefungNichtAb;
        private System.Windows.Forms.Label lblBis;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnCancel;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cbAbschlagstag;
        private System.Windows.Forms.Label lblAbschlagstag;
        private System.Windows.Forms.CheckBox cbKA011;
        private System.Windows.Forms.GroupBox grpAbrechnungspause;
        private System.Windows.Forms.CheckBox cbNichtAbrechnen;
        private System.Windows.Forms.CheckBox cbKA011Abschlag;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtppruefungnichtab;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpPruefungnichtabBis;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpUntilNotToBill;
    }
}
