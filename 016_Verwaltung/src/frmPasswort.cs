/*
 * Dialog that asks for a new password twice, checks it and sends it through
 * UserClient.SetzePasswort for the user id handed over in InitForm. InitForm must be called before
 * the OK button is used; otherwise the user id stays 0 and the previous password stays null. After
 * the server call the new text is also written into the login form's password box. The outcome is
 * kept in PasswortAendernErfolgreich for the caller to read once the dialog has closed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using lanneno.SQL;
using lanneno.Manager;
using Verwaltung.Clients.User;
using Lanneno.Api.Model.Models.Authentication;

namespace Verwaltung
{
    public class frmPasswort : Form
    {
        long _userId;
        private frmLogin _ParentForm;
        private string _PreviousPassword;
        private readonly Verwaltung.Clients.User.UserClient _userClient;

        /// <summary>
        /// This stays false until btnOK_Click gets an answer from SetzePasswort, so it remains
        /// false on cancel or on a failed check.
        /// </summary>
        private bool _pPasswortAendernErfolgreich;

        private IContainer components = null;
        private RadLabel HinweisLabel;
        private RadLabel UeberschriftLabel;
        private RadLabel NeuesPasswortLabel;
        public RadTextBox PasswortTextBox;
        private RadLabel PasswortWiederholenLabel;
        public RadTextBox PasswortWiederholenTextBox;
        private RadButton OKButton;
        private RadButton AbbrechenButton;

        public bool PasswortAendernErfolgreich
        {
            get { return _pPasswortAendernErfolgreich; }
            set { _pPasswortAendernErfolgreich = value; }
        }

        public frmPasswort()
        {
            InitializeComponent();
            this._userClient = new Verwaltung.Clients.User.UserClient();
        }

        public void InitForm(frmLogin parentForm, long userId, string previousPassword)
        {
            _ParentForm = parentForm;
            _PreviousPassword = previousPassword;
            _userId = userId;
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The checks run in order: both entries must be equal, must differ from the previous
        /// password, and must pass clsPassword.ValidatePassword. Any failure shows a message and
        /// returns with the form still open. The finally block restores the cursor on each of these
        /// returns and also if SetzePasswort throws.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (PasswortTextBox.Text != PasswortWiederholenTextBox.Text)
                {
                    MessageBoxLanneno.ShowExclamationMessage("Bitte überprüfen Sie Ihre Eingabe. Der Wiederholung stimmt nicht mit dem Passwort überein.");
                    return;
                }
                if (PasswortTextBox.Text == _PreviousPassword)
                {
                    MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie im Feld Neues Passwort nicht das aktuelle Passwort ein. Der Wert darf sich nicht vom aktuellen Passwort unterscheiden.");
                    return;
                }
                if (!new clsPassword().ValidatePassword(PasswortTextBox.Text, out string errorMessage))
                {

                    MessageBoxLanneno.ShowExclamationMessage(errorMessage);
                    return;
                }
                // AltesPasswort is sent as null, so only the new password goes to the server.
                PasswortAendernErfolgreich = _userClient.SetzePasswort(
                    _userId,
                    new SetzePasswortRequest
                    {
                        AltesPasswort = null,
                        NeuesPasswort = PasswortTextBox.Text
                    });
                if (_ParentForm != null)
                {
                    // This runs before the result is checked, so the login form receives the new
                    // text in both outcomes.
                    _ParentForm.PasswortTextBox.Text = PasswortTextBox.Text;
                }

                if (PasswortAendernErfolgreich)
                {
                    MessageBoxLanneno.ShowInfoMessage("Das Passwort wurde erfolgreich geändert.");
                }
                else
                {
                    MessageBoxLanneno.ShowErrorMessage("Das Passwort ist nicht geändert worden!");
                }

                // The form closes after either message; only the checks above keep it open.
                Close();
            }

            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPasswort));
            this.HinweisLabel = new Telerik.WinControls.UI.RadLabel();
            this.UeberschriftLabel = new Telerik.WinControls.UI.RadLabel();
            this.NeuesPasswortLabel = new Telerik.WinControls.UI.RadLabel();
            this.PasswortTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PasswortWiederholenLabel = new Telerik.WinControls.UI.RadLabel();
            this.PasswortWiederholenTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.OKButton = new Telerik.WinControls.UI.RadButton();
            this.AbbrechenButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.HinweisLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UeberschriftLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NeuesPasswortLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswortTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswortWiederholenLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswortWiederholenTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OKButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenButton)).BeginInit();
            this.SuspendLayout();
            // 
            // HinweisLabel
            // 
            this.HinweisLabel.AutoSize = false;
            this.HinweisLabel.Font = new System.Drawing.Font("Segoe UI", 10.25F);
            this.HinweisLabel.Location = new System.Drawing.Point(12, 58);
            this.HinweisLabel.Name = "HinweisLabel";
            this.HinweisLabel.Size = new System.Drawing.Size(374, 123);
            this.HinweisLabel.TabIndex = 1;
            this.HinweisLabel.Text = resources.GetString("HinweisLabel.Text");
            // 
            // UeberschriftLabel
            // 
            this.UeberschriftLabel.AutoSize = false;
            this.UeberschriftLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UeberschriftLabel.Location = new System.Drawing.Point(12, 12);
            this.UeberschriftLabel.Name = "UeberschriftLabel";
            this.UeberschriftLabel.Size = new System.Drawing.Size(374, 42);
            this.UeberschriftLabel.TabIndex = 0;
            this.UeberschriftLabel.Text = "Bitte vergeben Sie ein neues Passwort.";
            // 
            // NeuesPasswortLabel
            // 
            this.NeuesPasswortLabel.Font = new System.Drawing.Font("Segoe UI", 10.25F);
            this.NeuesPasswortLabel.Location = new System.Drawing.Point(15, 182);
            this.NeuesPasswortLabel.Name = "NeuesPasswortLabel";
            this.NeuesPasswortLabel.Size = new System.Drawing.Size(105, 22);
            this.NeuesPasswortLabel.TabIndex = 2;
            this.NeuesPasswortLabel.Text = "Neues Passwort:";
            // 
            // PasswortTextBox
            // 
            this.PasswortTextBox.Font = new System.Drawing.Font("Segoe UI", 9.25F);
            this.PasswortTextBox.Location = new System.Drawing.Point(15, 208);
            this.PasswortTextBox.Name = "PasswortTextBox";
            this.PasswortTextBox.PasswordChar = '●';
            this.PasswortTextBox.Size = new System.Drawing.Size(363, 22);
            this.PasswortTextBox.TabIndex = 3;
            this.PasswortTextBox.UseSystemPasswordChar = true;
            // 
            // PasswortWiederholenLabel
            // 
            this.PasswortWiederholenLabel.Font = new System.Drawing.Font("Segoe UI", 10.25F);
            this.PasswortWiederholenLabel.Location = new System.Drawing.Point(15, 241);
            this.PasswortWiederholenLabel.Name = "PasswortWiederholenLabel";
            this.PasswortWiederholenLabel.Size = new System.Drawing.Size(185, 22);
            this.PasswortWiederholenLabel.TabIndex = 4;
            this.PasswortWiederholenLabel.Text = "Neues Passwort wiederholen:";
            // 
            // PasswortWiederholenTextBox
            // 
            this.PasswortWiederholenTextBox.Font = new System.Drawing.Font("Segoe UI", 9.25F);
            this.PasswortWiederholenTextBox.Location = new System.Drawing.Point(15, 267);
            this.PasswortWiederholenTextBox.Name = "PasswortWiederholenTextBox";
            this.PasswortWiederholenTextBox.PasswordChar = '●';
            this.PasswortWiederholenTextBox.Size = new System.Drawing.Size(363, 22);
            this.PasswortWiederholenTextBox.TabIndex = 5;
            this.PasswortWiederholenTextBox.UseSystemPasswordChar = true;
            // 
            // OKButton
            // 
            this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKButton.Font = new System.Drawing.Font("Segoe UI", 10.25F);
            this.OKButton.Location = new System.Drawing.Point(114, 320);
            this.OKButton.Name = "OKButton";
            this.OKButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.OKButton.Size = new System.Drawing.Size(148, 36);
            this.OKButton.TabIndex = 7;
            this.OKButton.Text = "Passwort ändern";
            this.OKButton.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // AbbrechenButton
            // 
            this.AbbrechenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AbbrechenButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AbbrechenButton.Font = new System.Drawing.Font("Segoe UI", 10.25F);
            this.AbbrechenButton.Location = new System.Drawing.Point(268, 320);
            this.AbbrechenButton.Name = "AbbrechenButton";
            this.AbbrechenButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.AbbrechenButton.Size = new System.Drawing.Size(110, 36);
            this.AbbrechenButton.TabIndex = 6;
            this.AbbrechenButton.Text = "Abbrechen";
            this.AbbrechenButton.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // frmPasswort
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.AbbrechenButton;
            this.ClientSize = new System.Drawing.Size(390, 368);
            this.ControlBox = false;
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.AbbrechenButton);
            this.Controls.Add(this.PasswortWiederholenLabel);
            this.Controls.Add(this.PasswortWiederholenTextBox);
            this.Controls.Add(this.NeuesPasswortLabel);
            this.Controls.Add(this.PasswortTextBox);
            this.Controls.Add(this.UeberschriftLabel);
            this.Controls.Add(this.HinweisLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmPasswort";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Passwort ändern";
            ((System.ComponentModel.ISupportInitialize)(this.HinweisLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UeberschriftLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NeuesPasswortLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswortTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswortWiederholenLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswortWiederholenTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OKButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
