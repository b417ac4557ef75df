using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;

namespace Verwaltung
{
    partial class frmASZuordnung
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblQuellFirma;
        private System.Windows.Forms.Label lblASNr;
        private System.Windows.Forms.Label lblZielFirma;
        private System.Windows.Forms.Button btnZuordnen;
        private System.Windows.Forms.Button btn_SpeichernClick;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblASVorhanden;
        private System.Windows.Forms.Label lblKontakteVorhanden;
        private LannenoRadGridView gv_KontaktListe;
        private LannenoRadGridView gv_Kontoliste;
        private RadSpinEditor NTB_NeueFirma;
        private RadSpinEditor NTB_ASID;
        private RadSpinEditor txt_FirmaNr;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition2 = new TableViewDefinition();
            this.lblQuellFirma = new System.Windows.Forms.Label();
            this.lblASNr = new System.Windows.Forms.Label();
            this.lblZielFirma = new System.Windows.Forms.Label();
            this.btnZuordnen = new System.Windows.Forms.Button();
            this.btn_SpeichernClick = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblASVorhanden = new System.Windows.Forms.Label();
            this.lblKontakteVorhanden = new System.Windows.Forms.Label();
            this.gv_KontaktListe = new LannenoRadGridView(this.components);
            this.gv_Kontoliste = new LannenoRadGridView(this.components);
            this.NTB_NeueFirma = new RadSpinEditor();
            this.NTB_ASID = new RadSpinEditor();
            this.txt_FirmaNr = new RadSpinEditor();
            ((System.ComponentModel.ISupportInitialize)(this.gv_KontaktListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_KontaktListe.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Kontoliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Kontoliste.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NTB_NeueFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NTB_ASID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FirmaNr)).BeginInit();
            this.SuspendLayout();
            // 
            // lblQuellFirma
            // 
            this.lblQuellFirma.AutoSize = true;
            this.lblQuellFirma.Location = new System.Drawing.Point(6, 16);
            this.lblQuellFirma.Name = "lblQuellFirma";
            this.lblQuellFirma.Size = new System.Drawing.Size(90, 13);
            this.lblQuellFirma.TabIndex = 0;
            this.lblQuellFirma.Text = "Bisherige Firma";
            // 
            // lblASNr
            // 
            this.lblASNr.AutoSize = true;
            this.lblASNr.Location = new System.Drawing.Point(106, 16);
            this.lblASNr.Name = "lblASNr";
            this.lblASNr.Size = new System.Drawing.Size(38, 13);
            this.lblASNr.TabIndex = 2;
            this.lblASNr.Text = "AS-Nr.";
            // 
            // lblZielFirma
            // 
            this.lblZielFirma.AutoSize = true;
            this.lblZielFirma.Location = new System.Drawing.Point(259, 16);
            this.lblZielFirma.Name = "lblZielFirma";
            this.lblZielFirma.Size = new System.Drawing.Size(78, 13);
            this.lblZielFirma.TabIndex = 4;
            this.lblZielFirma.Text = "Neue Firma";
            // 
            // btnZuordnen
            // 
            this.btnZuordnen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZuordnen.Location = new System.Drawing.Point(662, 17);
            this.btnZuordnen.Name = "btnZuordnen";
            this.btnZuordnen.Size = new System.Drawing.Size(109, 38);
            this.btnZuordnen.TabIndex = 6;
            this.btnZuordnen.Text = "Laden";
            this.btnZuordnen.UseVisualStyleBackColor = true;
            this.btnZuordnen.Click += new System.EventHandler(this.btnZuordnen_Click);
            // 
            // btn_SpeichernClick
            // 
            this.btn_SpeichernClick.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SpeichernClick.Location = new System.Drawing.Point(576, 517);
            this.btn_SpeichernClick.Name = "btn_SpeichernClick";
            this.btn_SpeichernClick.Size = new System.Drawing.Size(95, 32);
            this.btn_SpeichernClick.TabIndex = 11;
            this.btn_SpeichernClick.Text = "Speichern";
            this.btn_SpeichernClick.UseVisualStyleBackColor = true;
            this.btn_SpeichernClick.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(677, 517);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Schließen";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblASVorhanden
            // 
            this.lblASVorhanden.AutoSize = true;
            this.lblASVorhanden.Location = new System.Drawing.Point(6, 74);
            this.lblASVorhanden.Name = "lblASVorhanden";
            this.lblASVorhanden.Size = new System.Drawing.Size(85, 13);
            this.lblASVorhanden.TabIndex = 7;
            this.lblASVorhanden.Text = "Abnahmestellen";
            // 
            // lblKontakteVorhanden
            // 
            this.lblKontakteVorhanden.AutoSize = true;
            this.lblKontakteVorhanden.Location = new System.Drawing.Point(398, 74);
            this.lblKontakteVorhanden.Name = "lblKontakteVorhanden";
            this.lblKontakteVorhanden.Size = new System.Drawing.Size(53, 13);
            this.lblKontakteVorhanden.TabIndex = 9;
            this.lblKontakteVorhanden.Text = "Kontakte";
            // 
            // gv_KontaktListe
            // 
            this.gv_KontaktListe.AutoLayout = false;
            this.gv_KontaktListe.HierachyLevel = 0;
            this.gv_KontaktListe.IDColumnName = null;
            this.gv_KontaktListe.Location = new System.Drawing.Point(401, 92);
            this.gv_KontaktListe.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gv_KontaktListe.MasterTemplate.AllowAddNewRow = false;
            this.gv_KontaktListe.MasterTemplate.AllowDeleteRow = false;
            this.gv_KontaktListe.MasterTemplate.AllowEditRow = false;
            this.gv_KontaktListe.MasterTemplate.AllowRowResize = false;
            this.gv_KontaktListe.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gv_KontaktListe.MasterTemplate.EnableFiltering = true;
            this.gv_KontaktListe.MasterTemplate.EnableGrouping = false;
            this.gv_KontaktListe.MasterTemplate.MultiSelect = true;
            this.gv_KontaktListe.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gv_KontaktListe.Name = "gv_KontaktListe";
            this.gv_KontaktListe.SelectedTemplate = null;
            this.gv_KontaktListe.ShowAssignedColumnsOnly = false;
            this.gv_KontaktListe.Size = new System.Drawing.Size(370, 419);
            this.gv_KontaktListe.TabIndex = 10;
            this.gv_KontaktListe.TitleText = "Kontakte";
            // 
            // gv_Kontoliste
            // 
            this.gv_Kontoliste.AutoLayout = false;
            this.gv_Kontoliste.HierachyLevel = 0;
            this.gv_Kontoliste.IDColumnName = null;
            this.gv_Kontoliste.Location = new System.Drawing.Point(12, 92);
            this.gv_Kontoliste.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gv_Kontoliste.MasterTemplate.AllowAddNewRow = false;
            this.gv_Kontoliste.MasterTemplate.AllowDeleteRow = false;
            this.gv_Kontoliste.MasterTemplate.AllowEditRow = false;
            this.gv_Kontoliste.MasterTemplate.AllowRowResize = false;
            this.gv_Kontoliste.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gv_Kontoliste.MasterTemplate.EnableFiltering = true;
            this.gv_Kontoliste.MasterTemplate.EnableGrouping = false;
            this.gv_Kontoliste.MasterTemplate.MultiSelect = true;
            this.gv_Kontoliste.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.gv_Kontoliste.Name = "gv_Kontoliste";
            this.gv_Kontoliste.SelectedTemplate = null;
            this.gv_Kontoliste.ShowAssignedColumnsOnly = false;
            this.gv_Kontoliste.Size = new System.Drawing.Size(370, 419);
            this.gv_Kontoliste.TabIndex = 8;
            this.gv_Kontoliste.TitleText = "Abnahmestellen";
            // 
            // NTB_NeueFirma
            // 
            this.NTB_NeueFirma.EnableNullValueInput = true;
            this.NTB_NeueFirma.Location = new System.Drawing.Point(262, 35);
            this.NTB_NeueFirma.Name = "NTB_NeueFirma";
            this.NTB_NeueFirma.NullableValue = null;
            this.NTB_NeueFirma.ShowUpDownButtons = false;
            this.NTB_NeueFirma.Size = new System.Drawing.Size(89, 20);
            this.NTB_NeueFirma.TabIndex = 5;
            // 
            // NTB_ASID
            // 
            this.NTB_ASID.EnableNullValueInput = true;
            this.NTB_ASID.Location = new System.Drawing.Point(109, 35);
            this.NTB_ASID.Name = "NTB_ASID";
            this.NTB_ASID.NullableValue = null;
            this.NTB_ASID.ShowUpDownButtons = false;
            this.NTB_ASID.Size = new System.Drawing.Size(89, 20);
            this.NTB_ASID.TabIndex = 3;
            this.NTB_ASID.ValueChanged += new System.EventHandler(this.txt_FirmaNr_ValueChanged);
            // 
            // txt_FirmaNr
            // 
            this.txt_FirmaNr.EnableNullValueInput = true;
            this.txt_FirmaNr.Location = new System.Drawing.Point(9, 35);
            this.txt_FirmaNr.Name = "txt_FirmaNr";
            this.txt_FirmaNr.NullableValue = null;
            this.txt_FirmaNr.ShowUpDownButtons = false;
            this.txt_FirmaNr.Size = new System.Drawing.Size(89, 20);
            this.txt_FirmaNr.TabIndex = 1;
            this.txt_FirmaNr.ValueChanged += new System.EventHandler(this.txt_FirmaNr_ValueChanged);
            // 
            // frmASZuordnung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.txt_FirmaNr);
            this.Controls.Add(this.NTB_ASID);
            this.Controls.Add(this.NTB_NeueFirma);
            this.Controls.Add(this.gv_Kontoliste);
            this.Controls.Add(this.gv_KontaktListe);
            this.Controls.Add(this.lblKontakteVorhanden);
            this.Controls.Add(this.lblASVorhanden);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btn_SpeichernClick);
            this.Controls.Add(this.btnZuordnen);
            this.Controls.Add(this.lblZielFirma);
            this.Controls.Add(this.lblASNr);
            this.Controls.Add(this.lblQuellFirma);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmASZuordnung";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Abnahmestelle umschreiben";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gv_KontaktListe.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_KontaktListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Kontoliste.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Kontoliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NTB_NeueFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NTB_ASID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FirmaNr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
