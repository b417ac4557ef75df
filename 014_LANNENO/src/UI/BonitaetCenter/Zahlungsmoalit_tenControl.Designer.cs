namespace lanneno.UI.BonitaetCenter
{
    /// <summary>
    /// Kapselt die Zahlungsmodalitäten.
    /// </summary>
    /// <seealso cref="System.Windows.Forms.UserControl" />
    partial class ZahlngsmoalitätenControl
    {
        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> Required method for Designer support - do not modify the contents of this method with the code editor. </summary>
        private void InitializeComponent()
        {
            this.Zahlungsmodalitäten = new System.Windows.Forms.GroupBox();
            this.txtHasChanges = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.lannenoLabel7 = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.cmbFMKennzeichen = new lanneno.UI.Forms.Controls.LannenoComboBox();
            this.cbSecurityAbschlag = new lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.cbServiceAbschlag = new lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.cbBearbeitungspauschale = new lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.lannenoLabel13 = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.cmbAbsclag = new lanneno.UI.Forms.Controls.LannenoComboBox();
            this.lannenoLabel14 = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.cmbZahlungssziel = new lanneno.UI.Forms.Controls.LannenoComboBox();
            this.Zahlungsmodalitäten.SuspendLayout();
            this.SuspendLayout();
            // 
            // Zahlungsmodalitäten
            // 
            this.Zahlungsmodalitäten.BackColor = System.Drawing.SystemColors.Window;
            this.Zahlungsmodalitäten.Controls.Add(this.txtHasChanges);
            this.Zahlungsmodalitäten.Controls.Add(this.lannenoLabel7);
            this.Zahlungsmodalitäten.Controls.Add(this.cmbFMKennzeichen);
            this.Zahlungsmodalitäten.Controls.Add(this.cbSecurityAbschlag);
            this.Zahlungsmodalitäten.Controls.Add(this.cbServiceAbschlag);
            this.Zahlungsmodalitäten.Controls.Add(this.cbBearbeitungspauschale);
            this.Zahlungsmodalitäten.Controls.Add(this.lannenoLabel13);
            this.Zahlungsmodalitäten.Controls.Add(this.cmbAbsclag);
            this.Zahlungsmodalitäten.Controls.Add(this.lannenoLabel14);
            this.Zahlungsmodalitäten.Controls.Add(this.cmbZahlungssziel);
            this.Zahlungsmodalitäten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zahlungsmodalitäten.Location = new System.Drawing.Point(0, 0);
            this.Zahlungsmodalitäten.Name = "Zahlungsmodalitäten";
            this.Zahlungsmodalitäten.Size = new System.Drawing.Size(490, 190);
            this.Zahlungsmodalitäten.TabIndex = 15;
            this.Zahlungsmodalitäten.TabStop = false;
            this.Zahlungsmodalitäten.Text = "Zahlungsmodalitäten";
            // 
            // txtHasChanges
            // 
            this.txtHasChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHasChanges.AutoSize = true;
            this.txtHasChanges.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHasChanges.ForeColor = System.Drawing.Color.Red;
            this.txtHasChanges.Location = new System.Drawing.Point(415, 175);
            this.txtHasChanges.Name = "txtHasChanges";
            this.txtHasChanges.Size = new System.Drawing.Size(69, 12);
            this.txtHasChanges.TabIndex = 14;
            this.txtHasChanges.Text = "wurde geändert";
            this.txtHasChanges.Visible = false;
            // 
            // lannenoLabel7
            // 
            this.lannenoLabel7.AutoSize = true;
            this.lannenoLabel7.Location = new System.Drawing.Point(260, 28);
            this.lannenoLabel7.Name = "lannenoLabel7";
            this.lannenoLabel7.Size = new System.Drawing.Size(87, 13);
            this.lannenoLabel7.TabIndex = 8;
            this.lannenoLabel7.Text = "FM Kennzeichen";
            this.lannenoLabel7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbFMKennzeichen
            // 
            this.cmbFMKennzeichen.AllowMouseWheel = false;
            this.cmbFMKennzeichen.BackColor = System.Drawing.SystemColors.Window;
            this.cmbFMKennzeichen.DisplayMember = "Beschreibung";
            this.cmbFMKennzeichen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFMKennzeichen.Filter = null;
            this.cmbFMKennzeichen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbFMKennzeichen.FormattingEnabled = true;
            this.cmbFMKennzeichen.IntegralHeight = false;
            this.cmbFMKennzeichen.Location = new System.Drawing.Point(364, 23);
            this.cmbFMKennzeichen.Name = "cmbFMKennzeichen";
            this.cmbFMKennzeichen.Size = new System.Drawing.Size(120, 21);
            this.cmbFMKennzeichen.TabIndex = 7;
            this.cmbFMKennzeichen.ToolTipText = "";
            this.cmbFMKennzeichen.ValueMember = "ID";
            this.cmbFMKennzeichen.SelectedIndexChanged += new System.EventHandler(this.Controls_ValueChanged);
            // 
            // cbSecurityAbschlag
            // 
            this.cbSecurityAbschlag.AutoSize = true;
            this.cbSecurityAbschlag.Location = new System.Drawing.Point(4, 134);
            this.cbSecurityAbschlag.Name = "cbSecurityAbschlag";
            this.cbSecurityAbschlag.Size = new System.Drawing.Size(111, 17);
            this.cbSecurityAbschlag.TabIndex = 6;
            this.cbSecurityAbschlag.Text = "Security-Abschlag";
            this.cbSecurityAbschlag.ToolTipText = "";
            this.cbSecurityAbschlag.UseVisualStyleBackColor = true;
            this.cbSecurityAbschlag.CheckedChanged += new System.EventHandler(this.Controls_ValueChanged);
            // 
            // cbServiceAbschlag
            // 
            this.cbServiceAbschlag.AutoSize = true;
            this.cbServiceAbschlag.Location = new System.Drawing.Point(4, 111);
            this.cbServiceAbschlag.Name = "cbServiceAbschlag";
            this.cbServiceAbschlag.Size = new System.Drawing.Size(133, 17);
            this.cbServiceAbschlag.TabIndex = 5;
            this.cbServiceAbschlag.Text = "Kein Service-Abschlag";
            this.cbServiceAbschlag.ToolTipText = "";
            this.cbServiceAbschlag.UseVisualStyleBackColor = true;
            this.cbServiceAbschlag.CheckedChanged += new System.EventHandler(this.Controls_ValueChanged);
            // 
            // cbBearbeitungspauschale
            // 
            this.cbBearbeitungspauschale.AutoSize = true;
            this.cbBearbeitungspauschale.Location = new System.Drawing.Point(4, 88);
            this.cbBearbeitungspauschale.Name = "cbBearbeitungspauschale";
            this.cbBearbeitungspauschale.Size = new System.Drawing.Size(167, 17);
            this.cbBearbeitungspauschale.TabIndex = 4;
            this.cbBearbeitungspauschale.Text = "Keine Bearbeitungspauschale";
            this.cbBearbeitungspauschale.ToolTipText = "";
            this.cbBearbeitungspauschale.UseVisualStyleBackColor = true;
            this.cbBearbeitungspauschale.CheckedChanged += new System.EventHandler(this.Controls_ValueChanged);
            // 
            // lannenoLabel13
            // 
            this.lannenoLabel13.AutoSize = true;
            this.lannenoLabel13.Location = new System.Drawing.Point(4, 53);
            this.lannenoLabel13.Name = "lannenoLabel13";
            this.lannenoLabel13.Size = new System.Drawing.Size(94, 13);
            this.lannenoLabel13.TabIndex = 3;
            this.lannenoLabel13.Text = "Abschlagsfälligkeit";
            // 
            // cmbAbsclag
            // 
            this.cmbAbsclag.AllowMouseWheel = false;
            this.cmbAbsclag.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAbsclag.DisplayMember = "Beschreibung";
            this.cmbAbsclag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAbsclag.Filter = null;
            this.cmbAbsclag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbAbsclag.FormattingEnabled = true;
            this.cmbAbsclag.IntegralHeight = false;
            this.cmbAbsclag.Location = new System.Drawing.Point(125, 50);
            this.cmbAbsclag.Name = "cmbAbsclag";
            this.cmbAbsclag.Size = new System.Drawing.Size(123, 21);
            this.cmbAbsclag.TabIndex = 2;
            this.cmbAbsclag.ToolTipText = "";
            this.cmbAbsclag.ValueMember = "ID";
            this.cmbAbsclag.SelectedIndexChanged += new System.EventHandler(this.Controls_ValueChanged);
            // 
            // lannenoLabel14
            // 
            this.lannenoLabel14.AutoSize = true;
            this.lannenoLabel14.Location = new System.Drawing.Point(4, 28);
            this.lannenoLabel14.Name = "lannenoLabel14";
            this.lannenoLabel14.Size = new System.Drawing.Size(66, 13);
            this.lannenoLabel14.TabIndex = 1;
            this.lannenoLabel14.Text = "Zahlungsziel";
            // 
            // cmbZahlungssziel
            // 
            this.cmbZahlungssziel.AllowMouseWheel = false;
            this.cmbZahlungssziel.BackColor = System.Drawing.SystemColors.Window;
            this.cmbZahlungssziel.DisplayMember = "Beschreibung";
            this.cmbZahlungssziel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZahlungssziel.Filter = null;
            this.cmbZahlungssziel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbZahlungssziel.FormattingEnabled = true;
            this.cmbZahlungssziel.IntegralHeight = false;
            this.cmbZahlungssziel.Location = new System.Drawing.Point(125, 23);
            this.cmbZahlungssziel.Name = "cmbZahlungssziel";
            this.cmbZahlungssziel.Size = new System.Drawing.Size(123, 21);
            this.cmbZahlungssziel.TabIndex = 0;
            this.cmbZahlungssziel.ToolTipText = "";
            this.cmbZahlungssziel.ValueMember = "ID";
            this.cmbZahlungssziel.SelectedIndexChanged += new System.EventHandler(this.Controls_ValueChanged);
            // 
            // ZahlngsmoalitätenControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.Zahlungsmodalitäten);
            this.Name = "ZahlngsmoalitätenControl";
            this.Size = new System.Drawing.Size(490, 190);
            this.Zahlungsmodalitäten.ResumeLayout(false);
            this.Zahlungsmodalitäten.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox Zahlungsmodalitäten;
        private lanneno.UI.Forms.Controls.LannenoLabel lannenoLabel7;
        private lanneno.UI.Forms.Controls.LannenoComboBox cmbFMKennzeichen;
        private lanneno.UI.Forms.Controls.LannenoCheckBox cbSecurityAbschlag;
        private lanneno.UI.Forms.Controls.LannenoCheckBox cbServiceAbschlag;
        private lanneno.UI.Forms.Controls.LannenoCheckBox cbBearbeitungspauschale;
        private lanneno.UI.Forms.Controls.LannenoLabel lannenoLabel13;
        private lanneno.UI.Forms.Controls.LannenoComboBox cmbAbsclag;
        private lanneno.UI.Forms.Controls.LannenoLabel lannenoLabel14;
        private lanneno.UI.Forms.Controls.LannenoComboBox cmbZahlungssziel;
        private lanneno.UI.Forms.Controls.LannenoLabel txtHasChanges;
    }
}
