namespace Verwaltung
{
    partial class frmUserBericht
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
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grdUebersicht = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.grpUebersicht = new Telerik.WinControls.UI.RadGroupBox();
            this.btnSchliessen = new Telerik.WinControls.UI.RadButton();
            this.btnSuchen = new Telerik.WinControls.UI.RadButton();
            this.grpFilter = new Telerik.WinControls.UI.RadGroupBox();
            this.ddlTion = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.ddlUsergroupen = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.txtUserBez = new Telerik.WinControls.UI.RadTextBox();
            this.dtpAbrechnungszeitraumBis = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dtpAbrechnungszeitraumVon = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.lblAnsicht = new Telerik.WinControls.UI.RadLabel();
            this.lblUsergruppe = new Telerik.WinControls.UI.RadLabel();
            this.lblUser = new Telerik.WinControls.UI.RadLabel();
            this.lblBis = new Telerik.WinControls.UI.RadLabel();
            this.lblAb = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grdUebersicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUebersicht.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUebersicht)).BeginInit();
            this.grpUebersicht.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSchliessen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSuchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlTion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlUsergroupen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserBez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAbrechnungszeitraumBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAbrechnungszeitraumVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnsicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUsergruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAb)).BeginInit();
            this.SuspendLayout();
            // 
            // grdUebersicht
            // 
            this.grdUebersicht.AutoLayout = false;
            this.grdUebersicht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUebersicht.HierachyLevel = 0;
            this.grdUebersicht.IDColumnName = null;
            this.grdUebersicht.Location = new System.Drawing.Point(2, 18);
            // 
            // 
            // 
            this.grdUebersicht.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdUebersicht.MasterTemplate.AllowAddNewRow = false;
            this.grdUebersicht.MasterTemplate.AllowDeleteRow = false;
            this.grdUebersicht.MasterTemplate.AllowEditRow = false;
            this.grdUebersicht.MasterTemplate.AllowRowResize = false;
            this.grdUebersicht.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.grdUebersicht.MasterTemplate.EnableFiltering = true;
            this.grdUebersicht.MasterTemplate.EnableGrouping = false;
            this.grdUebersicht.MasterTemplate.MultiSelect = true;
            this.grdUebersicht.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdUebersicht.Name = "grdUebersicht";
            this.grdUebersicht.SelectedTemplate = null;
            this.grdUebersicht.ShowAssignedColumnsOnly = false;
            this.grdUebersicht.Size = new System.Drawing.Size(1241, 572);
            this.grdUebersicht.TabIndex = 43;
            this.grdUebersicht.TitleText = "";
            // 
            // grpUebersicht
            // 
            this.grpUebersicht.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpUebersicht.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpUebersicht.Controls.Add(this.grdUebersicht);
            this.grpUebersicht.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.grpUebersicht.HeaderText = "Übersicht";
            this.grpUebersicht.Location = new System.Drawing.Point(12, 118);
            this.grpUebersicht.Name = "grpUebersicht";
            this.grpUebersicht.Size = new System.Drawing.Size(1245, 592);
            this.grpUebersicht.TabIndex = 130;
            this.grpUebersicht.Text = "Übersicht";
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Location = new System.Drawing.Point(1238, 728);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(110, 30);
            this.btnSchliessen.TabIndex = 131;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // btnSuchen
            // 
            this.btnSuchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSuchen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSuchen.Image = global::Verwaltung.Properties.Resources.magnifying_glass_duotone_24;
            this.btnSuchen.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSuchen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSuchen.Location = new System.Drawing.Point(1280, 12);
            this.btnSuchen.Name = "btnSuchen";
            this.btnSuchen.Size = new System.Drawing.Size(68, 72);
            this.btnSuchen.TabIndex = 132;
            this.btnSuchen.Text = "Suchen";
            this.btnSuchen.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnSuchen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSuchen.Click += new System.EventHandler(this.btn_DruckenNaechsteSeite_Click);
            // 
            // grpFilter
            // 
            this.grpFilter.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFilter.Controls.Add(this.ddlTion);
            this.grpFilter.Controls.Add(this.ddlUsergroupen);
            this.grpFilter.Controls.Add(this.txtUserBez);
            this.grpFilter.Controls.Add(this.dtpAbrechnungszeitraumBis);
            this.grpFilter.Controls.Add(this.dtpAbrechnungszeitraumVon);
            this.grpFilter.Controls.Add(this.lblAnsicht);
            this.grpFilter.Controls.Add(this.lblUsergruppe);
            this.grpFilter.Controls.Add(this.lblUser);
            this.grpFilter.Controls.Add(this.lblBis);
            this.grpFilter.Controls.Add(this.lblAb);
            this.grpFilter.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.grpFilter.HeaderText = "Filter";
            this.grpFilter.Location = new System.Drawing.Point(12, 12);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(1245, 100);
            this.grpFilter.TabIndex = 133;
            this.grpFilter.Text = "Filter";
            // 
            // ddlTion
            // 
            this.ddlTion.DefaultItemsCountInDropDown = 12;
            this.ddlTion.DropDownAnimationEnabled = true;
            this.ddlTion.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlTion.Location = new System.Drawing.Point(787, 29);
            this.ddlTion.Name = "ddlTion";
            this.ddlTion.Required = false;
            this.ddlTion.Size = new System.Drawing.Size(164, 20);
            this.ddlTion.TabIndex = 136;
            // 
            // ddlUsergroupen
            // 
            this.ddlUsergroupen.DefaultItemsCountInDropDown = 12;
            this.ddlUsergroupen.DropDownAnimationEnabled = true;
            this.ddlUsergroupen.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlUsergroupen.Location = new System.Drawing.Point(555, 29);
            this.ddlUsergroupen.Name = "ddlUsergroupen";
            this.ddlUsergroupen.Required = false;
            this.ddlUsergroupen.Size = new System.Drawing.Size(164, 20);
            this.ddlUsergroupen.TabIndex = 135;
            // 
            // txtUserBez
            // 
            this.txtUserBez.Location = new System.Drawing.Point(72, 59);
            this.txtUserBez.Name = "txtUserBez";
            this.txtUserBez.Size = new System.Drawing.Size(164, 20);
            this.txtUserBez.TabIndex = 133;
            // 
            // dtpAbrechnungszeitraumBis
            // 
            this.dtpAbrechnungszeitraumBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAbrechnungszeitraumBis.Location = new System.Drawing.Point(295, 29);
            this.dtpAbrechnungszeitraumBis.Name = "dtpAbrechnungszeitraumBis";
            this.dtpAbrechnungszeitraumBis.NullText = "";
            this.dtpAbrechnungszeitraumBis.Size = new System.Drawing.Size(164, 20);
            this.dtpAbrechnungszeitraumBis.TabIndex = 132;
            this.dtpAbrechnungszeitraumBis.TabStop = false;
            this.dtpAbrechnungszeitraumBis.Value = new System.DateTime(0L);
            // 
            // dtpAbrechnungszeitraumVon
            // 
            this.dtpAbrechnungszeitraumVon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAbrechnungszeitraumVon.Location = new System.Drawing.Point(72, 29);
            this.dtpAbrechnungszeitraumVon.Name = "dtpAbrechnungszeitraumVon";
            this.dtpAbrechnungszeitraumVon.NullText = "";
            this.dtpAbrechnungszeitraumVon.Size = new System.Drawing.Size(164, 20);
            this.dtpAbrechnungszeitraumVon.TabIndex = 131;
            this.dtpAbrechnungszeitraumVon.TabStop = false;
            this.dtpAbrechnungszeitraumVon.Value = new System.DateTime(0L);
            // 
            // lblAnsicht
            // 
            this.lblAnsicht.Location = new System.Drawing.Point(737, 32);
            this.lblAnsicht.Name = "lblAnsicht";
            this.lblAnsicht.Size = new System.Drawing.Size(43, 18);
            this.lblAnsicht.TabIndex = 130;
            this.lblAnsicht.Text = "Ansicht";
            // 
            // lblUsergruppe
            // 
            this.lblUsergruppe.Location = new System.Drawing.Point(478, 32);
            this.lblUsergruppe.Name = "lblUsergruppe";
            this.lblUsergruppe.Size = new System.Drawing.Size(71, 18);
            this.lblUsergruppe.TabIndex = 129;
            this.lblUsergruppe.Text = "Usergruppe";
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(5, 61);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(31, 18);
            this.lblUser.TabIndex = 128;
            this.lblUser.Text = "User";
            // 
            // lblBis
            // 
            this.lblBis.Location = new System.Drawing.Point(251, 32);
            this.lblBis.Name = "lblBis";
            this.lblBis.Size = new System.Drawing.Size(38, 18);
            this.lblBis.TabIndex = 127;
            this.lblBis.Text = "bis";
            // 
            // lblAb
            // 
            this.lblAb.Location = new System.Drawing.Point(5, 32);
            this.lblAb.Name = "lblAb";
            this.lblAb.Size = new System.Drawing.Size(52, 18);
            this.lblAb.TabIndex = 126;
            this.lblAb.Text = "Ab";
            // 
            // frmUserBericht
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1360, 770);
            this.ControlBox = false;
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.btnSuchen);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.grpUebersicht);
            this.MinimumSize = new System.Drawing.Size(1180, 650);
            this.Name = "frmUserBericht";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Bericht";
            this.Load += new System.EventHandler(this.frmUserBericht_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdUebersicht.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUebersicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUebersicht)).EndInit();
            this.grpUebersicht.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSchliessen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSuchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlTion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlUsergroupen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserBez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAbrechnungszeitraumBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAbrechnungszeitraumVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnsicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUsergruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAb)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdUebersicht;
        private Telerik.WinControls.UI.RadGroupBox grpUebersicht;
        private Telerik.WinControls.UI.RadButton btnSchliessen;
        private Telerik.WinControls.UI.RadButton btnSuchen;
        private Telerik.WinControls.UI.RadGroupBox grpFilter;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlTion;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlUsergroupen;
        private Telerik.WinControls.UI.RadTextBox txtUserBez;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpAbrechnungszeitraumBis;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpAbrechnungszeitraumVon;
        private Telerik.WinControls.UI.RadLabel lblAnsicht;
        private Telerik.WinControls.UI.RadLabel lblUsergruppe;
        private Telerik.WinControls.UI.RadLabel lblUser;
        private Telerik.WinControls.UI.RadLabel lblBis;
        private Telerik.WinControls.UI.RadLabel lblAb;
    }
}
