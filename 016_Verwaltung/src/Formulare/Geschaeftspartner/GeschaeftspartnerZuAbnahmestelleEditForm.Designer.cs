using lanneno.Data.Entities.Geschaeftspartner;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using Telerik.WinControls.UI;
using System.ComponentModel;
using System.Drawing;
using lanneno.UI.Forms.Controls;

namespace Verwaltung.Formulare.Geschaeftspartner
{
    partial class GeschaeftspartnerZuAbnahmestelleEditForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.radButtonOk = new Telerik.WinControls.UI.RadButton();
            this.radButtonCancel = new Telerik.WinControls.UI.RadButton();
            this.radDropDownListPublicXY1 = new Telerik.WinControls.UI.RadTextBox();
            this.radCheckBoxInaktiv = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            
            this.radDateTimePickerBis = new LannenoRadDateTimePicker();
            this.radDateTimePickerVon = new LannenoRadDateTimePicker();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            
            this.radLabelAsid = new Telerik.WinControls.UI.RadLabel();
            this.radSpinEditorPublic1 = new Telerik.WinControls.UI.RadSpinEditor();
            this.LabelProduktId = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownListPublicEnumObjektArt1 = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListPublicXY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxInaktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePickerBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePickerVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelAsid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorPublic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelProduktId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListPublicEnumObjektArt1)).BeginInit();
            this.SuspendLayout();
            // 
            // radButtonOk
            // 
            this.radButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radButtonOk.Location = new System.Drawing.Point(240, 298);
            this.radButtonOk.Name = "radButtonOk";
            this.radButtonOk.Size = new System.Drawing.Size(90, 32);
            this.radButtonOk.TabIndex = 12;
            this.radButtonOk.Text = "Ok";
            this.radButtonOk.Click += new System.EventHandler(this.RadButtonOkClick);
            // 
            // radButtonCancel
            // 
            this.radButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButtonCancel.Location = new System.Drawing.Point(338, 298);
            this.radButtonCancel.Name = "radButtonCancel";
            this.radButtonCancel.Size = new System.Drawing.Size(90, 32);
            this.radButtonCancel.TabIndex = 11;
            this.radButtonCancel.Text = "Abbrechen";
            this.radButtonCancel.Click += new System.EventHandler(this.RadButtonCancelClick);
            // 
            // radDropDownListPublicXY1
            // 
            this.radDropDownListPublicXY1.Enabled = false;
            this.radDropDownListPublicXY1.Location = new System.Drawing.Point(13, 36);
            this.radDropDownListPublicXY1.Name = "radDropDownListPublicXY1";
            this.radDropDownListPublicXY1.ReadOnly = true;
            this.radDropDownListPublicXY1.Size = new System.Drawing.Size(394, 20);
            this.radDropDownListPublicXY1.TabIndex = 1;
            this.radDropDownListPublicXY1.TextChanged += new System.EventHandler(this.RadTextBoxTextChanged);
            // 
            // radCheckBoxInaktiv
            // 
            this.radCheckBoxInaktiv.Location = new System.Drawing.Point(12, 242);
            this.radCheckBoxInaktiv.Name = "radCheckBoxInaktiv";
            this.radCheckBoxInaktiv.Size = new System.Drawing.Size(53, 18);
            this.radCheckBoxInaktiv.TabIndex = 10;
            this.radCheckBoxInaktiv.Text = "Inaktiv";
            this.radCheckBoxInaktiv.TextAlignment = ContentAlignment.MiddleCenter;
            this.radCheckBoxInaktiv.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RadCheckBoxStateChanged);
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(12, 12);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(100, 18);
            this.radLabel6.TabIndex = 0;
            this.radLabel6.Text = "Geschäftspartner";
            // 
            // radDateTimePickerBis
            // 
            this.radDateTimePickerBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.radDateTimePickerBis.Location = new System.Drawing.Point(229, 199);
            this.radDateTimePickerBis.Name = "radDateTimePickerBis";
            this.radDateTimePickerBis.NullText = "";
            this.radDateTimePickerBis.Size = new System.Drawing.Size(177, 20);
            this.radDateTimePickerBis.TabIndex = 9;
            this.radDateTimePickerBis.TabStop = false;
            this.radDateTimePickerBis.Value = new System.DateTime(((long)(0)));
            this.radDateTimePickerBis.ValueChanged += new System.EventHandler(this.RadTextBoxTextChanged);
            // 
            // radDateTimePickerVon
            // 
            this.radDateTimePickerVon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.radDateTimePickerVon.Location = new System.Drawing.Point(12, 199);
            this.radDateTimePickerVon.Name = "radDateTimePickerVon";
            this.radDateTimePickerVon.NullText = "";
            this.radDateTimePickerVon.Size = new System.Drawing.Size(177, 20);
            this.radDateTimePickerVon.TabIndex = 7;
            this.radDateTimePickerVon.TabStop = false;
            this.radDateTimePickerVon.Value = new System.DateTime(((long)(0)));
            this.radDateTimePickerVon.ValueChanged += new System.EventHandler(this.RadTextBoxTextChanged);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(229, 180);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(54, 18);
            this.radLabel2.TabIndex = 8;
            this.radLabel2.Text = "gültig_bis";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(12, 175);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(58, 18);
            this.radLabel1.TabIndex = 6;
            this.radLabel1.Text = "gültig_von";
            // 
            // radLabelAsid
            // 
            this.radLabelAsid.Location = new System.Drawing.Point(13, 64);
            this.radLabelAsid.Name = "radLabelAsid";
            this.radLabelAsid.Size = new System.Drawing.Size(30, 18);
            this.radLabelAsid.TabIndex = 2;
            this.radLabelAsid.Text = "ASID";
            // 
            // radSpinEditorPublic1
            // 
            this.radSpinEditorPublic1.Location = new System.Drawing.Point(13, 88);
            this.radSpinEditorPublic1.Name = "radSpinEditorPublic1";
            this.radSpinEditorPublic1.Size = new System.Drawing.Size(177, 20);
            this.radSpinEditorPublic1.TabIndex = 3;
            this.radSpinEditorPublic1.Leave += new System.EventHandler(this.RadSpinEditorLeave);
            // 
            // LabelProduktId
            // 
            this.LabelProduktId.Location = new System.Drawing.Point(12, 120);
            this.LabelProduktId.Name = "LabelProduktId";
            this.LabelProduktId.Size = new System.Drawing.Size(46, 18);
            this.LabelProduktId.TabIndex = 4;
            this.LabelProduktId.Text = "Produkt";
            // 
            // radDropDownListPublicEnumObjektArt1
            // 
            this.radDropDownListPublicEnumObjektArt1.DefaultItemsCountInDropDown = 12;
            this.radDropDownListPublicEnumObjektArt1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownListPublicEnumObjektArt1.Location = new System.Drawing.Point(12, 144);
            this.radDropDownListPublicEnumObjektArt1.Name = "radDropDownListPublicEnumObjektArt1";
            this.radDropDownListPublicEnumObjektArt1.Required = false;
            this.radDropDownListPublicEnumObjektArt1.Size = new System.Drawing.Size(177, 18);
            this.radDropDownListPublicEnumObjektArt1.TabIndex = 5;
            // 
            // LabelProduktId
            // 
            this.LabelProduktId.Location = new System.Drawing.Point(12, 120);
            this.LabelProduktId.Name = "LabelProduktId";
            this.LabelProduktId.Size = new System.Drawing.Size(46, 18);
            this.LabelProduktId.TabIndex = 11;
            this.LabelProduktId.Text = "Produkt";
            // 
            // GeschaeftspartnerZuAbnahmestelleEditForm
            // 
            this.AcceptButton = this.radButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.radButtonCancel;
            this.ClientSize = new System.Drawing.Size(440, 342);
            this.Controls.Add(this.radDropDownListPublicEnumObjektArt1);
            this.Controls.Add(this.LabelProduktId);
            this.Controls.Add(this.radSpinEditorPublic1);
            this.Controls.Add(this.radLabelAsid);
            this.Controls.Add(this.radDateTimePickerBis);
            this.Controls.Add(this.radDateTimePickerVon);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.radCheckBoxInaktiv);
            this.Controls.Add(this.radDropDownListPublicXY1);
            this.Controls.Add(this.radButtonOk);
            this.Controls.Add(this.radButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GeschaeftspartnerZuAbnahmestelleEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "-";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GeschaeftspartnerZuAbnahmestelleEditForm_FormClosing);
            this.Load += new System.EventHandler(this.GeschaeftspartnerZuAbnahmestelleEditFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListPublicXY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBoxInaktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePickerBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDateTimePickerVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelAsid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSpinEditorPublic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelProduktId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListPublicEnumObjektArt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelProduktId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private RadButton radButtonOk;
        private RadButton radButtonCancel;
        private RadTextBox radDropDownListPublicXY1;
        private RadCheckBox radCheckBoxInaktiv;
        private RadLabel radLabel6;
        private LannenoRadDateTimePicker radDateTimePickerBis;
        private LannenoRadDateTimePicker radDateTimePickerVon;
        private RadLabel radLabel2;
        private RadLabel radLabel1;
        private RadLabel radLabelAsid;
        private RadSpinEditor radSpinEditorPublic1;
        private LannenoRadDropDownList radDropDownListPublicEnumObjektArt1;
        private RadLabel LabelProduktId;
    }
}
