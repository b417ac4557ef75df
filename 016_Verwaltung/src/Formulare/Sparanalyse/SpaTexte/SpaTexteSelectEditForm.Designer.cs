namespace Verwaltung.Formulare.Sparanalyse.SpaTexte
{
    partial class SpaTexteSelectEditForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.btOk = new Telerik.WinControls.UI.RadButton();
            this.btAbbrechen = new Telerik.WinControls.UI.RadButton();
            this.lblSpaText = new Telerik.WinControls.UI.RadLabel();
            this.lblProfil = new Telerik.WinControls.UI.RadLabel();
            this.ddlProfil = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.lblSpaModus = new Telerik.WinControls.UI.RadLabel();
            this.ddlSpaModus = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.lblSpaTyp = new Telerik.WinControls.UI.RadLabel();
            this.ddlSpaTyp = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.lblProdukt = new Telerik.WinControls.UI.RadLabel();
            this.ddlProdukt = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.ddlSpaText = new lanneno.UI.Forms.Controls.DescriptionRadDropDownList.SparanalysenTextSucheDescriptionRadDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.btOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAbbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpaText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProfil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlProfil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpaModus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSpaModus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpaTyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSpaTyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProdukt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlProdukt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSpaText)).BeginInit();
            this.SuspendLayout();
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(175, 314);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(90, 32);
            this.btOk.TabIndex = 11;
            this.btOk.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.BtOk_Click);
            // 
            // btAbbrechen
            // 
            this.btAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAbbrechen.Location = new System.Drawing.Point(273, 314);
            this.btAbbrechen.Name = "btAbbrechen";
            this.btAbbrechen.Size = new System.Drawing.Size(90, 32);
            this.btAbbrechen.TabIndex = 10;
            this.btAbbrechen.Text = "Abbrechen";
            this.btAbbrechen.Click += new System.EventHandler(this.BtAbbrechen_Click);
            // 
            // lblSpaText
            // 
            this.lblSpaText.Location = new System.Drawing.Point(12, 235);
            this.lblSpaText.Name = "lblSpaText";
            this.lblSpaText.Size = new System.Drawing.Size(97, 18);
            this.lblSpaText.TabIndex = 8;
            this.lblSpaText.Text = "Textbaustein:";
            // 
            // lblProfil
            // 
            this.lblProfil.Location = new System.Drawing.Point(12, 68);
            this.lblProfil.Name = "lblProfil";
            this.lblProfil.Size = new System.Drawing.Size(32, 18);
            this.lblProfil.TabIndex = 2;
            this.lblProfil.Text = "Profil:";
            // 
            // ddlProfil
            // 
            this.ddlProfil.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ddlProfil.DefaultItemsCountInDropDown = 12;
            this.ddlProfil.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlProfil.Location = new System.Drawing.Point(12, 92);
            this.ddlProfil.Name = "ddlProfil";
            this.ddlProfil.Required = false;
            this.ddlProfil.Size = new System.Drawing.Size(333, 18);
            this.ddlProfil.TabIndex = 3;
            this.ddlProfil.SelectedValueChanged += new System.EventHandler(this.CbDropdown_SelectedValueChanged);
            // 
            // lblSpaModus
            // 
            this.lblSpaModus.Location = new System.Drawing.Point(12, 123);
            this.lblSpaModus.Name = "lblSpaModus";
            this.lblSpaModus.Size = new System.Drawing.Size(64, 18);
            this.lblSpaModus.TabIndex = 4;
            this.lblSpaModus.Text = "Spa-Modus:";
            // 
            // ddlSpaModus
            // 
            this.ddlSpaModus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ddlSpaModus.DefaultItemsCountInDropDown = 12;
            this.ddlSpaModus.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlSpaModus.Location = new System.Drawing.Point(12, 147);
            this.ddlSpaModus.Name = "ddlSpaModus";
            this.ddlSpaModus.Required = false;
            this.ddlSpaModus.Size = new System.Drawing.Size(333, 18);
            this.ddlSpaModus.TabIndex = 5;
            this.ddlSpaModus.SelectedValueChanged += new System.EventHandler(this.CbDropdown_SelectedValueChanged);
            // 
            // lblSpaTyp
            // 
            this.lblSpaTyp.Location = new System.Drawing.Point(12, 179);
            this.lblSpaTyp.Name = "lblSpaTyp";
            this.lblSpaTyp.Size = new System.Drawing.Size(47, 18);
            this.lblSpaTyp.TabIndex = 6;
            this.lblSpaTyp.Text = "Spa-Typ:";
            // 
            // ddlSpaTyp
            // 
            this.ddlSpaTyp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ddlSpaTyp.DefaultItemsCountInDropDown = 12;
            this.ddlSpaTyp.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlSpaTyp.Location = new System.Drawing.Point(12, 203);
            this.ddlSpaTyp.Name = "ddlSpaTyp";
            this.ddlSpaTyp.Required = false;
            this.ddlSpaTyp.Size = new System.Drawing.Size(333, 18);
            this.ddlSpaTyp.TabIndex = 7;
            this.ddlSpaTyp.SelectedValueChanged += new System.EventHandler(this.CbDropdown_SelectedValueChanged);
            // 
            // lblProdukt
            // 
            this.lblProdukt.Location = new System.Drawing.Point(12, 12);
            this.lblProdukt.Name = "lblProdukt";
            this.lblProdukt.Size = new System.Drawing.Size(46, 18);
            this.lblProdukt.TabIndex = 0;
            this.lblProdukt.Text = "Produkt:";
            // 
            // ddlProdukt
            // 
            this.ddlProdukt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ddlProdukt.DefaultItemsCountInDropDown = 12;
            this.ddlProdukt.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlProdukt.Location = new System.Drawing.Point(12, 36);
            this.ddlProdukt.Name = "ddlProdukt";
            this.ddlProdukt.Required = false;
            this.ddlProdukt.Size = new System.Drawing.Size(333, 18);
            this.ddlProdukt.TabIndex = 1;
            this.ddlProdukt.SelectedValueChanged += new System.EventHandler(this.CbDropdown_SelectedValueChanged);
            // 
            // ddlSpaText
            // 
            this.ddlSpaText.DefaultItemsCountInDropDown = 4;
            this.ddlSpaText.DescriptionFont = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ddlSpaText.DisplayMember = "IDSpaText";
            this.ddlSpaText.ItemHeight = 50;
            this.ddlSpaText.Location = new System.Drawing.Point(12, 259);
            this.ddlSpaText.Name = "ddlSpaText";
            this.ddlSpaText.SelectedEntity = null;
            this.ddlSpaText.Size = new System.Drawing.Size(333, 18);
            this.ddlSpaText.TabIndex = 9;
            this.ddlSpaText.TextFont = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ddlSpaText.ValueMember = "IDSpaText";
            // 
            // SpaTexteSelectEditForm
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btAbbrechen;
            this.ClientSize = new System.Drawing.Size(375, 358);
            this.Controls.Add(this.ddlSpaText);
            this.Controls.Add(this.lblProdukt);
            this.Controls.Add(this.ddlProdukt);
            this.Controls.Add(this.lblSpaModus);
            this.Controls.Add(this.ddlSpaModus);
            this.Controls.Add(this.lblSpaTyp);
            this.Controls.Add(this.ddlSpaTyp);
            this.Controls.Add(this.lblSpaText);
            this.Controls.Add(this.lblProfil);
            this.Controls.Add(this.ddlProfil);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpaTexteSelectEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kombination";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BaseEditForm_FormClosing);
            this.Load += new System.EventHandler(this.LannenoRadForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAbbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpaText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProfil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlProfil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpaModus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSpaModus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpaTyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSpaTyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProdukt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlProdukt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlSpaText)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadButton btOk;
        private Telerik.WinControls.UI.RadButton btAbbrechen;
        private Telerik.WinControls.UI.RadLabel lblSpaText;
        private Telerik.WinControls.UI.RadLabel lblProfil;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlProfil;
        private Telerik.WinControls.UI.RadLabel lblSpaModus;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlSpaModus;
        private Telerik.WinControls.UI.RadLabel lblSpaTyp;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlSpaTyp;
        private Telerik.WinControls.UI.RadLabel lblProdukt;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlProdukt;
        private lanneno.UI.Forms.Controls.DescriptionRadDropDownList.SparanalysenTextSucheDescriptionRadDropDownList ddlSpaText;
    }
}
