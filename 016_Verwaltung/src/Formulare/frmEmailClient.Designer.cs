namespace Verwaltung.Formulare {
    partial class frmEmailClient {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmailClient));
            this.grpWiedervorlage = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdClose = new Telerik.WinControls.UI.RadButton();
            this.cmdSenden = new Telerik.WinControls.UI.RadButton();
            this.cmdBlacklist = new Telerik.WinControls.UI.RadButton();
            this.dtpDatum = new Verwaltung.Classes.LannenoControls.LannenoDateTimePicker();
            this.lblBearbeitungsStatus = new Verwaltung.Classes.LannenoControls.LannenoLabel();
            this.cboBearbeitungsStatus = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.chkWiedervorlage = new Verwaltung.Classes.LannenoControls.LannenoCheckBox();
            this.grpEmail = new Verwaltung.Classes.LannenoControls.LannenoGroupBox();
            this.btnPostfachWarning = new System.Windows.Forms.Button();
            this.txtBetreff = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.txtBcc = new lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox();
            this.txtCc = new lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox();
            this.txtTo = new lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox();
            this.cmdSignatur = new Telerik.WinControls.UI.RadButton();
            this.lblBcc = new Telerik.WinControls.UI.RadLabel();
            this.lblCc = new Telerik.WinControls.UI.RadLabel();
            this.lblTo = new Telerik.WinControls.UI.RadLabel();
            this.lblBlacklist = new Verwaltung.Classes.LannenoControls.LannenoLabel();
            this.chkBlacklist = new Telerik.WinControls.UI.RadCheckBox();
            this.cmdBcc = new System.Windows.Forms.Button();
            this.cmdCc = new System.Windows.Forms.Button();
            this.cmdTo = new System.Windows.Forms.Button();
            this.cmdAnlagen = new System.Windows.Forms.Button();
            this.lblAnlagen = new System.Windows.Forms.Label();
            this.lblAnlagenTitel = new Verwaltung.Classes.LannenoControls.LannenoLabel();
            this.cmdTextbaustein = new System.Windows.Forms.Button();
            this.lblAbsender = new Verwaltung.Classes.LannenoControls.LannenoLabel();
            this.lblSignatur = new Verwaltung.Classes.LannenoControls.LannenoLabel();
            this.lblText = new Verwaltung.Classes.LannenoControls.LannenoLabel();
            this.lblGrussformel = new Verwaltung.Classes.LannenoControls.LannenoLabel();
            this.lblBetreff = new Verwaltung.Classes.LannenoControls.LannenoLabel();
            this.txtGrussformel = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.rtbSignatur = new Verwaltung.Classes.LannenoControls.LannenoRichTextBox();
            this.rtbText = new Verwaltung.Classes.LannenoControls.LannenoRichTextBox();
            this.ddlPostfach = new Telerik.WinControls.UI.RadDropDownList();
            this.grpKontakt = new Verwaltung.Classes.LannenoControls.LannenoGroupBox();
            this.cboKontaktStatus = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.lblKontaktStatus = new Verwaltung.Classes.LannenoControls.LannenoLabel();
            this.cboKontaktart = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.lblKontaktart = new Verwaltung.Classes.LannenoControls.LannenoLabel();
            this.grpWiedervorlage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSenden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBlacklist)).BeginInit();
            this.grpEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSignatur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlacklist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlPostfach)).BeginInit();
            this.grpKontakt.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpWiedervorlage
            // 
            this.grpWiedervorlage.Controls.Add(this.dtpDatum);
            this.grpWiedervorlage.Controls.Add(this.lblBearbeitungsStatus);
            this.grpWiedervorlage.Controls.Add(this.cboBearbeitungsStatus);
            this.grpWiedervorlage.Controls.Add(this.chkWiedervorlage);
            this.grpWiedervorlage.Location = new System.Drawing.Point(12, 106);
            this.grpWiedervorlage.Name = "grpWiedervorlage";
            this.grpWiedervorlage.Size = new System.Drawing.Size(559, 60);
            this.grpWiedervorlage.TabIndex = 1;
            this.grpWiedervorlage.TabStop = false;
            this.grpWiedervorlage.Text = "Wiedervorlage";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 30000;
            this.toolTip1.BackColor = System.Drawing.Color.White;
            this.toolTip1.InitialDelay = 200;
            this.toolTip1.ReshowDelay = 100;
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmdClose.Location = new System.Drawing.Point(467, 753);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(106, 32);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Abbrechen";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdSenden
            // 
            this.cmdSenden.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmdSenden.Location = new System.Drawing.Point(319, 753);
            this.cmdSenden.Name = "cmdSenden";
            this.cmdSenden.Size = new System.Drawing.Size(142, 32);
            this.cmdSenden.TabIndex = 4;
            this.cmdSenden.Text = "Senden";
            this.cmdSenden.Click += new System.EventHandler(this.cmdSenden_Click);
            // 
            // cmdBlacklist
            // 
            this.cmdBlacklist.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdBlacklist.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmdBlacklist.Location = new System.Drawing.Point(13, 753);
            this.cmdBlacklist.Name = "cmdBlacklist";
            this.cmdBlacklist.Size = new System.Drawing.Size(114, 32);
            this.cmdBlacklist.TabIndex = 4;
            this.cmdBlacklist.Text = "Sperrliste";
            this.cmdBlacklist.Click += new System.EventHandler(this.cmdBlacklist_Click);
            // 
            // dtpDatum
            // 
            this.dtpDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDatum.Location = new System.Drawing.Point(176, 26);
            this.dtpDatum.Name = "dtpDatum";
            this.dtpDatum.Size = new System.Drawing.Size(93, 20);
            this.dtpDatum.TabIndex = 1;
            this.dtpDatum.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblBearbeitungsStatus
            // 
            this.lblBearbeitungsStatus.AutoSize = true;
            this.lblBearbeitungsStatus.Location = new System.Drawing.Point(289, 29);
            this.lblBearbeitungsStatus.Name = "lblBearbeitungsStatus";
            this.lblBearbeitungsStatus.Size = new System.Drawing.Size(169, 13);
            this.lblBearbeitungsStatus.TabIndex = 2;
            this.lblBearbeitungsStatus.Text = "Bearbeitungsstatus nach Versand:";
            // 
            // cboBearbeitungsStatus
            // 
            this.cboBearbeitungsStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBearbeitungsStatus.FormattingEnabled = true;
            this.cboBearbeitungsStatus.Location = new System.Drawing.Point(464, 25);
            this.cboBearbeitungsStatus.Name = "cboBearbeitungsStatus";
            this.cboBearbeitungsStatus.Required = false;
            this.cboBearbeitungsStatus.Size = new System.Drawing.Size(86, 21);
            this.cboBearbeitungsStatus.TabIndex = 3;
            // 
            // chkWiedervorlage
            // 
            this.chkWiedervorlage.AutoSize = true;
            this.chkWiedervorlage.Location = new System.Drawing.Point(19, 28);
            this.chkWiedervorlage.Name = "chkWiedervorlage";
            this.chkWiedervorlage.Size = new System.Drawing.Size(151, 17);
            this.chkWiedervorlage.TabIndex = 0;
            this.chkWiedervorlage.Text = "Wiedervorlage am";
            this.chkWiedervorlage.UseVisualStyleBackColor = true;
            this.chkWiedervorlage.CheckedChanged += new System.EventHandler(this.cboAbsender_SelectedValueChanged);
            // 
            // grpEmail
            // 
            this.grpEmail.Controls.Add(this.btnPostfachWarning);
            this.grpEmail.Controls.Add(this.txtBetreff);
            this.grpEmail.Controls.Add(this.txtBcc);
            this.grpEmail.Controls.Add(this.txtCc);
            this.grpEmail.Controls.Add(this.txtTo);
            this.grpEmail.Controls.Add(this.cmdSignatur);
            this.grpEmail.Controls.Add(this.lblBcc);
            this.grpEmail.Controls.Add(this.lblCc);
            this.grpEmail.Controls.Add(this.lblTo);
            this.grpEmail.Controls.Add(this.lblBlacklist);
            this.grpEmail.Controls.Add(this.chkBlacklist);
            this.grpEmail.Controls.Add(this.cmdBcc);
            this.grpEmail.Controls.Add(this.cmdCc);
            this.grpEmail.Controls.Add(this.cmdTo);
            this.grpEmail.Controls.Add(this.cmdAnlagen);
            this.grpEmail.Controls.Add(this.lblAnlagen);
            this.grpEmail.Controls.Add(this.lblAnlagenTitel);
            this.grpEmail.Controls.Add(this.cmdTextbaustein);
            this.grpEmail.Controls.Add(this.lblAbsender);
            this.grpEmail.Controls.Add(this.lblSignatur);
            this.grpEmail.Controls.Add(this.lblText);
            this.grpEmail.Controls.Add(this.lblGrussformel);
            this.grpEmail.Controls.Add(this.lblBetreff);
            this.grpEmail.Controls.Add(this.txtGrussformel);
            this.grpEmail.Controls.Add(this.rtbSignatur);
            this.grpEmail.Controls.Add(this.rtbText);
            this.grpEmail.Controls.Add(this.ddlPostfach);
            this.grpEmail.Location = new System.Drawing.Point(12, 172);
            this.grpEmail.Name = "grpEmail";
            this.grpEmail.Size = new System.Drawing.Size(559, 573);
            this.grpEmail.TabIndex = 2;
            this.grpEmail.TabStop = false;
            // 
            // btnPostfachWarning
            // 
            this.btnPostfachWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPostfachWarning.BackgroundImage = global::Verwaltung.Properties.Resources.error;
            this.btnPostfachWarning.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPostfachWarning.Location = new System.Drawing.Point(514, 15);
            this.btnPostfachWarning.Name = "btnPostfachWarning";
            this.btnPostfachWarning.Size = new System.Drawing.Size(22, 22);
            this.btnPostfachWarning.TabIndex = 39;
            this.btnPostfachWarning.UseVisualStyleBackColor = true;
            this.btnPostfachWarning.Visible = false;
            // 
            // txtBetreff
            // 
            this.txtBetreff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBetreff.EvaluationType = null;
            this.txtBetreff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBetreff.Location = new System.Drawing.Point(102, 124);
            this.txtBetreff.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtBetreff.MaxLength = 50;
            this.txtBetreff.Name = "txtBetreff";
            this.txtBetreff.Required = false;
            this.txtBetreff.SetToolTip = "";
            this.txtBetreff.Size = new System.Drawing.Size(407, 20);
            this.txtBetreff.TabIndex = 6;
            // 
            // txtBcc
            // 
            this.txtBcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBcc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBcc.Location = new System.Drawing.Point(102, 98);
            this.txtBcc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtBcc.MaxLength = 0;
            this.txtBcc.Name = "txtBcc";
            this.txtBcc.Size = new System.Drawing.Size(406, 19);
            this.txtBcc.TabIndex = 38;
            this.txtBcc.TabStop = false;
            // 
            // txtCc
            // 
            this.txtCc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCc.Location = new System.Drawing.Point(102, 71);
            this.txtCc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtCc.MaxLength = 0;
            this.txtCc.Name = "txtCc";
            this.txtCc.Size = new System.Drawing.Size(406, 19);
            this.txtCc.TabIndex = 37;
            this.txtCc.TabStop = false;
            // 
            // txtTo
            // 
            this.txtTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTo.Location = new System.Drawing.Point(102, 45);
            this.txtTo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtTo.MaxLength = 0;
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(406, 19);
            this.txtTo.TabIndex = 36;
            this.txtTo.TabStop = false;
            // 
            // cmdSignatur
            // 
            this.cmdSignatur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSignatur.Image = global::Verwaltung.Properties.Resources.file_signature_duotone_24;
            this.cmdSignatur.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdSignatur.Location = new System.Drawing.Point(516, 400);
            this.cmdSignatur.Name = "cmdSignatur";
            this.cmdSignatur.Size = new System.Drawing.Size(32, 32);
            this.cmdSignatur.TabIndex = 24;
            this.toolTip1.SetToolTip(this.cmdSignatur, "Signatur auswählen");
            this.cmdSignatur.Click += new System.EventHandler(this.cmdSignatur_Click);
            // 
            // lblBcc
            // 
            this.lblBcc.Location = new System.Drawing.Point(15, 97);
            this.lblBcc.Name = "lblBcc";
            this.lblBcc.Size = new System.Drawing.Size(27, 18);
            this.lblBcc.TabIndex = 28;
            this.lblBcc.Text = "BCC";
            // 
            // lblCc
            // 
            this.lblCc.Location = new System.Drawing.Point(15, 71);
            this.lblCc.Name = "lblCc";
            this.lblCc.Size = new System.Drawing.Size(20, 18);
            this.lblCc.TabIndex = 26;
            this.lblCc.Text = "CC";
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(15, 45);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(61, 18);
            this.lblTo.TabIndex = 24;
            this.lblTo.Text = "Empfänger";
            // 
            // lblBlacklist
            // 
            this.lblBlacklist.AutoSize = true;
            this.lblBlacklist.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlacklist.Location = new System.Drawing.Point(199, 517);
            this.lblBlacklist.Name = "lblBlacklist";
            this.lblBlacklist.Size = new System.Drawing.Size(96, 14);
            this.lblBlacklist.TabIndex = 23;
            this.lblBlacklist.Text = "Sperrliste";
            // 
            // chkBlacklist
            // 
            this.chkBlacklist.Location = new System.Drawing.Point(202, 537);
            this.chkBlacklist.Name = "chkBlacklist";
            this.chkBlacklist.Size = new System.Drawing.Size(313, 18);
            this.chkBlacklist.TabIndex = 22;
            this.chkBlacklist.Text = "Kontakt nach dem Versand auf die Sperrliste setzen";
            this.toolTip1.SetToolTip(this.chkBlacklist, "Kontakt nach dem Versand auf die Sperrliste setzen");
            // 
            // cmdBcc
            // 
            this.cmdBcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBcc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdBcc.BackgroundImage")));
            this.cmdBcc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdBcc.Location = new System.Drawing.Point(514, 97);
            this.cmdBcc.Name = "cmdBcc";
            this.cmdBcc.Size = new System.Drawing.Size(22, 22);
            this.cmdBcc.TabIndex = 21;
            this.toolTip1.SetToolTip(this.cmdBcc, "BCC-Empfänger auswählen");
            this.cmdBcc.UseVisualStyleBackColor = true;
            this.cmdBcc.Click += new System.EventHandler(this.cmdBcc_Click);
            // 
            // cmdCc
            // 
            this.cmdCc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdCc.BackgroundImage")));
            this.cmdCc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdCc.Location = new System.Drawing.Point(514, 71);
            this.cmdCc.Name = "cmdCc";
            this.cmdCc.Size = new System.Drawing.Size(22, 22);
            this.cmdCc.TabIndex = 20;
            this.toolTip1.SetToolTip(this.cmdCc, "CC-Empfänger auswählen");
            this.cmdCc.UseVisualStyleBackColor = true;
            this.cmdCc.Click += new System.EventHandler(this.cmdCc_Click);
            // 
            // cmdTo
            // 
            this.cmdTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdTo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdTo.BackgroundImage")));
            this.cmdTo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdTo.Location = new System.Drawing.Point(514, 45);
            this.cmdTo.Name = "cmdTo";
            this.cmdTo.Size = new System.Drawing.Size(22, 22);
            this.cmdTo.TabIndex = 19;
            this.toolTip1.SetToolTip(this.cmdTo, "Empfänger auswählen");
            this.cmdTo.UseVisualStyleBackColor = true;
            this.cmdTo.Click += new System.EventHandler(this.cmdTo_Click);
            // 
            // cmdAnlagen
            // 
            this.cmdAnlagen.Location = new System.Drawing.Point(136, 533);
            this.cmdAnlagen.Name = "cmdAnlagen";
            this.cmdAnlagen.Size = new System.Drawing.Size(25, 23);
            this.cmdAnlagen.TabIndex = 16;
            this.cmdAnlagen.Text = "...";
            this.toolTip1.SetToolTip(this.cmdAnlagen, "Anlagen bearbeiten");
            this.cmdAnlagen.UseVisualStyleBackColor = true;
            this.cmdAnlagen.Click += new System.EventHandler(this.cmdAnlagen_Click);
            // 
            // lblAnlagen
            // 
            this.lblAnlagen.AutoSize = true;
            this.lblAnlagen.Location = new System.Drawing.Point(14, 538);
            this.lblAnlagen.Name = "lblAnlagen";
            this.lblAnlagen.Size = new System.Drawing.Size(113, 13);
            this.lblAnlagen.TabIndex = 15;
            this.lblAnlagen.Text = "Anlagen : 0";
            // 
            // lblAnlagenTitel
            // 
            this.lblAnlagenTitel.AutoSize = true;
            this.lblAnlagenTitel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnlagenTitel.Location = new System.Drawing.Point(14, 517);
            this.lblAnlagenTitel.Name = "lblAnlagenTitel";
            this.lblAnlagenTitel.Size = new System.Drawing.Size(59, 14);
            this.lblAnlagenTitel.TabIndex = 14;
            this.lblAnlagenTitel.Text = "Anlagen";
            // 
            // cmdTextbaustein
            // 
            this.cmdTextbaustein.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdTextbaustein.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdTextbaustein.BackgroundImage")));
            this.cmdTextbaustein.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdTextbaustein.Location = new System.Drawing.Point(516, 175);
            this.cmdTextbaustein.Name = "cmdTextbaustein";
            this.cmdTextbaustein.Size = new System.Drawing.Size(34, 34);
            this.cmdTextbaustein.TabIndex = 11;
            this.toolTip1.SetToolTip(this.cmdTextbaustein, "Textbaustein einfügen");
            this.cmdTextbaustein.UseVisualStyleBackColor = true;
            this.cmdTextbaustein.Click += new System.EventHandler(this.cmdTextbaustein_Click);
            // 
            // lblAbsender
            // 
            this.lblAbsender.AutoSize = true;
            this.lblAbsender.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbsender.Location = new System.Drawing.Point(15, 23);
            this.lblAbsender.Name = "lblAbsender";
            this.lblAbsender.Size = new System.Drawing.Size(65, 14);
            this.lblAbsender.TabIndex = 0;
            this.lblAbsender.Text = "Absender";
            // 
            // lblSignatur
            // 
            this.lblSignatur.AutoSize = true;
            this.lblSignatur.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignatur.Location = new System.Drawing.Point(15, 400);
            this.lblSignatur.Name = "lblSignatur";
            this.lblSignatur.Size = new System.Drawing.Size(56, 14);
            this.lblSignatur.TabIndex = 12;
            this.lblSignatur.Text = "Signatur";
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText.Location = new System.Drawing.Point(15, 175);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(47, 14);
            this.lblText.TabIndex = 9;
            this.lblText.Text = "Text";
            // 
            // lblGrussformel
            // 
            this.lblGrussformel.AutoSize = true;
            this.lblGrussformel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrussformel.Location = new System.Drawing.Point(15, 152);
            this.lblGrussformel.Name = "lblGrussformel";
            this.lblGrussformel.Size = new System.Drawing.Size(74, 14);
            this.lblGrussformel.TabIndex = 7;
            this.lblGrussformel.Text = "Grußformel";
            // 
            // lblBetreff
            // 
            this.lblBetreff.AutoSize = true;
            this.lblBetreff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBetreff.Location = new System.Drawing.Point(15, 127);
            this.lblBetreff.Name = "lblBetreff";
            this.lblBetreff.Size = new System.Drawing.Size(48, 14);
            this.lblBetreff.TabIndex = 5;
            this.lblBetreff.Text = "Betreff";
            // 
            // txtGrussformel
            // 
            this.txtGrussformel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGrussformel.EvaluationType = null;
            this.txtGrussformel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrussformel.Location = new System.Drawing.Point(102, 149);
            this.txtGrussformel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtGrussformel.MaxLength = 50;
            this.txtGrussformel.Name = "txtGrussformel";
            this.txtGrussformel.Required = false;
            this.txtGrussformel.SetToolTip = "";
            this.txtGrussformel.Size = new System.Drawing.Size(407, 20);
            this.txtGrussformel.TabIndex = 8;
            // 
            // rtbSignatur
            // 
            this.rtbSignatur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbSignatur.Location = new System.Drawing.Point(102, 400);
            this.rtbSignatur.Name = "rtbSignatur";
            this.rtbSignatur.Size = new System.Drawing.Size(407, 94);
            this.rtbSignatur.TabIndex = 13;
            this.rtbSignatur.Text = "";
            // 
            // rtbText
            // 
            this.rtbText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbText.Location = new System.Drawing.Point(102, 175);
            this.rtbText.Name = "rtbText";
            this.rtbText.Size = new System.Drawing.Size(407, 219);
            this.rtbText.TabIndex = 10;
            this.rtbText.Text = "";
            // 
            // ddlPostfach
            // 
            this.ddlPostfach.DropDownAnimationEnabled = true;
            this.ddlPostfach.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlPostfach.Location = new System.Drawing.Point(102, 16);
            this.ddlPostfach.Name = "ddlPostfach";
            this.ddlPostfach.Size = new System.Drawing.Size(406, 20);
            this.ddlPostfach.TabIndex = 1;
            this.ddlPostfach.SelectedValueChanged += new System.EventHandler(this.PostfachWechsel);
            // 
            // grpKontakt
            // 
            this.grpKontakt.Controls.Add(this.cboKontaktStatus);
            this.grpKontakt.Controls.Add(this.lblKontaktStatus);
            this.grpKontakt.Controls.Add(this.cboKontaktart);
            this.grpKontakt.Controls.Add(this.lblKontaktart);
            this.grpKontakt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpKontakt.Location = new System.Drawing.Point(12, 12);
            this.grpKontakt.Name = "grpKontakt";
            this.grpKontakt.Size = new System.Drawing.Size(559, 88);
            this.grpKontakt.TabIndex = 0;
            this.grpKontakt.TabStop = false;
            this.grpKontakt.Text = "Kontakt";
            // 
            // cboKontaktStatus
            // 
            this.cboKontaktStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboKontaktStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboKontaktStatus.DisplayMember = "Beschreibung";
            this.cboKontaktStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKontaktStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboKontaktStatus.FormattingEnabled = true;
            this.cboKontaktStatus.Location = new System.Drawing.Point(102, 52);
            this.cboKontaktStatus.Name = "cboKontaktStatus";
            this.cboKontaktStatus.Required = false;
            this.cboKontaktStatus.Size = new System.Drawing.Size(448, 22);
            this.cboKontaktStatus.TabIndex = 3;
            this.cboKontaktStatus.ValueMember = "ID";
            this.cboKontaktStatus.Leave += new System.EventHandler(this.cboKontaktStatus_Leave);
            // 
            // lblKontaktStatus
            // 
            this.lblKontaktStatus.AutoSize = true;
            this.lblKontaktStatus.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKontaktStatus.Location = new System.Drawing.Point(16, 55);
            this.lblKontaktStatus.Name = "lblKontaktStatus";
            this.lblKontaktStatus.Size = new System.Drawing.Size(41, 14);
            this.lblKontaktStatus.TabIndex = 2;
            this.lblKontaktStatus.Text = "Status";
            // 
            // cboKontaktart
            // 
            this.cboKontaktart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboKontaktart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboKontaktart.DisplayMember = "Kurz_beschreibung";
            this.cboKontaktart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKontaktart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboKontaktart.FormattingEnabled = true;
            this.cboKontaktart.Location = new System.Drawing.Point(102, 23);
            this.cboKontaktart.Name = "cboKontaktart";
            this.cboKontaktart.Required = false;
            this.cboKontaktart.Size = new System.Drawing.Size(448, 22);
            this.cboKontaktart.TabIndex = 1;
            this.cboKontaktart.ValueMember = "ID";
            this.cboKontaktart.Leave += new System.EventHandler(this.cboKontaktart_Leave);
            // 
            // lblKontaktart
            // 
            this.lblKontaktart.AutoSize = true;
            this.lblKontaktart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKontaktart.Location = new System.Drawing.Point(16, 26);
            this.lblKontaktart.Name = "lblKontaktart";
            this.lblKontaktart.Size = new System.Drawing.Size(59, 14);
            this.lblKontaktart.TabIndex = 0;
            this.lblKontaktart.Text = "Kontaktart";
            // 
            // frmEmailClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(584, 801);
            this.Controls.Add(this.cmdBlacklist);
            this.Controls.Add(this.grpWiedervorlage);
            this.Controls.Add(this.grpEmail);
            this.Controls.Add(this.grpKontakt);
            this.Controls.Add(this.cmdSenden);
            this.Controls.Add(this.cmdClose);
            this.KeyPreview = true;
            this.Name = "frmEmailClient";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-Mail versenden";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEmailClient_FormClosing);
            this.Load += new System.EventHandler(this.frmEmailClient_Load);
            this.grpWiedervorlage.ResumeLayout(false);
            this.grpWiedervorlage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSenden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBlacklist)).EndInit();
            this.grpEmail.ResumeLayout(false);
            this.grpEmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSignatur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlacklist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlPostfach)).EndInit();
            this.grpKontakt.ResumeLayout(false);
            this.grpKontakt.PerformLayout();
            this.ResumeLayout(false);

        }

        private Verwaltung.Classes.LannenoControls.LannenoGroupBox grpKontakt;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboKontaktStatus;
        private Verwaltung.Classes.LannenoControls.LannenoLabel lblKontaktStatus;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboKontaktart;
        private Verwaltung.Classes.LannenoControls.LannenoLabel lblKontaktart;
        private Verwaltung.Classes.LannenoControls.LannenoGroupBox grpEmail;
        private Verwaltung.Classes.LannenoControls.LannenoLabel lblAbsender;
        private Verwaltung.Classes.LannenoControls.LannenoLabel lblSignatur;
        private Verwaltung.Classes.LannenoControls.LannenoLabel lblText;
        private Verwaltung.Classes.LannenoControls.LannenoLabel lblGrussformel;
        private Verwaltung.Classes.LannenoControls.LannenoLabel lblBetreff;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtGrussformel;
        private Verwaltung.Classes.LannenoControls.LannenoRichTextBox rtbSignatur;
        private Telerik.WinControls.UI.RadButton cmdSenden;
        private Verwaltung.Classes.LannenoControls.LannenoRichTextBox rtbText;
        private Telerik.WinControls.UI.RadButton cmdClose;
        private System.Windows.Forms.GroupBox grpWiedervorlage;
        private Verwaltung.Classes.LannenoControls.LannenoLabel lblBearbeitungsStatus;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboBearbeitungsStatus;
        private Verwaltung.Classes.LannenoControls.LannenoDateTimePicker dtpDatum;
        private Verwaltung.Classes.LannenoControls.LannenoCheckBox chkWiedervorlage;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button cmdTextbaustein;
        private Verwaltung.Classes.LannenoControls.LannenoLabel lblAnlagenTitel;
        private System.Windows.Forms.Button cmdAnlagen;
        private System.Windows.Forms.Label lblAnlagen;
        private System.Windows.Forms.Button cmdBcc;
        private System.Windows.Forms.Button cmdCc;
        private System.Windows.Forms.Button cmdTo;
        private Telerik.WinControls.UI.RadCheckBox chkBlacklist;
        private Verwaltung.Classes.LannenoControls.LannenoLabel lblBlacklist;
        private Telerik.WinControls.UI.RadButton cmdBlacklist;
        private Telerik.WinControls.UI.RadButton cmdSignatur;
        private Telerik.WinControls.UI.RadLabel lblTo;
        private Telerik.WinControls.UI.RadLabel lblCc;
        private Telerik.WinControls.UI.RadLabel lblBcc;
        private lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox txtTo;
        private lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox txtBcc;
        private lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox txtCc;
        public Verwaltung.Classes.LannenoControls.LannenoTextBox txtBetreff;
        private Telerik.WinControls.UI.RadDropDownList ddlPostfach;
        private System.Windows.Forms.Button btnPostfachWarning;
    }
}
