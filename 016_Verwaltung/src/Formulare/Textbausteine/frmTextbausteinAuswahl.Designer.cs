namespace Verwaltung.Formulare.Textbausteine
{
    partial class frmTextbausteinAuswahl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblText;
        private Telerik.WinControls.UI.RadButton btnAbbrechen;
        private Telerik.WinControls.UI.RadButton btnOK;
        private System.Windows.Forms.Label lblKategorie;
        private Telerik.WinControls.UI.RadButton btnAlleKategorien;
        private System.Windows.Forms.Label lblBetreff;
        private Telerik.WinControls.UI.RadTextBox TxtBetreff;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridTextbausteine;
        private Telerik.WinControls.UI.RadDropDownList ddlKategorie;
        private Telerik.WinControls.UI.RadTextBoxControl tbText;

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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition = new Telerik.WinControls.UI.TableViewDefinition();
            this.lblText = new System.Windows.Forms.Label();
            this.btnAbbrechen = new Telerik.WinControls.UI.RadButton();
            this.btnOK = new Telerik.WinControls.UI.RadButton();
            this.lblKategorie = new System.Windows.Forms.Label();
            this.btnAlleKategorien = new Telerik.WinControls.UI.RadButton();
            this.lblBetreff = new System.Windows.Forms.Label();
            this.TxtBetreff = new Telerik.WinControls.UI.RadTextBox();
            this.ddlKategorie = new Telerik.WinControls.UI.RadDropDownList();
            this.gridTextbausteine = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.tbText = new Telerik.WinControls.UI.RadTextBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAlleKategorien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBetreff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlKategorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTextbausteine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTextbausteine.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbText)).BeginInit();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(9, 394);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(75, 13);
            this.lblText.TabIndex = 6;
            this.lblText.Text = "Text:";
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(500, 577);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(100, 32);
            this.btnAbbrechen.TabIndex = 8;
            this.btnAbbrechen.Text = "Abbrechen";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(394, 577);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 32);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            // 
            // lblKategorie
            // 
            this.lblKategorie.AutoSize = true;
            this.lblKategorie.Location = new System.Drawing.Point(9, 9);
            this.lblKategorie.Name = "lblKategorie";
            this.lblKategorie.Size = new System.Drawing.Size(55, 13);
            this.lblKategorie.TabIndex = 0;
            this.lblKategorie.Text = "Kategorie:";
            // 
            // btnAlleKategorien
            // 
            this.btnAlleKategorien.Location = new System.Drawing.Point(210, 26);
            this.btnAlleKategorien.Name = "btnAlleKategorien";
            this.btnAlleKategorien.Size = new System.Drawing.Size(43, 23);
            this.btnAlleKategorien.TabIndex = 2;
            this.btnAlleKategorien.Text = "Alle";
            this.btnAlleKategorien.Click += new System.EventHandler(this.btnAlleKategorien_Click);
            // 
            // lblBetreff
            // 
            this.lblBetreff.AutoSize = true;
            this.lblBetreff.Location = new System.Drawing.Point(9, 341);
            this.lblBetreff.Name = "lblBetreff";
            this.lblBetreff.Size = new System.Drawing.Size(85, 13);
            this.lblBetreff.TabIndex = 4;
            this.lblBetreff.Text = "Betreff:";
            // 
            // TxtBetreff
            // 
            this.TxtBetreff.Location = new System.Drawing.Point(12, 359);
            this.TxtBetreff.Name = "TxtBetreff";
            this.TxtBetreff.ReadOnly = true;
            this.TxtBetreff.Size = new System.Drawing.Size(588, 20);
            this.TxtBetreff.TabIndex = 5;
            // 
            // ddlKategorie
            // 
            this.ddlKategorie.DefaultItemsCountInDropDown = 12;
            this.ddlKategorie.DisplayMember = "Bezeichnung";
            this.ddlKategorie.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlKategorie.Location = new System.Drawing.Point(12, 28);
            this.ddlKategorie.Name = "ddlKategorie";
            this.ddlKategorie.Size = new System.Drawing.Size(190, 20);
            this.ddlKategorie.TabIndex = 1;
            this.ddlKategorie.ValueMember = "ID";
            this.ddlKategorie.SelectedValueChanged += new System.EventHandler(this.ddlKategorie_SelectedValueChanged);
            // 
            // gridTextbausteine
            // 
            this.gridTextbausteine.AutoLayout = false;
            this.gridTextbausteine.IDColumnName = null;
            this.gridTextbausteine.Location = new System.Drawing.Point(12, 62);
            this.gridTextbausteine.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridTextbausteine.MasterTemplate.AllowAddNewRow = false;
            this.gridTextbausteine.MasterTemplate.AllowDeleteRow = false;
            this.gridTextbausteine.MasterTemplate.AllowEditRow = false;
            this.gridTextbausteine.MasterTemplate.AllowRowResize = false;
            this.gridTextbausteine.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridTextbausteine.MasterTemplate.EnableFiltering = true;
            this.gridTextbausteine.MasterTemplate.EnableGrouping = false;
            this.gridTextbausteine.MasterTemplate.MultiSelect = true;
            this.gridTextbausteine.MasterTemplate.ViewDefinition = tableViewDefinition;
            this.gridTextbausteine.Name = "gridTextbausteine";
            this.gridTextbausteine.ShowAssignedColumnsOnly = false;
            this.gridTextbausteine.Size = new System.Drawing.Size(588, 265);
            this.gridTextbausteine.TabIndex = 3;
            this.gridTextbausteine.TitleText = "Textbausteine";
            this.gridTextbausteine.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.gridTextbausteine_CurrentRowChanged);
            this.gridTextbausteine.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridTextbausteine_CellDoubleClick);
            // 
            // tbText
            // 
            this.tbText.AcceptsReturn = true;
            this.tbText.AcceptsTab = true;
            this.tbText.Location = new System.Drawing.Point(12, 410);
            this.tbText.Multiline = true;
            this.tbText.Name = "tbText";
            this.tbText.Size = new System.Drawing.Size(588, 150);
            this.tbText.TabIndex = 10;
            // 
            // frmTextbausteinAuswahl
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(612, 621);
            this.Controls.Add(this.tbText);
            this.Controls.Add(this.ddlKategorie);
            this.Controls.Add(this.gridTextbausteine);
            this.Controls.Add(this.TxtBetreff);
            this.Controls.Add(this.lblBetreff);
            this.Controls.Add(this.btnAlleKategorien);
            this.Controls.Add(this.lblKategorie);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(628, 570);
            this.Name = "frmTextbausteinAuswahl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Textbaustein auswählen";
            this.Load += new System.EventHandler(this.frmTextbausteinAuswahl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnAbbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAlleKategorien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBetreff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlKategorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTextbausteine.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTextbausteine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbText)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
