/*
 * Lets the signed-in user open the program as another user. It shows the target user and checks
 * the signed-in user's password by logging in through the authentication client. On success it
 * starts a new copy of the running executable with switching options built from the current
 * username, the entered password and the target's UserID. The same password is also put into the
 * new process's environment.
 */
using lanneno.UserManager;
using System;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Entities.User;
using lanneno.Manager;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Authentication;
using Verwaltung.UserSwitching;

namespace Verwaltung.Formulare.Benutzer;

public class AnmeldenAlsZusammenfassungForm : Form
{
    /// <summary>
    /// Set once in the constructor. It fills the name label and supplies the UserID the new process
    /// switches to.
    /// </summary>
    private readonly UserEntity _targetUser;
    private readonly AuthenticationClient _authClient;

    private System.ComponentModel.IContainer components = null;
    private RadLabel labelTitle;
    private PictureBox pictureBoxUser;
    private RadLabel labelUserCaption;
    private RadLabel labelUserName;
    private RadButton buttonOk;
    private RadButton buttonCancel;
    private RadLabel labelPassword;
    private RadTextBox textPassword;

    public AnmeldenAlsZusammenfassungForm(UserEntity user)
    {
        InitializeComponent();
        _targetUser = user;
        _authClient = new AuthenticationClient();
    }
    private void BtnOk(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        //Check password
        if (!PasswordCorrect())
        {
            MessageBoxLanneno.ShowExclamationMessage("Passwort ist nicht korrekt");
            return;
        }
        //start process
        var arguments = UserSwitchingManager.BuildCommandLineString(new UserSwitchingOptions(UserManager.Current.Username, textPassword.Text, _targetUser.UserID));
        // UseShellExecute must be false for EnvironmentVariables to reach the started process.
        var startInfo = new System.Diagnostics.ProcessStartInfo(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName, arguments) { UseShellExecute = false };
        startInfo.EnvironmentVariables[UserSwitchingOptions.AuthUserPasswordKey] = textPassword.Text;
        System.Diagnostics.Process.Start(startInfo);
        // Setting DialogResult closes the modal form. A wrong password returns earlier and keeps
        // the dialog open for another try.
        DialogResult = DialogResult.OK;
    }

    private void AnmeldenAlsZusammenfassungForm_Load(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        FillDialog();
    }

    /// <summary>
    /// Logs the current user in again and reads only LoginSuccess.
    /// </summary>
    private bool PasswordCorrect() => _authClient.Login(UserManager.Current.Username, textPassword.Text).LoginSuccess;

