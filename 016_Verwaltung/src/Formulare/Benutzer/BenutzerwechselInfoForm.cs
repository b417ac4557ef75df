/*
 * Shows a small window with the name of the original user, looked up by ID through UserRepository,
 * and the username currently logged in from UserManager.Current. Load fills both labels.
 * FormClosing cancels every close whose reason is UserClosing, and with ControlBox off the window
 * only closes for other reasons, such as an application exit or shutdown.
 */
using lanneno.UserManager;
using System;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Repositories.User;
using lanneno.Manager;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Benutzer;

public class BenutzerwechselInfoForm : Form
{
    private readonly long _idUrspruenglicherBenutzer;

    private System.ComponentModel.IContainer components = null;
    private RadLabel lbUrsprungBenutzer;
    private RadLabel lbUrsprungBenutzerTitel;
    private PictureBox pictureBoxBenutzer;
    private RadLabel lbMandant;
    private RadLabel lbMandantTitel;

    public BenutzerwechselInfoForm(long idUrspruenglicherBenutzer)
    {
        InitializeComponent();
        _idUrspruenglicherBenutzer = idUrspruenglicherBenutzer;
    }

    private void BenutzerwechselInfoForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if(e.CloseReason == CloseReason.UserClosing)
        {
            e.Cancel = true;
        }
    }

    private void BenutzerwechselInfoForm_Load(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        FormLaden();
    }

    private void FormLaden()
    {
        lbMandant.Text = UserManager.Current.Username;
        // Looks up the original user's name by the ID given to the constructor, which has already
        // set the field before Load runs.
        lbUrsprungBenutzer.Text = UserRepository.Current.GetUserName(_idUrspruenglicherBenutzer);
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
        lbUrsprungBenutzer = new RadLabel();
        lbUrsprungBenutzerTitel = new RadLabel();
        pictureBoxBenutzer = new PictureBox();
        lbMandant = new RadLabel();
        lbMandantTitel = new RadLabel();
        ((System.ComponentModel.ISupportInitialize)lbUrsprungBenutzer).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lbUrsprungBenutzerTitel).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureBoxBenutzer).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lbMandant).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lbMandantTitel).BeginInit();
        SuspendLayout();
        // 
        // lbUrsprungBenutzer
        // 
        lbUrsprungBenutzer.Font = new Font("Segoe UI", 12f);
        lbUrsprungBenutzer.ForeColor = Color.Gray;
        lbUrsprungBenutzer.Location = new Point(66, 30);
        lbUrsprungBenutzer.Name = "lbUrsprungBenutzer";
        lbUrsprungBenutzer.Size = new Size(61, 25);
        lbUrsprungBenutzer.TabIndex = 7;
        lbUrsprungBenutzer.Text = "Name";
        // 
        // lbUrsprungBenutzerTitel
        // 
        lbUrsprungBenutzerTitel.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
        lbUrsprungBenutzerTitel.Location = new Point(66, 7);
        lbUrsprungBenutzerTitel.Name = "lbUrsprungBenutzerTitel";
        lbUrsprungBenutzerTitel.Size = new Size(187, 25);
        lbUrsprungBenutzerTitel.TabIndex = 5;
        lbUrsprungBenutzerTitel.Text = "Ursprünglicher Benutzer";
        // 
        // pictureBoxBenutzer
        // 
        pictureBoxBenutzer.Image = Properties.Resources.user_alt_duotone_48;
        pictureBoxBenutzer.Location = new Point(7, 32);
        pictureBoxBenutzer.Name = "pictureBoxBenutzer";
        pictureBoxBenutzer.Size = new Size(48, 48);
        pictureBoxBenutzer.TabIndex = 6;
        pictureBoxBenutzer.TabStop = false;
        // 
        // lbMandant
        // 
        lbMandant.Font = new Font("Segoe UI", 12f);
        lbMandant.ForeColor = Color.Gray;
        lbMandant.Location = new Point(66, 84);
        lbMandant.Name = "lbMandant";
        lbMandant.Size = new Size(61, 25);
        lbMandant.TabIndex = 9;
        lbMandant.Text = "Name";
        // 
        // lbMandantTitel
        // 
        lbMandantTitel.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
        lbMandantTitel.Location = new Point(66, 61);
        lbMandantTitel.Name = "lbMandantTitel";
        lbMandantTitel.Size = new Size(226, 25);
        lbMandantTitel.TabIndex = 8;
        lbMandantTitel.Text = "Angemeldet als";
        // 
        // BenutzerwechselInfoForm
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        ClientSize = new Size(298, 115);
        ControlBox = false;
        Controls.Add(lbMandant);
        Controls.Add(lbMandantTitel);
        Controls.Add(lbUrsprungBenutzer);
        Controls.Add(lbUrsprungBenutzerTitel);
        Controls.Add(pictureBoxBenutzer);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Name = "BenutzerwechselInfoForm";
        StartPosition = FormStartPosition.Manual;
        FormClosing += new FormClosingEventHandler(BenutzerwechselInfoForm_FormClosing);
        Load += new EventHandler(BenutzerwechselInfoForm_Load);
        ((System.ComponentModel.ISupportInitialize)lbUrsprungBenutzer).EndInit();
        ((System.ComponentModel.ISupportInitialize)lbUrsprungBenutzerTitel).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureBoxBenutzer).EndInit();
        ((System.ComponentModel.ISupportInitialize)lbMandant).EndInit();
        ((System.ComponentModel.ISupportInitialize)lbMandantTitel).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
