/*
 * Builds the fixed-size, screen-centred dialog's whole control tree by creating every field,
 * grouping the inputs into five group boxes beside a tall multiline note box, and placing save and
 * cancel buttons under that note box. It wires the date buttons, hidden calendar, save, cancel and
 * form Load events to handler methods of this partial class. Layout is suspended on the form and
 * on each group box while properties are set, then resumed at the end. The email box and the three
 * spin editors get their settings between BeginInit and EndInit, so each applies them as one
 * batch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    public partial class frmRahmenvertragsUser : Form
    {
        private System.Windows.Forms.Label lblBIC;
        private System.Windows.Forms.Label lblIBAN;
        private LannenoTextBox txtIBAN;
        private System.Windows.Forms.GroupBox grpFirma;
        private System.Windows.Forms.Label lblUStID;
        private LannenoTextBox txtSteuernummer;
        private System.Windows.Forms.Label lblSteuernummer;
        private LannenoTextBox txtUStID;
        private System.Windows.Forms.Label lblFirmaOrt;
        private LannenoTextBox txtFirmaOrt;
        private System.Windows.Forms.Label lblFirmaPLZ;
        private System.Windows.Forms.Label lblFirmaStrasse;
        private LannenoTextBox txtFirmaPLZ;
        private LannenoTextBox txtFirmaStrasse;
        private LannenoTextBox txtKontoInhaber;
        private System.Windows.Forms.Label lblKontonr;
        private System.Windows.Forms.Label lblKontoInhaber;
        private System.Windows.Forms.GroupBox grpBank;
        private LannenoTextBox txtBIC;
        private LannenoTextBox txtKontonr;
        private System.Windows.Forms.Label lblBLZ;
        private System.Windows.Forms.Label lblBankname;
        private LannenoTextBox txtBLZ;
        private LannenoTextBox txtBankname;
        /// <summary>
        /// Sits right of txtStamm32 on the same row and raises btnDatum2_Click.
        /// </summary>
        private System.Windows.Forms.Button btnStamm33;
        /// <summary>
        /// Narrow 69-pixel box in a 9-point font, sized to leave room for btnStamm33 at x 515.
        /// </summary>
        private LannenoTextBox txtStamm32;
        private System.Windows.Forms.Label lblNotiz;
        private LannenoTextBox txtNotiz;
        private System.Windows.Forms.GroupBox grpStammdaten;
        private LannenoComboBox cboGaskategorie;
        private System.Windows.Forms.Label lblGaskategorie;
        private LannenoComboBox cboStromkategorie;
        private System.Windows.Forms.Label lblStromkategorie;
        private LannenoComboBox cboStamm27;
        private System.Windows.Forms.Label lblStamm26;
        private System.Windows.Forms.Label lblStamm31;
        /// <summary>
        /// Starts hidden and is the only control wired to Leave and MouseUp handlers. Its Location
        /// is relative to grpStammdaten, its parent, not to the form or to grpKontakt.
        /// </summary>
        private System.Windows.Forms.MonthCalendar calStamm38;
        private LannenoTextBox txtStamm15;
        private System.Windows.Forms.Label lblStamm14;
        private LannenoComboBox cboStamm17;
        private System.Windows.Forms.Label lblStamm16;
        private LannenoComboBox cboStamm01;
        private System.Windows.Forms.Label lblStamm00;
        /// <summary>
        /// Sits right of txtStamm29 and raises btnDatum1_Click.
        /// </summary>
        private System.Windows.Forms.Button btnStamm30;
        private LannenoTextBox txtStamm29;
        private System.Windows.Forms.Label lblStamm28;
        private LannenoComboBox cboStamm07;
        private LannenoTextBox txtStamm25;
        private LannenoTextBox txtStamm23;
        private LannenoTextBox txtStamm19;
        private LannenoTextBox txtStamm21;
        private LannenoTextBox txtStamm13;
        private LannenoTextBox txtStamm05;
        private LannenoTextBox txtStamm09;
        private LannenoTextBox txtStamm11;
        private LannenoTextBox txtStamm03;
        private System.Windows.Forms.Label lblStamm12;
        private System.Windows.Forms.Label lblStamm39;
        private System.Windows.Forms.Label lblStamm08;
        private System.Windows.Forms.Label lblStamm10;
        private System.Windows.Forms.Label lblStamm06;
        private System.Windows.Forms.Label lblStamm04;
        private System.Windows.Forms.Label lblStamm02;
        private System.Windows.Forms.Label lblStamm18;
        private System.Windows.Forms.Label lblStamm20;
        private System.Windows.Forms.Label lblStamm22;
        private System.Windows.Forms.Label lblStamm24;
        private LannenoTextBox txtKontakt14;
        private System.Windows.Forms.Label lblKontakt13;
        private System.Windows.Forms.GroupBox grpKontakt;
        /// <summary>
        /// TabStop is false, so pressing Tab never moves focus into this box.
        /// </summary>
        private lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox txtEmail;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telKontakt01;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telKontakt07;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telKontakt05;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telKontakt03;
        /// <summary>
        /// The only handler-wired button in grpKontakt; it sits just right of txtKontakt11 (388 +
        /// 126 = 514, button at 520) and raises btnDatum3_Click.
        /// </summary>
        private System.Windows.Forms.Button btnKontakt12;
        private LannenoTextBox txtKontakt11;
        private System.Windows.Forms.Label lblKontakt10;
        private System.Windows.Forms.Label lblKontakt00;
        private System.Windows.Forms.Label lblKontakt02;
        private System.Windows.Forms.Label lblKontakt04;
        private System.Windows.Forms.Label lblKontakt06;
        private System.Windows.Forms.Label lblEmail;
        /// <summary>
        /// TabIndex 8 puts it after btnAbbrechen (7) in tab order.
        /// </summary>
        private System.Windows.Forms.Button btnSpeichern;
        /// <summary>
        /// CausesValidation is false, so clicking it does not raise Validating on the focused field
        /// and btnClose_Click runs even while an entry is invalid.
        /// </summary>
        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.GroupBox grpWerte;
        /// <summary>
        /// The three spin editors have two decimals, a thousands separator, no up/down buttons and
        /// allow an empty value. For example, 1234.5 displays as 1,234.50, with separators
        /// depending on the current culture.
        /// </summary>
        private RadSpinEditor spnWerte18;
        private RadSpinEditor spnWerte17;
        private RadSpinEditor spnWerte15;
        private System.Windows.Forms.Label lblWerte18;
        private System.Windows.Forms.Label lblWerte10;
        private LannenoTextBox txtWerte11;
        private System.Windows.Forms.Label lblWerte09;
        private System.Windows.Forms.Label lblWerte16;
        private System.Windows.Forms.Label lblWerte07;
        private LannenoTextBox txtWerte08;
        private System.Windows.Forms.Label lblWerte06;
        private System.Windows.Forms.Label lblWerte14;
        private System.Windows.Forms.Label lblWerte04;
        private LannenoTextBox txtWerte05;
        private System.Windows.Forms.Label lblWerte03;
        private LannenoComboBox cboWerte13;
        private System.Windows.Forms.Label lblWerte12;
        private System.Windows.Forms.Label lblWerte01;
        private LannenoTextBox txtWerte02;
        private System.Windows.Forms.Label lblWerte00;

        /// <summary>
        /// Runs in a fixed order: construct all controls, suspend layout and begin init, set
        /// properties and parent each child, then end init and resume layout. Adding a control to a
        /// parent before it is created, or resuming before properties are set, would cause extra
        /// layout passes or throw on the null field.
        /// </summary>
        private void InitializeComponent()
        {
            lblBIC = new System.Windows.Forms.Label();
            lblIBAN = new System.Windows.Forms.Label();
            txtIBAN = new LannenoTextBox();
            grpFirma = new System.Windows.Forms.GroupBox();
            lblUStID = new System.Windows.Forms.Label();
            txtSteuernummer = new LannenoTextBox();
            lblSteuernummer = new System.Windows.Forms.Label();
            txtUStID = new LannenoTextBox();
            lblFirmaOrt = new System.Windows.Forms.Label();
            txtFirmaOrt = new LannenoTextBox();
            lblFirmaPLZ = new System.Windows.Forms.Label();
            lblFirmaStrasse = new System.Windows.Forms.Label();
            txtFirmaPLZ = new LannenoTextBox();
            txtFirmaStrasse = new LannenoTextBox();
            txtKontoInhaber = new LannenoTextBox();
            lblKontonr = new System.Windows.Forms.Label();
            lblKontoInhaber = new System.Windows.Forms.Label();
            grpBank = new System.Windows.Forms.GroupBox();
            txtBIC = new LannenoTextBox();
            txtKontonr = new LannenoTextBox();
            lblBLZ = new System.Windows.Forms.Label();
            lblBankname = new System.Windows.Forms.Label();
            txtBLZ = new LannenoTextBox();
            txtBankname = new LannenoTextBox();
            btnStamm33 = new System.Windows.Forms.Button();
            txtStamm32 = new LannenoTextBox();
            lblNotiz = new System.Windows.Forms.Label();
            txtNotiz = new LannenoTextBox();
            grpStammdaten = new System.Windows.Forms.GroupBox();
            cboGaskategorie = new LannenoComboBox();
            lblGaskategorie = new System.Windows.Forms.Label();
            cboStromkategorie = new LannenoComboBox();
            lblStromkategorie = new System.Windows.Forms.Label();
            cboStamm27 = new LannenoComboBox();
            lblStamm26 = new System.Windows.Forms.Label();
            lblStamm31 = new System.Windows.Forms.Label();
            calStamm38 = new System.Windows.Forms.MonthCalendar();
            txtStamm15 = new LannenoTextBox();
            lblStamm14 = new System.Windows.Forms.Label();
            cboStamm17 = new LannenoComboBox();
            lblStamm16 = new System.Windows.Forms.Label();
            cboStamm01 = new LannenoComboBox();
            lblStamm00 = new System.Windows.Forms.Label();
            btnStamm30 = new System.Windows.Forms.Button();
            txtStamm29 = new LannenoTextBox();
            lblStamm28 = new System.Windows.Forms.Label();
            cboStamm07 = new LannenoComboBox();
            txtStamm25 = new LannenoTextBox();
            txtStamm23 = new LannenoTextBox();
            txtStamm19 = new LannenoTextBox();
            txtStamm21 = new LannenoTextBox();
            txtStamm13 = new LannenoTextBox();
            txtStamm05 = new LannenoTextBox();
            txtStamm09 = new LannenoTextBox();
            txtStamm11 = new LannenoTextBox();
            txtStamm03 = new LannenoTextBox();
            lblStamm12 = new System.Windows.Forms.Label();
            lblStamm39 = new System.Windows.Forms.Label();
            lblStamm08 = new System.Windows.Forms.Label();
            lblStamm10 = new System.Windows.Forms.Label();
            lblStamm06 = new System.Windows.Forms.Label();
            lblStamm04 = new System.Windows.Forms.Label();
            lblStamm02 = new System.Windows.Forms.Label();
            lblStamm18 = new System.Windows.Forms.Label();
            lblStamm20 = new System.Windows.Forms.Label();
            lblStamm22 = new System.Windows.Forms.Label();
            lblStamm24 = new System.Windows.Forms.Label();
            txtKontakt14 = new LannenoTextBox();
            lblKontakt13 = new System.Windows.Forms.Label();
            grpKontakt = new System.Windows.Forms.GroupBox();
            txtEmail = new lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox();
            telKontakt01 = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            telKontakt07 = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            telKontakt05 = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            telKontakt03 = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            btnKontakt12 = new System.Windows.Forms.Button();
            txtKontakt11 = new LannenoTextBox();
            lblKontakt10 = new System.Windows.Forms.Label();
            lblKontakt00 = new System.Windows.Forms.Label();
            lblKontakt02 = new System.Windows.Forms.Label();
            lblKontakt04 = new System.Windows.Forms.Label();
            lblKontakt06 = new System.Windows.Forms.Label();
            lblEmail = new System.Windows.Forms.Label();
            btnSpeichern = new System.Windows.Forms.Button();
            btnAbbrechen = new System.Windows.Forms.Button();
            grpWerte = new System.Windows.Forms.GroupBox();
            spnWerte18 = new RadSpinEditor();
            spnWerte17 = new RadSpinEditor();
            spnWerte15 = new RadSpinEditor();
            lblWerte18 = new System.Windows.Forms.Label();
            lblWerte10 = new System.Windows.Forms.Label();
            txtWerte11 = new LannenoTextBox();
            lblWerte09 = new System.Windows.Forms.Label();
            lblWerte16 = new System.Windows.Forms.Label();
            lblWerte07 = new System.Windows.Forms.Label();
            txtWerte08 = new LannenoTextBox();
            lblWerte06 = new System.Windows.Forms.Label();
            lblWerte14 = new System.Windows.Forms.Label();
            lblWerte04 = new System.Windows.Forms.Label();
            txtWerte05 = new LannenoTextBox();
            lblWerte03 = new System.Windows.Forms.Label();
            cboWerte13 = new LannenoComboBox();
            lblWerte12 = new System.Windows.Forms.Label();
            lblWerte01 = new System.Windows.Forms.Label();
            txtWerte02 = new LannenoTextBox();
            lblWerte00 = new System.Windows.Forms.Label();
            grpFirma.SuspendLayout();
            grpBank.SuspendLayout();
            grpStammdaten.SuspendLayout();
            grpKontakt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtEmail)).BeginInit();
            grpWerte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(spnWerte18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spnWerte17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spnWerte15)).BeginInit();
            SuspendLayout();
            // 
            // lblBIC
            // 
            lblBIC.AutoSize = true;
            lblBIC.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblBIC.ImeMode = ImeMode.NoControl;
            lblBIC.Location = new Point(343, 64);
            lblBIC.Margin = new Padding(3, 4, 3, 3);
            lblBIC.Name = "";
            lblBIC.Size = new Size(28, 14);
            lblBIC.TabIndex = 10;
            lblBIC.Text = "";
            // 
            // lblIBAN
            // 
            lblIBAN.AutoSize = true;
            lblIBAN.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblIBAN.ImeMode = ImeMode.NoControl;
            lblIBAN.Location = new Point(66, 64);
            lblIBAN.Margin = new Padding(3, 4, 3, 3);
            lblIBAN.Name = "";
            lblIBAN.Size = new Size(35, 14);
            lblIBAN.TabIndex = 4;
            lblIBAN.Text = "";
            // 
            // txtIBAN
            // 
            txtIBAN.EvaluationType = null;
            txtIBAN.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtIBAN.Location = new Point(116, 61);
            txtIBAN.Margin = new Padding(3, 0, 3, 3);
            txtIBAN.MaxLength = 0;
            txtIBAN.Name = "";
            txtIBAN.Required = false;
            txtIBAN.SetToolTip = "";
            txtIBAN.Size = new Size(150, 20);
            txtIBAN.TabIndex = 5;
            // 
            // grpFirma
            // 
            grpFirma.Controls.Add(lblUStID);
            grpFirma.Controls.Add(txtSteuernummer);
            grpFirma.Controls.Add(lblSteuernummer);
            grpFirma.Controls.Add(txtUStID);
            grpFirma.Controls.Add(lblFirmaOrt);
            grpFirma.Controls.Add(txtFirmaOrt);
            grpFirma.Controls.Add(lblFirmaPLZ);
            grpFirma.Controls.Add(lblFirmaStrasse);
            grpFirma.Controls.Add(txtFirmaPLZ);
            grpFirma.Controls.Add(txtFirmaStrasse);
            grpFirma.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            grpFirma.Location = new Point(12, 292);
            grpFirma.Name = "";
            grpFirma.Size = new Size(555, 91);
            grpFirma.TabIndex = 1;
            grpFirma.TabStop = false;
            grpFirma.Text = "";
            // 
            // lblUStID
            // 
            lblUStID.AutoSize = true;
            lblUStID.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblUStID.ImeMode = ImeMode.NoControl;
            lblUStID.Location = new Point(34, 62);
            lblUStID.Margin = new Padding(3, 4, 3, 3);
            lblUStID.Name = "";
            lblUStID.Size = new Size(45, 14);
            lblUStID.TabIndex = 4;
            lblUStID.Text = "";
            // 
            // txtSteuernummer
            // 
            txtSteuernummer.EvaluationType = null;
            txtSteuernummer.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtSteuernummer.Location = new Point(272, 59);
            txtSteuernummer.Margin = new Padding(3, 0, 3, 3);
            txtSteuernummer.MaxLength = 60;
            txtSteuernummer.Name = "";
            txtSteuernummer.Required = false;
            txtSteuernummer.SetToolTip = "";
            txtSteuernummer.Size = new Size(264, 20);
            txtSteuernummer.TabIndex = 9;
            // 
            // lblSteuernummer
            // 
            lblSteuernummer.AutoSize = true;
            lblSteuernummer.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblSteuernummer.ImeMode = ImeMode.NoControl;
            lblSteuernummer.Location = new Point(272, 42);
            lblSteuernummer.Margin = new Padding(3, 4, 3, 3);
            lblSteuernummer.Name = "";
            lblSteuernummer.Size = new Size(157, 14);
            lblSteuernummer.TabIndex = 8;
            lblSteuernummer.Text = "";
            // 
            // txtUStID
            // 
            txtUStID.EvaluationType = null;
            txtUStID.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtUStID.Location = new Point(116, 59);
            txtUStID.Margin = new Padding(3, 0, 3, 3);
            txtUStID.MaxLength = 20;
            txtUStID.Name = "";
            txtUStID.Required = false;
            txtUStID.SetToolTip = "";
            txtUStID.Size = new Size(150, 20);
            txtUStID.TabIndex = 5;
            // 
            // lblFirmaOrt
            // 
            lblFirmaOrt.AutoSize = true;
            lblFirmaOrt.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblFirmaOrt.ImeMode = ImeMode.NoControl;
            lblFirmaOrt.Location = new Point(344, 19);
            lblFirmaOrt.Margin = new Padding(3, 4, 3, 3);
            lblFirmaOrt.Name = "";
            lblFirmaOrt.Size = new Size(27, 14);
            lblFirmaOrt.TabIndex = 6;
            lblFirmaOrt.Text = "";
            // 
            // txtFirmaOrt
            // 
            txtFirmaOrt.EvaluationType = null;
            txtFirmaOrt.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtFirmaOrt.Location = new Point(386, 13);
            txtFirmaOrt.Margin = new Padding(3, 0, 3, 3);
            txtFirmaOrt.MaxLength = 30;
            txtFirmaOrt.Name = "";
            txtFirmaOrt.Required = false;
            txtFirmaOrt.SetToolTip = "";
            txtFirmaOrt.Size = new Size(150, 20);
            txtFirmaOrt.TabIndex = 7;
            // 
            // lblFirmaPLZ
            // 
            lblFirmaPLZ.AutoSize = true;
            lblFirmaPLZ.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblFirmaPLZ.ImeMode = ImeMode.NoControl;
            lblFirmaPLZ.Location = new Point(52, 19);
            lblFirmaPLZ.Margin = new Padding(3, 4, 3, 3);
            lblFirmaPLZ.Name = "";
            lblFirmaPLZ.Size = new Size(28, 14);
            lblFirmaPLZ.TabIndex = 0;
            lblFirmaPLZ.Text = "";
            // 
            // lblFirmaStrasse
            // 
            lblFirmaStrasse.AutoSize = true;
            lblFirmaStrasse.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblFirmaStrasse.ImeMode = ImeMode.NoControl;
            lblFirmaStrasse.Location = new Point(34, 42);
            lblFirmaStrasse.Margin = new Padding(3, 4, 3, 3);
            lblFirmaStrasse.Name = "";
            lblFirmaStrasse.Size = new Size(46, 14);
            lblFirmaStrasse.TabIndex = 2;
            lblFirmaStrasse.Text = "";
            // 
            // txtFirmaPLZ
            // 
            txtFirmaPLZ.EvaluationType = null;
            txtFirmaPLZ.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtFirmaPLZ.Location = new Point(116, 13);
            txtFirmaPLZ.Margin = new Padding(3, 0, 3, 3);
            txtFirmaPLZ.MaxLength = 20;
            txtFirmaPLZ.Name = "";
            txtFirmaPLZ.Required = false;
            txtFirmaPLZ.SetToolTip = "";
            txtFirmaPLZ.Size = new Size(150, 20);
            txtFirmaPLZ.TabIndex = 1;
            // 
            // txtFirmaStrasse
            // 
            txtFirmaStrasse.EvaluationType = null;
            txtFirmaStrasse.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtFirmaStrasse.Location = new Point(116, 36);
            txtFirmaStrasse.Margin = new Padding(3, 0, 3, 3);
            txtFirmaStrasse.MaxLength = 50;
            txtFirmaStrasse.Name = "";
            txtFirmaStrasse.Required = false;
            txtFirmaStrasse.SetToolTip = "";
            txtFirmaStrasse.Size = new Size(150, 20);
            txtFirmaStrasse.TabIndex = 3;
            // 
            // txtKontoInhaber
            // 
            txtKontoInhaber.EvaluationType = null;
            txtKontoInhaber.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtKontoInhaber.Location = new Point(386, 36);
            txtKontoInhaber.Margin = new Padding(3, 0, 3, 3);
            txtKontoInhaber.MaxLength = 100;
            txtKontoInhaber.Name = "";
            txtKontoInhaber.Required = false;
            txtKontoInhaber.SetToolTip = "";
            txtKontoInhaber.Size = new Size(152, 21);
            txtKontoInhaber.TabIndex = 9;
            // 
            // lblKontonr
            // 
            lblKontonr.AutoSize = true;
            lblKontonr.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblKontonr.ImeMode = ImeMode.NoControl;
            lblKontonr.Location = new Point(316, 16);
            lblKontonr.Margin = new Padding(3, 4, 3, 3);
            lblKontonr.Name = "";
            lblKontonr.Size = new Size(60, 14);
            lblKontonr.TabIndex = 6;
            lblKontonr.Text = "";
            // 
            // lblKontoInhaber
            // 
            lblKontoInhaber.AutoSize = true;
            lblKontoInhaber.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblKontoInhaber.ImeMode = ImeMode.NoControl;
            lblKontoInhaber.Location = new Point(293, 37);
            lblKontoInhaber.Margin = new Padding(3, 4, 3, 3);
            lblKontoInhaber.Name = "";
            lblKontoInhaber.Size = new Size(84, 14);
            lblKontoInhaber.TabIndex = 8;
            lblKontoInhaber.Text = "";
            // 
            // grpBank
            // 
            grpBank.Controls.Add(txtBIC);
            grpBank.Controls.Add(lblBIC);
            grpBank.Controls.Add(lblIBAN);
            grpBank.Controls.Add(txtIBAN);
            grpBank.Controls.Add(lblKontoInhaber);
            grpBank.Controls.Add(txtKontoInhaber);
            grpBank.Controls.Add(lblKontonr);
            grpBank.Controls.Add(txtKontonr);
            grpBank.Controls.Add(lblBLZ);
            grpBank.Controls.Add(lblBankname);
            grpBank.Controls.Add(txtBLZ);
            grpBank.Controls.Add(txtBankname);
            grpBank.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            grpBank.Location = new Point(12, 389);
            grpBank.Name = "";
            grpBank.Size = new Size(555, 87);
            grpBank.TabIndex = 2;
            grpBank.TabStop = false;
            // 
            // txtBIC
            // 
            txtBIC.EvaluationType = null;
            txtBIC.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtBIC.Location = new Point(386, 61);
            txtBIC.Margin = new Padding(3, 0, 3, 3);
            txtBIC.MaxLength = 0;
            txtBIC.Name = "";
            txtBIC.Required = false;
            txtBIC.SetToolTip = "";
            txtBIC.Size = new Size(150, 20);
            txtBIC.TabIndex = 11;
            // 
            // txtKontonr
            // 
            txtKontonr.EvaluationType = null;
            txtKontonr.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtKontonr.Location = new Point(386, 13);
            txtKontonr.Margin = new Padding(3, 0, 3, 3);
            txtKontonr.MaxLength = 30;
            txtKontonr.Name = "";
            txtKontonr.Required = false;
            txtKontonr.SetToolTip = "";
            txtKontonr.Size = new Size(150, 20);
            txtKontonr.TabIndex = 7;
            // 
            // lblBLZ
            // 
            lblBLZ.AutoSize = true;
            lblBLZ.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblBLZ.ImeMode = ImeMode.NoControl;
            lblBLZ.Location = new Point(67, 21);
            lblBLZ.Margin = new Padding(3, 4, 3, 3);
            lblBLZ.Name = "";
            lblBLZ.Size = new Size(31, 14);
            lblBLZ.TabIndex = 0;
            lblBLZ.Text = "";
            // 
            // lblBankname
            // 
            lblBankname.AutoSize = true;
            lblBankname.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblBankname.ImeMode = ImeMode.NoControl;
            lblBankname.Location = new Point(34, 42);
            lblBankname.Margin = new Padding(3, 4, 3, 3);
            lblBankname.Name = "";
            lblBankname.Size = new Size(68, 14);
            lblBankname.TabIndex = 2;
            lblBankname.Text = "";
            // 
            // txtBLZ
            // 
            txtBLZ.EvaluationType = null;
            txtBLZ.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtBLZ.Location = new Point(116, 13);
            txtBLZ.Margin = new Padding(3, 0, 3, 3);
            txtBLZ.MaxLength = 20;
            txtBLZ.Name = "";
            txtBLZ.Required = false;
            txtBLZ.SetToolTip = "";
            txtBLZ.Size = new Size(150, 20);
            txtBLZ.TabIndex = 1;
            // 
            // txtBankname
            // 
            txtBankname.EvaluationType = null;
            txtBankname.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtBankname.Location = new Point(116, 36);
            txtBankname.Margin = new Padding(3, 0, 3, 3);
            txtBankname.MaxLength = 50;
            txtBankname.Name = "";
            txtBankname.Required = false;
            txtBankname.SetToolTip = "";
            txtBankname.Size = new Size(150, 20);
            txtBankname.TabIndex = 3;
            // 
            // btnStamm33
            // 
            btnStamm33.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnStamm33.Location = new Point(515, 188);
            btnStamm33.Name = "";
            btnStamm33.Size = new Size(24, 23);
            btnStamm33.TabIndex = 33;
            btnStamm33.Text = "";
            btnStamm33.UseVisualStyleBackColor = true;
            btnStamm33.Click += new EventHandler(btnDatum2_Click);
            // 
            // txtStamm32
            // 
            txtStamm32.EvaluationType = null;
            txtStamm32.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtStamm32.Location = new Point(433, 188);
            txtStamm32.MaxLength = 40;
            txtStamm32.Name = "";
            txtStamm32.Required = false;
            txtStamm32.SetToolTip = "";
            txtStamm32.Size = new Size(69, 21);
            txtStamm32.TabIndex = 32;
            // 
            // lblNotiz
            // 
            lblNotiz.AutoSize = true;
            lblNotiz.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblNotiz.ImeMode = ImeMode.NoControl;
            lblNotiz.Location = new Point(585, 13);
            lblNotiz.Margin = new Padding(3, 4, 3, 3);
            lblNotiz.Name = "";
            lblNotiz.Size = new Size(72, 14);
            lblNotiz.TabIndex = 5;
            lblNotiz.Text = "";
            // 
            // txtNotiz
            // 
            txtNotiz.EvaluationType = null;
            txtNotiz.Font = new Font("", 8.25F, FontStyle.Bold);
            txtNotiz.Location = new Point(588, 33);
            txtNotiz.Multiline = true;
            txtNotiz.Name = "";
            txtNotiz.Required = false;
            txtNotiz.ScrollBars = ScrollBars.Both;
            txtNotiz.SetToolTip = "";
            txtNotiz.Size = new Size(280, 594);
            txtNotiz.TabIndex = 6;
            // 
            // grpStammdaten
            // 
            grpStammdaten.Controls.Add(cboGaskategorie);
            grpStammdaten.Controls.Add(lblGaskategorie);
            grpStammdaten.Controls.Add(cboStromkategorie);
            grpStammdaten.Controls.Add(lblStromkategorie);
            grpStammdaten.Controls.Add(cboStamm27);
            grpStammdaten.Controls.Add(lblStamm26);
            grpStammdaten.Controls.Add(btnStamm33);
            grpStammdaten.Controls.Add(txtStamm32);
            grpStammdaten.Controls.Add(lblStamm31);
            grpStammdaten.Controls.Add(calStamm38);
            grpStammdaten.Controls.Add(txtStamm15);
            grpStammdaten.Controls.Add(lblStamm14);
            grpStammdaten.Controls.Add(cboStamm17);
            grpStammdaten.Controls.Add(lblStamm16);
            grpStammdaten.Controls.Add(cboStamm01);
            grpStammdaten.Controls.Add(lblStamm00);
            grpStammdaten.Controls.Add(btnStamm30);
            grpStammdaten.Controls.Add(txtStamm29);
            grpStammdaten.Controls.Add(lblStamm28);
            grpStammdaten.Controls.Add(cboStamm07);
            grpStammdaten.Controls.Add(txtStamm25);
            grpStammdaten.Controls.Add(txtStamm23);
            grpStammdaten.Controls.Add(txtStamm19);
            grpStammdaten.Controls.Add(txtStamm21);
            grpStammdaten.Controls.Add(txtStamm13);
            grpStammdaten.Controls.Add(txtStamm05);
            grpStammdaten.Controls.Add(txtStamm09);
            grpStammdaten.Controls.Add(txtStamm11);
            grpStammdaten.Controls.Add(txtStamm03);
            grpStammdaten.Controls.Add(lblStamm12);
            grpStammdaten.Controls.Add(lblStamm39);
            grpStammdaten.Controls.Add(lblStamm08);
            grpStammdaten.Controls.Add(lblStamm10);
            grpStammdaten.Controls.Add(lblStamm06);
            grpStammdaten.Controls.Add(lblStamm04);
            grpStammdaten.Controls.Add(lblStamm02);
            grpStammdaten.Controls.Add(lblStamm18);
            grpStammdaten.Controls.Add(lblStamm20);
            grpStammdaten.Controls.Add(lblStamm22);
            grpStammdaten.Controls.Add(lblStamm24);
            grpStammdaten.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            grpStammdaten.Location = new Point(12, 12);
            grpStammdaten.Name = "";
            grpStammdaten.Size = new Size(555, 274);
            grpStammdaten.TabIndex = 0;
            grpStammdaten.TabStop = false;
            // 
            // cboGaskategorie
            // 
            cboGaskategorie.DropDownStyle = ComboBoxStyle.DropDownList;
            cboGaskategorie.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cboGaskategorie.FormattingEnabled = true;
            cboGaskategorie.Location = new Point(105, 246);
            cboGaskategorie.Name = "";
            cboGaskategorie.Required = false;
            cboGaskategorie.Size = new Size(434, 22);
            cboGaskategorie.TabIndex = 37;
            // 
            // lblGaskategorie
            // 
            lblGaskategorie.AutoSize = true;
            lblGaskategorie.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblGaskategorie.ImeMode = ImeMode.NoControl;
            lblGaskategorie.Location = new Point(7, 249);
            lblGaskategorie.Margin = new Padding(3, 4, 3, 3);
            lblGaskategorie.Name = "";
            lblGaskategorie.Size = new Size(87, 14);
            lblGaskategorie.TabIndex = 36;
            lblGaskategorie.Text = "";
            // 
            // cboStromkategorie
            // 
            cboStromkategorie.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStromkategorie.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cboStromkategorie.FormattingEnabled = true;
            cboStromkategorie.Location = new Point(105, 218);
            cboStromkategorie.Name = "";
            cboStromkategorie.Required = false;
            cboStromkategorie.Size = new Size(433, 22);
            cboStromkategorie.TabIndex = 35;
            // 
            // lblStromkategorie
            // 
            lblStromkategorie.AutoSize = true;
            lblStromkategorie.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStromkategorie.ImeMode = ImeMode.NoControl;
            lblStromkategorie.Location = new Point(-1, 222);
            lblStromkategorie.Margin = new Padding(3, 4, 3, 3);
            lblStromkategorie.Name = "";
            lblStromkategorie.Size = new Size(100, 14);
            lblStromkategorie.TabIndex = 34;
            lblStromkategorie.Text = "";
            // 
            // cboStamm27
            // 
            cboStamm27.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStamm27.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cboStamm27.FormattingEnabled = true;
            cboStamm27.Location = new Point(386, 136);
            cboStamm27.Name = "";
            cboStamm27.Required = false;
            cboStamm27.Size = new Size(153, 22);
            cboStamm27.TabIndex = 27;
            // 
            // lblStamm26
            // 
            lblStamm26.AutoSize = true;
            lblStamm26.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStamm26.ImeMode = ImeMode.NoControl;
            lblStamm26.Location = new Point(337, 139);
            lblStamm26.Margin = new Padding(3, 4, 3, 3);
            lblStamm26.Name = "";
            lblStamm26.Size = new Size(34, 14);
            lblStamm26.TabIndex = 26;
            lblStamm26.Text = "";
            // 
            // lblStamm31
            // 
            lblStamm31.AutoSize = true;
            lblStamm31.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStamm31.ImeMode = ImeMode.NoControl;
            lblStamm31.Location = new Point(333, 190);
            lblStamm31.Margin = new Padding(3, 4, 3, 3);
            lblStamm31.Name = "";
            lblStamm31.Size = new Size(97, 14);
            lblStamm31.TabIndex = 31;
            lblStamm31.Text = "";
            // 
            // calStamm38
            // 
            calStamm38.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            calStamm38.Location = new Point(243, 25);
            calStamm38.Name = "";
            calStamm38.TabIndex = 38;
            calStamm38.Visible = false;
            calStamm38.Leave += new EventHandler(datePickerCalendar_Leave);
            calStamm38.MouseUp += new MouseEventHandler(datePickerCalendar_MouseUp);
            // 
            // txtStamm15
            // 
            txtStamm15.EvaluationType = null;
            txtStamm15.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtStamm15.Location = new Point(120, 182);
            txtStamm15.MaxLength = 50;
            txtStamm15.Name = "";
            txtStamm15.Required = false;
            txtStamm15.SetToolTip = "";
            txtStamm15.Size = new Size(150, 20);
            txtStamm15.TabIndex = 15;
            // 
            // lblStamm14
            // 
            lblStamm14.AutoSize = true;
            lblStamm14.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStamm14.ImeMode = ImeMode.NoControl;
            lblStamm14.Location = new Point(9, 182);
            lblStamm14.Margin = new Padding(3, 4, 3, 3);
            lblStamm14.Name = "";
            lblStamm14.Size = new Size(105, 14);
            lblStamm14.TabIndex = 14;
            lblStamm14.Text = "";
            // 
            // cboStamm17
            // 
            cboStamm17.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStamm17.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cboStamm17.FormattingEnabled = true;
            cboStamm17.Location = new Point(389, 12);
            cboStamm17.Name = "";
            cboStamm17.Required = false;
            cboStamm17.Size = new Size(150, 22);
            cboStamm17.TabIndex = 17;
            // 
            // lblStamm16
            // 
            lblStamm16.AutoSize = true;
            lblStamm16.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStamm16.ImeMode = ImeMode.NoControl;
            lblStamm16.Location = new Point(295, 13);
            lblStamm16.Margin = new Padding(3, 4, 3, 3);
            lblStamm16.Name = "";
            lblStamm16.Size = new Size(71, 14);
            lblStamm16.TabIndex = 16;
            lblStamm16.Text = "";
            // 
            // cboStamm01
            // 
            cboStamm01.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStamm01.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cboStamm01.FormattingEnabled = true;
            cboStamm01.Location = new Point(120, 12);
            cboStamm01.Name = "";
            cboStamm01.Required = false;
            cboStamm01.Size = new Size(150, 22);
            cboStamm01.TabIndex = 1;
            // 
            // lblStamm00
            // 
            lblStamm00.AutoSize = true;
            lblStamm00.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStamm00.ImeMode = ImeMode.NoControl;
            lblStamm00.Location = new Point(44, 15);
            lblStamm00.Margin = new Padding(3, 4, 3, 3);
            lblStamm00.Name = "";
            lblStamm00.Size = new Size(55, 14);
            lblStamm00.TabIndex = 0;
            lblStamm00.Text = "";
            // 
            // btnStamm30
            // 
            btnStamm30.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnStamm30.Location = new Point(515, 159);
            btnStamm30.Name = "";
            btnStamm30.Size = new Size(24, 23);
            btnStamm30.TabIndex = 30;
            btnStamm30.Text = "";
            btnStamm30.UseVisualStyleBackColor = true;
            btnStamm30.Click += new EventHandler(btnDatum1_Click);
            // 
            // txtStamm29
            // 
            txtStamm29.EvaluationType = null;
            txtStamm29.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtStamm29.Location = new Point(433, 161);
            txtStamm29.Margin = new Padding(3, 0, 3, 3);
            txtStamm29.MaxLength = 30;
            txtStamm29.Name = "";
            txtStamm29.Required = false;
            txtStamm29.SetToolTip = "";
            txtStamm29.Size = new Size(69, 21);
            txtStamm29.TabIndex = 29;
            // 
            // lblStamm28
            // 
            lblStamm28.AutoSize = true;
            lblStamm28.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStamm28.ImeMode = ImeMode.NoControl;
            lblStamm28.Location = new Point(338, 165);
            lblStamm28.Margin = new Padding(3, 4, 3, 3);
            lblStamm28.Name = "";
            lblStamm28.Size = new Size(93, 14);
            lblStamm28.TabIndex = 28;
            lblStamm28.Text = "";
            // 
            // cboStamm07
            // 
            cboStamm07.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStamm07.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cboStamm07.FormattingEnabled = true;
            cboStamm07.Location = new Point(120, 87);
            cboStamm07.Name = "";
            cboStamm07.Required = false;
            cboStamm07.Size = new Size(150, 22);
            cboStamm07.TabIndex = 7;
            // 
            // txtStamm25
            // 
            txtStamm25.EvaluationType = null;
            txtStamm25.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtStamm25.Location = new Point(387, 113);
            txtStamm25.Margin = new Padding(3, 0, 3, 3);
            txtStamm25.MaxLength = 30;
            txtStamm25.Name = "";
            txtStamm25.Required = false;
            txtStamm25.SetToolTip = "";
            txtStamm25.Size = new Size(150, 20);
            txtStamm25.TabIndex = 25;
            // 
            // txtStamm23
            // 
            txtStamm23.EvaluationType = null;
            txtStamm23.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtStamm23.Location = new Point(387, 90);
            txtStamm23.Margin = new Padding(3, 0, 3, 3);
            txtStamm23.MaxLength = 50;
            txtStamm23.Name = "";
            txtStamm23.Required = false;
            txtStamm23.SetToolTip = "";
            txtStamm23.Size = new Size(150, 20);
            txtStamm23.TabIndex = 23;
            // 
            // txtStamm19
            // 
            txtStamm19.EvaluationType = null;
            txtStamm19.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtStamm19.Location = new Point(388, 40);
            txtStamm19.Margin = new Padding(3, 0, 3, 3);
            txtStamm19.MaxLength = 50;
            txtStamm19.Name = "";
            txtStamm19.Required = false;
            txtStamm19.SetToolTip = "";
            txtStamm19.Size = new Size(150, 20);
            txtStamm19.TabIndex = 19;
            // 
            // txtStamm21
            // 
            txtStamm21.EvaluationType = null;
            txtStamm21.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtStamm21.Location = new Point(388, 65);
            txtStamm21.Margin = new Padding(3, 0, 3, 3);
            txtStamm21.MaxLength = 5;
            txtStamm21.Name = "";
            txtStamm21.Required = false;
            txtStamm21.SetToolTip = "";
            txtStamm21.Size = new Size(150, 20);
            txtStamm21.TabIndex = 21;
            // 
            // txtStamm13
            // 
            txtStamm13.EvaluationType = null;
            txtStamm13.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtStamm13.Location = new Point(120, 158);
            txtStamm13.Name = "";
            txtStamm13.Required = false;
            txtStamm13.SetToolTip = "";
            txtStamm13.Size = new Size(150, 20);
            txtStamm13.TabIndex = 13;
            // 
            // txtStamm05
            // 
            txtStamm05.EvaluationType = null;
            txtStamm05.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtStamm05.Location = new Point(120, 65);
            txtStamm05.Margin = new Padding(3, 0, 3, 3);
            txtStamm05.MaxLength = 50;
            txtStamm05.Name = "";
            txtStamm05.Required = false;
            txtStamm05.SetToolTip = "";
            txtStamm05.Size = new Size(150, 20);
            txtStamm05.TabIndex = 5;
            // 
            // txtStamm09
            // 
            txtStamm09.EvaluationType = null;
            txtStamm09.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtStamm09.Location = new Point(120, 113);
            txtStamm09.Margin = new Padding(3, 0, 3, 3);
            txtStamm09.MaxLength = 30;
            txtStamm09.Name = "";
            txtStamm09.Required = false;
            txtStamm09.SetToolTip = "";
            txtStamm09.Size = new Size(150, 20);
            txtStamm09.TabIndex = 9;
            // 
            // txtStamm11
            // 
            txtStamm11.EvaluationType = null;
            txtStamm11.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtStamm11.Location = new Point(120, 135);
            txtStamm11.Margin = new Padding(3, 0, 3, 3);
            txtStamm11.MaxLength = 30;
            txtStamm11.Name = "";
            txtStamm11.Required = false;
            txtStamm11.SetToolTip = "";
            txtStamm11.Size = new Size(150, 20);
            txtStamm11.TabIndex = 11;
            // 
            // txtStamm03
            // 
            txtStamm03.EvaluationType = null;
            txtStamm03.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtStamm03.Location = new Point(120, 40);
            txtStamm03.MaxLength = 50;
            txtStamm03.Name = "";
            txtStamm03.Required = false;
            txtStamm03.SetToolTip = "";
            txtStamm03.Size = new Size(150, 20);
            txtStamm03.TabIndex = 3;
            // 
            // lblStamm12
            // 
            lblStamm12.AutoSize = true;
            lblStamm12.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStamm12.ImeMode = ImeMode.NoControl;
            lblStamm12.Location = new Point(7, 161);
            lblStamm12.Margin = new Padding(3, 4, 3, 3);
            lblStamm12.Name = "";
            lblStamm12.Size = new Size(95, 14);
            lblStamm12.TabIndex = 12;
            lblStamm12.Text = "";
            // 
            // lblStamm39
            // 
            lblStamm39.AutoSize = true;
            lblStamm39.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStamm39.ImeMode = ImeMode.NoControl;
            lblStamm39.Location = new Point(139, -27);
            lblStamm39.Margin = new Padding(3, 4, 3, 3);
            lblStamm39.Name = "";
            lblStamm39.Size = new Size(65, 14);
            lblStamm39.TabIndex = 39;
            lblStamm39.Text = "";
            // 
            // lblStamm08
            // 
            lblStamm08.AutoSize = true;
            lblStamm08.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStamm08.ImeMode = ImeMode.NoControl;
            lblStamm08.Location = new Point(44, 116);
            lblStamm08.Margin = new Padding(3, 4, 3, 3);
            lblStamm08.Name = "";
            lblStamm08.Size = new Size(57, 14);
            lblStamm08.TabIndex = 8;
            lblStamm08.Text = "";
            // 
            // lblStamm10
            // 
            lblStamm10.AutoSize = true;
            lblStamm10.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStamm10.ImeMode = ImeMode.NoControl;
            lblStamm10.Location = new Point(64, 138);
            lblStamm10.Margin = new Padding(3, 4, 3, 3);
            lblStamm10.Name = "";
            lblStamm10.Size = new Size(38, 14);
            lblStamm10.TabIndex = 10;
            lblStamm10.Text = "";
            // 
            // lblStamm06
            // 
            lblStamm06.AutoSize = true;
            lblStamm06.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStamm06.ImeMode = ImeMode.NoControl;
            lblStamm06.Location = new Point(54, 90);
            lblStamm06.Margin = new Padding(3, 4, 3, 3);
            lblStamm06.Name = "";
            lblStamm06.Size = new Size(48, 14);
            lblStamm06.TabIndex = 6;
            lblStamm06.Text = "";
            // 
            // lblStamm04
            // 
            lblStamm04.AutoSize = true;
            lblStamm04.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStamm04.ImeMode = ImeMode.NoControl;
            lblStamm04.Location = new Point(71, 68);
            lblStamm04.Margin = new Padding(3, 4, 3, 3);
            lblStamm04.Name = "";
            lblStamm04.Size = new Size(31, 14);
            lblStamm04.TabIndex = 4;
            lblStamm04.Text = "";
            // 
            // lblStamm02
            // 
            lblStamm02.AutoSize = true;
            lblStamm02.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStamm02.ImeMode = ImeMode.NoControl;
            lblStamm02.Location = new Point(64, 40);
            lblStamm02.Margin = new Padding(3, 4, 3, 3);
            lblStamm02.Name = "";
            lblStamm02.Size = new Size(38, 14);
            lblStamm02.TabIndex = 2;
            lblStamm02.Text = "";
            // 
            // lblStamm18
            // 
            lblStamm18.AutoSize = true;
            lblStamm18.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStamm18.ImeMode = ImeMode.NoControl;
            lblStamm18.Location = new Point(328, 44);
            lblStamm18.Margin = new Padding(3, 4, 3, 3);
            lblStamm18.Name = "";
            lblStamm18.Size = new Size(43, 14);
            lblStamm18.TabIndex = 18;
            lblStamm18.Text = "";
            // 
            // lblStamm20
            // 
            lblStamm20.AutoSize = true;
            lblStamm20.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStamm20.ImeMode = ImeMode.NoControl;
            lblStamm20.Location = new Point(340, 68);
            lblStamm20.Margin = new Padding(3, 4, 3, 3);
            lblStamm20.Name = "";
            lblStamm20.Size = new Size(31, 14);
            lblStamm20.TabIndex = 20;
            lblStamm20.Text = "";
            // 
            // lblStamm22
            // 
            lblStamm22.AutoSize = true;
            lblStamm22.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStamm22.ImeMode = ImeMode.NoControl;
            lblStamm22.Location = new Point(347, 91);
            lblStamm22.Margin = new Padding(3, 4, 3, 3);
            lblStamm22.Name = "";
            lblStamm22.Size = new Size(24, 14);
            lblStamm22.TabIndex = 22;
            lblStamm22.Text = "";
            // 
            // lblStamm24
            // 
            lblStamm24.AutoSize = true;
            lblStamm24.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblStamm24.ImeMode = ImeMode.NoControl;
            lblStamm24.Location = new Point(316, 111);
            lblStamm24.Margin = new Padding(3, 4, 3, 3);
            lblStamm24.Name = "";
            lblStamm24.Size = new Size(55, 14);
            lblStamm24.TabIndex = 24;
            lblStamm24.Text = "";
            // 
            // txtKontakt14
            // 
            txtKontakt14.EvaluationType = null;
            txtKontakt14.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtKontakt14.Location = new Point(388, 115);
            txtKontakt14.MaxLength = 40;
            txtKontakt14.Name = "";
            txtKontakt14.Required = false;
            txtKontakt14.SetToolTip = "";
            txtKontakt14.Size = new Size(156, 20);
            txtKontakt14.TabIndex = 14;
            // 
            // lblKontakt13
            // 
            lblKontakt13.AutoSize = true;
            lblKontakt13.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblKontakt13.ImeMode = ImeMode.NoControl;
            lblKontakt13.Location = new Point(319, 117);
            lblKontakt13.Margin = new Padding(3, 4, 3, 3);
            lblKontakt13.Name = "";
            lblKontakt13.Size = new Size(52, 14);
            lblKontakt13.TabIndex = 13;
            lblKontakt13.Text = "";
            // 
            // grpKontakt
            // 
            grpKontakt.Controls.Add(txtEmail);
            grpKontakt.Controls.Add(telKontakt01);
            grpKontakt.Controls.Add(telKontakt07);
            grpKontakt.Controls.Add(telKontakt05);
            grpKontakt.Controls.Add(telKontakt03);
            grpKontakt.Controls.Add(btnKontakt12);
            grpKontakt.Controls.Add(txtKontakt14);
            grpKontakt.Controls.Add(lblKontakt13);
            grpKontakt.Controls.Add(txtKontakt11);
            grpKontakt.Controls.Add(lblKontakt10);
            grpKontakt.Controls.Add(lblKontakt00);
            grpKontakt.Controls.Add(lblKontakt02);
            grpKontakt.Controls.Add(lblKontakt04);
            grpKontakt.Controls.Add(lblKontakt06);
            grpKontakt.Controls.Add(lblEmail);
            grpKontakt.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            grpKontakt.Location = new Point(12, 482);
            grpKontakt.Name = "";
            grpKontakt.Size = new Size(555, 145);
            grpKontakt.TabIndex = 3;
            grpKontakt.TabStop = false;
            // 
            // txtEmail
            // 
            txtEmail.Location = new Point(120, 118);
            txtEmail.MaxLength = 0;
            txtEmail.Name = "";
            txtEmail.Size = new Size(162, 18);
            txtEmail.TabIndex = 9;
            txtEmail.TabStop = false;
            // 
            // telKontakt01
            // 
            telKontakt01.BackColor = Color.White;
            telKontakt01.Font = new Font("", 8.25F);
            telKontakt01.LandesvorwahlID = null;
            telKontakt01.Location = new Point(120, 12);
            telKontakt01.Margin = new Padding(4, 3, 4, 3);
            telKontakt01.Name = "";
            telKontakt01.Number = "";
            telKontakt01.NumberFieldBackColor = Color.White;
            telKontakt01.Size = new Size(162, 23);
            telKontakt01.TabIndex = 1;
            // 
            // telKontakt07
            // 
            telKontakt07.BackColor = Color.White;
            telKontakt07.Font = new Font("", 8.25F);
            telKontakt07.LandesvorwahlID = null;
            telKontakt07.Location = new Point(120, 90);
            telKontakt07.Margin = new Padding(4, 3, 4, 3);
            telKontakt07.Name = "";
            telKontakt07.Number = "";
            telKontakt07.NumberFieldBackColor = Color.White;
            telKontakt07.Size = new Size(162, 23);
            telKontakt07.TabIndex = 7;
            // 
            // telKontakt05
            // 
            telKontakt05.BackColor = Color.White;
            telKontakt05.Font = new Font("", 8.25F);
            telKontakt05.LandesvorwahlID = null;
            telKontakt05.Location = new Point(120, 64);
            telKontakt05.Margin = new Padding(4, 3, 4, 3);
            telKontakt05.Name = "";
            telKontakt05.Number = "";
            telKontakt05.NumberFieldBackColor = Color.White;
            telKontakt05.Size = new Size(162, 23);
            telKontakt05.TabIndex = 5;
            // 
            // telKontakt03
            // 
            telKontakt03.BackColor = Color.White;
            telKontakt03.Font = new Font("", 8.25F);
            telKontakt03.LandesvorwahlID = null;
            telKontakt03.Location = new Point(120, 38);
            telKontakt03.Margin = new Padding(4, 3, 4, 3);
            telKontakt03.Name = "";
            telKontakt03.Number = "";
            telKontakt03.NumberFieldBackColor = Color.White;
            telKontakt03.Size = new Size(162, 23);
            telKontakt03.TabIndex = 3;
            // 
            // btnKontakt12
            // 
            btnKontakt12.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnKontakt12.Location = new Point(520, 90);
            btnKontakt12.Name = "";
            btnKontakt12.Size = new Size(24, 23);
            btnKontakt12.TabIndex = 12;
            btnKontakt12.Text = "";
            btnKontakt12.UseVisualStyleBackColor = true;
            btnKontakt12.Click += new EventHandler(btnDatum3_Click);
            // 
            // txtKontakt11
            // 
            txtKontakt11.EvaluationType = null;
            txtKontakt11.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtKontakt11.Location = new Point(388, 93);
            txtKontakt11.MaxLength = 40;
            txtKontakt11.Name = "";
            txtKontakt11.Required = false;
            txtKontakt11.SetToolTip = "";
            txtKontakt11.Size = new Size(126, 20);
            txtKontakt11.TabIndex = 11;
            // 
            // lblKontakt10
            // 
            lblKontakt10.AutoSize = true;
            lblKontakt10.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblKontakt10.ImeMode = ImeMode.NoControl;
            lblKontakt10.Location = new Point(302, 93);
            lblKontakt10.Margin = new Padding(3, 4, 3, 3);
            lblKontakt10.Name = "";
            lblKontakt10.Size = new Size(69, 14);
            lblKontakt10.TabIndex = 10;
            lblKontakt10.Text = "";
            // 
            // lblKontakt00
            // 
            lblKontakt00.AutoSize = true;
            lblKontakt00.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblKontakt00.ImeMode = ImeMode.NoControl;
            lblKontakt00.Location = new Point(47, 15);
            lblKontakt00.Margin = new Padding(3, 4, 3, 3);
            lblKontakt00.Name = "";
            lblKontakt00.Size = new Size(54, 14);
            lblKontakt00.TabIndex = 0;
            lblKontakt00.Text = "";
            // 
            // lblKontakt02
            // 
            lblKontakt02.AutoSize = true;
            lblKontakt02.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblKontakt02.ImeMode = ImeMode.NoControl;
            lblKontakt02.Location = new Point(46, 41);
            lblKontakt02.Margin = new Padding(3, 4, 3, 3);
            lblKontakt02.Name = "";
            lblKontakt02.Size = new Size(54, 14);
            lblKontakt02.TabIndex = 2;
            lblKontakt02.Text = "";
            // 
            // lblKontakt04
            // 
            lblKontakt04.AutoSize = true;
            lblKontakt04.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblKontakt04.ImeMode = ImeMode.NoControl;
            lblKontakt04.Location = new Point(64, 67);
            lblKontakt04.Margin = new Padding(3, 4, 3, 3);
            lblKontakt04.Name = "";
            lblKontakt04.Size = new Size(37, 14);
            lblKontakt04.TabIndex = 4;
            lblKontakt04.Text = "";
            // 
            // lblKontakt06
            // 
            lblKontakt06.AutoSize = true;
            lblKontakt06.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblKontakt06.ImeMode = ImeMode.NoControl;
            lblKontakt06.Location = new Point(73, 93);
            lblKontakt06.Margin = new Padding(3, 4, 3, 3);
            lblKontakt06.Name = "";
            lblKontakt06.Size = new Size(25, 14);
            lblKontakt06.TabIndex = 6;
            lblKontakt06.Text = "";
            // 
            // lblEmail
            // 
            lblEmail.AutoSize = true;
            lblEmail.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblEmail.ImeMode = ImeMode.NoControl;
            lblEmail.Location = new Point(11, 119);
            lblEmail.Margin = new Padding(3, 4, 3, 3);
            lblEmail.Name = "";
            lblEmail.Size = new Size(91, 14);
            lblEmail.TabIndex = 8;
            lblEmail.Text = "";
            // 
            // btnSpeichern
            // 
            btnSpeichern.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnSpeichern.Location = new Point(590, 633);
            btnSpeichern.Name = "";
            btnSpeichern.Size = new Size(136, 24);
            btnSpeichern.TabIndex = 8;
            btnSpeichern.Text = "";
            btnSpeichern.UseVisualStyleBackColor = true;
            btnSpeichern.Click += new EventHandler(btnSpeichern_Click);
            // 
            // btnAbbrechen
            // 
            btnAbbrechen.CausesValidation = false;
            btnAbbrechen.Font = new Font("", 8.25F, FontStyle.Bold);
            btnAbbrechen.ImeMode = ImeMode.NoControl;
            btnAbbrechen.Location = new Point(732, 633);
            btnAbbrechen.Name = "";
            btnAbbrechen.Size = new Size(136, 24);
            btnAbbrechen.TabIndex = 7;
            btnAbbrechen.Text = "";
            btnAbbrechen.UseVisualStyleBackColor = true;
            btnAbbrechen.Click += new EventHandler(btnClose_Click);
            // 
            // grpWerte
            // 
            grpWerte.Controls.Add(spnWerte18);
            grpWerte.Controls.Add(spnWerte17);
            grpWerte.Controls.Add(spnWerte15);
            grpWerte.Controls.Add(lblWerte18);
            grpWerte.Controls.Add(lblWerte10);
            grpWerte.Controls.Add(txtWerte11);
            grpWerte.Controls.Add(lblWerte09);
            grpWerte.Controls.Add(lblWerte16);
            grpWerte.Controls.Add(lblWerte07);
            grpWerte.Controls.Add(txtWerte08);
            grpWerte.Controls.Add(lblWerte06);
            grpWerte.Controls.Add(lblWerte14);
            grpWerte.Controls.Add(lblWerte04);
            grpWerte.Controls.Add(txtWerte05);
            grpWerte.Controls.Add(lblWerte03);
            grpWerte.Controls.Add(cboWerte13);
            grpWerte.Controls.Add(lblWerte12);
            grpWerte.Controls.Add(lblWerte01);
            grpWerte.Controls.Add(txtWerte02);
            grpWerte.Controls.Add(lblWerte00);
            grpWerte.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            grpWerte.Location = new Point(12, 633);
            grpWerte.Name = "";
            grpWerte.Size = new Size(555, 119);
            grpWerte.TabIndex = 4;
            grpWerte.TabStop = false;
            grpWerte.Text = "";
            // 
            // spnWerte18
            // 
            spnWerte18.DecimalPlaces = 2;
            spnWerte18.EnableNullValueInput = true;
            spnWerte18.Location = new Point(386, 92);
            spnWerte18.Name = "";
            spnWerte18.ShowUpDownButtons = false;
            spnWerte18.Size = new Size(71, 20);
            spnWerte18.TabIndex = 18;
            spnWerte18.ThousandsSeparator = true;
            // 
            // spnWerte17
            // 
            spnWerte17.DecimalPlaces = 2;
            spnWerte17.EnableNullValueInput = true;
            spnWerte17.Location = new Point(386, 69);
            spnWerte17.Name = "";
            spnWerte17.ShowUpDownButtons = false;
            spnWerte17.Size = new Size(71, 20);
            spnWerte17.TabIndex = 17;
            spnWerte17.ThousandsSeparator = true;
            // 
            // spnWerte15
            // 
            spnWerte15.DecimalPlaces = 2;
            spnWerte15.EnableNullValueInput = true;
            spnWerte15.Location = new Point(386, 46);
            spnWerte15.Name = "";
            spnWerte15.ShowUpDownButtons = false;
            spnWerte15.Size = new Size(71, 20);
            spnWerte15.TabIndex = 15;
            spnWerte15.ThousandsSeparator = true;
            // 
            // lblWerte18
            // 
            lblWerte18.AutoSize = true;
            lblWerte18.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblWerte18.ImeMode = ImeMode.NoControl;
            lblWerte18.Location = new Point(323, 94);
            lblWerte18.Margin = new Padding(3, 4, 3, 3);
            lblWerte18.Name = "";
            lblWerte18.Size = new Size(55, 14);
            lblWerte18.TabIndex = 18;
            lblWerte18.Text = "";
            // 
            // lblWerte10
            // 
            lblWerte10.AutoSize = true;
            lblWerte10.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblWerte10.ImeMode = ImeMode.NoControl;
            lblWerte10.Location = new Point(117, 94);
            lblWerte10.Margin = new Padding(3, 4, 3, 3);
            lblWerte10.Name = "";
            lblWerte10.Size = new Size(35, 14);
            lblWerte10.TabIndex = 10;
            lblWerte10.Text = "";
            // 
            // txtWerte11
            // 
            txtWerte11.EvaluationType = null;
            txtWerte11.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtWerte11.Location = new Point(158, 91);
            txtWerte11.Margin = new Padding(3, 0, 3, 3);
            txtWerte11.MaxLength = 25;
            txtWerte11.Name = "";
            txtWerte11.Required = false;
            txtWerte11.SetToolTip = "";
            txtWerte11.Size = new Size(112, 20);
            txtWerte11.TabIndex = 11;
            // 
            // lblWerte09
            // 
            lblWerte09.AutoSize = true;
            lblWerte09.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblWerte09.ImeMode = ImeMode.NoControl;
            lblWerte09.Location = new Point(26, 94);
            lblWerte09.Margin = new Padding(3, 4, 3, 3);
            lblWerte09.Name = "";
            lblWerte09.Size = new Size(73, 14);
            lblWerte09.TabIndex = 9;
            lblWerte09.Text = "";
            // 
            // lblWerte16
            // 
            lblWerte16.AutoSize = true;
            lblWerte16.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblWerte16.ImeMode = ImeMode.NoControl;
            lblWerte16.Location = new Point(324, 71);
            lblWerte16.Margin = new Padding(3, 4, 3, 3);
            lblWerte16.Name = "";
            lblWerte16.Size = new Size(52, 14);
            lblWerte16.TabIndex = 16;
            lblWerte16.Text = "";
            // 
            // lblWerte07
            // 
            lblWerte07.AutoSize = true;
            lblWerte07.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblWerte07.ImeMode = ImeMode.NoControl;
            lblWerte07.Location = new Point(117, 71);
            lblWerte07.Margin = new Padding(3, 4, 3, 3);
            lblWerte07.Name = "";
            lblWerte07.Size = new Size(35, 14);
            lblWerte07.TabIndex = 7;
            lblWerte07.Text = "";
            // 
            // txtWerte08
            // 
            txtWerte08.EvaluationType = null;
            txtWerte08.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtWerte08.Location = new Point(158, 68);
            txtWerte08.Margin = new Padding(3, 0, 3, 3);
            txtWerte08.MaxLength = 25;
            txtWerte08.Name = "";
            txtWerte08.Required = false;
            txtWerte08.SetToolTip = "";
            txtWerte08.Size = new Size(112, 20);
            txtWerte08.TabIndex = 8;
            // 
            // lblWerte06
            // 
            lblWerte06.AutoSize = true;
            lblWerte06.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblWerte06.ImeMode = ImeMode.NoControl;
            lblWerte06.Location = new Point(7, 71);
            lblWerte06.Margin = new Padding(3, 4, 3, 3);
            lblWerte06.Name = "";
            lblWerte06.Size = new Size(97, 14);
            lblWerte06.TabIndex = 6;
            lblWerte06.Text = "";
            // 
            // lblWerte14
            // 
            lblWerte14.AutoSize = true;
            lblWerte14.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblWerte14.ImeMode = ImeMode.NoControl;
            lblWerte14.Location = new Point(296, 48);
            lblWerte14.Margin = new Padding(3, 4, 3, 3);
            lblWerte14.Name = "";
            lblWerte14.Size = new Size(84, 14);
            lblWerte14.TabIndex = 14;
            lblWerte14.Text = "";
            // 
            // lblWerte04
            // 
            lblWerte04.AutoSize = true;
            lblWerte04.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblWerte04.ImeMode = ImeMode.NoControl;
            lblWerte04.Location = new Point(117, 48);
            lblWerte04.Margin = new Padding(3, 4, 3, 3);
            lblWerte04.Name = "";
            lblWerte04.Size = new Size(35, 14);
            lblWerte04.TabIndex = 4;
            lblWerte04.Text = "";
            // 
            // txtWerte05
            // 
            txtWerte05.EvaluationType = null;
            txtWerte05.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtWerte05.Location = new Point(158, 45);
            txtWerte05.Margin = new Padding(3, 0, 3, 3);
            txtWerte05.MaxLength = 25;
            txtWerte05.Name = "";
            txtWerte05.Required = false;
            txtWerte05.SetToolTip = "";
            txtWerte05.Size = new Size(112, 20);
            txtWerte05.TabIndex = 5;
            // 
            // lblWerte03
            // 
            lblWerte03.AutoSize = true;
            lblWerte03.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblWerte03.ImeMode = ImeMode.NoControl;
            lblWerte03.Location = new Point(33, 48);
            lblWerte03.Margin = new Padding(3, 4, 3, 3);
            lblWerte03.Name = "";
            lblWerte03.Size = new Size(70, 14);
            lblWerte03.TabIndex = 3;
            lblWerte03.Text = "";
            // 
            // cboWerte13
            // 
            cboWerte13.DropDownStyle = ComboBoxStyle.DropDownList;
            cboWerte13.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cboWerte13.FormattingEnabled = true;
            cboWerte13.Location = new Point(386, 22);
            cboWerte13.Name = "";
            cboWerte13.Required = false;
            cboWerte13.Size = new Size(150, 22);
            cboWerte13.TabIndex = 13;
            // 
            // lblWerte12
            // 
            lblWerte12.AutoSize = true;
            lblWerte12.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblWerte12.ImeMode = ImeMode.NoControl;
            lblWerte12.Location = new Point(324, 25);
            lblWerte12.Margin = new Padding(3, 4, 3, 3);
            lblWerte12.Name = "";
            lblWerte12.Size = new Size(56, 14);
            lblWerte12.TabIndex = 12;
            lblWerte12.Text = "";
            // 
            // lblWerte01
            // 
            lblWerte01.AutoSize = true;
            lblWerte01.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblWerte01.ImeMode = ImeMode.NoControl;
            lblWerte01.Location = new Point(117, 25);
            lblWerte01.Margin = new Padding(3, 4, 3, 3);
            lblWerte01.Name = "";
            lblWerte01.Size = new Size(35, 14);
            lblWerte01.TabIndex = 1;
            lblWerte01.Text = "";
            // 
            // txtWerte02
            // 
            txtWerte02.EvaluationType = null;
            txtWerte02.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtWerte02.Location = new Point(158, 22);
            txtWerte02.Margin = new Padding(3, 0, 3, 3);
            txtWerte02.MaxLength = 25;
            txtWerte02.Name = "";
            txtWerte02.Required = false;
            txtWerte02.SetToolTip = "";
            txtWerte02.Size = new Size(112, 20);
            txtWerte02.TabIndex = 2;
            // 
            // lblWerte00
            // 
            lblWerte00.AutoSize = true;
            lblWerte00.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblWerte00.ImeMode = ImeMode.NoControl;
            lblWerte00.Location = new Point(33, 25);
            lblWerte00.Margin = new Padding(3, 4, 3, 3);
            lblWerte00.Name = "";
            lblWerte00.Size = new Size(71, 14);
            lblWerte00.TabIndex = 0;
            lblWerte00.Text = "";
            // 
            // frmRahmenvertragsUser
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            ClientSize = new Size(878, 785);
            ControlBox = false;
            Controls.Add(grpWerte);
            Controls.Add(grpFirma);
            Controls.Add(grpBank);
            Controls.Add(lblNotiz);
            Controls.Add(txtNotiz);
            Controls.Add(grpStammdaten);
            Controls.Add(grpKontakt);
            Controls.Add(btnSpeichern);
            Controls.Add(btnAbbrechen);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            Load += new EventHandler(frmRahmenvertragsUser_Load);
            grpFirma.ResumeLayout(false);
            grpFirma.PerformLayout();
            grpBank.ResumeLayout(false);
            grpBank.PerformLayout();
            grpStammdaten.ResumeLayout(false);
            grpStammdaten.PerformLayout();
            grpKontakt.ResumeLayout(false);
            grpKontakt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtEmail)).EndInit();
            grpWerte.ResumeLayout(false);
            grpWerte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(spnWerte18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spnWerte17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spnWerte15)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
