namespace Verwaltung.Formulare.Kooperationsvertraege.Zuweisung
{
    partial class frmKooperationZuweisen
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
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.lblStrom = new Telerik.WinControls.UI.RadLabel();
            this.drdList = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.drdLadetechnik = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.drdStrom = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.lblGas = new Telerik.WinControls.UI.RadLabel();
            this.lblLadetechnik = new Telerik.WinControls.UI.RadLabel();
            this.lblStromInfo = new Telerik.WinControls.UI.RadLabel();
            this.lblList = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drdLadetechnik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drdStrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLadetechnik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStromInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(149, 188);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 32);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(247, 188);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 32);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblStrom
            // 
            this.lblStrom.Location = new System.Drawing.Point(12, 12);
            this.lblStrom.Name = "lblStrom";
            this.lblStrom.Size = new System.Drawing.Size(36, 18);
            this.lblStrom.TabIndex = 0;
            this.lblStrom.Text = "Strom";
            // 
            // drdList
            // 
            this.drdList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.drdList.DropDownListElement.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;
            this.drdList.DefaultItemsCountInDropDown = 12;
            this.drdList.DropDownAnimationEnabled = true;
            this.drdList.Location = new System.Drawing.Point(12, 95);
            this.drdList.Name = "drdList";
            this.drdList.NullText = "";
            this.drdList.Required = false;
            this.drdList.Size = new System.Drawing.Size(285, 18);
            this.drdList.TabIndex = 4;
            this.drdList.PopupOpening += new System.ComponentModel.CancelEventHandler(this.drdList_PopupOpening);
            this.drdList.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.drdList_SelectedIndexChanged);
            this.drdList.SelectedValueChanged += new System.EventHandler(this.drdListe_SelectedValueChanged);
            this.drdList.VisualListItemFormatting += new Telerik.WinControls.UI.VisualListItemFormattingEventHandler(this.rdShowEnded_VisualListItemFormatting);
            // 
            // drdLadetechnik
            // 
            this.drdLadetechnik.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.drdLadetechnik.DefaultItemsCountInDropDown = 12;
            this.drdLadetechnik.DropDownAnimationEnabled = true;
            this.drdLadetechnik.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.drdLadetechnik.Location = new System.Drawing.Point(12, 159);
            this.drdLadetechnik.Name = "drdLadetechnik";
            this.drdLadetechnik.NullText = "";
            this.drdLadetechnik.Required = false;
            this.drdLadetechnik.Size = new System.Drawing.Size(285, 18);
            this.drdLadetechnik.TabIndex = 7;
            this.drdLadetechnik.Visible = false;
            this.drdLadetechnik.SelectedValueChanged += new System.EventHandler(this.drdListe_SelectedValueChanged);
            // 
            // drdStrom
            // 
            this.drdStrom.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.drdStrom.DropDownListElement.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;
            this.drdStrom.DefaultItemsCountInDropDown = 12;
            this.drdStrom.DropDownAnimationEnabled = true;
            this.drdStrom.Location = new System.Drawing.Point(12, 36);
            this.drdStrom.Name = "drdStrom";
            this.drdStrom.NullText = "";
            this.drdStrom.Required = false;
            this.drdStrom.Size = new System.Drawing.Size(285, 18);
            this.drdStrom.TabIndex = 1;
            this.drdStrom.PopupOpening += new System.ComponentModel.CancelEventHandler(this.drdStrom_PopupOpening);
            this.drdStrom.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.drdStrom_SelectedIndexChanged);
            this.drdStrom.SelectedValueChanged += new System.EventHandler(this.drdListe_SelectedValueChanged);
            this.drdStrom.VisualListItemFormatting += new Telerik.WinControls.UI.VisualListItemFormattingEventHandler(this.rdShowEnded_VisualListItemFormatting);
            // 
            // lblGas
            // 
            this.lblGas.Location = new System.Drawing.Point(12, 71);
            this.lblGas.Name = "lblGas";
            this.lblGas.Size = new System.Drawing.Size(25, 18);
            this.lblGas.TabIndex = 3;
            this.lblGas.Text = "Gas";
            // 
            // lblLadetechnik
            // 
            this.lblLadetechnik.Location = new System.Drawing.Point(12, 135);
            this.lblLadetechnik.Name = "lblLadetechnik";
            this.lblLadetechnik.Size = new System.Drawing.Size(66, 18);
            this.lblLadetechnik.TabIndex = 6;
            this.lblLadetechnik.Text = "Ladetechnik";
            this.lblLadetechnik.Visible = false;
            // 
            // lblStromInfo
            // 
            this.lblStromInfo.Image = global::Verwaltung.Properties.Resources.info_circle_duotone_20;
            this.lblStromInfo.Location = new System.Drawing.Point(303, 37);
            this.lblStromInfo.Name = "lblStromInfo";
            this.lblStromInfo.Size = new System.Drawing.Size(22, 22);
            this.lblStromInfo.TabIndex = 2;
            // 
            // lblList
            // 
            this.lblList.Image = global::Verwaltung.Properties.Resources.info_circle_duotone_20;
            this.lblList.Location = new System.Drawing.Point(303, 96);
            this.lblList.Name = "lblList";
            this.lblList.Size = new System.Drawing.Size(22, 22);
            this.lblList.TabIndex = 5;
            // 
            // frmKooperationZuweisen
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(349, 232);
            this.Controls.Add(this.lblList);
            this.Controls.Add(this.lblStromInfo);
            this.Controls.Add(this.lblLadetechnik);
            this.Controls.Add(this.lblGas);
            this.Controls.Add(this.drdStrom);
            this.Controls.Add(this.drdLadetechnik);
            this.Controls.Add(this.drdList);
            this.Controls.Add(this.lblStrom);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKooperationZuweisen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kooperation zuweisen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKooperationZuweisen_FormClosing);
            this.Load += new System.EventHandler(this.frmKooperationZuweisen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drdLadetechnik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drdStrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLadetechnik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStromInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadLabel lblStrom;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList drdList;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList drdLadetechnik;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList drdStrom;
        private Telerik.WinControls.UI.RadLabel lblGas;
        private Telerik.WinControls.UI.RadLabel lblLadetechnik;
        private Telerik.WinControls.UI.RadLabel lblStromInfo;
        private Telerik.WinControls.UI.RadLabel lblList;
    }
}
