#pragma warning disable CS1591
namespace Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.Gas_Strom
{
    partial class frmSonderkonditionStromGasEdit<ISonderkonditionAufschlag, KonditionenRepository>
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Telerik.WinControls.UI.RadButton buttonOk;
        private Telerik.WinControls.UI.RadButton buttonCancel;
        private Telerik.WinControls.UI.RadLabel labelGueltigAb;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dateTimePickerGueltigAb;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.buttonOk = new Telerik.WinControls.UI.RadButton();
            this.buttonCancel = new Telerik.WinControls.UI.RadButton();
            this.labelGueltigAb = new Telerik.WinControls.UI.RadLabel();
            this.dateTimePickerGueltigAb = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();

            ((System.ComponentModel.ISupportInitialize)(this.buttonOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGueltigAb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerGueltigAb)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.buttonOk.Location = new System.Drawing.Point(92, 60);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(90, 32);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(190, 60);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 32);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelGueltigAb
            // 
            this.labelGueltigAb.Location = new System.Drawing.Point(13, 12);
            this.labelGueltigAb.Name = "labelGueltigAb";
            this.labelGueltigAb.Size = new System.Drawing.Size(52, 18);
            this.labelGueltigAb.TabIndex = 0;
            this.labelGueltigAb.Text = "gültig ab:";
            // 
            // dateTimePickerGueltigAb
            // 
            this.dateTimePickerGueltigAb.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerGueltigAb.Location = new System.Drawing.Point(92, 12);
            this.dateTimePickerGueltigAb.Name = "dateTimePickerGueltigAb";
            this.dateTimePickerGueltigAb.NullText = "__.__.____";
            this.dateTimePickerGueltigAb.Size = new System.Drawing.Size(144, 20);
            this.dateTimePickerGueltigAb.TabIndex = 1;
            this.dateTimePickerGueltigAb.TabStop = false;
            this.dateTimePickerGueltigAb.Value = new System.DateTime(((long)(0)));
            this.dateTimePickerGueltigAb.ValueChanged += new System.EventHandler(this.dateTimePickerGueltigAb_ValueChanged);
            // 
            // frmSonderkonditionStromGasEdit
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(292, 104);
            this.Controls.Add(this.dateTimePickerGueltigAb);
            this.Controls.Add(this.labelGueltigAb);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSonderkonditionStromGasEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aufschlag bearbeiten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSonderkonditionStromGasEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmSonderkonditionStromGasEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.buttonOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGueltigAb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerGueltigAb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

#pragma warning restore CS1591