    /// <summary>
    /// Shows ID, not UserID. For example, Anna, Berg and 7 give "Anna Berg [7]".
    /// </summary>
    private void FillDialog() => labelUserName.Text = $"{_targetUser.Vorname} {_targetUser.Nachname} [{_targetUser.ID}]";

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
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(AnmeldenAlsZusammenfassungForm));
        labelTitle = new RadLabel();
        pictureBoxUser = new PictureBox();
        labelUserCaption = new RadLabel();
        labelUserName = new RadLabel();
        buttonOk = new RadButton();
        buttonCancel = new RadButton();
        labelPassword = new RadLabel();
        textPassword = new RadTextBox();
        ((System.ComponentModel.ISupportInitialize)labelTitle).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureBoxUser).BeginInit();
        ((System.ComponentModel.ISupportInitialize)labelUserCaption).BeginInit();
        ((System.ComponentModel.ISupportInitialize)labelUserName).BeginInit();
        ((System.ComponentModel.ISupportInitialize)buttonOk).BeginInit();
        ((System.ComponentModel.ISupportInitialize)buttonCancel).BeginInit();
        ((System.ComponentModel.ISupportInitialize)labelPassword).BeginInit();
        ((System.ComponentModel.ISupportInitialize)textPassword).BeginInit();
        SuspendLayout();
        // 
        // labelTitle
        // 
        labelTitle.AutoSize = false;
        labelTitle.Font = new Font("Segoe UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        labelTitle.Location = new Point(9, 12);
        labelTitle.Name = "labelTitle";
        labelTitle.Size = new Size(368, 68);
        labelTitle.TabIndex = 0;
        labelTitle.Text = "Anmelden als";
        // 
        // pictureBoxUser
        // 
        pictureBoxUser.Image = Properties.Resources.user_alt_duotone_48;
        pictureBoxUser.Location = new Point(12, 101);
        pictureBoxUser.Name = "pictureBoxUser";
        pictureBoxUser.Size = new Size(48, 48);
        pictureBoxUser.TabIndex = 3;
        pictureBoxUser.TabStop = false;
        // 
        // labelUserCaption
        // 
        labelUserCaption.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
        labelUserCaption.Location = new Point(71, 101);
        labelUserCaption.Name = "labelUserCaption";
        labelUserCaption.Size = new Size(117, 25);
        labelUserCaption.TabIndex = 3;
        labelUserCaption.Text = "Benutzer";
        // 
        // labelUserName
        // 
        labelUserName.Font = new Font("Segoe UI", 12f);
        labelUserName.ForeColor = Color.Gray;
        labelUserName.Location = new Point(71, 124);
        labelUserName.Name = "labelUserName";
        labelUserName.Size = new Size(61, 25);
        labelUserName.TabIndex = 4;
        labelUserName.Text = "Name";
        // 
        // buttonOk
        // 
        buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        buttonOk.Location = new Point(181, 264);
        buttonOk.Name = "buttonOk";
        buttonOk.Size = new Size(100, 32);
        buttonOk.TabIndex = 7;
        buttonOk.Text = "OK";
        buttonOk.Click += new EventHandler(BtnOk);
        // 
        // buttonCancel
        // 
        buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        buttonCancel.DialogResult = DialogResult.Cancel;
        buttonCancel.Location = new Point(287, 264);
        buttonCancel.Name = "buttonCancel";
        buttonCancel.Size = new Size(100, 32);
        buttonCancel.TabIndex = 8;
        buttonCancel.Text = "Abbrechen";
        // 
        // labelPassword
        // 
        labelPassword.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
        labelPassword.Location = new Point(9, 183);
        labelPassword.Name = "labelPassword";
        labelPassword.Size = new Size(385, 25);
        labelPassword.TabIndex = 5;
        labelPassword.Text = "Bitte geben Sie Ihr Passwort ein";
        // 
        // textPassword
        // 
        textPassword.Font = new Font("Segoe UI", 12f);
        textPassword.Location = new Point(12, 214);
        textPassword.Name = "textPassword";
        textPassword.PasswordChar = '⚫';
        textPassword.Size = new Size(375, 27);
        textPassword.TabIndex = 6;
        // 
        // AnmeldenAlsZusammenfassungForm
        // 
        AcceptButton = buttonOk;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        CancelButton = buttonCancel;
        ClientSize = new Size(399, 308);
        Controls.Add(textPassword);
        Controls.Add(labelPassword);
        Controls.Add(buttonCancel);
        Controls.Add(buttonOk);
        Controls.Add(labelUserName);
        Controls.Add(labelUserCaption);
        Controls.Add(pictureBoxUser);
        Controls.Add(labelTitle);
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "AnmeldenAlsZusammenfassungForm";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Anmelden als";
        Load += new EventHandler(AnmeldenAlsZusammenfassungForm_Load);
        ((System.ComponentModel.ISupportInitialize)labelTitle).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureBoxUser).EndInit();
        ((System.ComponentModel.ISupportInitialize)labelUserCaption).EndInit();
        ((System.ComponentModel.ISupportInitialize)labelUserName).EndInit();
        ((System.ComponentModel.ISupportInitialize)buttonOk).EndInit();
        ((System.ComponentModel.ISupportInitialize)buttonCancel).EndInit();
        ((System.ComponentModel.ISupportInitialize)labelPassword).EndInit();
        ((System.ComponentModel.ISupportInitialize)textPassword).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
