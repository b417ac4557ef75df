namespace Verwaltung
{
    partial class frmTurnusAbschlag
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            this.lblTurnusID = new System.Windows.Forms.Label();
            this.txtTurnusID = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpPhasen = new System.Windows.Forms.GroupBox();
            this.phasengrid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.btnLoadData = new System.Windows.Forms.Button();
            this.lblAdatum = new System.Windows.Forms.Label();
            this.txtadatum = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblBdatum = new System.Windows.Forms.Label();
            this.txtbdatum = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.grpPhasenEnd = new System.Windows.Forms.GroupBox();
            this.phasengridend = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.grpPhasenDt = new System.Windows.Forms.GroupBox();
            this.phasendtgrid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.lblZahlungKz = new System.Windows.Forms.Label();
            this.txtzahlungkz = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblZahlung = new System.Windows.Forms.Label();
            this.txtzahlung = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblFuner = new System.Windows.Forms.Label();
            this.txtfuner = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.btnNM = new System.Windows.Forms.Button();
            this.btnEventLoad = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.grpPhasen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.phasengrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phasengrid.MasterTemplate)).BeginInit();
            this.grpPhasenEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.phasengridend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phasengridend.MasterTemplate)).BeginInit();
            this.grpPhasenDt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.phasendtgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phasendtgrid.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTurnusID
            // 
            this.lblTurnusID.AutoSize = true;
            this.lblTurnusID.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTurnusID.Location = new System.Drawing.Point(12, 15);
            this.lblTurnusID.Name = "lblTurnusID";
            this.lblTurnusID.Size = new System.Drawing.Size(81, 14);
            this.lblTurnusID.TabIndex = 151;
            this.lblTurnusID.Text = CsDeCrypt.adec("9D41B7E2065FC3A8D1");
            // 
            // txtTurnusID
            // 
            this.txtTurnusID.EvaluationType = null;
            this.txtTurnusID.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTurnusID.Location = new System.Drawing.Point(99, 12);
            this.txtTurnusID.Name = "txtTurnusID";
            this.txtTurnusID.Required = false;
            this.txtTurnusID.SetToolTip = "";
            this.txtTurnusID.Size = new System.Drawing.Size(445, 20);
            this.txtTurnusID.TabIndex = 150;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(1275, 593);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 24);
            this.btnClose.TabIndex = 170;
            this.btnClose.Text = CsDeCrypt.adec("C3E8107F5A92B6");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpPhasen
            // 
            this.grpPhasen.Controls.Add(this.phasengrid);
            this.grpPhasen.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPhasen.Location = new System.Drawing.Point(12, 347);
            this.grpPhasen.Name = "grpPhasen";
            this.grpPhasen.Size = new System.Drawing.Size(636, 236);
            this.grpPhasen.TabIndex = 169;
            this.grpPhasen.TabStop = false;
            this.grpPhasen.Text = CsDeCrypt.adec("4A7FD2E91B0C6E35");
            // 
            // phasengrid
            // 
            this.phasengrid.AutoLayout = false;
            this.phasengrid.IDColumnName = null;
            this.phasengrid.Location = new System.Drawing.Point(6, 19);
            // 
            // 
            // 
            this.phasengrid.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.phasengrid.MasterTemplate.AllowAddNewRow = false;
            this.phasengrid.MasterTemplate.AllowDeleteRow = false;
            this.phasengrid.MasterTemplate.AllowEditRow = false;
            this.phasengrid.MasterTemplate.AllowRowResize = false;
            this.phasengrid.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.phasengrid.MasterTemplate.EnableFiltering = true;
            this.phasengrid.MasterTemplate.EnableGrouping = false;
            this.phasengrid.MasterTemplate.MultiSelect = true;
            this.phasengrid.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.phasengrid.Name = "phasengrid";
            this.phasengrid.ShowAssignedColumnsOnly = false;
            this.phasengrid.Size = new System.Drawing.Size(624, 211);
            this.phasengrid.TabIndex = 0;
            this.phasengrid.TitleText = CsDeCrypt.adec("E07A3C915D");
            // 
            // btnLoadData
            // 
            this.btnLoadData.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadData.Location = new System.Drawing.Point(550, 11);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(98, 22);
            this.btnLoadData.TabIndex = 171;
            this.btnLoadData.Text = CsDeCrypt.adec("7E05B3A9C4D218F6");
            this.btnLoadData.UseVisualStyleBackColor = true;
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // lblAdatum
            // 
            this.lblAdatum.AutoSize = true;
            this.lblAdatum.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdatum.Location = new System.Drawing.Point(65, 41);
            this.lblAdatum.Name = "lblAdatum";
            this.lblAdatum.Size = new System.Drawing.Size(28, 14);
            this.lblAdatum.TabIndex = 173;
            this.lblAdatum.Text = CsDeCrypt.adec("B2964E0D");
            // 
            // txtadatum
            // 
            this.txtadatum.EvaluationType = null;
            this.txtadatum.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtadatum.Location = new System.Drawing.Point(99, 38);
            this.txtadatum.Name = "txtadatum";
            this.txtadatum.Required = false;
            this.txtadatum.SetToolTip = "";
            this.txtadatum.Size = new System.Drawing.Size(142, 20);
            this.txtadatum.TabIndex = 172;
            // 
            // lblBdatum
            // 
            this.lblBdatum.AutoSize = true;
            this.lblBdatum.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBdatum.Location = new System.Drawing.Point(267, 41);
            this.lblBdatum.Name = "lblBdatum";
            this.lblBdatum.Size = new System.Drawing.Size(24, 14);
            this.lblBdatum.TabIndex = 175;
            this.lblBdatum.Text = CsDeCrypt.adec("19FD70A6");
            // 
            // txtbdatum
            // 
            this.txtbdatum.EvaluationType = null;
            this.txtbdatum.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbdatum.Location = new System.Drawing.Point(301, 38);
            this.txtbdatum.Name = "txtbdatum";
            this.txtbdatum.Required = false;
            this.txtbdatum.SetToolTip = "";
            this.txtbdatum.Size = new System.Drawing.Size(142, 20);
            this.txtbdatum.TabIndex = 174;
            // 
            // grpPhasenEnd
            // 
            this.grpPhasenEnd.Controls.Add(this.phasengridend);
            this.grpPhasenEnd.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPhasenEnd.Location = new System.Drawing.Point(664, 73);
            this.grpPhasenEnd.Name = "grpPhasenEnd";
            this.grpPhasenEnd.Size = new System.Drawing.Size(716, 510);
            this.grpPhasenEnd.TabIndex = 176;
            this.grpPhasenEnd.TabStop = false;
            this.grpPhasenEnd.Text = CsDeCrypt.adec("D86C25E7F03A9B41");
            // 
            // phasengridend
            // 
            this.phasengridend.AutoLayout = false;
            this.phasengridend.IDColumnName = null;
            this.phasengridend.Location = new System.Drawing.Point(6, 19);
            // 
            // 
            // 
            this.phasengridend.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.phasengridend.MasterTemplate.AllowAddNewRow = false;
            this.phasengridend.MasterTemplate.AllowDeleteRow = false;
            this.phasengridend.MasterTemplate.AllowEditRow = false;
            this.phasengridend.MasterTemplate.AllowRowResize = false;
            this.phasengridend.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.phasengridend.MasterTemplate.EnableFiltering = true;
            this.phasengridend.MasterTemplate.EnableGrouping = false;
            this.phasengridend.MasterTemplate.MultiSelect = true;
            this.phasengridend.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.phasengridend.Name = "phasengridend";
            this.phasengridend.ShowAssignedColumnsOnly = false;
            this.phasengridend.Size = new System.Drawing.Size(704, 485);
            this.phasengridend.TabIndex = 0;
            this.phasengridend.TitleText = CsDeCrypt.adec("E07A3C915D");
            // 
            // grpPhasenDt
            // 
            this.grpPhasenDt.Controls.Add(this.phasendtgrid);
            this.grpPhasenDt.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPhasenDt.Location = new System.Drawing.Point(12, 73);
            this.grpPhasenDt.Name = "grpPhasenDt";
            this.grpPhasenDt.Size = new System.Drawing.Size(636, 268);
            this.grpPhasenDt.TabIndex = 177;
            this.grpPhasenDt.TabStop = false;
            this.grpPhasenDt.Text = CsDeCrypt.adec("2F93E1B6580C7DA4");
            // 
            // phasendtgrid
            // 
            this.phasendtgrid.AutoLayout = false;
            this.phasendtgrid.IDColumnName = null;
            this.phasendtgrid.Location = new System.Drawing.Point(6, 19);
            // 
            // 
            // 
            this.phasendtgrid.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.phasendtgrid.MasterTemplate.AllowAddNewRow = false;
            this.phasendtgrid.MasterTemplate.AllowDeleteRow = false;
            this.phasendtgrid.MasterTemplate.AllowEditRow = false;
            this.phasendtgrid.MasterTemplate.AllowRowResize = false;
            this.phasendtgrid.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.phasendtgrid.MasterTemplate.EnableFiltering = true;
            this.phasendtgrid.MasterTemplate.EnableGrouping = false;
            this.phasendtgrid.MasterTemplate.MultiSelect = true;
            this.phasendtgrid.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.phasendtgrid.Name = "phasendtgrid";
            this.phasendtgrid.ShowAssignedColumnsOnly = false;
            this.phasendtgrid.Size = new System.Drawing.Size(624, 243);
            this.phasendtgrid.TabIndex = 0;
            this.phasendtgrid.TitleText = CsDeCrypt.adec("E07A3C915D");
            // 
            // lblZahlungKz
            // 
            this.lblZahlungKz.AutoSize = true;
            this.lblZahlungKz.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZahlungKz.Location = new System.Drawing.Point(930, 12);
            this.lblZahlungKz.Name = "lblZahlungKz";
            this.lblZahlungKz.Size = new System.Drawing.Size(68, 14);
            this.lblZahlungKz.TabIndex = 181;
            this.lblZahlungKz.Text = CsDeCrypt.adec("8A0D6F3C27E5B1");
            // 
            // txtzahlungkz
            // 
            this.txtzahlungkz.EvaluationType = null;
            this.txtzahlungkz.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtzahlungkz.Location = new System.Drawing.Point(1056, 12);
            this.txtzahlungkz.Name = "txtzahlungkz";
            this.txtzahlungkz.Required = false;
            this.txtzahlungkz.SetToolTip = "";
            this.txtzahlungkz.Size = new System.Drawing.Size(142, 20);
            this.txtzahlungkz.TabIndex = 180;
            // 
            // lblZahlung
            // 
            this.lblZahlung.AutoSize = true;
            this.lblZahlung.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZahlung.Location = new System.Drawing.Point(667, 12);
            this.lblZahlung.Name = "lblZahlung";
            this.lblZahlung.Size = new System.Drawing.Size(90, 14);
            this.lblZahlung.TabIndex = 179;
            this.lblZahlung.Text = CsDeCrypt.adec("63C9A7F102EB5D48");
            // 
            // txtzahlung
            // 
            this.txtzahlung.EvaluationType = null;
            this.txtzahlung.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtzahlung.Location = new System.Drawing.Point(763, 9);
            this.txtzahlung.Name = "txtzahlung";
            this.txtzahlung.Required = false;
            this.txtzahlung.SetToolTip = "";
            this.txtzahlung.Size = new System.Drawing.Size(142, 20);
            this.txtzahlung.TabIndex = 178;
            // 
            // lblFuner
            // 
            this.lblFuner.AutoSize = true;
            this.lblFuner.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFuner.Location = new System.Drawing.Point(667, 38);
            this.lblFuner.Name = "lblFuner";
            this.lblFuner.Size = new System.Drawing.Size(153, 14);
            this.lblFuner.TabIndex = 183;
            this.lblFuner.Text = CsDeCrypt.adec("F4B2085D9E6C13A7");
            // 
            // txtfuner
            // 
            this.txtfuner.EvaluationType = null;
            this.txtfuner.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtfuner.Location = new System.Drawing.Point(835, 35);
            this.txtfuner.Name = "txtfuner";
            this.txtfuner.Required = false;
            this.txtfuner.SetToolTip = "";
            this.txtfuner.Size = new System.Drawing.Size(311, 20);
            this.txtfuner.TabIndex = 182;
            // 
            // btnNM
            // 
            this.btnNM.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNM.Location = new System.Drawing.Point(664, 592);
            this.btnNM.Name = "btnNM";
            this.btnNM.Size = new System.Drawing.Size(106, 24);
            this.btnNM.TabIndex = 184;
            this.btnNM.Text = CsDeCrypt.adec("0E6D4B97A3C5F218");
            this.btnNM.UseVisualStyleBackColor = true;
            this.btnNM.Click += new System.EventHandler(this.btnNM_Click);
            // 
            // btnEventLoad
            // 
            this.btnEventLoad.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEventLoad.Location = new System.Drawing.Point(776, 592);
            this.btnEventLoad.Name = "btnEventLoad";
            this.btnEventLoad.Size = new System.Drawing.Size(105, 24);
            this.btnEventLoad.TabIndex = 185;
            this.btnEventLoad.Text = CsDeCrypt.adec("A91F36C0D7E2485B");
            this.btnEventLoad.UseVisualStyleBackColor = true;
            this.btnEventLoad.Click += new System.EventHandler(this.btnEventLoad_Click);
            // 
            // btnNo
            // 
            this.btnNo.Font = new System.Drawing.Font(CsDeCrypt.adec("5B2E91C47AD03F86"), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNo.Location = new System.Drawing.Point(12, 592);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(105, 24);
            this.btnNo.TabIndex = 186;
            this.btnNo.Text = CsDeCrypt.adec("57E8C0A24B9D3F16");
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click_1);
            // 
            // frmTurnusAbschlag
            // 
            this.AcceptButton = this.btnLoadData;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1393, 628);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnEventLoad);
            this.Controls.Add(this.btnNM);
            this.Controls.Add(this.lblFuner);
            this.Controls.Add(this.txtfuner);
            this.Controls.Add(this.lblZahlungKz);
            this.Controls.Add(this.txtzahlungkz);
            this.Controls.Add(this.lblZahlung);
            this.Controls.Add(this.txtzahlung);
            this.Controls.Add(this.grpPhasenDt);
            this.Controls.Add(this.grpPhasenEnd);
            this.Controls.Add(this.lblBdatum);
            this.Controls.Add(this.txtbdatum);
            this.Controls.Add(this.lblAdatum);
            this.Controls.Add(this.txtadatum);
            this.Controls.Add(this.btnLoadData);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpPhasen);
            this.Controls.Add(this.lblTurnusID);
            this.Controls.Add(this.txtTurnusID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmTurnusAbschlag";
            this.Text = CsDeCrypt.adec("C2A5F9170E83D64B");
            this.grpPhasen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.phasengrid.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phasengrid)).EndInit();
            this.grpPhasenEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.phasengridend.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phasengridend)).EndInit();
            this.grpPhasenDt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.phasendtgrid.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phasendtgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTurnusID;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtTurnusID;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox grpPhasen;
        private System.Windows.Forms.Button btnLoadData;
        private System.Windows.Forms.Label lblAdatum;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtadatum;
        private System.Windows.Forms.Label lblBdatum;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtbdatum;
        private System.Windows.Forms.GroupBox grpPhasenEnd;
        private System.Windows.Forms.GroupBox grpPhasenDt;
        private System.Windows.Forms.Label lblZahlungKz;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtzahlungkz;
        private System.Windows.Forms.Label lblZahlung;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtzahlung;
        private System.Windows.Forms.Label lblFuner;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtfuner;
        private System.Windows.Forms.Button btnNM;
        private System.Windows.Forms.Button btnEventLoad;
        private System.Windows.Forms.Button btnNo;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView phasengrid;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView phasengridend;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView phasendtgrid;
    }
}
