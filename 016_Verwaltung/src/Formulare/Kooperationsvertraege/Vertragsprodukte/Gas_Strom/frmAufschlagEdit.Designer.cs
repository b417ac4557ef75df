using System.ComponentModel;
using System.Windows.Forms;
using lanneno.Manager;

namespace Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.Gas_Strom
{
    using System.Drawing;
    using Telerik.WinControls.UI;
    using ListViewItem = System.Windows.Forms.ListViewItem;

    public partial class frmAufschlagEdit<IAufschlag> : System.Windows.Forms.Form where IAufschlag : lanneno.Data.Entities.Kooperationen.Interfaces.ILannenoAufschlag
    {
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
            btnSaveChanges = new Telerik.WinControls.UI.RadButton();
            btnCancel = new Telerik.WinControls.UI.RadButton();
            lblMaximal = new Telerik.WinControls.UI.RadLabel();
            nudNormalOder0 = new Telerik.WinControls.UI.RadSpinEditor();
            nudFix = new Telerik.WinControls.UI.RadSpinEditor();
            lblNormal = new Telerik.WinControls.UI.RadLabel();
            nudMinimalMtl = new Telerik.WinControls.UI.RadSpinEditor();
            radLabel1 = new Telerik.WinControls.UI.RadLabel();
            radLabel3 = new Telerik.WinControls.UI.RadLabel();
            radLabel2 = new Telerik.WinControls.UI.RadLabel();
            radLabel4 = new Telerik.WinControls.UI.RadLabel();
            radLabel5 = new Telerik.WinControls.UI.RadLabel();
            radLabel6 = new Telerik.WinControls.UI.RadLabel();
            nudMaximal = new Telerik.WinControls.UI.RadSpinEditor();
            cbxMax = new Telerik.WinControls.UI.RadCheckBox();
            cbxNormal = new Telerik.WinControls.UI.RadCheckBox();
            cbxMin = new Telerik.WinControls.UI.RadCheckBox();
            cbxFix = new Telerik.WinControls.UI.RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)btnSaveChanges).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblMaximal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudNormalOder0).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudFix).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblNormal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMinimalMtl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMaximal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxMax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxNormal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxMin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxFix).BeginInit();
            SuspendLayout();
            //
            // btnSaveChanges
            //
            btnSaveChanges.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSaveChanges.Location = new System.Drawing.Point(98, 269);
            btnSaveChanges.Name = "btnSaveChanges";
            btnSaveChanges.Size = new System.Drawing.Size(90, 32);
            btnSaveChanges.TabIndex = 13;
            btnSaveChanges.Text = "Speichern";
            btnSaveChanges.Click += btnSaveChanges_Click;
            //
            // btnCancel
            //
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(196, 269);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(90, 32);
            btnCancel.TabIndex = 12;
            btnCancel.Text = "Abbrechen";
            btnCancel.Click += btnCancel_Click;
            //
            // lblMaximal
            //
            lblMaximal.Location = new System.Drawing.Point(35, 71);
            lblMaximal.Name = "lblMaximal";
            lblMaximal.Size = new System.Drawing.Size(104, 18);
            lblMaximal.TabIndex = 3;
            lblMaximal.Text = "&Maximal (Vertrag)";
            //
            // nudNormalOder0
            //
            nudNormalOder0.DecimalPlaces = 3;
            nudNormalOder0.Location = new System.Drawing.Point(35, 95);
            nudNormalOder0.Name = "nudNormalOder0";
            nudNormalOder0.Size = new System.Drawing.Size(122, 20);
            nudNormalOder0.TabIndex = 4;
            nudNormalOder0.TextAlignment = HorizontalAlignment.Right;
            nudNormalOder0.ValueChanged += Control_ValueChanged;
            //
            // nudFix
            //
            nudFix.DecimalPlaces = 3;
            nudFix.Location = new System.Drawing.Point(35, 217);
            nudFix.Name = "nudFix";
            nudFix.Size = new System.Drawing.Size(122, 20);
            nudFix.TabIndex = 10;
            nudFix.TextAlignment = HorizontalAlignment.Right;
            nudFix.ValueChanged += Control_ValueChanged;
            //
            // lblNormal
            //
            lblNormal.Location = new System.Drawing.Point(35, 193);
            lblNormal.Name = "lblNormal";
            lblNormal.Size = new System.Drawing.Size(62, 18);
            lblNormal.TabIndex = 9;
            lblNormal.Text = "&Normal";
            //
            // nudMinimalMtl
            //
            nudMinimalMtl.DecimalPlaces = 3;
            nudMinimalMtl.Location = new System.Drawing.Point(35, 155);
            nudMinimalMtl.Name = "nudMinimalMtl";
            nudMinimalMtl.Size = new System.Drawing.Size(122, 20);
            nudMinimalMtl.TabIndex = 7;
            nudMinimalMtl.TextAlignment = HorizontalAlignment.Right;
            nudMinimalMtl.ValueChanged += Control_ValueChanged;
            //
            // radLabel1
            //
            radLabel1.Location = new System.Drawing.Point(35, 131);
            radLabel1.Name = "radLabel1";
            radLabel1.Size = new System.Drawing.Size(99, 18);
            radLabel1.TabIndex = 6;
            radLabel1.Text = "M &2-M 12 (REST)";
            //
            // radLabel3
            //
            radLabel3.Location = new System.Drawing.Point(167, 96);
            radLabel3.Name = "radLabel3";
            radLabel3.Size = new System.Drawing.Size(29, 18);
            radLabel3.TabIndex = 5;
            radLabel3.Text = "ct/kWh";
            //
            // radLabel2
            //
            radLabel2.Location = new System.Drawing.Point(167, 156);
            radLabel2.Name = "radLabel2";
            radLabel2.Size = new System.Drawing.Size(29, 18);
            radLabel2.TabIndex = 8;
            radLabel2.Text = "ct/kWh";
            //
            // radLabel4
            //
            radLabel4.Location = new System.Drawing.Point(167, 218);
            radLabel4.Name = "radLabel4";
            radLabel4.Size = new System.Drawing.Size(29, 18);
            radLabel4.TabIndex = 11;
            radLabel4.Text = "ct/kWh";
            //
            // radLabel5
            //
            radLabel5.Location = new System.Drawing.Point(35, 12);
            radLabel5.Name = "radLabel5";
            radLabel5.Size = new System.Drawing.Size(122, 18);
            radLabel5.TabIndex = 0;
            radLabel5.Text = "Mind. € /Monat";
            //
            // radLabel6
            //
            radLabel6.Location = new System.Drawing.Point(167, 38);
            radLabel6.Name = "radLabel6";
            radLabel6.Size = new System.Drawing.Size(29, 18);
            radLabel6.TabIndex = 2;
            radLabel6.Text = "€";
            //
            // nudMaximal
            //
            nudMaximal.DecimalPlaces = 3;
            nudMaximal.Location = new System.Drawing.Point(35, 36);
            nudMaximal.Name = "nudMaximal";
            nudMaximal.Size = new System.Drawing.Size(122, 20);
            nudMaximal.TabIndex = 1;
            nudMaximal.TextAlignment = HorizontalAlignment.Right;
            //
            // cbxMax
            //
            cbxMax.CheckState = System.Windows.Forms.CheckState.Checked;
            cbxMax.Location = new System.Drawing.Point(14, 38);
            cbxMax.Name = "cbxMax";
            cbxMax.Size = new System.Drawing.Size(15, 15);
            cbxMax.TabIndex = 14;
            cbxMax.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            cbxMax.ToggleStateChanged += RadCheckBox_ToggleStateChanged;
            //
            // cbxNormal
            //
            cbxNormal.CheckState = System.Windows.Forms.CheckState.Checked;
            cbxNormal.Location = new System.Drawing.Point(14, 99);
            cbxNormal.Name = "cbxNormal";
            cbxNormal.Size = new System.Drawing.Size(15, 15);
            cbxNormal.TabIndex = 15;
            cbxNormal.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            cbxNormal.ToggleStateChanged += RadCheckBox_ToggleStateChanged;
            //
            // cbxMin
            //
            cbxMin.CheckState = System.Windows.Forms.CheckState.Checked;
            cbxMin.Location = new System.Drawing.Point(14, 159);
            cbxMin.Name = "cbxMin";
            cbxMin.Size = new System.Drawing.Size(15, 15);
            cbxMin.TabIndex = 16;
            cbxMin.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            cbxMin.ToggleStateChanged += RadCheckBox_ToggleStateChanged;
            //
            // cbxFix
            //
            cbxFix.CheckState = System.Windows.Forms.CheckState.Checked;
            cbxFix.Location = new System.Drawing.Point(14, 221);
            cbxFix.Name = "cbxFix";
            cbxFix.Size = new System.Drawing.Size(15, 15);
            cbxFix.TabIndex = 16;
            cbxFix.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            cbxFix.ToggleStateChanged += RadCheckBox_ToggleStateChanged;
            AcceptButton = btnSaveChanges;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = btnCancel;
            ClientSize = new Size(298, 313);
            Controls.Add(cbxFix);
            Controls.Add(cbxMin);
            Controls.Add(cbxNormal);
            Controls.Add(cbxMax);
            Controls.Add(radLabel6);
            Controls.Add(nudMaximal);
            Controls.Add(radLabel5);
            Controls.Add(radLabel4);
            Controls.Add(radLabel2);
            Controls.Add(radLabel3);
            Controls.Add(nudMinimalMtl);
            Controls.Add(radLabel1);
            Controls.Add(nudFix);
            Controls.Add(lblNormal);
            Controls.Add(nudNormalOder0);
            Controls.Add(lblMaximal);
            Controls.Add(btnSaveChanges);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTarifEdit";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Aufschlag Gas bearbeiten";
            FormClosing += frmTarifEdit_FormClosing;
            Load += frmTarifEdit_Load;
            ((System.ComponentModel.ISupportInitialize)btnSaveChanges).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblMaximal).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudNormalOder0).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudFix).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblNormal).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudMinimalMtl).EndInit();
            ((System.ComponentModel.ISupportInitialize)radLabel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)radLabel3).EndInit();
            ((System.ComponentModel.ISupportInitialize)radLabel2).EndInit();
            ((System.ComponentModel.ISupportInitialize)radLabel4).EndInit();
            ((System.ComponentModel.ISupportInitialize)radLabel5).EndInit();
            ((System.ComponentModel.ISupportInitialize)radLabel6).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudMaximal).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxMax).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxNormal).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxMin).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxFix).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;
        private RadButton btnSaveChanges;
        private RadButton btnCancel;
        private RadLabel lblMaximal;
        private RadSpinEditor nudNormalOder0;
        private RadSpinEditor nudFix;
        private RadLabel lblNormal;
        private RadSpinEditor nudMinimalMtl;
        private RadLabel radLabel1;
        private RadLabel radLabel3;
        private RadLabel radLabel2;
        private RadLabel radLabel4;
        private RadLabel radLabel5;
        private RadLabel radLabel6;
        private RadSpinEditor nudMaximal;
        private RadCheckBox cbxMax;
        private RadCheckBox cbxNormal;
        private RadCheckBox cbxMin;
        private RadCheckBox cbxFix;
    }
}
