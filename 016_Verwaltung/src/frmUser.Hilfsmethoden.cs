/*
 * Validation, saving and account helpers for the user form. The check methods return accumulated
 * German error text or a bool, and some show a message box and move focus. SaveUser copies the
 * address and phone inputs into a UserEntity and writes them through UseradresseRepository.
 * ResetPasswordAdmin invalidates the password, mails new access data, activates an inactive
 * account and logs the mail as a contact entry. Other helpers set date-control visibility by role
 * and keep a role assignment in step with the stored Privatstrom contract date.
 */
using lanneno;
using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.Data.Entities.User;
using lanneno.Data.Kontakt;
using lanneno.Data.Repositories.Berechtigungen.Rollen;
using lanneno.Data.Repositories.User;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.SQL.SQLHelpers;
using Rolle = lanneno.Rollen.Rolle;
using lanneno.UI.Forms.Controls.EMail;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Verwaltung.Classes;
using Verwaltung.Clients.Berechtigungen;
using Verwaltung.Clients.User;

namespace Verwaltung
{
    public partial class frmUser : Form
    {

        /// <summary>
        /// Returns an empty string when the date field is acceptable, otherwise one message ending
        /// in a newline. Only a field with no stored value may be filled in. A field that already
        /// had a value must stay as it was. For example, strOld "01.01.2020" with text "02.01.2020"
        /// gives the "cannot be changed" message and puts the old text back. With strOld null, text
        /// empty and bolIsRequired true, the first two checks fail and the NULL message is
        /// returned.
        /// </summary>
        private static string IsDatumInVerganheit(IRollenManager clsErm, ComboBox cmbAktiv, int i, string strOld,
            TextBox text, string strName, bool bolIsRequired)
        {
            var retval = "";
            if (string.IsNullOrEmpty(strOld) && !string.IsNullOrEmpty(text.Text))
            {
                // A new value must parse as a date. It is only rejected for being in the past when
                // the status combo is not set to the value i.
                if (lanneno.SQL.SQLHelpers.clsConvertor.IsDatumGueltig(text.Text))
                {
                    if (cmbAktiv.SelectedValue.ADOInt() != i && Convert.ToDateTime(text.Text) < clsErm.Heute())
                    {
                        retval = $"{strName} darf nicht in der Vergangenheit sein!" + Environment.NewLine;
                    }
                }
                else
                {
                    retval = $"{strName} muss ein gültiges Datum sein!" + Environment.NewLine;
                }
            }
            else if (!string.Equals(strOld ?? "", text.Text))
            {
                retval = $"{strName} kann nicht verändert werden!" + Environment.NewLine;
                // The edit is undone in the text box itself, not just reported.
                text.Text = strOld;
            }
            else if (bolIsRequired && string.IsNullOrEmpty(strOld))
            {
                retval = $"{strName} kann nicht den Wert NULL beinhalten!" + Environment.NewLine;
            }

            return retval;
        }

        /// <summary>
        /// Builds a fresh entity holding only the user ID, the address, the e-mail, the phone
        /// fields of the four number controls and the address-confirmed flag. The entity goes to
        /// UpdateUserAdresse, and no validation happens here.
        /// </summary>
        private void SaveUser()
        {
            var userEntity = new UserEntity();
            var userAdresseRepository = new UseradresseRepository();
            userEntity.Strasse = txtUserStrasse.Text;
            userEntity.PLZ = txtUserPLZ.Text;
            userEntity.Ort = txtUserOrt.Text;
            userEntity.Email = txtUserEmail.Text;
            userEntity.Telefon1Vorwahl = TelefonNr1Control.LandesvorwahlID;
            userEntity.Telefon1 = TelefonNr1Control.Number;
            userEntity.Telefon2Vorwahl = TelefonNr2Control.LandesvorwahlID;
            userEntity.Telefon2 = TelefonNr2Control.Number;
            userEntity.MobilVorwahl = MobilNrControl.LandesvorwahlID;
            userEntity.Mobil = MobilNrControl.Number;
            userEntity.FaxVorwahl = FaxNrControl.LandesvorwahlID;
            userEntity.Fax = FaxNrControl.Number;
            // Convert.ToInt32 throws if User cannot be converted to an int.
            userEntity.ID = Convert.ToInt32(User);
            userEntity.AdresseOK = chkAdresseOK.Checked;
            userAdresseRepository.UpdateUserAdresse(userEntity);
        }

