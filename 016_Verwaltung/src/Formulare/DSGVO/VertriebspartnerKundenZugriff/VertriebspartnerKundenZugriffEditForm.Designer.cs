using System.Drawing;
using System.Windows.Forms;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.DSGVO.VertriebspartnerKundenZugriff
{
   partial class VertriebspartnerKundenZugriffEditForm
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
         this.OKButton = new Telerik.WinControls.UI.RadButton();
         this.cancelButton = new Telerik.WinControls.UI.RadButton();
         this._bemerkung = new Telerik.WinControls.UI.RadTextBox();
         this.odBemerkung = new Telerik.WinControls.UI.RadLabel();
         this.FirmaITmsDescriptionRadDropDownListFirma = new lanneno.UI.Forms.Controls.DescriptionRadDropDownList.FirmensucheDescriptionRadDropDownList();
         this.odFirma = new Telerik.WinControls.UI.RadLabel();
         this.radLabelAngelegtVon = new Telerik.WinControls.UI.RadLabel();
         this.m_odvbMitarbeiter = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
         ((System.ComponentModel.ISupportInitialize)(this.OKButton)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cancelButton)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this._bemerkung)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.odBemerkung)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.FirmaITmsDescriptionRadDropDownListFirma)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.odFirma)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.radLabelAngelegtVon)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_odvbMitarbeiter)).BeginInit();
         this.SuspendLayout();
         // 
         // OKButton
         // 
         this.OKButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
         this.OKButton.Location = new Point(153, 293);
         this.OKButton.Name = "OKButton";
         this.OKButton.Size = new Size(90, 32);
         this.OKButton.TabIndex = 7;
         this.OKButton.Text = "&OK";
         this.OKButton.Click += new System.EventHandler(this.OK_Click);
         // 
         // cancelButton
         // 
         this.cancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
         this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.cancelButton.Location = new Point(251, 293);
         this.cancelButton.Name = "CancelButton";
         this.cancelButton.Size = new Size(90, 32);
         this.cancelButton.TabIndex = 6;
         this.cancelButton.Text = "Abbrechen";
         this.cancelButton.Click += new System.EventHandler(this.Cancel_Click);
         // 
         // _bemerkung
         // 
         this._bemerkung.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
         this._bemerkung.AutoSize = false;
         this._bemerkung.Location = new Point(12, 148);
         this._bemerkung.Multiline = true;
         this._bemerkung.Name = "_bemerkung";
         this._bemerkung.Size = new Size(329, 124);
         this._bemerkung.TabIndex = 5;
         this._bemerkung.TextChanged += new System.EventHandler(this._bemerkung_TextChanged);
         // 
         // odBemerkung
         // 
         this.odBemerkung.Location = new Point(12, 124);
         this.odBemerkung.Name = "odBemerkung";
         this.odBemerkung.Size = new Size(63, 18);
         this.odBemerkung.TabIndex = 4;
         this.odBemerkung.Text = "Bemerkung";
         // 
         // FirmaITmsDescriptionRadDropDownListFirma
         // 
         this.FirmaITmsDescriptionRadDropDownListFirma.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
         this.FirmaITmsDescriptionRadDropDownListFirma.DefaultItemsCountInDropDown = 4;
         this.FirmaITmsDescriptionRadDropDownListFirma.DescriptionFont = new Font("Segoe UI", 8.25F);
         this.FirmaITmsDescriptionRadDropDownListFirma.DisplayMember = "Firma";
         this.FirmaITmsDescriptionRadDropDownListFirma.DropDownAnimationEnabled = true;
         this.FirmaITmsDescriptionRadDropDownListFirma.ItemHeight = 50;
         this.FirmaITmsDescriptionRadDropDownListFirma.Location = new Point(12, 36);
         this.FirmaITmsDescriptionRadDropDownListFirma.Name = "FirmaITmsDescriptionRadDropDownListFirma";
         this.FirmaITmsDescriptionRadDropDownListFirma.SelectedEntity = null;
         this.FirmaITmsDescriptionRadDropDownListFirma.Size = new Size(329, 18);
         this.FirmaITmsDescriptionRadDropDownListFirma.TabIndex = 1;
         this.FirmaITmsDescriptionRadDropDownListFirma.TextFont = new Font("Segoe UI", 8.25F);
         this.FirmaITmsDescriptionRadDropDownListFirma.ValueMember = "ID";
         this.FirmaITmsDescriptionRadDropDownListFirma.SelectedValueChanged += new System.EventHandler(this.FirmaComboBox_OnSelectedValueChanged);
         // 
         // odFirma
         // 
         this.odFirma.Location = new Point(12, 12);
         this.odFirma.Name = "odFirma";
         this.odFirma.Size = new Size(34, 18);
         this.odFirma.TabIndex = 0;
         this.odFirma.Text = "Firma";
         // 
         // radLabelAngelegtVon
         // 
         this.radLabelAngelegtVon.Location = new Point(12, 68);
         this.radLabelAngelegtVon.Name = "radLabelAngelegtVon";
         this.radLabelAngelegtVon.Size = new Size(87, 18);
         this.radLabelAngelegtVon.TabIndex = 2;
         this.radLabelAngelegtVon.Text = "Anglegt vom";
         // 
         // m_odvbMitarbeiter
         // 
         this.m_odvbMitarbeiter.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
         this.m_odvbMitarbeiter.DefaultItemsCountInDropDown = 12;
         this.m_odvbMitarbeiter.DropDownAnimationEnabled = true;
         this.m_odvbMitarbeiter.DropDownStyle = RadDropDownStyle.DropDownList;
         this.m_odvbMitarbeiter.Location = new Point(12, 92);
         this.m_odvbMitarbeiter.Name = "m_odvbMitarbeiter";
         this.m_odvbMitarbeiter.Required = false;
         this.m_odvbMitarbeiter.Size = new Size(329, 18);
         this.m_odvbMitarbeiter.TabIndex = 3;
         // 
         // VertriebspartnerKundenZugriffEditForm
         // 
         this.AcceptButton = this.OKButton;
         this.AutoScaleDimensions = new SizeF(6F, 13F);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.BackColor = Color.White;
         this.CancelButton = this.cancelButton;
         this.ClientSize = new Size(353, 337);
         this.Controls.Add(this.m_odvbMitarbeiter);
         this.Controls.Add(this.radLabelAngelegtVon);
         this.Controls.Add(this.odFirma);
         this.Controls.Add(this.FirmaITmsDescriptionRadDropDownListFirma);
         this.Controls.Add(this.odBemerkung);
         this.Controls.Add(this._bemerkung);
         this.Controls.Add(this.OKButton);
         this.Controls.Add(this.cancelButton);
         this.FormBorderStyle = FormBorderStyle.FixedSingle;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "VertriebspartnerKundenZugriffEditForm";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = FormStartPosition.CenterParent;
         this.Text = "DSGVO Vertriebspartner-Kunden-Zugriff bearbeiten";
         this.FormClosing += new FormClosingEventHandler(this.VertriebspartnerKundenZugriffEditForm_FormClosing);
         this.Load += new System.EventHandler(this.VertriebspartnerKundenZugriffEditForm_Load);
         ((System.ComponentModel.ISupportInitialize)(this.OKButton)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cancelButton)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this._bemerkung)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.odBemerkung)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.FirmaITmsDescriptionRadDropDownListFirma)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.odFirma)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.radLabelAngelegtVon)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.m_odvbMitarbeiter)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion

      private RadButton OKButton;
      private RadButton cancelButton;
      private RadTextBox _bemerkung;
      private RadLabel odBemerkung;
      private FirmensucheDescriptionRadDropDownList FirmaITmsDescriptionRadDropDownListFirma;
      private RadLabel odFirma;
      private RadLabel radLabelAngelegtVon;
      private LannenoRadDropDownList m_odvbMitarbeiter;
   }
}
