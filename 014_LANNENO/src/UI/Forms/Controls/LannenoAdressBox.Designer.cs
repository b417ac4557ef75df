namespace lanneno.UI.Forms.Controls
{
    partial class LannenoAdressBox
    {
        private System.ComponentModel.IContainer components;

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
            this.OrtLannenoLabel = new LannenoLabel();
            this.cboOrt = new LannenoComboBox();
            this.LandLannenoLabel = new LannenoLabel();
            this.cboLand = new LannenoComboBox();
            this.btnStrassenliste = new LannenoButton();
            this.txtAdressZusatz = new LannenoTextBoxLabelCombo();
            this.txtHausnummerZusatz = new LannenoTextBoxLabelCombo();
            this.txtHausnummer = new LannenoTextBoxLabelCombo();
            this.txtStrasse = new LannenoTextBoxLabelCombo();
            this.txtPostfach = new LannenoTextBoxLabelCombo();
            this.txtPLZ = new LannenoTextBoxLabelCombo();
            this.clsAdressBoxDataBindingSource = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.clsAdressBoxDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // OrtLannenoLabel
            // 
            this.OrtLannenoLabel.AutoSize = true;
            this.OrtLannenoLabel.Location = new System.Drawing.Point(3, 80);
            this.OrtLannenoLabel.Name = "OrtLannenoLabel";
            this.OrtLannenoLabel.Size = new System.Drawing.Size(28, 13);
            this.OrtLannenoLabel.TabIndex = 8;
            this.OrtLannenoLabel.Text = "Ort *";
            // 
            // cboOrt
            // 
            this.cboOrt.AllowMouseWheel = false;
            this.cboOrt.BackColor = System.Drawing.SystemColors.Window;
            this.cboOrt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrt.Filter = null;
            this.cboOrt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboOrt.FormattingEnabled = true;
            this.cboOrt.Location = new System.Drawing.Point(62, 77);
            this.cboOrt.Name = "cboOrt";
            this.cboOrt.Size = new System.Drawing.Size(200, 21);
            this.cboOrt.TabIndex = 6;
            this.cboOrt.ToolTipText = "";
            // 
            // LandLannenoLabel
            // 
            this.LandLannenoLabel.AutoSize = true;
            this.LandLannenoLabel.Location = new System.Drawing.Point(3, 105);
            this.LandLannenoLabel.Name = "LandLannenoLabel";
            this.LandLannenoLabel.Size = new System.Drawing.Size(31, 13);
            this.LandLannenoLabel.TabIndex = 6;
            this.LandLannenoLabel.Text = "Land";
            // 
            // cboLand
            // 
            this.cboLand.AllowMouseWheel = false;
            this.cboLand.BackColor = System.Drawing.SystemColors.Window;
            this.cboLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLand.Filter = null;
            this.cboLand.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLand.FormattingEnabled = true;
            this.cboLand.Location = new System.Drawing.Point(62, 102);
            this.cboLand.Name = "cboLand";
            this.cboLand.Size = new System.Drawing.Size(200, 21);
            this.cboLand.TabIndex = 7;
            this.cboLand.ToolTipText = "";
            this.cboLand.SelectedValueChanged += new System.EventHandler(this.cboLand_SelectedValueChanged);
            // 
            // btnStrassenliste
            // 
            this.btnStrassenliste.Location = new System.Drawing.Point(231, 25);
            this.btnStrassenliste.Name = "btnStrassenliste";
            this.btnStrassenliste.Size = new System.Drawing.Size(31, 19);
            this.btnStrassenliste.TabIndex = 3;
            this.btnStrassenliste.Text = "...";
            this.btnStrassenliste.ToolTipText = "Straßenliste";
            this.btnStrassenliste.UseVisualStyleBackColor = true;
            this.btnStrassenliste.Click += new System.EventHandler(this.lannenoButton1_Click);
            // 
            // txtAdressZusatz
            // 
            this.txtAdressZusatz.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtAdressZusatz.EvaluationType = System.TypeCode.Empty;
            this.txtAdressZusatz.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtAdressZusatz.LeftMargin = 60;
            this.txtAdressZusatz.Location = new System.Drawing.Point(0, 129);
            this.txtAdressZusatz.Margin = new System.Windows.Forms.Padding(0);
            this.txtAdressZusatz.Name = "txtAdressZusatz";
            this.txtAdressZusatz.Required = false;
            this.txtAdressZusatz.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAdressZusatz.ShowExtendTextButton = true;
            this.txtAdressZusatz.Size = new System.Drawing.Size(262, 19);
            this.txtAdressZusatz.TabIndex = 8;
            this.txtAdressZusatz.Text = "Adr.Zusatz";
            this.txtAdressZusatz.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAdressZusatz.ToolTipText = "";
            this.txtAdressZusatz.Value = "";
            // 
            // txtHausnummerZusatz
            // 
            this.txtHausnummerZusatz.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtHausnummerZusatz.EvaluationType = System.TypeCode.Empty;
            this.txtHausnummerZusatz.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtHausnummerZusatz.LeftMargin = 65;
            this.txtHausnummerZusatz.Location = new System.Drawing.Point(134, 50);
            this.txtHausnummerZusatz.Margin = new System.Windows.Forms.Padding(0);
            this.txtHausnummerZusatz.Name = "txtHausnummerZusatz";
            this.txtHausnummerZusatz.Required = false;
            this.txtHausnummerZusatz.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHausnummerZusatz.ShowExtendTextButton = true;
            this.txtHausnummerZusatz.Size = new System.Drawing.Size(131, 19);
            this.txtHausnummerZusatz.TabIndex = 5;
            this.txtHausnummerZusatz.Text = "HNr-Zusatz";
            this.txtHausnummerZusatz.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHausnummerZusatz.ToolTipText = "";
            this.txtHausnummerZusatz.Value = "";
            // 
            // txtHausnummer
            // 
            this.txtHausnummer.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtHausnummer.EvaluationType = System.TypeCode.Empty;
            this.txtHausnummer.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtHausnummer.LeftMargin = 60;
            this.txtHausnummer.Location = new System.Drawing.Point(0, 50);
            this.txtHausnummer.Margin = new System.Windows.Forms.Padding(0);
            this.txtHausnummer.Name = "txtHausnummer";
            this.txtHausnummer.Required = false;
            this.txtHausnummer.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHausnummer.ShowExtendTextButton = true;
            this.txtHausnummer.Size = new System.Drawing.Size(128, 19);
            this.txtHausnummer.TabIndex = 4;
            this.txtHausnummer.Text = "Haus-Nr.";
            this.txtHausnummer.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHausnummer.ToolTipText = "";
            this.txtHausnummer.Value = "";
            // 
            // txtStrasse
            // 
            this.txtStrasse.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtStrasse.EvaluationType = System.TypeCode.Empty;
            this.txtStrasse.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtStrasse.LeftMargin = 60;
            this.txtStrasse.Location = new System.Drawing.Point(0, 25);
            this.txtStrasse.Margin = new System.Windows.Forms.Padding(0);
            this.txtStrasse.Name = "txtStrasse";
            this.txtStrasse.ReadOnly = true;
            this.txtStrasse.Required = true;
            this.txtStrasse.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStrasse.ShowExtendTextButton = true;
            this.txtStrasse.Size = new System.Drawing.Size(228, 19);
            this.txtStrasse.TabIndex = 2;
            this.txtStrasse.Text = "Strasse";
            this.txtStrasse.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtStrasse.ToolTipText = "";
            this.txtStrasse.Value = "";
            // 
            // txtPostfach
            // 
            this.txtPostfach.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtPostfach.EvaluationType = System.TypeCode.Empty;
            this.txtPostfach.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtPostfach.LeftMargin = 50;
            this.txtPostfach.Location = new System.Drawing.Point(137, 0);
            this.txtPostfach.Margin = new System.Windows.Forms.Padding(0);
            this.txtPostfach.Name = "txtPostfach";
            this.txtPostfach.Required = false;
            this.txtPostfach.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPostfach.ShowExtendTextButton = true;
            this.txtPostfach.Size = new System.Drawing.Size(128, 19);
            this.txtPostfach.TabIndex = 1;
            this.txtPostfach.Text = "Postfach";
            this.txtPostfach.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPostfach.ToolTipText = "";
            this.txtPostfach.Value = "";
            // 
            // txtPLZ
            // 
            this.txtPLZ.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtPLZ.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clsAdressBoxDataBindingSource, "PLZ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPLZ.EvaluationType = System.TypeCode.Empty;
            this.txtPLZ.ExtendedTextBoxFormSize = new System.Drawing.Size(0, 0);
            this.txtPLZ.LeftMargin = 60;
            this.txtPLZ.Location = new System.Drawing.Point(0, 0);
            this.txtPLZ.Margin = new System.Windows.Forms.Padding(0);
            this.txtPLZ.Name = "txtPLZ";
            this.txtPLZ.Required = true;
            this.txtPLZ.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPLZ.ShowExtendTextButton = true;
            this.txtPLZ.Size = new System.Drawing.Size(135, 19);
            this.txtPLZ.TabIndex = 0;
            this.txtPLZ.Text = "PLZ";
            this.txtPLZ.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPLZ.ToolTipText = "";
            this.txtPLZ.Value = "";
            this.txtPLZ.Leave += new System.EventHandler(this.txtPLZ_Leave);
            // 
            // clsAdressBoxDataBindingSource
            // 
            this.clsAdressBoxDataBindingSource.DataSource = typeof(clsAdressBoxData);
            // 
            // LannenoAdressBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OrtLannenoLabel);
            this.Controls.Add(this.cboOrt);
            this.Controls.Add(this.LandLannenoLabel);
            this.Controls.Add(this.cboLand);
            this.Controls.Add(this.btnStrassenliste);
            this.Controls.Add(this.txtAdressZusatz);
            this.Controls.Add(this.txtHausnummerZusatz);
            this.Controls.Add(this.txtHausnummer);
            this.Controls.Add(this.txtStrasse);
            this.Controls.Add(this.txtPostfach);
            this.Controls.Add(this.txtPLZ);
            this.Name = "LannenoAdressBox";
            this.Size = new System.Drawing.Size(266, 152);
            ((System.ComponentModel.ISupportInitialize)(this.clsAdressBoxDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
