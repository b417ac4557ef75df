/*
 * Lists, adds and deletes the extra e-mail addresses of one user in a grid. The caller passes the
 * user id through InitForm, which keeps it as text. The Load handler and each save or delete
 * reload the grid from the service for that id, so InitForm has to run before the form is shown.
 * Saving builds a new entity from the text box and check box. Deleting removes the grid's current
 * row item after the user answers a question.
 */
namespace Verwaltung
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Windows.Forms;
    using global::lanneno.Data.Services.EMail;
    using global::lanneno.Manager;
    using global::lanneno.SQL.SQLHelpers;
    using global::lanneno.Data.Entities.EMailAdressen;
    using global::lanneno.Data.Repositories.EmailAdressen;
    using global::lanneno.UI.Forms.Controls.EMail;
    using global::Telerik.WinControls.UI;

    public partial class frmUserExtraEmails : global::System.Windows.Forms.Form
    {
        private frmUser fForm;

        private readonly UserExtraEmailsService UserExtraEmailsService;

        private string sIDUser;

        public frmUserExtraEmails()
        {
            global::Verwaltung.ObfuscatorRuntime.Initialize();
            this.InitializeComponent();
            
            // One service per form, built over the repository's shared Current instance.
            this.UserExtraEmailsService = new global::lanneno.Data.Services.EMail.UserExtraEmailsService(global::lanneno.Data.Repositories.EmailAdressen.UserExtraEmailsRepository.Current);
        }

        public void InitForm(ref global::Verwaltung.frmUser objForm, int iIDUser)
        {
            this.fForm = objForm;
            // The id is kept as a string and turned back into a number by clsConvertor.ADOLong
            // wherever it is used.
            this.sIDUser = global::System.Convert.ToString(iIDUser);
        }

        private void KlinkerBtn_cancel_Click(object sender, global::System.EventArgs e)
        {
            global::System.Windows.Forms.Cursor.Current = global::System.Windows.Forms.Cursors.WaitCursor;

            this.Close();

        }

        private void KlinkerBtn_Add_Click(object sender, global::System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // A No answer leaves the list untouched; any other result goes on to the delete.
            if (global::lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage(global::HiddenStrings.HiddenText.Get(1952683120 ^ 1953171184)) == DialogResult.No)
            {
                return;
            }

            // With no current row there is no bound item to delete.
            if (this.KlinkerGrid_Advanced5.CurrentRow == null)
            {
                return;
            }

            UserExtraEmails oValue = (UserExtraEmails)(this.KlinkerGrid_Advanced5).CurrentRow.DataBoundItem;

            this.UserExtraEmailsService.Delete(oValue);

            this.LoadListe();
        }

        private void KlinkerBtn_Save_Click(object sender, global::System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Empty or whitespace-only input is ignored; other text is stored as typed, without
            // trimming.
            if (this.KlinkerEmailbox_Email.Text.Trim() == "")
            {
                return;
            }

            UserExtraEmails oItem = new UserExtraEmails();

            oItem.Email = this.KlinkerEmailbox_Email.Text;
            oItem.Aktiv = this.KlinkerCheckbox_Aktiv.Checked;
            oItem.IDUser = clsConvertor.ADOLong(this.sIDUser);

            this.UserExtraEmailsService.Save(oItem);

            this.LoadListe();
        }

        private void frmUserExtraEmails_Load(object sender, global::System.EventArgs e)
        {
            this.LoadListe();
        }

        /// <summary>
        /// Rebinds the grid to a fresh query for the user, with an empty string as the second
        /// argument; runs on load and after each save or delete.
        /// </summary>
        private void LoadListe()
        {
            (this.KlinkerGrid_Advanced5).DataSource = this.UserExtraEmailsService.GetUserExtraEmails(clsConvertor.ADOLong(this.sIDUser), "");
        }
    }
}