        /// <summary>
        /// Collects every failed rule instead of stopping at the first one, and an empty result
        /// means all checks passed. Street and PLZ are trimmed before their length is counted, so
        /// PLZ " 123 " has length 3 and fails. Ort and Email only need to be non-empty, so
        /// whitespace alone passes.
        /// </summary>
        private string CheckUserDaten()
        {
            var result = "";
            if (txtUserStrasse.Text.Trim().Length < 3)
            {
                result += "Die Straße muss größer als 2 Zeichen lang sein!" + Environment.NewLine;
            }

            if (txtUserPLZ.Text.Trim().Length < 4)
            {
                result += "Die PLZ muss größer als 3 Zeichen lang sein!" + Environment.NewLine;
            }

            if (string.IsNullOrEmpty(txtUserOrt.Text))
            {
                result += "Ort kann nicht NULL sein!" + Environment.NewLine;
            }

            if (string.IsNullOrEmpty(txtUserEmail.Text))
            {
                result += "Email kann nicht NULL sein!" + Environment.NewLine;
            }

            return result;
        }

        /// <summary>
        /// Returns false only when the VP type combo holds 2 and the user group loaded by its id
        /// has VP set to false. Every other combination returns true. The combo must have a
        /// selection, because .Value is read without a null check.
        /// </summary>
        private bool UserGroupVp_EmailPflicht(int userGroup)
        {
            var userGroupsEntity = _userGroupsClient.Get(userGroup);

            return cboVPTyp.SelectedValue.ToIntNullableAware().Value != 2 || userGroupsEntity.VP;
        }

        /// <summary>
        /// Stops at the first failed check, warns the user, moves focus to that text box and
        /// returns false. A blank VP-Id skips both VP checks.
        /// </summary>
        private bool CheckVpIdAndUserName(bool isNewFromReg)
        {
            var vpID = txtVPID.Text.Trim();
            if (!string.IsNullOrWhiteSpace(vpID))
            {
                // The format check runs first, so the uniqueness query is only sent for an id that
                // passes it.
                if (!lanneno.Data.User.User.CheckVpID(vpID))
                {
                    MessageBoxLanneno.ShowExclamationMessage("Die VP-Id " + vpID + " ist ungültig.");
                    txtVPID.Focus();

                    return false;
                }

                // The current user's id is passed along with the flag, so the lookup can exclude
                // this user's own VP-Id.
                if (_userClient.VPIDExists(vpID, User.ToLong(), isNewFromReg))
                {
                    MessageBoxLanneno.ShowExclamationMessage("Die VP-Id: " + vpID +
                                                         " existiert schon, bitte wählen Sie eine andere VP-Id.");
                    txtVPID.Focus();
                    return false;
                }
            }

            var userName = txtUserID.Text.Trim();
            // A blank user name is accepted here and is not checked for duplicates.
            if (string.IsNullOrWhiteSpace(userName))
            {
                return true;
            }

            if (!_userClient.UserIDExists(userName, User.ToLong()))
            {
                return true;
            }

            MessageBoxLanneno.ShowExclamationMessage("Der Benutzername: " + userName +
                                                 " existiert schon, bitte wählen Sie einen anderen Benutzernamen.");
            txtUserID.Focus();

            return false;
        }

        /// <summary>
        /// The labels handled by VisibleLabelAndDateTimePicker appear only for users with the edit
        /// role who are not admins. The five controls named below appear for either role. The date
        /// pickers themselves appear only for admins.
        /// </summary>
        private void ShowOrHideUserTVDateControls()
        {
            var isSupervisor = _rollenManager.HatRolle(Rolle.__ADMIN, false);
            var isEditMode = _rollenManager.HatRolle(Rolle.EDITIERE_USER, false);
            VisibleLabelAndDateTimePicker(!isSupervisor & isEditMode, dtpEintrittsdatum, lblEintrittsdatum);
            VisibleLabelAndDateTimePicker(!isSupervisor & isEditMode, dtpAustrittsdatum, lblAustrittsdatum);
            VisibleLabelAndDateTimePicker(!isSupervisor & isEditMode, dtpProbezeitEnde, lblProbezeitEnde);
            VisibleLabelAndDateTimePicker(!isSupervisor & isEditMode, dtpVertragsende, lblVertragsende);
            VisibleLabelAndDateTimePicker(!isSupervisor & isEditMode, dtpLetzterLogin, lblLetzterLogin);

            HePTAEi4gx.Visible = isEditMode || isSupervisor;
            dtpEintrittsdatum.Visible = isSupervisor;

            W09TsSHYhJ.Visible = isEditMode || isSupervisor;
            dtpAustrittsdatum.Visible = isSupervisor;

            WhNTDBri7G.Visible = isEditMode || isSupervisor;
            dtpProbezeitEnde.Visible = isSupervisor;

            zAvTWnRIjR.Visible = isEditMode || isSupervisor;
            dtpVertragsende.Visible = isSupervisor;

            DKic66MTh9.Visible = isEditMode || isSupervisor;
            dtpLetzterLogin.Visible = isSupervisor;
        }

