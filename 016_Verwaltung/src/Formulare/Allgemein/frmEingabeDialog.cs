/*
 * A small modal input dialog that asks for one value. It shows either a spin editor or a text box,
 * depending on the runtime type of a sample value. An integral sample type selects the spin
 * editor, with its maximum taken from the limit argument. Any other type selects the text box,
 * with its maximum length taken from the same argument. OK stores the entered value in ReturnValue
 * and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using lanneno.Extensions;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Allgemein
{
    public class frmEingabeDialog : Form
    {
        /// <summary>
        /// The caller reads this after the dialog returns OK. Cancelling leaves it unchanged.
        /// </summary>
        public object ReturnValue { get; set; }
        /// <summary>
        /// The upper limit: the spinner's maximum for numeric input, or the text box's maximum
        /// length otherwise.
        /// </summary>
        private readonly object _maximalLaenge;
        /// <summary>
        /// Only the runtime type of this value matters, never its contents.
        /// </summary>
        private readonly object _datentyp;
        private IContainer components;
        private RadButton btnAbbrechen;
        private RadButton btnOk;
        private RadLabel lblEingabe;
        private RadTextBox txtEingabe;
        private RadSpinEditor nudEingabe;

        public frmEingabeDialog(string labelName, object datentyp, object maximalLaenge)
        {
            InitializeComponent();
            lblEingabe.Text = labelName;
            _datentyp = datentyp;
            _maximalLaenge = maximalLaenge;

            // Both controls sit at the same spot, so this call decides which one is visible before
            // the limit is applied.
            InitTextboxDatentyp();
            InitTextboxMaximalLaenge();
        }
//--------------------------------------------------------------------------------------------------------------------
        private void btnOk_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (IsNumeric(_datentyp))
            {
                // For numeric input, the spinner's value is returned rather than the text.
                ReturnValue = nudEingabe.Value;
            }
            else
            {
                // For any other input, the text box contents are returned as a string.
                ReturnValue = txtEingabe.Text;
            }
            DialogResult = DialogResult.OK;
        }
//--------------------------------------------------------------------------------------------------------------------
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // btnAbbrechen's DialogResult is Cancel, so the form also reports Cancel.
            Close();
        }
//--------------------------------------------------------------------------------------------------------------------
        private void frmEingabeDialog_Shown(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Focus goes to whichever of the two controls InitTextboxDatentyp left visible.
            if (IsNumeric(_datentyp))
            {
                nudEingabe.Focus();
            }
            else
            {
                txtEingabe.Focus();
            }
        }
//--------------------------------------------------------------------------------------------------------------------
        private void InitTextboxDatentyp()
        {
            if (IsNumeric(_datentyp))
            {
                txtEingabe.Visible = false;
            }
            else
            {
                nudEingabe.Visible = false;
            }
        }
//--------------------------------------------------------------------------------------------------------------------
        private bool IsNumeric(object obj)
        {
            // Only boxed integral types count here. A decimal, float or double sample selects the
            // text box, as would an int passed as a string.
            return obj is sbyte
                || obj is byte
                || obj is short
                || obj is ushort
                || obj is int
                || obj is uint
                || obj is long
                || obj is ulong;
        }
//--------------------------------------------------------------------------------------------------------------------
        private void InitTextboxMaximalLaenge()
        {
            if (IsNumeric(_datentyp))
            {
                // For example, an int sample with a limit of 999 caps the spinner at 999.
                nudEingabe.Maximum = _maximalLaenge.ToDecimal();
            }
            else
            {
                txtEingabe.MaxLength = _maximalLaenge.ToInt();
            }
        }
//--------------------------------------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
//--------------------------------------------------------------------------------------------------------------------
        private void InitializeComponent()
        {
            btnAbbrechen = new RadButton();
            btnOk = new RadButton();
            lblEingabe = new RadLabel();
            txtEingabe = new RadTextBox();
            nudEingabe = new RadSpinEditor();
            ((ISupportInitialize)btnAbbrechen).BeginInit();
            ((ISupportInitialize)btnOk).BeginInit();
            ((ISupportInitialize)lblEingabe).BeginInit();
            ((ISupportInitialize)txtEingabe).BeginInit();
            ((ISupportInitialize)nudEingabe).BeginInit();
            SuspendLayout();
            // 
            // btnAbbrechen
            // 
            btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            btnAbbrechen.Location = new System.Drawing.Point(175, 98);
            btnAbbrechen.Name = "btnAbbrechen";
            btnAbbrechen.Size = new System.Drawing.Size(110, 32);
            btnAbbrechen.TabIndex = 0;
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.Location = new System.Drawing.Point(59, 98);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(110, 32);
            btnOk.TabIndex = 1;
            btnOk.Text = "OK";
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // lblEingabe
            // 
            lblEingabe.Location = new System.Drawing.Point(12, 12);
            lblEingabe.Name = "lblEingabe";
            lblEingabe.Size = new System.Drawing.Size(60, 18);
            lblEingabe.TabIndex = 2;
            lblEingabe.Text = "Eingabe";
            // 
            // txtEingabe
            // 
            txtEingabe.Location = new System.Drawing.Point(12, 36);
            txtEingabe.Name = "txtEingabe";
            txtEingabe.Size = new System.Drawing.Size(157, 20);
            txtEingabe.TabIndex = 3;
            // 
            // nudEingabe
            // 
            nudEingabe.Location = new System.Drawing.Point(12, 36);
            nudEingabe.Name = "nudEingabe";
            nudEingabe.Size = new System.Drawing.Size(81, 20);
            nudEingabe.TabIndex = 4;
            // 
            // frmEingabeDialog
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            CancelButton = btnAbbrechen;
            ClientSize = new System.Drawing.Size(297, 142);
            Controls.Add(nudEingabe);
            Controls.Add(txtEingabe);
            Controls.Add(lblEingabe);
            Controls.Add(btnOk);
            Controls.Add(btnAbbrechen);
            Name = "frmEingabeDialog";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Eingabe";
            Shown += new EventHandler(frmEingabeDialog_Shown);
            ((ISupportInitialize)btnAbbrechen).EndInit();
            ((ISupportInitialize)btnOk).EndInit();
            ((ISupportInitialize)lblEingabe).EndInit();
            ((ISupportInitialize)txtEingabe).EndInit();
            ((ISupportInitialize)nudEingabe).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
