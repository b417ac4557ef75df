namespace lanneno.UI.Forms.Export
{
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage()]
    public partial class ExportDataInput
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Telerik.WinControls.UI.RadButton OkRadButton;
        private Telerik.WinControls.UI.RadButton AbbrechenRadButton;
        private System.Windows.Forms.RadioButton CsvRadioButton;
        private System.Windows.Forms.RadioButton XlsxRadioButton;
        private Telerik.WinControls.UI.RadTextBox TitelRadTextBox;
        private Telerik.WinControls.UI.RadLabel TitelRadLabel;
        private Telerik.WinControls.UI.RadCheckBox WithThemeRadCheckBox;
        private Telerik.WinControls.UI.RadGroupBox DateiFormatRadGroupBox;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel3;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportDataInput));
            this.OkRadButton = new Telerik.WinControls.UI.RadButton();
            this.AbbrechenRadButton = new Telerik.WinControls.UI.RadButton();
            this.CsvRadioButton = new System.Windows.Forms.RadioButton();
            this.XlsxRadioButton = new System.Windows.Forms.RadioButton();
            this.TitelRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.TitelRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.WithThemeRadCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.DateiFormatRadGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.OkRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitelRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitelRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WithThemeRadCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateiFormatRadGroupBox)).BeginInit();
            this.DateiFormatRadGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            this.SuspendLayout();
            // 
            // OkRadButton
            // 
            this.OkRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkRadButton.Location = new System.Drawing.Point(365, 281);
            this.OkRadButton.Name = "OkRadButton";
            this.OkRadButton.Size = new System.Drawing.Size(110, 33);
            this.OkRadButton.TabIndex = 4;
            this.OkRadButton.Text = "OK";
            this.OkRadButton.Click += new System.EventHandler(this.OkRadButton_Click);
            // 
            // AbbrechenRadButton
            // 
            this.AbbrechenRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AbbrechenRadButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AbbrechenRadButton.Location = new System.Drawing.Point(481, 281);
            this.AbbrechenRadButton.Name = "AbbrechenRadButton";
            this.AbbrechenRadButton.Size = new System.Drawing.Size(110, 33);
            this.AbbrechenRadButton.TabIndex = 3;
            this.AbbrechenRadButton.Text = "Abbrechen";
            this.AbbrechenRadButton.Click += new System.EventHandler(this.AbbrechenRadButton_Click);
            // 
            // CsvRadioButton
            // 
            this.CsvRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.CsvRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.CsvRadioButton.BackgroundImage = Properties.Resources.csv1;
            this.CsvRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.CsvRadioButton.Location = new System.Drawing.Point(33, 58);
            this.CsvRadioButton.Name = "CsvRadioButton";
            this.CsvRadioButton.Size = new System.Drawing.Size(100, 100);
            this.CsvRadioButton.TabIndex = 0;
            this.CsvRadioButton.TabStop = true;
            this.CsvRadioButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.CsvRadioButton.UseVisualStyleBackColor = false;
            this.CsvRadioButton.CheckedChanged += new System.EventHandler(this.CsvRadioButton_CheckedChanged);
            // 
            // XlsxRadioButton
            // 
            this.XlsxRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.XlsxRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.XlsxRadioButton.BackgroundImage = Properties.Resources.xlsx1;
            this.XlsxRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.XlsxRadioButton.Location = new System.Drawing.Point(145, 58);
            this.XlsxRadioButton.Name = "XlsxRadioButton";
            this.XlsxRadioButton.Size = new System.Drawing.Size(100, 100);
            this.XlsxRadioButton.TabIndex = 2;
            this.XlsxRadioButton.TabStop = true;
            this.XlsxRadioButton.UseVisualStyleBackColor = false;
            // 
            // TitelRadTextBox
            // 
            this.TitelRadTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TitelRadTextBox.Location = new System.Drawing.Point(12, 36);
            this.TitelRadTextBox.Name = "TitelRadTextBox";
            this.TitelRadTextBox.Size = new System.Drawing.Size(579, 20);
            this.TitelRadTextBox.TabIndex = 1;
            // 
            // TitelRadLabel
            // 
            this.TitelRadLabel.Location = new System.Drawing.Point(12, 12);
            this.TitelRadLabel.Name = "TitelRadLabel";
            this.TitelRadLabel.Size = new System.Drawing.Size(231, 18);
            this.TitelRadLabel.TabIndex = 0;
            this.TitelRadLabel.Text = "Bitte geben Sie einen Titel für den Export ein:";
            // 
            // WithThemeRadCheckBox
            // 
            this.WithThemeRadCheckBox.Location = new System.Drawing.Point(278, 101);
            this.WithThemeRadCheckBox.Name = "WithThemeRadCheckBox";
            this.WithThemeRadCheckBox.Size = new System.Drawing.Size(268, 18);
            this.WithThemeRadCheckBox.TabIndex = 4;
            this.WithThemeRadCheckBox.Text = "Datensätze farbig absetzen (Nur im XLSX-Format)";
            // 
            // DateiFormatRadGroupBox
            // 
            this.DateiFormatRadGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.DateiFormatRadGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateiFormatRadGroupBox.Controls.Add(this.radLabel3);
            this.DateiFormatRadGroupBox.Controls.Add(this.radLabel2);
            this.DateiFormatRadGroupBox.Controls.Add(this.radLabel1);
            this.DateiFormatRadGroupBox.Controls.Add(this.CsvRadioButton);
            this.DateiFormatRadGroupBox.Controls.Add(this.WithThemeRadCheckBox);
            this.DateiFormatRadGroupBox.Controls.Add(this.XlsxRadioButton);
            this.DateiFormatRadGroupBox.HeaderText = "";
            this.DateiFormatRadGroupBox.Location = new System.Drawing.Point(12, 65);
            this.DateiFormatRadGroupBox.Name = "DateiFormatRadGroupBox";
            this.DateiFormatRadGroupBox.Size = new System.Drawing.Size(579, 203);
            this.DateiFormatRadGroupBox.TabIndex = 2;
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel3.Location = new System.Drawing.Point(11, 11);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(102, 25);
            this.radLabel3.TabIndex = 5;
            this.radLabel3.Text = "Dateiformat";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(180, 167);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(31, 18);
            this.radLabel2.TabIndex = 3;
            this.radLabel2.Text = "XLSX";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(70, 167);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(26, 18);
            this.radLabel1.TabIndex = 1;
            this.radLabel1.Text = "CSV";
            // 
            // ExportDataInput
            // 
            this.AcceptButton = this.OkRadButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.AbbrechenRadButton;
            this.ClientSize = new System.Drawing.Size(603, 326);
            this.Controls.Add(this.DateiFormatRadGroupBox);
            this.Controls.Add(this.TitelRadLabel);
            this.Controls.Add(this.TitelRadTextBox); 
            this.Controls.Add(this.AbbrechenRadButton);
            this.Controls.Add(this.OkRadButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportDataInput";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.OkRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitelRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitelRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WithThemeRadCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateiFormatRadGroupBox)).EndInit();
            this.DateiFormatRadGroupBox.ResumeLayout(false);
            this.DateiFormatRadGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
