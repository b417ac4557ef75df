using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.User;
using lanneno.User;

namespace Verwaltung.Formulare.Benutzer
{
    /// <summary>
    /// Opened by frmMain's menu item tsmAnmeldenAls. No file of the source holds this form: it lists the other active
    /// users and hands the chosen one on to AnmeldenAlsZusammenfassungForm, which checks the password and restarts the
    /// program as that user.
    /// </summary>
    public class AnmeldenAlsForm : Form
    {
        private IContainer components;
        private ListBox lstBenutzer;
        private Button btnAnmelden;
        private Button btnAbbrechen;

        public AnmeldenAlsForm()
        {
            InitializeComponent();
            long idUser = UserProviderService.Instance.GetUserId();
            lstBenutzer.DataSource = UserRepository.Current.GetAktiveUser(1).Where(user => user.ID != idUser).OrderBy(user => user.UserID).ToList();
        }

        private void btnAnmelden_Click(object sender, EventArgs e)
        {
            if (lstBenutzer.SelectedItem is UserEntity user)
            {
                using (var zusammenfassung = new AnmeldenAlsZusammenfassungForm(user))
                {
                    if (zusammenfassung.ShowDialog(this) == DialogResult.OK)
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            lstBenutzer = new ListBox { Name = "lstBenutzer", DisplayMember = "UserID", Location = new Point(12, 12), Size = new Size(300, 260) };
            btnAnmelden = new Button { Name = "btnAnmelden", Text = "Anmelden als", Location = new Point(112, 282), Size = new Size(100, 28) };
            btnAbbrechen = new Button { Name = "btnAbbrechen", Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(218, 282), Size = new Size(94, 28) };
            btnAnmelden.Click += btnAnmelden_Click;
            lstBenutzer.DoubleClick += btnAnmelden_Click;
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(324, 322);
            Controls.AddRange(new Control[] { lstBenutzer, btnAnmelden, btnAbbrechen });
            AcceptButton = btnAnmelden;
            CancelButton = btnAbbrechen;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Anmelden als";
            Name = "AnmeldenAlsForm";
            ResumeLayout(false);
        }
    }
}
