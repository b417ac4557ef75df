using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using lanneno.SQL.SQLHelpers;
using Verwaltung.Classes;
using lanneno.Data.Repositories.DropDowns;
using lanneno.Extensions;
using lanneno;

namespace Verwaltung.Formulare
{
    public partial class frmMsbDL : System.Windows.Forms.Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager datarocstart = new System.ComponentModel.ComponentResourceManager(typeof(frmMsbDL));
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnOK = new Telerik.WinControls.UI.RadButton();
            this.txtWasteKey = new Telerik.WinControls.UI.RadTextBox();
            this.cmbHazAssessment = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.cmbArtderabfallverringerung = new Telerik.WinControls.UI.RadDropDownList();
            this.lblown3 = new Telerik.WinControls.UI.RadLabel();
            this.lblown2 = new Telerik.WinControls.UI.RadLabel();
            this.lblown1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.lblTransporter = new Telerik.WinControls.UI.RadLabel();
            this.cmbZustatigkeitfurkontrolleundanmeldung = new Telerik.WinControls.UI.RadDropDownList();
            this.cmbOwn2 = new Telerik.WinControls.UI.RadDropDownList();
            this.cmbErzeugereinrichtung = new Telerik.WinControls.UI.RadDropDownList();
            this.cmbErzeugerart = new Telerik.WinControls.UI.RadDropDownList();
            this.cmbERZ = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.cmbkamIleKapazitat = new Telerik.WinControls.UI.RadDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWasteKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHazAssessment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArtderabfallverringerung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTransporter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZustatigkeitfurkontrolleundanmeldung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOwn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbErzeugereinrichtung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbErzeugerart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbERZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbkamIleKapazitat)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(451, 268);
            this.btnCancel.Name = StringDecryptor.Decrypt(-247382583 ^ -247194089);
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = StringDecryptor.Decrypt(2088647615 ^ 2088750947);
            this.btnCancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOK.Location = new System.Drawing.Point(343, 268);
            this.btnOK.Name = StringDecryptor.Decrypt(-2098821518 ^ -2098975474);
            this.btnOK.Size = new System.Drawing.Size(100, 32);
            this.btnOK.TabIndex = 19;
            this.btnOK.Text = StringDecryptor.Decrypt(-1714805011 ^ -1714687915);
            this.btnOK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // txtWasteKey
            // 
            this.txtWasteKey.Location = new System.Drawing.Point(196, 142);
            this.txtWasteKey.MaxLength = 250;
            this.txtWasteKey.Name = StringDecryptor.Decrypt(unchecked(-(-71005075)) ^ 70400483);
            this.txtWasteKey.Size = new System.Drawing.Size(352, 20);
            this.txtWasteKey.TabIndex = 11;
            // 
            // cmbHazAssessment
            // 
            this.cmbHazAssessment.DisplayMember = StringDecryptor.Decrypt(-138002917 >> 6 ^ -2125332);
            this.cmbHazAssessment.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbHazAssessment.Location = new System.Drawing.Point(196, 194);
            this.cmbHazAssessment.Name = StringDecryptor.Decrypt(~-122598561 ^ 122158654);
            this.cmbHazAssessment.Size = new System.Drawing.Size(352, 20);
            this.cmbHazAssessment.TabIndex = 15;
            this.cmbHazAssessment.ValueMember = StringDecryptor.Decrypt(-837716897 << 3 ^ 1888168846);
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(12, 201);
            this.radLabel10.Name = StringDecryptor.Decrypt(unchecked(243779243 - -1557094154) ^ 1801351023);
            this.radLabel10.Size = new System.Drawing.Size(112, 18);
            this.radLabel10.TabIndex = 14;
            this.radLabel10.Text = StringDecryptor.Decrypt(-1849448828 ^ -1848971884);
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(12, 148);
            this.radLabel8.Name = StringDecryptor.Decrypt(-2072176621 ^ -2072751313);
            this.radLabel8.Size = new System.Drawing.Size(79, 18);
            this.radLabel8.TabIndex = 10;
            this.radLabel8.Text = StringDecryptor.Decrypt(-1316657662 ^ -1316213404);
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(12, 175);
            this.radLabel7.Name = StringDecryptor.Decrypt(739459044 ^ 739931234);
            this.radLabel7.Size = new System.Drawing.Size(84, 18);
            this.radLabel7.TabIndex = 12;
            this.radLabel7.Text = StringDecryptor.Decrypt(-537963154 ^ -538566948);
            // 
            // cmbArtderabfallverringerung
            // 
            this.cmbArtderabfallverringerung.DisplayMember = StringDecryptor.Decrypt(-1242401962 ^ -1242367422);
            this.cmbArtderabfallverringerung.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbArtderabfallverringerung.Location = new System.Drawing.Point(196, 168);
            this.cmbArtderabfallverringerung.Name = StringDecryptor.Decrypt(-537963154 ^ -538566982);
            this.cmbArtderabfallverringerung.Size = new System.Drawing.Size(352, 20);
            this.cmbArtderabfallverringerung.TabIndex = 13;
            this.cmbArtderabfallverringerung.ValueMember = StringDecryptor.Decrypt(1566264572 ^ 1566295434);
            // 
            // lblown3
            // 
            this.lblown3.Location = new System.Drawing.Point(12, 122);
            this.lblown3.Name = StringDecryptor.Decrypt(-1606869829 ^ -1607446339);
            this.lblown3.Size = new System.Drawing.Size(155, 18);
            this.lblown3.TabIndex = 8;
            this.lblown3.Text = StringDecryptor.Decrypt(unchecked(-(-105211983)) ^ 105653371);
            // 
            // lblown2
            // 
            this.lblown2.Location = new System.Drawing.Point(12, 96);
            this.lblown2.Name = StringDecryptor.Decrypt(~-1309064381 ^ 1309667538);
            this.lblown2.Size = new System.Drawing.Size(101, 18);
            this.lblown2.TabIndex = 6;
            this.lblown2.Text = StringDecryptor.Decrypt(-1420151141 ^ -1420592635);
            // 
            // lblown1
            // 
            this.lblown1.Location = new System.Drawing.Point(12, 70);
            this.lblown1.Name = StringDecryptor.Decrypt(-1228253398 ^ -1228727314);
            this.lblown1.Size = new System.Drawing.Size(67, 18);
            this.lblown1.TabIndex = 4;
            this.lblown1.Text = StringDecryptor.Decrypt(unchecked(-250732141 + -1232208207) ^ -1483379540);
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(12, 44);
            this.radLabel4.Name = StringDecryptor.Decrypt(908060288 ^ 907455362);
            this.radLabel4.Size = new System.Drawing.Size(51, 18);
            this.radLabel4.TabIndex = 2;
            this.radLabel4.Text = StringDecryptor.Decrypt(-1423649541 ^ -1423074855);
            // 
            // lblTransporter
            // 
            this.lblTransporter.Location = new System.Drawing.Point(12, 18);
            this.lblTransporter.Name = StringDecryptor.Decrypt(14722079 ^ 283824933 ^ 268646914);
            this.lblTransporter.Size = new System.Drawing.Size(54, 18);
            this.lblTransporter.TabIndex = 0;
            this.lblTransporter.Text = StringDecryptor.Decrypt(1792243225 ^ 1792686927);
            // 
            // cmbZustatigkeitfurkontrolleundanmeldung
            // 
            this.cmbZustatigkeitfurkontrolleundanmeldung.DisplayMember = StringDecryptor.Decrypt(-646614715 ^ -646580143);
            this.cmbZustatigkeitfurkontrolleundanmeldung.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbZustatigkeitfurkontrolleundanmeldung.Location = new System.Drawing.Point(196, 116);
            this.cmbZustatigkeitfurkontrolleundanmeldung.Name = StringDecryptor.Decrypt(31808419 ^ 32249545);
            this.cmbZustatigkeitfurkontrolleundanmeldung.Size = new System.Drawing.Size(352, 20);
            this.cmbZustatigkeitfurkontrolleundanmeldung.TabIndex = 9;
            this.cmbZustatigkeitfurkontrolleundanmeldung.ValueMember = StringDecryptor.Decrypt(-2072176621 ^ -2072145563);
            // 
            // cmbOwn2
            // 
            this.cmbOwn2.DisplayMember = StringDecryptor.Decrypt(2088647615 ^ 2088678059);
            this.cmbOwn2.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbOwn2.Location = new System.Drawing.Point(196, 90);
            this.cmbOwn2.Name = StringDecryptor.Decrypt(unchecked(-192580650 + 982695699) ^ 789675889);
            this.cmbOwn2.Size = new System.Drawing.Size(352, 20);
            this.cmbOwn2.TabIndex = 7;
            this.cmbOwn2.ValueMember = StringDecryptor.Decrypt(~1759457439 ^ -1759492586);
            // 
            // cmbkamIleKapazitat
            // 
            this.cmbkamIleKapazitat.DisplayMember = StringDecryptor.Decrypt(-822087818 ^ -822122910);
            this.cmbkamIleKapazitat.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbkamIleKapazitat.Location = new System.Drawing.Point(196, 220);
            this.cmbkamIleKapazitat.Name = StringDecryptor.Decrypt(-110112592 ^ -382116640 ^ 274711280);
            this.cmbkamIleKapazitat.Size = new System.Drawing.Size(352, 20);
            this.cmbkamIleKapazitat.TabIndex = 17;
            this.cmbkamIleKapazitat.ValueMember = StringDecryptor.Decrypt(14722079 ^ 283824933 ^ 269155916);
            // 
            // cmbErzeugereinrichtung
            // 
            this.cmbErzeugereinrichtung.DisplayMember = StringDecryptor.Decrypt(unchecked(-1702924473 - -155375533) ^ -1547513888);
            this.cmbErzeugereinrichtung.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbErzeugereinrichtung.Location = new System.Drawing.Point(196, 64);
            this.cmbErzeugereinrichtung.Name = StringDecryptor.Decrypt(1944168357 ^ 1944644215);
            this.cmbErzeugereinrichtung.Size = new System.Drawing.Size(352, 20);
            this.cmbErzeugereinrichtung.TabIndex = 5;
            this.cmbErzeugereinrichtung.ValueMember = StringDecryptor.Decrypt(-896037957 ^ -454412407 ^ 779957572);
            // 
            // cmbErzeugerart
            // 
            this.cmbErzeugerart.DisplayMember = StringDecryptor.Decrypt(unchecked(1632438737 - -1701779645) ^ -960713830);
            this.cmbErzeugerart.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbErzeugerart.Location = new System.Drawing.Point(196, 38);
            this.cmbErzeugerart.Name = StringDecryptor.Decrypt(unchecked(-819934822 - 1201321893) ^ -2020647925);
            this.cmbErzeugerart.Size = new System.Drawing.Size(352, 20);
            this.cmbErzeugerart.TabIndex = 3;
            this.cmbErzeugerart.ValueMember = StringDecryptor.Decrypt(-282746935 ^ 1886413205 ^ -1621788886);
            // 
            // cmbERZ
            // 
            this.cmbERZ.DisplayMember = StringDecryptor.Decrypt(-1423649541 ^ -1423680017);
            this.cmbERZ.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbERZ.Location = new System.Drawing.Point(196, 12);
            this.cmbERZ.Name = StringDecryptor.Decrypt(unchecked(-(-105211983)) ^ 105653865);
            this.cmbERZ.Size = new System.Drawing.Size(352, 20);
            this.cmbERZ.TabIndex = 1;
            this.cmbERZ.ValueMember = StringDecryptor.Decrypt(~523308686 ^ -523339769);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(12, 226);
            this.radLabel1.Name = StringDecryptor.Decrypt(1204585264 ^ 1204145530);
            this.radLabel1.Size = new System.Drawing.Size(81, 18);
            this.radLabel1.TabIndex = 16;
            this.radLabel1.Text = StringDecryptor.Decrypt(~-605820740 ^ 605378879);
            this.radLabel1.ThemeName = StringDecryptor.Decrypt(unchecked(2094382130 + 1232118235) ^ -968567821);
            // 
            // frmMsbDL
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(563, 312);
            this.Controls.Add(this.cmbkamIleKapazitat);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.cmbERZ);
            this.Controls.Add(this.cmbErzeugerart);
            this.Controls.Add(this.cmbErzeugereinrichtung);
            this.Controls.Add(this.cmbOwn2);
            this.Controls.Add(this.cmbZustatigkeitfurkontrolleundanmeldung);
            this.Controls.Add(this.lblTransporter);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.lblown1);
            this.Controls.Add(this.lblown2);
            this.Controls.Add(this.lblown3);
            this.Controls.Add(this.cmbArtderabfallverringerung);
            this.Controls.Add(this.radLabel7);
            this.Controls.Add(this.radLabel8);
            this.Controls.Add(this.radLabel10);
            this.Controls.Add(this.cmbHazAssessment);
            this.Controls.Add(this.txtWasteKey);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(datarocstart.GetObject(StringDecryptor.Decrypt(-1849448828 ^ -1849585988))));
            this.Name = StringDecryptor.Decrypt(1341592662 >> 2 ^ 334793717);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringDecryptor.Decrypt(unchecked(797991590 + -1682315139) ^ -884800041);
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWasteKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHazAssessment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArtderabfallverringerung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTransporter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZustatigkeitfurkontrolleundanmeldung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOwn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbErzeugereinrichtung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbErzeugerart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbERZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbkamIleKapazitat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnOK;
        private Telerik.WinControls.UI.RadTextBox txtWasteKey;
        private Telerik.WinControls.UI.RadDropDownList cmbHazAssessment;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadDropDownList cmbArtderabfallverringerung;
        private Telerik.WinControls.UI.RadLabel lblown3;
        private Telerik.WinControls.UI.RadLabel lblown2;
        private Telerik.WinControls.UI.RadLabel lblown1;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel lblTransporter;
        private Telerik.WinControls.UI.RadDropDownList cmbZustatigkeitfurkontrolleundanmeldung;
        private Telerik.WinControls.UI.RadDropDownList cmbOwn2;
        private Telerik.WinControls.UI.RadDropDownList cmbErzeugereinrichtung;
        private Telerik.WinControls.UI.RadDropDownList cmbErzeugerart;
        private Telerik.WinControls.UI.RadDropDownList cmbERZ;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList cmbkamIleKapazitat;

    }
}
