namespace Verwaltung.Formulare
{
    partial class HandlingFeeRisikoZuschlagEditForm
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpGueltigVon;
        private Telerik.WinControls.UI.RadLabel lblGueltigVon;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpGueltigBis;
        private Telerik.WinControls.UI.RadLabel lblGueltigBis;
        private Telerik.WinControls.UI.RadSpinEditor NudtnHandlingFee;
        private Telerik.WinControls.UI.RadLabel lblWert;
        private Telerik.WinControls.UI.RadButton btnAccept;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HandlingFeeRisikoZuschlagEditForm));
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.dtpGueltigVon = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.lblGueltigVon = new Telerik.WinControls.UI.RadLabel();
            this.dtpGueltigBis = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.lblGueltigBis = new Telerik.WinControls.UI.RadLabel();
            this.NudtnHandlingFee = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblWert = new Telerik.WinControls.UI.RadLabel();
            this.btnAccept = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpGueltigVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGueltigVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpGueltigBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGueltigBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudtnHandlingFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccept)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(230, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Abbrechen";
            // 
            // dtpGueltigVon
            // 
            this.dtpGueltigVon.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpGueltigVon.Enabled = false;
            this.dtpGueltigVon.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpGueltigVon.Location = new System.Drawing.Point(12, 92);
            this.dtpGueltigVon.Name = "dtpGueltigVon";
            this.dtpGueltigVon.NullText = "";
            this.dtpGueltigVon.ReadOnly = true;
            this.dtpGueltigVon.Size = new System.Drawing.Size(147, 18);
            this.dtpGueltigVon.TabIndex = 3;
            this.dtpGueltigVon.TabStop = false;
            this.dtpGueltigVon.Value = new System.DateTime(0L);
            // 
            // lblGueltigVon
            // 
            this.lblGueltigVon.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblGueltigVon.Location = new System.Drawing.Point(12, 70);
            this.lblGueltigVon.Name = "lblGueltigVon";
            this.lblGueltigVon.Size = new System.Drawing.Size(60, 16);
            this.lblGueltigVon.TabIndex = 2;
            this.lblGueltigVon.Text = "Gültig von";
            // 
            // dtpGueltigBis
            // 
            this.dtpGueltigBis.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpGueltigBis.Enabled = false;
            this.dtpGueltigBis.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpGueltigBis.Location = new System.Drawing.Point(183, 92);
            this.dtpGueltigBis.Name = "dtpGueltigBis";
            this.dtpGueltigBis.NullText = "";
            this.dtpGueltigBis.ReadOnly = true;
            this.dtpGueltigBis.Size = new System.Drawing.Size(147, 18);
            this.dtpGueltigBis.TabIndex = 5;
            this.dtpGueltigBis.TabStop = false;
            this.dtpGueltigBis.Value = new System.DateTime(0L);
            // 
            // lblGueltigBis
            // 
            this.lblGueltigBis.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblGueltigBis.Location = new System.Drawing.Point(183, 70);
            this.lblGueltigBis.Name = "lblGueltigBis";
            this.lblGueltigBis.Size = new System.Drawing.Size(57, 16);
            this.lblGueltigBis.TabIndex = 4;
            this.lblGueltigBis.Text = "Gültig bis";
            // 
            // NudtnHandlingFee
            // 
            this.NudtnHandlingFee.DecimalPlaces = 4;
            this.NudtnHandlingFee.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NudtnHandlingFee.Location = new System.Drawing.Point(12, 34);
            this.NudtnHandlingFee.Name = "NudtnHandlingFee";
            this.NudtnHandlingFee.Size = new System.Drawing.Size(100, 20);
            this.NudtnHandlingFee.TabIndex = 1;
            // 
            // lblWert
            // 
            this.lblWert.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblWert.Location = new System.Drawing.Point(12, 12);
            this.lblWert.Name = "lblWert";
            this.lblWert.Size = new System.Drawing.Size(30, 16);
            this.lblWert.TabIndex = 0;
            this.lblWert.Text = "Wert";
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAccept.Location = new System.Drawing.Point(124, 145);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(100, 32);
            this.btnAccept.TabIndex = 7;
            this.btnAccept.Text = "Übernehmen";
            this.btnAccept.Click += new System.EventHandler(this.BtnAcceptClick);
            // 
            // HandlingFeeRisikoZuschlagEditForm
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(342, 189);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.NudtnHandlingFee);
            this.Controls.Add(this.lblWert);
            this.Controls.Add(this.dtpGueltigBis);
            this.Controls.Add(this.lblGueltigBis);
            this.Controls.Add(this.dtpGueltigVon);
            this.Controls.Add(this.lblGueltigVon);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HandlingFeeRisikoZuschlagEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HandlingFeeRisikoZuschlagEditForm";
            this.Load += new System.EventHandler(this.HandlingFeeRisikoZuschlagEditFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpGueltigVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGueltigVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpGueltigBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGueltigBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudtnHandlingFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccept)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
