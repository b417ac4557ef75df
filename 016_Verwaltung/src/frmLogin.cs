/*
 * A login dialog that checks a typed user name and password against an authentication service,
 * guarded by a captcha and an optional preset user name. Load builds the first captcha image, and
 * the refresh button can replace it; the login button compares the typed code with the stored
 * captcha data before any call to the service. A successful login then goes through a user check
 * whose numeric result either closes the dialog with OK, opens a change-password dialog, or shows
 * a message. The password box has an eye button that shows plain text only while the mouse is held
 * down.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using lanneno;
using lanneno.Data;
using lanneno.Manager;
using lanneno.Graphics;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Clients.Authentication;
using Verwaltung.Formulare;
using Verwaltung.Properties;
using Verwaltung.Services;
using System.ComponentModel;

namespace Verwaltung
{
    public class frmLogin : Form
    {
        /// <summary>
        /// Holds the code of the image currently shown; each refresh replaces it, so the typed code
        /// must match the newest image.
        /// </summary>
        private LoginCaptcha _captcha;
        private LoginCaptchaData _captchaData;
        private readonly AuthenticationClient _authenticationClient;

        public frmLogin()
        {
            // Runs before the controls exist, so nothing here depends on them.
            Vwr_Param.GetParam();
            InitializeComponent();
            _authenticationClient = new AuthenticationClient();
            VersionLabel.Text = Application.ProductVersion.ToString();
            InitPasswortAnzeigen();
            // InitializeComponent always sets the normal header, so a test system overwrites it
            // here afterwards.
            if (Program.IsTestSystem())
            {
                HeaderPictureBox.Image = Resources.crm_loginheader24_test;
            }
            else
            {
                HeaderPictureBox.Image = Resources.crm_loginheader24;
            }
        }

        /// <summary>
        /// Every early exit re-enables the button so the user can try again after fixing the input.
        /// </summary>
        private void AnmeldenButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            AnmeldenButton.Enabled = false;
            // When a preset user exists, only that exact name may log in; any other text is
            // rejected before the captcha or the service is consulted.
            if (HatVorgabeBenutzer() &&
                !clsCaptionSettings.GetCaption().Equals(BenutzerTextBox.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(-1342469201 << 1 ^ 1609742758));
                AnmeldenButton.Enabled = true;
                return;
            }

            // Plain string comparison, so it is case-sensitive: typing "abc" for a code "ABC"
            // fails.
            if (CaptchaTextBox.Text != _captchaData.CaptchaCode)
            {
                MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(45055815 << 6 ^ -1411744134));
                AnmeldenButton.Enabled = true;
                return;
            }

            // Reuses an already open change-password form instead of creating a second one. A new
            // form is shown modally, so the caller reads PasswortAendernErfolgreich only after it
            // closes; an existing form is just selected and returned at once.
            frmPasswort PopupPasswortAendernForm(long idUser)
            {
                frmPasswort passwortAenderForm;
                if ((passwortAenderForm =
                    (frmPasswort)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(
                        typeof(frmPasswort))) == null)
                {
                    passwortAenderForm = new frmPasswort
                    {
                        MdiParent = MdiParent
                    };
                    passwortAenderForm.InitForm(this, idUser, PasswortTextBox.Text);
                    passwortAenderForm.ShowDialog(this);
                }
                else
                {
                    passwortAenderForm.Select();
                }

                return passwortAenderForm;
            }

            lanneno.Data.User.LoginResult loginResult;
            loginResult = _authenticationClient.Login(BenutzerTextBox.Text, PasswortTextBox.Text);
            if (loginResult.LoginSuccess)
            {
                var idUser = loginResult.IdUser;
                var db = new UserLogin();
                // The checkbox is passed as 1 when checked and 0 otherwise.
                var checkResult = db.CheckUser(idUser, AnmeldeOptionCheckBox.Checked ? 1 : 0, true, false);
                // Any positive result counts as accepted; setting DialogResult ends the dialog
                // when it was opened with ShowDialog.
                if (checkResult > 0)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    switch (checkResult)
                    {
                        // A result of -1 opens the change-password form for this user, passing the
                        // password just typed.
                        case -1L:
                        {
                            var passwortAenderForm = PopupPasswortAendernForm(idUser);
                            if (passwortAenderForm.PasswortAendernErfolgreich)
                            {
                                AnmeldenButton.Enabled = true;
                                return;
                            }

                            AnmeldenButton.Enabled = true;
                            break;
                        }

                        case 0L:
                            MessageBoxLanneno.ShowExclamationMessage(
                                HiddenStrings.HiddenText.Get(1792243225 ^ 1792465315));
                            AnmeldenButton.Enabled = true;
                            break;
                        // Every result below -1 lands here, and the message is followed by the
                        // local IP address.
                        default:
                            MessageBoxLanneno.ShowExclamationMessage(
                                HiddenStrings.HiddenText.Get(-1242401962 ^ -1242053696) +
                                modFunctions.GetIPAddress());
                            break;
                    }
                }
            }
            else
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    HiddenStrings.HiddenText.Get(unchecked(-27016850 - 1381121662) ^ -1407963830));
                AnmeldenButton.Enabled = true;
            }
        }

        private void BenutzerTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Upper-cases each typed character using the current culture, so typing "a" enters
            // "A".
            e.KeyChar = Convert.ToChar(e.KeyChar.ToString().ToUpper());
        }

        /// <summary>
        /// Builds the first captcha before the user can press the login button, which reads
        /// _captchaData.
        /// </summary>
        private void frmLogin_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            _captcha = new LoginCaptcha();
            _captchaData = new LoginCaptchaData();
            // CreateImage draws into the given picture box and returns the code together with the
            // box to use from now on.
            _captchaData = _captcha.CreateImage(CaptchaPictureBox);
            CaptchaPictureBox = _captchaData.pictureBox;
            BenutzerVorbelegen();
        }

        private void CaptchaNeuButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            _captchaData = _captcha.CreateImage(CaptchaPictureBox);
            CaptchaPictureBox = _captchaData.pictureBox;
        }

        /// <summary>
        /// Like the change-password popup, an already open forgotten-password form is brought
        /// forward rather than duplicated; a new one receives the current user name.
        /// </summary>
        private void PasswortVergessenLabel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            frmPasswortVergessen passwortVergessen = null;
            if ((passwortVergessen =
                (frmPasswortVergessen)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(
                    typeof(frmPasswortVergessen))) == null)
            {
                var frm = new frmLogin();
                passwortVergessen = new frmPasswortVergessen
                {
                    MdiParent = MdiParent
                };
                passwortVergessen.InitForm(BenutzerTextBox.Text);
                passwortVergessen.ShowDialog(this);
            }
            else
            {
                passwortVergessen.Select();
            }
        }

        private void PasswortAnzeigenButton_MouseUp(object sender, MouseEventArgs e)
        {
            PasswortAnzeigenButton.Image = Resources.eye_duotone_16;
            PasswortTextBox.PasswordChar = '*';
        }

        /// <summary>
        /// Setting PasswordChar to '\0' shows the password as plain text until MouseUp restores
        /// '*'.
        /// </summary>
        private void PasswortAnzeigenButton_MouseDown(object sender, MouseEventArgs e)
        {
            PasswortAnzeigenButton.Image = Resources.eye_slash_duotone_16;
            PasswortTextBox.PasswordChar = '\0';
        }

        /// <summary>
        /// Filling in the preset name and moving focus to the password box leaves only the password
        /// to type.
        /// </summary>
        private void BenutzerVorbelegen()
        {
            if (HatVorgabeBenutzer())
            {
                BenutzerTextBox.Text = clsCaptionSettings.GetCaption();
                PasswortTextBox.Select();
            }
        }

        /// <summary>
        /// Wires the eye button's handlers in code, since InitializeComponent only adds the button
        /// to the text box.
        /// </summary>
        private void InitPasswortAnzeigen()
        {
            PasswortAnzeigenButton.DisplayStyle = DisplayStyle.Image;
            PasswortAnzeigenButton.Image = Resources.eye_duotone_16;
            PasswortAnzeigenButton.MouseDown += PasswortAnzeigenButton_MouseDown;
            PasswortAnzeigenButton.MouseUp += PasswortAnzeigenButton_MouseUp;
            PasswortTextBox.PasswordChar = '*';
        }

        private bool HatVorgabeBenutzer()
        {
            // The ?? turns null into an empty string, so both null and "" give false, and any
            // non-empty caption gives true.
            return string.IsNullOrEmpty(clsCaptionSettings.GetCaption() ?? "") == false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private IContainer components;
        private PictureBox HeaderPictureBox;
        private RadLabel BenutzerLabel;
        private RadTextBox BenutzerTextBox;
        private RadLabel PasswortLabel;
        private PictureBox CaptchaPictureBox;
        private RadLabel CaptchaLabel;
        private RadTextBox CaptchaTextBox;
        private RadButton CaptchaNeuButton;
        private RadButton AbbrechenButton;
        private RadButton AnmeldenButton;
        private RadCheckBox AnmeldeOptionCheckBox;
        private RadGroupBox CaptchaGroupBox;
        private RadGroupBox LoginGroupBox;
        private RadLabel PasswortVergessenLabel;
        public RadButtonTextBox PasswortTextBox;
        private RadButtonElement PasswortAnzeigenButton;
        private RadLabel VersionLabel;

        /// <summary>
        /// Properties are set between BeginInit/SuspendLayout and EndInit/ResumeLayout, so each
        /// control's layout runs once with its final values. AcceptButton makes Enter trigger a
        /// login, and CancelButton with DialogResult.Cancel makes Esc close the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            var a = new ComponentResourceManager(typeof(frmLogin));
            HeaderPictureBox = new PictureBox();
            BenutzerLabel = new RadLabel();
            BenutzerTextBox = new RadTextBox();
            PasswortLabel = new RadLabel();
            CaptchaPictureBox = new PictureBox();
            CaptchaLabel = new RadLabel();
            CaptchaTextBox = new RadTextBox();
            CaptchaNeuButton = new RadButton();
            AbbrechenButton = new RadButton();
            AnmeldenButton = new RadButton();
            AnmeldeOptionCheckBox = new RadCheckBox();
            CaptchaGroupBox = new RadGroupBox();
            LoginGroupBox = new RadGroupBox();
            PasswortTextBox = new RadButtonTextBox();
            PasswortAnzeigenButton = new RadButtonElement();
            PasswortVergessenLabel = new RadLabel();
            VersionLabel = new RadLabel();
            ((ISupportInitialize)HeaderPictureBox).BeginInit();
            ((ISupportInitialize)BenutzerLabel).BeginInit();
            ((ISupportInitialize)BenutzerTextBox).BeginInit();
            ((ISupportInitialize)PasswortLabel).BeginInit();
            ((ISupportInitialize)CaptchaPictureBox).BeginInit();
            ((ISupportInitialize)CaptchaLabel).BeginInit();
            ((ISupportInitialize)CaptchaTextBox).BeginInit();
            ((ISupportInitialize)CaptchaNeuButton).BeginInit();
            ((ISupportInitialize)AbbrechenButton).BeginInit();
            ((ISupportInitialize)AnmeldenButton).BeginInit();
            ((ISupportInitialize)AnmeldeOptionCheckBox).BeginInit();
            ((ISupportInitialize)CaptchaGroupBox).BeginInit();
            CaptchaGroupBox.SuspendLayout();
            ((ISupportInitialize)LoginGroupBox).BeginInit();
            LoginGroupBox.SuspendLayout();
            ((ISupportInitialize)PasswortTextBox).BeginInit();
            ((ISupportInitialize)PasswortVergessenLabel).BeginInit();
            ((ISupportInitialize)VersionLabel).BeginInit();
            SuspendLayout();
            HeaderPictureBox.Image = Resources.crm_loginheader24;
            HeaderPictureBox.Location = new Point(17, 17);
            HeaderPictureBox.Name = HiddenStrings.HiddenText.Get(1944168357 ^ 1944327823);
            HeaderPictureBox.Size = new Size(357, 50);
            HeaderPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            HeaderPictureBox.TabIndex = 1;
            HeaderPictureBox.TabStop = false;
            BenutzerLabel.Font = new Font(HiddenStrings.HiddenText.Get(243779243 - -1557094154 ^ 1800846633), 10.25f);
            BenutzerLabel.Location = new Point(12, 12);
            BenutzerLabel.Name = HiddenStrings.HiddenText.Get(unchecked(2094382130 + 1232118235) ^ -968626359);
            BenutzerLabel.Size = new Size(96, 22);
            BenutzerLabel.TabIndex = 0;
            BenutzerLabel.Text = HiddenStrings.HiddenText.Get(1438275633 >> 6 ^ 22239242);
            BenutzerTextBox.Font = new Font(HiddenStrings.HiddenText.Get(1952683120 ^ 1952582892), 9.25f);
            BenutzerTextBox.Location = new Point(15, 37);
            BenutzerTextBox.Name = HiddenStrings.HiddenText.Get(-(-568817187) ^ 568510373);
            BenutzerTextBox.Size = new Size(327, 22);
            BenutzerTextBox.TabIndex = 1;
            BenutzerTextBox.KeyPress += BenutzerTextBox_KeyPress;
            PasswortLabel.Font = new Font(HiddenStrings.HiddenText.Get(1194199758 ^ 1194299986), 10.25f);
            PasswortLabel.Location = new Point(12, 67);
            PasswortLabel.Name = HiddenStrings.HiddenText.Get(1894340142 ^ 1894573982);
            PasswortLabel.Size = new Size(62, 22);
            PasswortLabel.TabIndex = 2;
            PasswortLabel.Text = HiddenStrings.HiddenText.Get(unchecked(2094382130 + 1232118235) ^ -968626237);
            CaptchaPictureBox.Location = new Point(15, 41);
            CaptchaPictureBox.Name = HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2447078);
            CaptchaPictureBox.Size = new Size(134, 45);
            CaptchaPictureBox.TabIndex = 18;
            CaptchaPictureBox.TabStop = false;
            CaptchaLabel.Font = new Font(HiddenStrings.HiddenText.Get(-192580650 + 982695699 ^ 790211189), 10.25f);
            CaptchaLabel.Location = new Point(11, 13);
            CaptchaLabel.Name = HiddenStrings.HiddenText.Get(-852842979 << 3 ^ 1766884064);
            CaptchaLabel.Size = new Size(118, 22);
            CaptchaLabel.TabIndex = 0;
            CaptchaLabel.Text = HiddenStrings.HiddenText.Get(~-434665299 ^ 435012982);
            CaptchaTextBox.Font = new Font(HiddenStrings.HiddenText.Get(1125730375 ^ 1125699803), 22.25f);
            CaptchaTextBox.Location = new Point(157, 41);
            CaptchaTextBox.Name = HiddenStrings.HiddenText.Get(-1147584280 - -72898055 ^ -1074518877);
            CaptchaTextBox.Size = new Size(185, 45);
            CaptchaTextBox.TabIndex = 1;
            CaptchaNeuButton.Font = new Font(HiddenStrings.HiddenText.Get(1085605076 - 262013648 ^ 823564952), 9.25f);
            CaptchaNeuButton.Location = new Point(15, 96);
            CaptchaNeuButton.Name = HiddenStrings.HiddenText.Get(-1909248522 ^ -1909022822);
            CaptchaNeuButton.Padding = new Padding(10, 0, 10, 0);
            CaptchaNeuButton.Size = new Size(327, 26);
            CaptchaNeuButton.TabIndex = 2;
            CaptchaNeuButton.TabStop = false;
            CaptchaNeuButton.Text = HiddenStrings.HiddenText.Get(-1849448828 ^ -1849289710);
            CaptchaNeuButton.Click += CaptchaNeuButton_Click;
            AbbrechenButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            AbbrechenButton.DialogResult = DialogResult.Cancel;
            AbbrechenButton.Font = new Font(HiddenStrings.HiddenText.Get(-1293483445 ^ -1293509929), 10.25f);
            AbbrechenButton.Location = new Point(264, 430);
            AbbrechenButton.Name = HiddenStrings.HiddenText.Get(999572213 ^ 999677305);
            AbbrechenButton.Padding = new Padding(10, 0, 10, 0);
            AbbrechenButton.Size = new Size(110, 36);
            AbbrechenButton.TabIndex = 3;
            AbbrechenButton.Text = HiddenStrings.HiddenText.Get(1566264572 ^ 1566296754);
            AnmeldenButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            AnmeldenButton.Font = new Font(HiddenStrings.HiddenText.Get(-1606869829 ^ -1606908889), 10.25f);
            AnmeldenButton.Location = new Point(148, 430);
            AnmeldenButton.Name = HiddenStrings.HiddenText.Get(-250732141 + -1232208207 ^ -1483107704);
            AnmeldenButton.Padding = new Padding(10, 0, 10, 0);
            AnmeldenButton.Size = new Size(110, 36);
            AnmeldenButton.TabIndex = 4;
            AnmeldenButton.Text = HiddenStrings.HiddenText.Get(908060288 ^ 907695212);
            AnmeldenButton.Click += AnmeldenButton_Click;
            AnmeldeOptionCheckBox.Font = new Font(HiddenStrings.HiddenText.Get(246189880 + -1637383713 ^ -1391097461), 10.25f);
            AnmeldeOptionCheckBox.Location = new Point(17, 388);
            AnmeldeOptionCheckBox.Name = HiddenStrings.HiddenText.Get(-62938002 ^ -63301778);
            AnmeldeOptionCheckBox.Size = new Size(171, 22);
            AnmeldeOptionCheckBox.TabIndex = 2;
            AnmeldeOptionCheckBox.Text = HiddenStrings.HiddenText.Get(1735509972 ^ 1735685370);
            CaptchaGroupBox.AccessibleRole = AccessibleRole.Grouping;
            CaptchaGroupBox.Controls.Add(CaptchaPictureBox);
            CaptchaGroupBox.Controls.Add(CaptchaTextBox);
            CaptchaGroupBox.Controls.Add(CaptchaNeuButton);
            CaptchaGroupBox.Controls.Add(CaptchaLabel);
            CaptchaGroupBox.HeaderText = "";
            CaptchaGroupBox.Location = new Point(17, 236);
            CaptchaGroupBox.Name = HiddenStrings.HiddenText.Get(-(1006452533) ^ -1006144619);
            CaptchaGroupBox.Size = new Size(357, 135);
            CaptchaGroupBox.TabIndex = 1;
            LoginGroupBox.AccessibleRole = AccessibleRole.Grouping;
            LoginGroupBox.Controls.Add(PasswortTextBox);
            LoginGroupBox.Controls.Add(PasswortVergessenLabel);
            LoginGroupBox.Controls.Add(BenutzerLabel);
            LoginGroupBox.Controls.Add(BenutzerTextBox);
            LoginGroupBox.Controls.Add(PasswortLabel);
            LoginGroupBox.HeaderText = "";
            LoginGroupBox.Location = new Point(17, 86);
            LoginGroupBox.Name = HiddenStrings.HiddenText.Get(-646614715 ^ -646921531);
            LoginGroupBox.Size = new Size(357, 144);
            LoginGroupBox.TabIndex = 0;
            PasswortTextBox.Location = new Point(15, 95);
            PasswortTextBox.Name = HiddenStrings.HiddenText.Get(336098835 ^ 336446911);
            PasswortTextBox.RightButtonItems.AddRange(new RadItem[1]
            {
                PasswortAnzeigenButton
            });
            PasswortTextBox.Size = new Size(327, 23);
            PasswortTextBox.TabIndex = 5;
            PasswortAnzeigenButton.Margin = new Padding(2, 0, 0, 0);
            PasswortAnzeigenButton.Name = HiddenStrings.HiddenText.Get(-(-71005075) ^ 71221341);
            PasswortAnzeigenButton.Text = HiddenStrings.HiddenText.Get(45055815 << 6 ^ -1411750430);
            PasswortVergessenLabel.Cursor = Cursors.Hand;
            PasswortVergessenLabel.Font = new Font(HiddenStrings.HiddenText.Get(-27016850 - 1381121662 ^ -1408230804), 8.25f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            PasswortVergessenLabel.ForeColor = Color.FromArgb(191, 29, 40);
            PasswortVergessenLabel.Location = new Point(229, 71);
            PasswortVergessenLabel.Name = HiddenStrings.HiddenText.Get(-109315852 ^ -109163332);
            PasswortVergessenLabel.Size = new Size(115, 18);
            PasswortVergessenLabel.TabIndex = 4;
            PasswortVergessenLabel.Text = HiddenStrings.HiddenText.Get(243779243 - -1557094154 ^ 1800573389);
            PasswortVergessenLabel.Click += PasswortVergessenLabel_Click;
            VersionLabel.ForeColor = Color.DarkGray;
            VersionLabel.Location = new Point(17, 441);
            VersionLabel.Name = HiddenStrings.HiddenText.Get(~905709725 ^ -905559104);
            VersionLabel.Size = new Size(77, 18);
            VersionLabel.TabIndex = 5;
            VersionLabel.Text = HiddenStrings.HiddenText.Get(1522935873 << 3 ^ -701172020);
            AcceptButton = AnmeldenButton;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = AbbrechenButton;
            ClientSize = new Size(390, 478);
            Controls.Add(VersionLabel);
            Controls.Add(LoginGroupBox);
            Controls.Add(CaptchaGroupBox);
            Controls.Add(AnmeldeOptionCheckBox);
            Controls.Add(AnmeldenButton);
            Controls.Add(AbbrechenButton);
            Controls.Add(HeaderPictureBox);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)a.GetObject(HiddenStrings.HiddenText.Get(unchecked(1632438737 - -1701779645) ^ -960623946));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = HiddenStrings.HiddenText.Get(-2066497947 ^ -2066347379);
            StartPosition = FormStartPosition.CenterScreen;
            Text = HiddenStrings.HiddenText.Get(1176897525 ^ 1176744713);
            Load += frmLogin_Load;
            ((ISupportInitialize)HeaderPictureBox).EndInit();
            ((ISupportInitialize)BenutzerLabel).EndInit();
            ((ISupportInitialize)BenutzerTextBox).EndInit();
            ((ISupportInitialize)PasswortLabel).EndInit();
            ((ISupportInitialize)CaptchaPictureBox).EndInit();
            ((ISupportInitialize)CaptchaLabel).EndInit();
            ((ISupportInitialize)CaptchaTextBox).EndInit();
            ((ISupportInitialize)CaptchaNeuButton).EndInit();
            ((ISupportInitialize)AbbrechenButton).EndInit();
            ((ISupportInitialize)AnmeldenButton).EndInit();
            ((ISupportInitialize)AnmeldeOptionCheckBox).EndInit();
            ((ISupportInitialize)CaptchaGroupBox).EndInit();
            CaptchaGroupBox.ResumeLayout(false);
            CaptchaGroupBox.PerformLayout();
            ((ISupportInitialize)LoginGroupBox).EndInit();
            LoginGroupBox.ResumeLayout(false);
            LoginGroupBox.PerformLayout();
            ((ISupportInitialize)PasswortTextBox).EndInit();
            ((ISupportInitialize)PasswortVergessenLabel).EndInit();
            ((ISupportInitialize)VersionLabel).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
