/*
 * Converts between a German bank code plus account number and an IBAN, and fills in the bank name
 * and BIC for the bank code. The ">>" button checks the bank code and account number through
 * BankdatenClient and asks it for the IBAN. The "<<" button splits the entered IBAN back into bank
 * code and account number with clsErzeugeIBAN. Both directions then look up name and BIC through
 * the shared _bankdatenClient.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Clients.Bank;
using lanneno.Data.Entities.Bankdaten;
using lanneno.Data.Views.Bankdaten;
using lanneno.Extensions;
using lanneno.Manager;

namespace Verwaltung
{
    public class frmIBANRechner : Form
    {
        /// <summary>
        /// Shared by both conversion directions for the bank name and BIC lookup by bank code.
        /// </summary>
        private readonly BankdatenClient _bankdatenClient;

        private IContainer components;
        private LannenoTextBox textBoxBIC;
        private Label labelBIC;
        private LannenoTextBox textBoxIBAN;
        private Label labelIBAN;
        private LannenoTextBox textBoxBank;
        private Label labelBank;
        private LannenoTextBox textBoxKonto;
        private LannenoTextBox textBoxBLZ;
        private Label labelBLZ;
        private Label labelKonto;
        private GroupBox groupBoxIBAN;
        private GroupBox groupBoxKonto;
        private Button cmdIBAN;
        private Button cmdBerechnen;
        private Button cmdExit;

        public frmIBANRechner()
        {
            InitializeComponent();
            _bankdatenClient = new BankdatenClient();
        }

        /// <summary>
        /// Handler of the "&gt;&gt;" button: validate the input, request the IBAN, then fill in the
        /// bank details.
        /// </summary>
        private void IBANPruefen(object sender, EventArgs e)
        {
            // Blank or non-integer bank codes such as "1234567x" stop here before any client call;
            // MaxLength 8 keeps valid codes within int range, at most 99999999.
            if (string.IsNullOrWhiteSpace(textBoxBLZ.Text) || int.TryParse(textBoxBLZ.Text, out int _) == false)
            {
                MessageBoxLanneno.ShowExclamationMessage("Geben sie eine gültige Bankleitzahl ein!");
                return;
            }

            Clients.Bank.BankdatenClient mybank = new Clients.Bank.BankdatenClient();

            // Output fields are cleared first, so a failed validation leaves no result from an
            // earlier run on screen.
            textBoxBank.Text = "";
            textBoxBIC.Text = "";
            textBoxIBAN.Text = "";

            // The country is fixed to "DE"; only the account number is trimmed.
            var view = new BankleitzahlKontonummerView
            {
                Bankleitzahl = textBoxBLZ.Text.ToInt(),
                Kontonummer = textBoxKonto.Text.Trim(),
                Laenderkennzeichen = "DE"
            };

            List<string> result = mybank.KontoValidierung(view);

            // Any validation message ends the handler before an IBAN is requested.
            if (result.Any())
            {
                MessageBoxLanneno.ShowFlexibleWarningMessage(this, result);
                return;
            }

            IbanResponse iban = mybank.GetIBAN(view);

            if (iban.ErrorMessages.Any())
            {
                MessageBoxLanneno.ShowFlexibleWarningMessage(this, iban.ErrorMessages.ToList());
            }
            else
            {
                textBoxIBAN.Text =  iban.Iban;
            }

            // This lookup also runs when GetIBAN returned errors, so name and BIC are still shown.
            Bankdaten bankdaten = _bankdatenClient.GetBank(textBoxBLZ.Text.ToInt());
      

            textBoxBank.Text = bankdaten.Bezeichnung;
            textBoxBIC.Text = bankdaten.BIC;
        }

        private void cmdExit_Click(object eventSender, EventArgs eventArgs)
        {
            Close();
        }

        private void cmdIBAN_Click(object sender, EventArgs e)
        {
            clsErzeugeIBAN objIBANErstellen = new clsErzeugeIBAN();

            string strBLZ = "";
            string strKontonummer = "";

            // The bank code and account number come back through the ref arguments; an empty bank
            // code means the split failed.
            objIBANErstellen.IBAN_in_BLZ_KontoNr_umrechnen(textBoxIBAN.Text, ref strBLZ, ref strKontonummer);

            // Cleared before writing, so a failed split leaves all four fields empty.
            textBoxBank.Text = "";
            textBoxBIC.Text = "";
            textBoxKonto.Text = "";
            textBoxBLZ.Text = "";

            if (strBLZ != "")
            {
                textBoxBLZ.Text = strBLZ;
                textBoxKonto.Text = strKontonummer;

                Bankdaten bankdaten = _bankdatenClient.GetBank(textBoxBLZ.Text.ToInt());

                textBoxBank.Text = bankdaten.Bezeichnung;
                textBoxBIC.Text = bankdaten.BIC;
            }
            else
            {
                MessageBoxLanneno.ShowExclamationMessage("Die IBAN konnte nicht in BLZ und Kontonummer umgerechnet werden.");
            }
        }

        private void textBoxIBAN_TextChanged(object eventSender, EventArgs eventArgs)
        {
            // Without a match, the IBAN box takes the bank code box's background, which returns it
            // to the normal colour.
            textBoxIBAN.BackColor = modFunctions.IBANLen(textBoxIBAN.Text) ? Color.GreenYellow : textBoxBLZ.BackColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets input limits (bank code 8, account 10, IBAN 31, BIC 11) and connects the three
        /// buttons and the IBAN box to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            textBoxBIC = new LannenoTextBox();
            labelBIC = new Label();
            textBoxIBAN = new LannenoTextBox();
            labelIBAN = new Label();
            textBoxBank = new LannenoTextBox();
            labelBank = new Label();
            textBoxKonto = new LannenoTextBox();
            textBoxBLZ = new LannenoTextBox();
            labelBLZ = new Label();
            labelKonto = new Label();
            groupBoxIBAN = new GroupBox();
            groupBoxKonto = new GroupBox();
            cmdIBAN = new Button();
            cmdBerechnen = new Button();
            cmdExit = new Button();
            groupBoxIBAN.SuspendLayout();
            groupBoxKonto.SuspendLayout();
            SuspendLayout();
            // 
            // textBoxBIC
            // 
            textBoxBIC.EvaluationType = null;
            textBoxBIC.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            textBoxBIC.Location = new Point(54, 70);
            textBoxBIC.Margin = new Padding(3, 0, 3, 3);
            textBoxBIC.MaxLength = 11;
            textBoxBIC.Name = "textBoxBIC";
            textBoxBIC.Required = false;
            textBoxBIC.SetToolTip = "";
            textBoxBIC.Size = new Size(111, 21);
            textBoxBIC.TabIndex = 3;
            // 
            // labelBIC
            // 
            labelBIC.AutoSize = true;
            labelBIC.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelBIC.ImeMode = ImeMode.NoControl;
            labelBIC.Location = new Point(13, 74);
            labelBIC.Margin = new Padding(3, 4, 3, 3);
            labelBIC.Name = "labelBIC";
            labelBIC.Size = new Size(28, 14);
            labelBIC.TabIndex = 2;
            labelBIC.Text = "BIC";
            // 
            // textBoxIBAN
            // 
            textBoxIBAN.EvaluationType = null;
            textBoxIBAN.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            textBoxIBAN.Location = new Point(54, 35);
            textBoxIBAN.Margin = new Padding(3, 0, 3, 3);
            textBoxIBAN.MaxLength = 31;
            textBoxIBAN.Name = "textBoxIBAN";
            textBoxIBAN.Required = false;
            textBoxIBAN.SetToolTip = "";
            textBoxIBAN.Size = new Size(226, 21);
            textBoxIBAN.TabIndex = 1;
            textBoxIBAN.TextChanged += new EventHandler(textBoxIBAN_TextChanged);
            // 
            // labelIBAN
            // 
            labelIBAN.AutoSize = true;
            labelIBAN.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelIBAN.ImeMode = ImeMode.NoControl;
            labelIBAN.Location = new Point(13, 39);
            labelIBAN.Margin = new Padding(3, 4, 3, 3);
            labelIBAN.Name = "labelIBAN";
            labelIBAN.Size = new Size(35, 14);
            labelIBAN.TabIndex = 0;
            labelIBAN.Text = "IBAN";
            // 
            // textBoxBank
            // 
            textBoxBank.EvaluationType = null;
            textBoxBank.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            textBoxBank.Location = new Point(12, 172);
            textBoxBank.Margin = new Padding(3, 0, 3, 3);
            textBoxBank.MaxLength = 50;
            textBoxBank.Name = "textBoxBank";
            textBoxBank.Required = false;
            textBoxBank.SetToolTip = "";
            textBoxBank.Size = new Size(601, 21);
            textBoxBank.TabIndex = 5;
            // 
            // labelBank
            // 
            labelBank.AutoSize = true;
            labelBank.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelBank.ImeMode = ImeMode.NoControl;
            labelBank.Location = new Point(9, 153);
            labelBank.Margin = new Padding(3, 4, 3, 3);
            labelBank.Name = "labelBank";
            labelBank.Size = new Size(68, 14);
            labelBank.TabIndex = 4;
            labelBank.Text = "Bankname";
            // 
            // textBoxKonto
            // 
            textBoxKonto.EvaluationType = null;
            textBoxKonto.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            textBoxKonto.Location = new Point(81, 35);
            textBoxKonto.Margin = new Padding(3, 0, 3, 3);
            textBoxKonto.MaxLength = 10;
            textBoxKonto.Name = "textBoxKonto";
            textBoxKonto.Required = false;
            textBoxKonto.SetToolTip = "";
            textBoxKonto.Size = new Size(111, 21);
            textBoxKonto.TabIndex = 1;
            // 
            // textBoxBLZ
            // 
            textBoxBLZ.EvaluationType = null;
            textBoxBLZ.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            textBoxBLZ.Location = new Point(81, 70);
            textBoxBLZ.Margin = new Padding(3, 0, 3, 3);
            textBoxBLZ.MaxLength = 8;
            textBoxBLZ.Name = "textBoxBLZ";
            textBoxBLZ.Required = false;
            textBoxBLZ.SetToolTip = "";
            textBoxBLZ.Size = new Size(111, 21);
            textBoxBLZ.TabIndex = 3;
            // 
            // labelBLZ
            // 
            labelBLZ.AutoSize = true;
            labelBLZ.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelBLZ.ImeMode = ImeMode.NoControl;
            labelBLZ.Location = new Point(18, 74);
            labelBLZ.Margin = new Padding(3, 4, 3, 3);
            labelBLZ.Name = "labelBLZ";
            labelBLZ.Size = new Size(28, 14);
            labelBLZ.TabIndex = 2;
            labelBLZ.Text = "BLZ";
            // 
            // labelKonto
            // 
            labelKonto.AutoSize = true;
            labelKonto.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelKonto.ImeMode = ImeMode.NoControl;
            labelKonto.Location = new Point(18, 39);
            labelKonto.Margin = new Padding(3, 4, 3, 3);
            labelKonto.Name = "labelKonto";
            labelKonto.Size = new Size(57, 14);
            labelKonto.TabIndex = 0;
            labelKonto.Text = "Konto-Nr.";
            // 
            // groupBoxIBAN
            // 
            groupBoxIBAN.Controls.Add(textBoxBIC);
            groupBoxIBAN.Controls.Add(labelBIC);
            groupBoxIBAN.Controls.Add(textBoxIBAN);
            groupBoxIBAN.Controls.Add(labelIBAN);
            groupBoxIBAN.Location = new Point(313, 12);
            groupBoxIBAN.Name = "groupBoxIBAN";
            groupBoxIBAN.Size = new Size(300, 124);
            groupBoxIBAN.TabIndex = 3;
            groupBoxIBAN.TabStop = false;
            groupBoxIBAN.Text = "IBAN / BIC";
            // 
            // groupBoxKonto
            // 
            groupBoxKonto.Controls.Add(textBoxKonto);
            groupBoxKonto.Controls.Add(textBoxBLZ);
            groupBoxKonto.Controls.Add(labelBLZ);
            groupBoxKonto.Controls.Add(labelKonto);
            groupBoxKonto.Location = new Point(12, 12);
            groupBoxKonto.Name = "groupBoxKonto";
            groupBoxKonto.Size = new Size(210, 124);
            groupBoxKonto.TabIndex = 0;
            groupBoxKonto.TabStop = false;
            groupBoxKonto.Text = "Kontonummer / BLZ";
            // 
            // cmdIBAN
            // 
            cmdIBAN.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdIBAN.Location = new Point(236, 81);
            cmdIBAN.Name = "cmdIBAN";
            cmdIBAN.Size = new Size(61, 24);
            cmdIBAN.TabIndex = 2;
            cmdIBAN.Text = "<<";
            cmdIBAN.UseVisualStyleBackColor = true;
            cmdIBAN.Click += new EventHandler(cmdIBAN_Click);
            // 
            // cmdBerechnen
            // 
            cmdBerechnen.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdBerechnen.Location = new Point(236, 51);
            cmdBerechnen.Name = "cmdBerechnen";
            cmdBerechnen.Size = new Size(61, 24);
            cmdBerechnen.TabIndex = 1;
            cmdBerechnen.Text = ">>";
            cmdBerechnen.UseVisualStyleBackColor = true;
            cmdBerechnen.Click += new EventHandler(IBANPruefen);
            // 
            // cmdExit
            // 
            cmdExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdExit.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdExit.Location = new Point(509, 215);
            cmdExit.Name = "cmdExit";
            cmdExit.Size = new Size(104, 28);
            cmdExit.TabIndex = 6;
            cmdExit.Text = "Beenden";
            cmdExit.UseVisualStyleBackColor = true;
            cmdExit.Click += new EventHandler(cmdExit_Click);
            // 
            // frmIBANRechner
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            ClientSize = new Size(625, 255);
            Controls.Add(cmdExit);
            Controls.Add(cmdIBAN);
            Controls.Add(cmdBerechnen);
            Controls.Add(groupBoxKonto);
            Controls.Add(groupBoxIBAN);
            Controls.Add(textBoxBank);
            Controls.Add(labelBank);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "frmIBANRechner";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "IBAN-Rechner";
            groupBoxIBAN.ResumeLayout(false);
            groupBoxIBAN.PerformLayout();
            groupBoxKonto.ResumeLayout(false);
            groupBoxKonto.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
