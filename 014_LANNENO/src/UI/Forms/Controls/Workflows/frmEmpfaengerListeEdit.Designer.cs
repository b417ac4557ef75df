namespace lanneno.UI.Forms.Controls.Workflows
{
    partial class frmEmpfaengerListeEdit
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SpeichernRadButton = new Telerik.WinControls.UI.RadButton();
            this.AbbrechenRadButton = new Telerik.WinControls.UI.RadButton();
            this.BeschreibungRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.BeschreibungRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.EmailsRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.EmailLannenoEmailTextbox = new lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox();
            this.EmailToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.InaktivRadCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.SpeichernRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeschreibungRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeschreibungRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailsRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailLannenoEmailTextbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InaktivRadCheckBox)).BeginInit();
            this.SuspendLayout();
            // 
            // SpeichernRadButton
            // 
            this.SpeichernRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SpeichernRadButton.Location = new System.Drawing.Point(129, 186);
            this.SpeichernRadButton.Name = "SpeichernRadButton";
            this.SpeichernRadButton.Size = new System.Drawing.Size(90, 32);
            this.SpeichernRadButton.TabIndex = 5;
            this.SpeichernRadButton.Text = "Speichern";
            this.SpeichernRadButton.Click += new System.EventHandler(this.SpeichernButton_Click);
            // 
            // AbbrechenRadButton
            // 
            this.AbbrechenRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AbbrechenRadButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AbbrechenRadButton.Location = new System.Drawing.Point(227, 186);
            this.AbbrechenRadButton.Name = "AbbrechenRadButton";
            this.AbbrechenRadButton.Size = new System.Drawing.Size(90, 32);
            this.AbbrechenRadButton.TabIndex = 6;
            this.AbbrechenRadButton.Text = "Abbrechen";
            this.AbbrechenRadButton.Click += new System.EventHandler(this.AbbrechenButton_Click);
            // 
            // BeschreibungRadTextBox
            // 
            this.BeschreibungRadTextBox.Location = new System.Drawing.Point(15, 36);
            this.BeschreibungRadTextBox.Name = "BeschreibungRadTextBox";
            this.BeschreibungRadTextBox.Size = new System.Drawing.Size(144, 20);
            this.BeschreibungRadTextBox.TabIndex = 1;
            this.BeschreibungRadTextBox.TextChanged += new System.EventHandler(this.Controls_ValueChanged);
            // 
            // BeschreibungRadLabel
            // 
            this.BeschreibungRadLabel.Location = new System.Drawing.Point(12, 12);
            this.BeschreibungRadLabel.Name = "BeschreibungRadLabel";
            this.BeschreibungRadLabel.Size = new System.Drawing.Size(74, 18);
            this.BeschreibungRadLabel.TabIndex = 0;
            this.BeschreibungRadLabel.Text = "Beschreibung";
            // 
            // EmailsRadLabel
            // 
            this.EmailsRadLabel.Location = new System.Drawing.Point(15, 75);
            this.EmailsRadLabel.Name = "EmailsRadLabel";
            this.EmailsRadLabel.Size = new System.Drawing.Size(263, 18);
            this.EmailsRadLabel.TabIndex = 2;
            this.EmailsRadLabel.Text = "E-mails (mehrere E-mails mit Semikolon separieren)";
            // 
            // EmailLannenoEmailTextbox
            // 
            this.EmailLannenoEmailTextbox.BackColor = System.Drawing.SystemColors.Window;
            this.EmailLannenoEmailTextbox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EmailLannenoEmailTextbox.Location = new System.Drawing.Point(15, 99);
            this.EmailLannenoEmailTextbox.MaxLength = 0;
            this.EmailLannenoEmailTextbox.Name = "EmailLannenoEmailTextbox";
            this.EmailLannenoEmailTextbox.Size = new System.Drawing.Size(276, 18);
            this.EmailLannenoEmailTextbox.TabIndex = 3;
            this.EmailLannenoEmailTextbox.TabStop = false;
            this.EmailLannenoEmailTextbox.TextChanged += new System.EventHandler(this.Controls_ValueChanged);
            // 
            // InaktivRadCheckBox
            // 
            this.InaktivRadCheckBox.Location = new System.Drawing.Point(15, 140);
            this.InaktivRadCheckBox.Name = "InaktivRadCheckBox";
            this.InaktivRadCheckBox.Size = new System.Drawing.Size(53, 18);
            this.InaktivRadCheckBox.TabIndex = 4;
            this.InaktivRadCheckBox.Text = "Inaktiv";
            this.InaktivRadCheckBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmEmpfaengerListeEdit
            // 
            this.AcceptButton = this.SpeichernRadButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.AbbrechenRadButton;
            this.ClientSize = new System.Drawing.Size(329, 230);
            this.Controls.Add(this.InaktivRadCheckBox);
            this.Controls.Add(this.EmailLannenoEmailTextbox);
            this.Controls.Add(this.EmailsRadLabel);
            this.Controls.Add(this.BeschreibungRadLabel);
            this.Controls.Add(this.BeschreibungRadTextBox);
            this.Controls.Add(this.SpeichernRadButton);
            this.Controls.Add(this.AbbrechenRadButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmpfaengerListeEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Empfänger";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SpeichernRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeschreibungRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeschreibungRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailsRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailLannenoEmailTextbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InaktivRadCheckBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadButton SpeichernRadButton;
        private Telerik.WinControls.UI.RadButton AbbrechenRadButton;
        private Telerik.WinControls.UI.RadTextBox BeschreibungRadTextBox;
        private Telerik.WinControls.UI.RadLabel BeschreibungRadLabel;
        private Telerik.WinControls.UI.RadLabel EmailsRadLabel;
        private Controls.EMail.LannenoEmailTextbox EmailLannenoEmailTextbox;
        private System.Windows.Forms.ToolTip EmailToolTip;
        private Telerik.WinControls.UI.RadCheckBox InaktivRadCheckBox;
    }
}
