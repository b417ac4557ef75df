namespace Verwaltung.Formulare.Aktionsverwaltung
{
    partial class AktionsverwaltungEdit
    {
        private System.ComponentModel.IContainer components = null;

        private Telerik.WinControls.UI.RadButton btnSave;

        private Telerik.WinControls.UI.RadButton btnCancel;

        private Telerik.WinControls.UI.RadLabel lblID;

        private Telerik.WinControls.UI.RadSpinEditor sedID;

        private Telerik.WinControls.UI.RadLabel lblBeschreibung;

        private Telerik.WinControls.UI.RadTextBox txtBeschreibung;

        private Telerik.WinControls.UI.RadLabel lblTyp;

        private lanneno.UI.Forms.Controls.LannenoRadDropDownList rddlTyp;

        private Telerik.WinControls.UI.RadCheckBox chkAktiv;

        private Telerik.WinControls.UI.RadLabel lblQualifizerungMonate;

        private Telerik.WinControls.UI.RadSpinEditor sedQualifizerungMonate;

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
            btnSave = new Telerik.WinControls.UI.RadButton();
            btnCancel = new Telerik.WinControls.UI.RadButton();
            lblID = new Telerik.WinControls.UI.RadLabel();
            sedID = new Telerik.WinControls.UI.RadSpinEditor();
            lblBeschreibung = new Telerik.WinControls.UI.RadLabel();
            txtBeschreibung = new Telerik.WinControls.UI.RadTextBox();
            lblTyp = new Telerik.WinControls.UI.RadLabel();
            rddlTyp = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            chkAktiv = new Telerik.WinControls.UI.RadCheckBox();
            lblQualifizerungMonate = new Telerik.WinControls.UI.RadLabel();
            sedQualifizerungMonate = new Telerik.WinControls.UI.RadSpinEditor();
            ((System.ComponentModel.ISupportInitialize)btnSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sedID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblBeschreibung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBeschreibung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblTyp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rddlTyp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAktiv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblQualifizerungMonate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sedQualifizerungMonate).BeginInit();
            SuspendLayout();
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Location = new System.Drawing.Point(119, 247);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(90, 32);
            btnSave.TabIndex = 10;
            btnSave.Text = "Speichern";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(217, 247);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(90, 32);
            btnCancel.TabIndex = 11;
            btnCancel.Text = "Abbrechen";
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // lblID
            // 
            lblID.Location = new System.Drawing.Point(12, 12);
            lblID.Name = "lblID";
            lblID.Size = new System.Drawing.Size(17, 18);
            lblID.TabIndex = 0;
            lblID.Text = "ID";
            // 
            // sedID
            // 
            sedID.Location = new System.Drawing.Point(12, 36);
            sedID.Name = "sedID";
            sedID.ReadOnly = true;
            sedID.Size = new System.Drawing.Size(100, 20);
            sedID.TabIndex = 1;
            sedID.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBeschreibung
            // 
            lblBeschreibung.Location = new System.Drawing.Point(12, 68);
            lblBeschreibung.Name = "lblBeschreibung";
            lblBeschreibung.Size = new System.Drawing.Size(80, 18);
            lblBeschreibung.TabIndex = 2;
            lblBeschreibung.Text = "Beschreibung";
            // 
            // txtBeschreibung
            // 
            txtBeschreibung.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtBeschreibung.Location = new System.Drawing.Point(12, 92);
            txtBeschreibung.Name = "txtBeschreibung";
            txtBeschreibung.Size = new System.Drawing.Size(295, 20);
            txtBeschreibung.TabIndex = 3;
            txtBeschreibung.TextChanged += new System.EventHandler(Input_Changed);
            // 
            // lblTyp
            // 
            lblTyp.Location = new System.Drawing.Point(12, 124);
            lblTyp.Name = "lblTyp";
            lblTyp.Size = new System.Drawing.Size(25, 18);
            lblTyp.TabIndex = 4;
            lblTyp.Text = "Typ";
            // 
            // rddlTyp
            // 
            rddlTyp.DefaultItemsCountInDropDown = 20;
            rddlTyp.DropDownAnimationEnabled = true;
            rddlTyp.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            rddlTyp.Location = new System.Drawing.Point(12, 148);
            rddlTyp.Name = "rddlTyp";
            rddlTyp.Required = false;
            rddlTyp.Size = new System.Drawing.Size(145, 18);
            rddlTyp.TabIndex = 5;
            rddlTyp.SelectedValueChanged += new System.EventHandler(Input_Changed);
            // 
            // chkAktiv
            // 
            chkAktiv.Location = new System.Drawing.Point(175, 148);
            chkAktiv.Name = "chkAktiv";
            chkAktiv.Size = new System.Drawing.Size(90, 18);
            chkAktiv.TabIndex = 6;
            chkAktiv.Text = "Aktiv";
            chkAktiv.CheckStateChanged += new System.EventHandler(Input_Changed);
            // 
            // lblQualifizerungMonate
            // 
            lblQualifizerungMonate.Location = new System.Drawing.Point(12, 180);
            lblQualifizerungMonate.Name = "lblQualifizerungMonate";
            lblQualifizerungMonate.Size = new System.Drawing.Size(120, 18);
            lblQualifizerungMonate.TabIndex = 7;
            lblQualifizerungMonate.Text = "QualifizerungMonate";
            // 
            // sedQualifizerungMonate
            // 
            sedQualifizerungMonate.EnableNullValueInput = true;
            sedQualifizerungMonate.Location = new System.Drawing.Point(12, 204);
            sedQualifizerungMonate.Name = "sedQualifizerungMonate";
            sedQualifizerungMonate.Size = new System.Drawing.Size(100, 20);
            sedQualifizerungMonate.TabIndex = 8;
            sedQualifizerungMonate.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            sedQualifizerungMonate.ValueChanged += new System.EventHandler(Input_Changed);
            // 
            // AktionsverwaltungEdit
            // 
            AcceptButton = btnSave;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(319, 291);
            Controls.Add(sedQualifizerungMonate);
            Controls.Add(lblQualifizerungMonate);
            Controls.Add(chkAktiv);
            Controls.Add(rddlTyp);
            Controls.Add(lblTyp);
            Controls.Add(txtBeschreibung);
            Controls.Add(lblBeschreibung);
            Controls.Add(sedID);
            Controls.Add(lblID);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AktionsverwaltungEdit";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "AktionsverwaltungEdit";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(AktionsverwaltungEdit_FormClosing);
            Load += new System.EventHandler(AktionsverwaltungEdit_Load);
            ((System.ComponentModel.ISupportInitialize)btnSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblID).EndInit();
            ((System.ComponentModel.ISupportInitialize)sedID).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblBeschreibung).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBeschreibung).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblTyp).EndInit();
            ((System.ComponentModel.ISupportInitialize)rddlTyp).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAktiv).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblQualifizerungMonate).EndInit();
            ((System.ComponentModel.ISupportInitialize)sedQualifizerungMonate).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