        /// <summary>
        /// Besides setting visibility, fills placeholder {0} in the label text with '*' when the
        /// picker has no value, otherwise with an empty string.
        /// </summary>
        private static void VisibleLabelAndDateTimePicker(bool visible, Telerik.WinControls.UI.RadDateTimePicker dteTimePicker,
            Telerik.WinControls.UI.RadLabel lblDateTime)
        {
            lblDateTime.Visible = visible;
            var text = !dteTimePicker.NullableValue.HasValue
                ? string.Format(lblDateTime.Text, '*')
                : string.Format(lblDateTime.Text, "");
            lblDateTime.Text = text;
        }

        /// <summary>
        /// The email argument only goes into the message body; the mail is sent to the trimmed
        /// address in txtUserEmail.
        /// </summary>
        private void ResetPasswordAdmin(string email)
        {
            var userId = Convert.ToInt64(User);
            var userEntity = _userClient.GetUser(userId);

            // An account with Aktiv 2 stops here, before the password is touched.
            if (userEntity.Aktiv == 2)
            {
                MessageBoxLanneno.ShowErrorMessage(
                    "Der User ist noch nicht freigeschaltet. \n\rBenutzen Sie den Button für Freischaltung. \n\rVielen Dank!");
                return;
            }

            var user = UserRepository.Current;
            // The password is invalidated before the mail is sent, so the mailed access data
            // replaces it.
            user.InvalidatePassword(userId);

            var cltContact = lanneno.Data.User.User.GetZugangsdatenEmailBody(txtUserID.Text, email);

            var salutation = EmailSubjectSettings.Default.Anrede;
            var imagePath = Directory.GetCurrentDirectory();

            var errorText = EmailHandler.SoapEmailSenden(
                "LANNENO_202", txtUserEmail.Text.Trim(), "", salutation, cltContact,
                new[] {Path.Combine(imagePath, "EO-Portal202California.jpg")}, imagePath + "\\", "");
            if (!errorText.Success)
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    @"Der Zugang konnte nicht versendet werden! \n\rBitte versuchen sie es erneut.");
                return;
            }

            // Only after a successful send is an account with Aktiv 0 set to 1. The status combo
            // is updated too, so the form shows the stored value.
            if (userEntity.Aktiv == 0)
            {
                userEntity.Aktiv = 1;
                cmbStatus.SelectedValue = userEntity.Aktiv.Value;
                _userClient.Update(userEntity);
            }

            // The contact entry stores the recipient address in brackets as its content, with
            // outgoing direction and medium priority. The contact list is then reloaded so the new
            // entry appears.
            cltContact = "[" + txtUserEmail.Text.Trim() + "]";
            var usr = new clsContact();
            var dtm = DateTime.Now;
            usr.GenerateUserContact(User.ToLong(), null, CurrentUserID.GetIDUser(), dtm, salutation,
                (int) UserKontaktTypEnum.E_MAIL, (int) UserKontaktPriorityEnum.MITTEL, cltContact, dtm, 0,
                (int) UserKontaktKonatctTypeEnum.AUSGANG);
            LoadKontakte(_userKontaktClient.GetUserKontakte(User.ToLong(), (int)CurrentUserID.GetIDUserLong()));

            MessageBoxLanneno.ShowInfoMessage("Der Zugang wurde erfolgreich versendet!");
        }

        /// <summary>
        /// Makes role 70 follow the user's stored Privatstrom contract date. The role is assigned
        /// when a date is set and removed when it is not.
        /// </summary>
        private void PrivatstromIsErrechtigt()
        {
            const int privatstromIDRolle = 70;
            var userRolle = new UserRolle
            {
                IDUser = User.ToLong(),
                IDRollen = privatstromIDRolle
            };

            var userData = UserRepository.Current.GetUserEntity(User.ToLong());
            if (userData.Privatstrom_Vertragsdatum != null)
            {
                // The role is looked up among the user's current assignments so it is not assigned
                // a second time.
                var rolle = UserRollenZuweisungRepository.Current.Get<UserRolle>(userRolle.IDUser.ToInt())
                    .Find(r => r.IDRollen == privatstromIDRolle);
                if (rolle == null)
                {
                    UserRollenZuweisungRepository.Current.UserRolleZuweisen(userRolle);
                }
            }
            else
            {
                UserRollenZuweisungRepository.Current.Delete(new List<UserRolle> {userRolle});
            }
        }

        #region Dispose

        /// <summary>
        /// Designer components are disposed only on an explicit dispose, and the base Form always
        /// cleans up afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
