namespace Verwaltung.Formulare.MSB.Branchen
{
    partial class BranchenmatrixEditForm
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
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.cmbBranchen = new Telerik.WinControls.UI.RadDropDownList();
            this.lblBranchen = new Telerik.WinControls.UI.RadLabel();
            this.lblPakettyp = new Telerik.WinControls.UI.RadLabel();
            this.cmbPakettyp = new Telerik.WinControls.UI.RadDropDownList();
            this.numVerbrauchVon = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblVerbrauchVon = new Telerik.WinControls.UI.RadLabel();
            this.lblVerbrauchBis = new Telerik.WinControls.UI.RadLabel();
            this.numVerbrauchBis = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblEinheitVon = new Telerik.WinControls.UI.RadLabel();
            this.lblEinheitBis = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBranchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBranchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPakettyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPakettyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVerbrauchVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVerbrauchVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVerbrauchBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVerbrauchBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEinheitVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEinheitBis)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(241, 103);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 32);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(339, 103);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 32);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // cmbBranchen
            // 
            this.cmbBranchen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBranchen.DefaultItemsCountInDropDown = 12;
            this.cmbBranchen.DropDownAnimationEnabled = true;
            this.cmbBranchen.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbBranchen.Location = new System.Drawing.Point(99, 39);
            this.cmbBranchen.Name = "cmbBranchen";
            this.cmbBranchen.Size = new System.Drawing.Size(330, 20);
            this.cmbBranchen.TabIndex = 7;
            this.cmbBranchen.SelectedValueChanged += new System.EventHandler(this.Changed_Event);
            // 
            // lblBranchen
            // 
            this.lblBranchen.Location = new System.Drawing.Point(12, 39);
            this.lblBranchen.Name = "lblBranchen";
            this.lblBranchen.Size = new System.Drawing.Size(46, 18);
            this.lblBranchen.TabIndex = 6;
            this.lblBranchen.Text = "Branche";
            // 
            // lblPakettyp
            // 
            this.lblPakettyp.Location = new System.Drawing.Point(12, 67);
            this.lblPakettyp.Name = "lblPakettyp";
            this.lblPakettyp.Size = new System.Drawing.Size(34, 18);
            this.lblPakettyp.TabIndex = 8;
            this.lblPakettyp.Text = "Paket";
            // 
            // cmbPakettyp
            // 
            this.cmbPakettyp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPakettyp.DefaultItemsCountInDropDown = 12;
            this.cmbPakettyp.DropDownAnimationEnabled = true;
            this.cmbPakettyp.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbPakettyp.Location = new System.Drawing.Point(99, 67);
            this.cmbPakettyp.Name = "cmbPakettyp";
            this.cmbPakettyp.Size = new System.Drawing.Size(330, 20);
            this.cmbPakettyp.TabIndex = 9;
            this.cmbPakettyp.SelectedValueChanged += new System.EventHandler(this.Changed_Event);
            // 
            // numVerbrauchVon
            // 
            this.numVerbrauchVon.Location = new System.Drawing.Point(99, 11);
            this.numVerbrauchVon.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numVerbrauchVon.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numVerbrauchVon.Name = "numVerbrauchVon";
            this.numVerbrauchVon.NullableValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.numVerbrauchVon.ShowUpDownButtons = false;
            this.numVerbrauchVon.Size = new System.Drawing.Size(75, 20);
            this.numVerbrauchVon.TabIndex = 1;
            this.numVerbrauchVon.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.numVerbrauchVon.ThousandsSeparator = true;
            this.numVerbrauchVon.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numVerbrauchVon.ValueChanged += new System.EventHandler(this.Changed_Event);
            // 
            // lblVerbrauchVon
            // 
            this.lblVerbrauchVon.Location = new System.Drawing.Point(12, 12);
            this.lblVerbrauchVon.Name = "lblVerbrauchVon";
            this.lblVerbrauchVon.Size = new System.Drawing.Size(79, 18);
            this.lblVerbrauchVon.TabIndex = 0;
            this.lblVerbrauchVon.Text = "Verbrauch von";
            // 
            // lblVerbrauchBis
            // 
            this.lblVerbrauchBis.Location = new System.Drawing.Point(215, 12);
            this.lblVerbrauchBis.Name = "lblVerbrauchBis";
            this.lblVerbrauchBis.Size = new System.Drawing.Size(20, 18);
            this.lblVerbrauchBis.TabIndex = 3;
            this.lblVerbrauchBis.Text = "bis";
            // 
            // numVerbrauchBis
            // 
            this.numVerbrauchBis.Location = new System.Drawing.Point(241, 11);
            this.numVerbrauchBis.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numVerbrauchBis.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numVerbrauchBis.Name = "numVerbrauchBis";
            this.numVerbrauchBis.NullableValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.numVerbrauchBis.ShowUpDownButtons = false;
            this.numVerbrauchBis.Size = new System.Drawing.Size(75, 20);
            this.numVerbrauchBis.TabIndex = 4;
            this.numVerbrauchBis.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.numVerbrauchBis.ThousandsSeparator = true;
            this.numVerbrauchBis.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numVerbrauchBis.ValueChanged += new System.EventHandler(this.Changed_Event);
            // 
            // lblEinheitVon
            // 
            this.lblEinheitVon.Location = new System.Drawing.Point(180, 12);
            this.lblEinheitVon.Name = "lblEinheitVon";
            this.lblEinheitVon.Size = new System.Drawing.Size(29, 18);
            this.lblEinheitVon.TabIndex = 2;
            this.lblEinheitVon.Text = "kWh";
            // 
            // lblEinheitBis
            // 
            this.lblEinheitBis.Location = new System.Drawing.Point(322, 12);
            this.lblEinheitBis.Name = "lblEinheitBis";
            this.lblEinheitBis.Size = new System.Drawing.Size(29, 18);
            this.lblEinheitBis.TabIndex = 5;
            this.lblEinheitBis.Text = "kWh";
            // 
            // BranchenmatrixEditForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(441, 147);
            this.Controls.Add(this.lblEinheitBis);
            this.Controls.Add(this.lblEinheitVon);
            this.Controls.Add(this.lblVerbrauchBis);
            this.Controls.Add(this.numVerbrauchBis);
            this.Controls.Add(this.lblVerbrauchVon);
            this.Controls.Add(this.numVerbrauchVon);
            this.Controls.Add(this.lblPakettyp);
            this.Controls.Add(this.lblBranchen);
            this.Controls.Add(this.cmbPakettyp);
            this.Controls.Add(this.cmbBranchen);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BranchenmatrixEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BranchenmatrixEditForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BranchenmatrixEditForm_FormClosing);
            this.Load += new System.EventHandler(this.BranchenmatrixEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBranchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBranchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPakettyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPakettyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVerbrauchVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVerbrauchVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVerbrauchBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVerbrauchBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEinheitVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEinheitBis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadDropDownList cmbBranchen;
        private Telerik.WinControls.UI.RadDropDownList cmbPakettyp;
        private Telerik.WinControls.UI.RadLabel lblBranchen;
        private Telerik.WinControls.UI.RadLabel lblPakettyp;
        private Telerik.WinControls.UI.RadSpinEditor numVerbrauchVon;
        private Telerik.WinControls.UI.RadLabel lblVerbrauchVon;
        private Telerik.WinControls.UI.RadLabel lblVerbrauchBis;
        private Telerik.WinControls.UI.RadSpinEditor numVerbrauchBis;
        private Telerik.WinControls.UI.RadLabel lblEinheitVon;
        private Telerik.WinControls.UI.RadLabel lblEinheitBis;
    }
}
