namespace LANNENO.UI.Winforms.UI.Forms.Controls.Bank
{
    partial class BankverbindungControl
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.BankradGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.DelRadButton = new Telerik.WinControls.UI.RadButton();
            this.EditRadButton = new Telerik.WinControls.UI.RadButton();
            this.BanknameRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.BanknameRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.KontoinhaberRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.KontoinhaberRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.BICradTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.BICradLabel = new Telerik.WinControls.UI.RadLabel();
            this.IBANradTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.IBANradLabel = new Telerik.WinControls.UI.RadLabel();
            this.lannenoErrorProvider = new lanneno.UI.Forms.Controls.LannenoErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.BankradGroupBox)).BeginInit();
            this.BankradGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DelRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BanknameRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BanknameRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontoinhaberRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontoinhaberRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BICradTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BICradLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBANradTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBANradLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lannenoErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // BankradGroupBox
            // 
            this.BankradGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.BankradGroupBox.Controls.Add(this.DelRadButton);
            this.BankradGroupBox.Controls.Add(this.EditRadButton);
            this.BankradGroupBox.Controls.Add(this.BanknameRadTextBox);
            this.BankradGroupBox.Controls.Add(this.BanknameRadLabel);
            this.BankradGroupBox.Controls.Add(this.KontoinhaberRadTextBox);
            this.BankradGroupBox.Controls.Add(this.KontoinhaberRadLabel);
            this.BankradGroupBox.Controls.Add(this.BICradTextBox);
            this.BankradGroupBox.Controls.Add(this.BICradLabel);
            this.BankradGroupBox.Controls.Add(this.IBANradTextBox);
            this.BankradGroupBox.Controls.Add(this.IBANradLabel);
            this.BankradGroupBox.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.BankradGroupBox.HeaderAlignment = Telerik.WinControls.UI.HeaderAlignment.Center;
            this.BankradGroupBox.HeaderText = "Bankverbindung";
            this.BankradGroupBox.HeaderTextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BankradGroupBox.Location = new System.Drawing.Point(3, 3);
            this.BankradGroupBox.Name = "BankradGroupBox";
            this.BankradGroupBox.Size = new System.Drawing.Size(318, 144);
            this.BankradGroupBox.TabIndex = 0;
            this.BankradGroupBox.Text = "Bankverbindung";
            // 
            // DelRadButton
            // 
            this.DelRadButton.Image = global::LANNENO.UI.Winforms.FontAwesome.trash_alt_duotone_16;
            this.DelRadButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.DelRadButton.Location = new System.Drawing.Point(275, 31);
            this.DelRadButton.Name = "DelRadButton";
            this.DelRadButton.Size = new System.Drawing.Size(29, 19);
            this.DelRadButton.TabIndex = 2;
            this.DelRadButton.Click += new System.EventHandler(this.DelRadButton_Click);
            this.DelRadButton.MouseEnter += new System.EventHandler(this.DelRadButton_MouseEnter);
            // 
            // EditRadButton
            // 
            this.EditRadButton.Image = global::LANNENO.UI.Winforms.Properties.Resources.edit_duotone_20;
            this.EditRadButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.EditRadButton.Location = new System.Drawing.Point(275, 58);
            this.EditRadButton.Name = "EditRadButton";
            this.EditRadButton.Size = new System.Drawing.Size(29, 19);
            this.EditRadButton.TabIndex = 5;
            this.EditRadButton.Click += new System.EventHandler(this.EditRadButton_Click);
            this.EditRadButton.MouseEnter += new System.EventHandler(this.EditRadButton_MouseEnter);
            // 
            // BanknameRadTextBox
            // 
            this.BanknameRadTextBox.Location = new System.Drawing.Point(89, 109);
            this.BanknameRadTextBox.Name = "BanknameRadTextBox";
            this.BanknameRadTextBox.ReadOnly = true;
            this.BanknameRadTextBox.Size = new System.Drawing.Size(180, 20);
            this.BanknameRadTextBox.TabIndex = 9;
            // 
            // BanknameRadLabel
            // 
            this.BanknameRadLabel.Location = new System.Drawing.Point(10, 111);
            this.BanknameRadLabel.Name = "BanknameRadLabel";
            this.BanknameRadLabel.Size = new System.Drawing.Size(58, 18);
            this.BanknameRadLabel.TabIndex = 8;
            this.BanknameRadLabel.Text = "Bankname";
            // 
            // KontoinhaberRadTextBox
            // 
            this.KontoinhaberRadTextBox.Location = new System.Drawing.Point(89, 31);
            this.KontoinhaberRadTextBox.MaxLength = 100;
            this.KontoinhaberRadTextBox.Name = "KontoinhaberRadTextBox";
            this.KontoinhaberRadTextBox.Size = new System.Drawing.Size(180, 20);
            this.KontoinhaberRadTextBox.TabIndex = 1;
            this.KontoinhaberRadTextBox.TextChanged += new System.EventHandler(this.KontoinhaberRadTextBox_TextChanged);
            // 
            // KontoinhaberRadLabel
            // 
            this.KontoinhaberRadLabel.Location = new System.Drawing.Point(10, 33);
            this.KontoinhaberRadLabel.Name = "KontoinhaberRadLabel";
            this.KontoinhaberRadLabel.Size = new System.Drawing.Size(74, 18);
            this.KontoinhaberRadLabel.TabIndex = 0;
            this.KontoinhaberRadLabel.Text = "Kontoinhaber";
            // 
            // BICradTextBox
            // 
            this.BICradTextBox.Location = new System.Drawing.Point(89, 83);
            this.BICradTextBox.Name = "BICradTextBox";
            this.BICradTextBox.ReadOnly = true;
            this.BICradTextBox.Size = new System.Drawing.Size(160, 20);
            this.BICradTextBox.TabIndex = 7;
            // 
            // BICradLabel
            // 
            this.BICradLabel.Location = new System.Drawing.Point(10, 85);
            this.BICradLabel.Name = "BICradLabel";
            this.BICradLabel.Size = new System.Drawing.Size(23, 18);
            this.BICradLabel.TabIndex = 6;
            this.BICradLabel.Text = "BIC";
            // 
            // IBANradTextBox
            // 
            this.IBANradTextBox.Enabled = false;
            this.IBANradTextBox.Location = new System.Drawing.Point(89, 57);
            this.IBANradTextBox.Name = "IBANradTextBox";
            this.IBANradTextBox.Size = new System.Drawing.Size(180, 20);
            this.IBANradTextBox.TabIndex = 4;
            this.IBANradTextBox.Leave += new System.EventHandler(this.IBANradTextBox_Leave);
            this.IBANradTextBox.Validated += new System.EventHandler(this.IBANradTextBox_Validated);
            // 
            // IBANradLabel
            // 
            this.IBANradLabel.Location = new System.Drawing.Point(10, 59);
            this.IBANradLabel.Name = "IBANradLabel";
            this.IBANradLabel.Size = new System.Drawing.Size(31, 18);
            this.IBANradLabel.TabIndex = 3;
            this.IBANradLabel.Text = "IBAN";
            // 
            // lannenoErrorProvider
            // 
            this.lannenoErrorProvider.ColorateOnError = true;
            this.lannenoErrorProvider.ContainerControl = this;
            this.lannenoErrorProvider.ErrBackColor = System.Drawing.Color.LightCoral;
            this.lannenoErrorProvider.ErrForeColor = System.Drawing.Color.Black;
            // 
            // BankverbindungControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BankradGroupBox);
            this.Name = "BankverbindungControl";
            this.Size = new System.Drawing.Size(329, 154);
            ((System.ComponentModel.ISupportInitialize)(this.BankradGroupBox)).EndInit();
            this.BankradGroupBox.ResumeLayout(false);
            this.BankradGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DelRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BanknameRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BanknameRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontoinhaberRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontoinhaberRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BICradTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BICradLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBANradTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IBANradLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lannenoErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGroupBox BankradGroupBox;
        private Telerik.WinControls.UI.RadTextBox IBANradTextBox;
        private Telerik.WinControls.UI.RadLabel IBANradLabel;
        private Telerik.WinControls.UI.RadTextBox BanknameRadTextBox;
        private Telerik.WinControls.UI.RadLabel BanknameRadLabel;
        private Telerik.WinControls.UI.RadTextBox KontoinhaberRadTextBox;
        private Telerik.WinControls.UI.RadLabel KontoinhaberRadLabel;
        private Telerik.WinControls.UI.RadTextBox BICradTextBox;
        private Telerik.WinControls.UI.RadLabel BICradLabel;
        private Telerik.WinControls.UI.RadButton EditRadButton;
        private lanneno.UI.Forms.Controls.LannenoErrorProvider lannenoErrorProvider;
        private Telerik.WinControls.UI.RadButton DelRadButton;
    }
}
