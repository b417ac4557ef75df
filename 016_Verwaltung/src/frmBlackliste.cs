/*
 * Dialog that takes a phone number (a country-code id plus a number) from a TelefonNrControl and
 * stores it by calling the stored procedure sp_add_cancelled_call through clsMySql. The
 * constructor builds the controls via InitializeLogic. The save handler checks that a number was
 * typed, builds the CALL text from the control's LandesvorwahlID and Number, executes it and
 * closes the form. The other button only closes it, and with no title-bar close box the two
 * buttons, Enter and Esc are the ways out.
 */
using LANNENO.UI.Winforms.UI.Forms.Controls.Telefon;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Verwaltung
{
    public class frmBlackliste : Form
    {
        private IContainer components = null;
        public Label label2;
        private Button BtnSpeichern;
        private Button BtnAbbruch;
        /// <summary>
        /// This is the only source of the values sent to the database; the save handler reads its
        /// LandesvorwahlID and Number.
        /// </summary>
        private TelefonNrControl TelefonControl;

        public frmBlackliste()
        {
            InitializeLogic();
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            clsMySql SQL = new clsMySql();
            // Only the number is checked; LandesvorwahlID is passed on as it stands, even if it is
            // still null from InitializeLogic. On an empty number the handler shows a message,
            // puts focus back into the phone control and leaves the form open.
            if (string.IsNullOrEmpty(TelefonControl.Number))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie eine Telefonnummer ein.");
                TelefonControl.Focus();
                return;
            }
            // The id goes through clsConvertor.SqlNumber and the number through SQL.SQLValue, and
            // both are then concatenated into one statement of the form CALL
            // sp_add_cancelled_call(<id>, <number>);.
            string SQL_Query = "CALL sp_add_cancelled_call(" +
                                lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(TelefonControl.LandesvorwahlID) + ", " +
                                SQL.SQLValue(TelefonControl.Number) + ");";
            SQL.ExecuteSQL(SQL_Query);
            // Close runs only after ExecuteSQL returns; if it throws, nothing here catches the
            // exception and the dialog stays open.
            Close();
        }
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeLogic()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.BtnSpeichern = new System.Windows.Forms.Button();
            this.BtnAbbruch = new System.Windows.Forms.Button();
            this.TelefonControl = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            // Layout is suspended while all properties are set and resumed once at the end, so the
            // form is laid out a single time.
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 14);
            this.label2.TabIndex = 180;
            this.label2.Text = "Telefonnummer:";
            // 
            // BtnSpeichern
            // 
            this.BtnSpeichern.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSpeichern.Location = new System.Drawing.Point(148, 74);
            this.BtnSpeichern.Name = "BtnSpeichern";
            this.BtnSpeichern.Size = new System.Drawing.Size(97, 24);
            // Tab order follows TabIndex ascending: save (179), then cancel (181), then the phone
            // control (182); label2 (180) takes no focus.
            this.BtnSpeichern.TabIndex = 179;
            this.BtnSpeichern.Text = "Speichern";
            this.BtnSpeichern.UseVisualStyleBackColor = true;
            this.BtnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // BtnAbbruch
            // 
            this.BtnAbbruch.BackColor = System.Drawing.SystemColors.Control;
            // With DialogResult.Cancel, a modal ShowDialog call returns Cancel when this button is
            // clicked; the click handler also calls Close.
            this.BtnAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnAbbruch.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAbbruch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtnAbbruch.Location = new System.Drawing.Point(60, 74);
            this.BtnAbbruch.Name = "BtnAbbruch";
            this.BtnAbbruch.Size = new System.Drawing.Size(82, 23);
            this.BtnAbbruch.TabIndex = 181;
            this.BtnAbbruch.Text = "erg&änzen";
            this.BtnAbbruch.UseVisualStyleBackColor = false;
            this.BtnAbbruch.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // TelefonControl
            // 
            this.TelefonControl.BackColor = System.Drawing.Color.White;
            this.TelefonControl.LandesvorwahlID = null;
            this.TelefonControl.Location = new System.Drawing.Point(15, 34);
            this.TelefonControl.Name = "TelefonControl";
            // Both values start empty, so saving is refused until the user enters a number.
            this.TelefonControl.Number = "";
            this.TelefonControl.NumberFieldBackColor = System.Drawing.Color.White;
            this.TelefonControl.Size = new System.Drawing.Size(162, 23);
            this.TelefonControl.TabIndex = 182;
            // 
            // frmBlackliste
            // 
            this.AcceptButton = this.BtnSpeichern;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnAbbruch;
            this.ClientSize = new System.Drawing.Size(259, 110);
            // Without a control box the dialog cannot be closed from the title bar, and
            // FixedSingle keeps its size fixed.
            this.ControlBox = false;
            this.Controls.Add(this.TelefonControl);
            this.Controls.Add(this.BtnAbbruch);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BtnSpeichern);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmBlackliste";
            this.Text = "frmBlackliste";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
