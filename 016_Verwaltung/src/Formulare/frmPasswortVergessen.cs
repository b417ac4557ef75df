/*
 * Runs a two-stage password reset dialog. On load, the form copies the ID given to InitForm into
 * the user box and draws a captcha whose expected text is kept in captchaData. While the code
 * group is disabled, OK checks the captcha and e-mail, asks PasswortVergessenSchritte to find the
 * user and send a code, and enables the code group on success. The next OK verifies the code and
 * opens frmPasswort with the returned ID.
 */
using lanneno;
using lanneno.Graphics;
using lanneno.Manager;
using lanneno.SQL.SQLHelpers;
using HiddenStrings;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare
{
	public class frmPasswortVergessen : Form
	{
		private string userID;

		private LoginCaptcha loginCaptcha;

		/// <summary>
		/// Replaced on every new image, so only the latest captcha text is accepted.
		/// </summary>
		private LoginCaptchaData captchaData;

		private System.ComponentModel.IContainer components;

		private RadLabel lblInfo;

		private RadLabel lblBenutzer;

		private RadGroupBox grpBenutzer;

		private RadTextBox txtBenutzer;

		private RadLabel lblEmail;

		public RadTextBox LanvedexEmailAdresseTextBox;

		private RadGroupBox grpCaptcha;

		private PictureBox picCaptcha;

		private RadTextBox txtCaptcha;

		private RadButton btnNeuesCaptcha;

		private RadLabel lblCaptcha;

		private RadButton btnOk;

		private RadButton btnAbbrechen;

		private RadGroupBox grpCode;

		private RadTextBox txtCode;

		private RadLabel lblCode;

		public frmPasswortVergessen()
		{
			Verwaltung.ObfuscatorRuntime.Initialize();
			InitializeComponent();
		}

		/// <summary>
		/// Must run before the form loads, because the Load handler copies this ID into the user
		/// box.
		/// </summary>
		public void InitForm(string UserID)
		{
			userID = UserID;
		}

		private void btnAbbrechen_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void txtBenutzer_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Upper-cases each typed character; pasted text is not changed by this handler.
			e.KeyChar = Convert.ToChar(e.KeyChar.ToString().ToUpper());
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// The comparison is exact and case-sensitive, so "ab12" fails against "AB12". This
			// check runs in both stages.
			if ((txtCaptcha).Text != captchaData.CaptchaCode || string.IsNullOrWhiteSpace((LanvedexEmailAdresseTextBox).Text))
			{
				MessageBoxLanneno.ShowExclamationMessage(HiddenText.Get(-2098821518 ^ -2098212372));
				(btnOk).Enabled = true;
				return;
			}
			// grpCode is enabled only after a code was sent, so this branch is the second stage.
			if ((grpCode).Enabled)
			{
				if (!Guid.TryParse((txtCode).Text, out _))
				{
					MessageBoxLanneno.ShowWarningMessage(HiddenText.Get(1968994023 << 4 ^ 1439577612));
					return;
				}
				// The result is read as a user ID; zero or less means the e-mail, user and code
				// did not match.
				int num = clsConvertor.ADOInt(Verwaltung.Formulare.PasswortVergessenSchritte.CheckUser((LanvedexEmailAdresseTextBox).Text, (txtBenutzer).Text, (txtCode).Text));
				if (num <= 0)
				{
					MessageBoxLanneno.ShowWarningMessage(HiddenText.Get(1566264572 ^ 1565660288));
					return;
				}
				// If a password form is already open, it is focused instead of opening a second
				// one.
				frmPasswort frmPasswort2 = (frmPasswort)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmPasswort));
				if (frmPasswort2 == null)
				{
					frmPasswort2 = new frmPasswort
					{
						MdiParent = base.MdiParent
					};
					frmPasswort2.InitForm(null, num, null);
					frmPasswort2.ShowDialog(this);
					Close();
				}
				else
				{
					frmPasswort2.Select();
				}
				return;
			}
			int num2 = clsConvertor.ADOInt(Verwaltung.Formulare.PasswortVergessenSchritte.CheckUser((LanvedexEmailAdresseTextBox).Text, (txtBenutzer).Text));
			if (num2 > 0)
			{
				// An empty string from SendeCode means success; any other result leaves the form
				// unchanged.
				if (Verwaltung.Formulare.PasswortVergessenSchritte.SendeCode((LanvedexEmailAdresseTextBox).Text, num2) == "")
				{
					(grpCode).Enabled = true;
					(txtCode).Focus();
					MessageBoxLanneno.ShowInfoMessage(HiddenText.Get(908060288 ^ 907460500) + (LanvedexEmailAdresseTextBox).Text + HiddenText.Get(unchecked(-53737618 - 572014427) ^ -625307321));
					(btnOk).Text = HiddenText.Get(844746022 << 4 ^ 630478358);
				}
			}
			else if (num2 == 0)
			{
				// A zero result disables OK, while a negative result keeps it enabled for another
				// try.
				MessageBoxLanneno.ShowExclamationMessage(HiddenText.Get(-1714805011 ^ -1715241085));
				(btnOk).Enabled = false;
			}
			else
			{
				MessageBoxLanneno.ShowExclamationMessage(HiddenText.Get(unchecked(797991590 + -1682315139) ^ -884797045));
				(btnOk).Enabled = true;
			}
		}

		private void frmPasswortVergessen_Load(object sender, EventArgs e)
		{
			(txtBenutzer).Text = userID;
			loginCaptcha = new LoginCaptcha();
			captchaData = new LoginCaptchaData();
			// CreateImage draws into the given picture box and returns the code together with that
			// box.
			captchaData = loginCaptcha.CreateImage(picCaptcha);
			picCaptcha = captchaData.pictureBox;
		}

		private void btnNeuesCaptcha_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			captchaData = loginCaptcha.CreateImage(picCaptcha);
			picCaptcha = captchaData.pictureBox;
			(txtCaptcha).Focus();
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
		/// grpCode starts disabled, which makes the first OK click the send stage. Enter and Esc
		/// trigger OK and cancel.
		/// </summary>
		private void InitializeComponent()
		{
			lblInfo = new RadLabel();
			grpBenutzer = new RadGroupBox();
			lblBenutzer = new RadLabel();
			txtBenutzer = new RadTextBox();
			lblEmail = new RadLabel();
			LanvedexEmailAdresseTextBox = new RadTextBox();
			grpCaptcha = new RadGroupBox();
			picCaptcha = new PictureBox();
			txtCaptcha = new RadTextBox();
			btnNeuesCaptcha = new RadButton();
			lblCaptcha = new RadLabel();
			btnOk = new RadButton();
			btnAbbrechen = new RadButton();
			grpCode = new RadGroupBox();
			txtCode = new RadTextBox();
			lblCode = new RadLabel();
			((System.ComponentModel.ISupportInitialize)lblInfo).BeginInit();
			((System.ComponentModel.ISupportInitialize)grpBenutzer).BeginInit();
			grpBenutzer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)lblBenutzer).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtBenutzer).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblEmail).BeginInit();
			((System.ComponentModel.ISupportInitialize)LanvedexEmailAdresseTextBox).BeginInit();
			((System.ComponentModel.ISupportInitialize)grpCaptcha).BeginInit();
			grpCaptcha.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)picCaptcha).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtCaptcha).BeginInit();
			((System.ComponentModel.ISupportInitialize)btnNeuesCaptcha).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblCaptcha).BeginInit();
			((System.ComponentModel.ISupportInitialize)btnOk).BeginInit();
			((System.ComponentModel.ISupportInitialize)btnAbbrechen).BeginInit();
			((System.ComponentModel.ISupportInitialize)grpCode).BeginInit();
			grpCode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtCode).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblCode).BeginInit();
			SuspendLayout();
			lblInfo.AutoSize = false;
			lblInfo.Font = new Font(HiddenText.Get(1125730375 ^ 1125699803), 10.25f);
			lblInfo.Location = new Point(16, 9);
			lblInfo.Name = HiddenText.Get(-911223397 ^ -911831323);
			lblInfo.Size = new Size(357, 55);
			lblInfo.TabIndex = 0;
			lblInfo.Text = HiddenText.Get(unchecked(-53737618 - 572014427) ^ -625306697);
			grpBenutzer.AccessibleRole = AccessibleRole.Grouping;
			grpBenutzer.Controls.Add(lblBenutzer);
			grpBenutzer.Controls.Add(txtBenutzer);
			grpBenutzer.Controls.Add(lblEmail);
			grpBenutzer.Controls.Add(LanvedexEmailAdresseTextBox);
			grpBenutzer.HeaderText = "";
			grpBenutzer.Location = new Point(17, 73);
			grpBenutzer.Name = HiddenText.Get(-1451290958 ^ -1451573966);
			grpBenutzer.Size = new Size(357, 130);
			grpBenutzer.TabIndex = 1;
			lblBenutzer.Font = new Font(HiddenText.Get(unchecked(-1702924473 - -155375533) ^ -1547444632), 10.25f);
			lblBenutzer.Location = new Point(12, 12);
			lblBenutzer.Name = HiddenText.Get(1194199758 ^ 1194048394);
			lblBenutzer.Size = new Size(96, 22);
			lblBenutzer.TabIndex = 0;
			lblBenutzer.Text = HiddenText.Get(-1865452101 ^ -1865759535);
			txtBenutzer.Font = new Font(HiddenText.Get(-1849448828 ^ -1849541096), 9.25f);
			txtBenutzer.Location = new Point(15, 37);
			txtBenutzer.Name = HiddenText.Get(unchecked(-2143233985 + 1679735500) ^ -463854963);
			txtBenutzer.Size = new Size(327, 22);
			txtBenutzer.TabIndex = 1;
			txtBenutzer.KeyPress += new KeyPressEventHandler(txtBenutzer_KeyPress);
			lblEmail.Font = new Font(HiddenText.Get(unchecked(246189880 + -1637383713) ^ -1391097461), 10.25f);
			lblEmail.Location = new Point(12, 67);
			lblEmail.Name = HiddenText.Get(2042886799 ^ 2043324131);
			lblEmail.Size = new Size(172, 22);
			lblEmail.TabIndex = 2;
			lblEmail.Text = HiddenText.Get(-1242401962 ^ -1241829388);
			LanvedexEmailAdresseTextBox.Font = new Font(HiddenText.Get(-1714805011 ^ -1714700687), 9.25f);
			LanvedexEmailAdresseTextBox.Location = new Point(15, 92);
			LanvedexEmailAdresseTextBox.Name = HiddenText.Get(1683024670 ^ 1683601352);
			LanvedexEmailAdresseTextBox.Size = new Size(327, 22);
			LanvedexEmailAdresseTextBox.TabIndex = 3;
			grpCaptcha.AccessibleRole = AccessibleRole.Grouping;
			grpCaptcha.Controls.Add(picCaptcha);
			grpCaptcha.Controls.Add(txtCaptcha);
			grpCaptcha.Controls.Add(btnNeuesCaptcha);
			grpCaptcha.Controls.Add(lblCaptcha);
			grpCaptcha.HeaderText = "";
			grpCaptcha.Location = new Point(17, 223);
			grpCaptcha.Name = HiddenText.Get(unchecked(-(1006452533)) ^ -1006144619);
			grpCaptcha.Size = new Size(357, 135);
			grpCaptcha.TabIndex = 2;
			picCaptcha.Location = new Point(15, 41);
			picCaptcha.Name = HiddenText.Get(336098835 ^ 336447473);
			picCaptcha.Size = new Size(134, 45);
			picCaptcha.TabIndex = 18;
			picCaptcha.TabStop = false;
			txtCaptcha.Font = new Font(HiddenText.Get(unchecked(-(1006452533)) ^ -1006413737), 22.25f);
			txtCaptcha.Location = new Point(157, 41);
			txtCaptcha.Name = HiddenText.Get(-62938002 ^ -63302110);
			txtCaptcha.Size = new Size(185, 45);
			txtCaptcha.TabIndex = 1;
			btnNeuesCaptcha.Font = new Font(HiddenText.Get(1944968659 ^ 1944864079), 9.25f);
			btnNeuesCaptcha.Location = new Point(15, 96);
			btnNeuesCaptcha.Name = HiddenText.Get(1204585264 ^ 1204367708);
			btnNeuesCaptcha.Padding = new Padding(10, 0, 10, 0);
			btnNeuesCaptcha.Size = new Size(327, 26);
			btnNeuesCaptcha.TabIndex = 2;
			btnNeuesCaptcha.TabStop = false;
			btnNeuesCaptcha.Text = HiddenText.Get(~103432711 ^ -103805074);
			btnNeuesCaptcha.Click += new EventHandler(btnNeuesCaptcha_Click);
			lblCaptcha.Font = new Font(HiddenText.Get(-1423649541 ^ -1423618969), 10.25f);
			lblCaptcha.Location = new Point(11, 13);
			lblCaptcha.Name = HiddenText.Get(-1924676807 ^ -1925025487);
			lblCaptcha.Size = new Size(118, 22);
			lblCaptcha.TabIndex = 0;
			lblCaptcha.Text = HiddenText.Get(-1243378169 ^ -1243202525);
			btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnOk.Font = new Font(HiddenText.Get(unchecked(-970003067 + 1705893083) ^ 735924988), 10.25f);
			btnOk.Location = new Point(127, 488);
			btnOk.Name = HiddenText.Get(2070718311 ^ 2070280823);
			btnOk.Padding = new Padding(10, 0, 10, 0);
			btnOk.Size = new Size(131, 36);
			btnOk.TabIndex = 5;
			btnOk.Text = HiddenText.Get(-1056074804 ^ -1056649482);
			btnOk.Click += new EventHandler(btnOk_Click);
			btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnAbbrechen.DialogResult = DialogResult.Cancel;
			btnAbbrechen.Font = new Font(HiddenText.Get(999572213 ^ 999676521), 10.25f);
			btnAbbrechen.Location = new Point(264, 488);
			btnAbbrechen.Name = HiddenText.Get(-1865452101 ^ -1865619525);
			btnAbbrechen.Padding = new Padding(10, 0, 10, 0);
			btnAbbrechen.Size = new Size(110, 36);
			btnAbbrechen.TabIndex = 4;
			btnAbbrechen.Text = HiddenText.Get(unchecked(2094382130 + 1232118235) ^ -968381743);
			btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);
			grpCode.AccessibleRole = AccessibleRole.Grouping;
			grpCode.Controls.Add(txtCode);
			grpCode.Controls.Add(lblCode);
			grpCode.Enabled = false;
			grpCode.HeaderText = "";
			grpCode.Location = new Point(16, 373);
			grpCode.Name = HiddenText.Get(unchecked(1379871909 - 407621626) ^ 972685809);
			grpCode.Size = new Size(358, 89);
			grpCode.TabIndex = 3;
			txtCode.Font = new Font(HiddenText.Get(-911223397 ^ -911323897), 12.25f);
			txtCode.Location = new Point(15, 41);
			txtCode.Name = HiddenText.Get(1125730375 ^ 1125127473);
			txtCode.Size = new Size(327, 27);
			txtCode.TabIndex = 1;
			lblCode.Font = new Font(HiddenText.Get(~-326355389 ^ 326258976), 10.25f);
			lblCode.Location = new Point(11, 13);
			lblCode.Name = HiddenText.Get(2088647615 ^ 2088199727);
			lblCode.Size = new Size(294, 22);
			lblCode.TabIndex = 0;
			lblCode.Text = HiddenText.Get(1204585264 ^ 1204149910);
			AcceptButton = btnOk;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			CancelButton = btnAbbrechen;
			ClientSize = new Size(392, 536);
			ControlBox = false;
			Controls.Add(grpCode);
			Controls.Add(btnAbbrechen);
			Controls.Add(btnOk);
			Controls.Add(grpCaptcha);
			Controls.Add(grpBenutzer);
			Controls.Add(lblInfo);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Name = HiddenText.Get(1341592662 >> 2 ^ 334797591);
			StartPosition = FormStartPosition.CenterParent;
			Text = HiddenText.Get(-1924676807 ^ -1924227817);
			Load += new EventHandler(frmPasswortVergessen_Load);
			((System.ComponentModel.ISupportInitialize)lblInfo).EndInit();
			((System.ComponentModel.ISupportInitialize)grpBenutzer).EndInit();
			grpBenutzer.ResumeLayout(false);
			grpBenutzer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)lblBenutzer).EndInit();
			((System.ComponentModel.ISupportInitialize)txtBenutzer).EndInit();
			((System.ComponentModel.ISupportInitialize)lblEmail).EndInit();
			((System.ComponentModel.ISupportInitialize)LanvedexEmailAdresseTextBox).EndInit();
			((System.ComponentModel.ISupportInitialize)grpCaptcha).EndInit();
			grpCaptcha.ResumeLayout(false);
			grpCaptcha.PerformLayout();
			((System.ComponentModel.ISupportInitialize)picCaptcha).EndInit();
			((System.ComponentModel.ISupportInitialize)txtCaptcha).EndInit();
			((System.ComponentModel.ISupportInitialize)btnNeuesCaptcha).EndInit();
			((System.ComponentModel.ISupportInitialize)lblCaptcha).EndInit();
			((System.ComponentModel.ISupportInitialize)btnOk).EndInit();
			((System.ComponentModel.ISupportInitialize)btnAbbrechen).EndInit();
			((System.ComponentModel.ISupportInitialize)grpCode).EndInit();
			grpCode.ResumeLayout(false);
			grpCode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)txtCode).EndInit();
			((System.ComponentModel.ISupportInitialize)lblCode).EndInit();
			ResumeLayout(false);
		}
	}
}
