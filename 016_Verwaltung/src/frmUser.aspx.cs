/*
 * Part of a user-editing form: it validates the entered user data, checks the login fields, sets
 * up the sales-region controls and changes or deletes database rows keyed by a customer number.
 * PruefeEingaben collects error messages into one string and returns it, where an empty string
 * means the input passed. LoescheBenutzerdaten deletes one number's rows from a fixed list of
 * tables. AendereKdNr looks up a replacement EaPaId from PersonalStammdaten and writes it into the
 * matching KdInfo rows. The status checks compare the status combo box with m_iStatusAlt, and
 * UserStatusHasChanged does the same comparison.
 */
using Rollen = lanneno.Rollen;
using lanneno;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL.SQLHelpers;
using System;
using System.Data;
using Verwaltung.Classes;
using Telerik.WinControls.UI;

namespace Verwaltung
{
    public partial class frmUser : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the checks in a fixed order and returns the collected messages. The first two
        /// checks return a single message at once, and a PartnerManager role returns an empty
        /// string before any later check. Messages are appended directly to each other, and only
        /// some of them end with "\n".
        /// </summary>
        private string PruefeEingaben()
        {
            // Collects the messages; q supplies GetDBInt and is passed to each workflow check.
            string functionReturnValue = "";
            clsQuery q = new clsQuery();

            // Index 0 counts as no selection, and so does a value that converts to 0, so a
            // placeholder first entry can never pass.
            if (lstStellung.SelectedValue == null || lstStellung.SelectedIndex <= 0 || lstStellung.SelectedValue.ToInt() == 0)
            {
                lstStellung.Focus();
                return Localization.Lang(11594);
            }

            // The later ToInt calls on cboIntExt.SelectedValue run only after this null check has
            // passed.
            if (((RadDropDownList)cboIntExt).SelectedValue == null)
            {
                ((System.Windows.Forms.Control)cboIntExt).Focus();
                return Localization.Lang(19171);
            }

            // Ends validation for this role with no errors, so the address, bank and
            // IstStellungGueltig checks below never run for it.
            if (_rollenManager.HatRolle(Rollen.Rolle.PartnerManager, false))
            {
                return "";
            }

            // The USt-ID is checked only when one is entered and the user lacks the
            // PartnerVermittler role.
            if (txtUStID.Text != "")
            {
                if (!_rollenManager.HatRolle(Rollen.Rolle.PartnerVermittler, false))
                {
                    if (!modFunctions.IsUstId(txtUStID.Text)) functionReturnValue = functionReturnValue + "Die UST-ID ist nicht korrekt";
                }
            }


            if (cboStatus.SelectedValue.ADOInt() == 0)
            {
                // Adds the message when any of the three password boxes holds text. The
                // non-short-circuit & reads all three, but the result is the same as with &&.
                if (!(string.IsNullOrEmpty(txtNewPassword.Text) & string.IsNullOrEmpty(txtRePassword.Text) & string.IsNullOrEmpty(txtOldPassword.Text)))
                {
                    functionReturnValue = functionReturnValue + "Passwortänderungen sind nicht zulässig im Status '" + lanneno.enums.enumUserStatus.Inaktiv + "'";
                }
            }


            if (cboStatus.SelectedValue.ADOInt() == 2)

            {
                // For status 2, each call gets the status box, the old status, one checkbox with
                // its paired text box, a label and whether the status differs from m_iStatusAlt.
                // Each returned message is appended.
                functionReturnValue = functionReturnValue + PruefeKannWorkflowGeandertWerden(q, cboStatus, m_iStatusAlt, chkAktiv, txtNewPassword, "aktiv", UserStatusHasChanged());
                functionReturnValue = functionReturnValue + PruefeKannWorkflowGeandertWerden(q, cboStatus, m_iStatusAlt, Chkinaktiv, txtRePassword, "inaktiv", UserStatusHasChanged());
                functionReturnValue = functionReturnValue + PruefeKannWorkflowGeandertWerden(q, cboStatus, m_iStatusAlt, Chkbloockiert, txtOldPassword, "blockiert", UserStatusHasChanged());
            }


            // Users whose Rolid is 1, 13 or 9 and who lack PartnerVermittler get only the bank
            // checks below. Everyone else goes through the longer address and bank branch.
            if ((BenutzerContext.Current.GetAuthenticatedUser.Rolid == 1 || BenutzerContext.Current.GetAuthenticatedUser.Rolid == 13 || BenutzerContext.Current.GetAuthenticatedUser.Rolid == 9) && !_rollenManager.HatRolle(Rollen.Rolle.PartnerVermittler, false))
            {
                // Bank data is needed only for status 1 with an IntExt value other than 18, 16 or
                // 1. For example, status 1 with IntExt 5 checks IBAN, BIC and account holder,
                // while IntExt 16 checks none of them.
                if (q.GetDBInt(cboStatus.SelectedValue) == 1 && ((RadDropDownList)cboIntExt).SelectedValue.ToInt() != 18 && ((RadDropDownList)cboIntExt).SelectedValue.ToInt() != 16 && ((RadDropDownList)cboIntExt).SelectedValue.ToInt() != 1)
                {
                    if (!modFunctions.IBANLen(txtIBAN.Text))
                    {
                        functionReturnValue = functionReturnValue + "Die IBAN ist nicht korrekt";
                    }

                    if (txtBIC.Text.Trim() == "")
                    {
                        functionReturnValue = functionReturnValue + "Keine BIC hinterlegt";
                    }

                    if (txtKontoInhaber.Text.Trim() == "") functionReturnValue = functionReturnValue + "Bitte Kontoinhaber eingeben";
                }
            }
            else
            {
                // The result of ProvisionskontoLenCheck is appended first, and an empty result
                // adds nothing.
                functionReturnValue = functionReturnValue + ProvisionskontoLenCheck();


                // The trimmed PLZ needs at least four characters, so "123" fails and "1234"
                // passes.
                if (txtPLZ.Number.Trim().Length < 4)
                    functionReturnValue = functionReturnValue + "Bitte eine PLZ eingeben";

                if (string.IsNullOrEmpty(lstStrasseNr.Text))
                    functionReturnValue = functionReturnValue + "Bitte eine G. & N. eingeben";

                if (string.IsNullOrEmpty(lstEmail.Text)) functionReturnValue = functionReturnValue + "Bitte E-Mail eingeben";

                // For IntExt other than 18 or 16, BLZ and account number need at least five
                // characters after trimming ("1234" fails). A PartnerVermittler skips every check
                // in this block.
                if (((RadDropDownList)cboIntExt).SelectedValue.ToInt() != 18 && ((RadDropDownList)cboIntExt).SelectedValue.ToInt() != 16)
                {

                    if (txtBLZ.Text.Trim().Length < 5 && !_rollenManager.HatRolle(Rollen.Rolle.PartnerVermittler, false)) functionReturnValue = functionReturnValue + Localization.Lang(11592);
                    if (txtKontonr.Text.Trim().Length < 5 && !_rollenManager.HatRolle(Rollen.Rolle.PartnerVermittler, false)) functionReturnValue = functionReturnValue + "Bitte Kontonr. eingeben" + "\n";
                    if (txtBankname.Text.Trim() == "" && !_rollenManager.HatRolle(Rollen.Rolle.PartnerVermittler, false)) functionReturnValue = functionReturnValue + "Bitte Bankname eingeben" + "\n";
                    if (txtKontoInhaber.Text.Trim() == "" && !_rollenManager.HatRolle(Rollen.Rolle.PartnerVermittler, false)) functionReturnValue = functionReturnValue + "Bitte Kontoinhaber eingeben" + "\n";
                }

                // Uses the same status and IntExt condition as the bank block above, plus the
                // PartnerVermittler exclusion, and additionally requires a USt-ID. With IntExt 1
                // this block is skipped, but the block above still runs.
                if (q.GetDBInt(cboStatus.SelectedValue) == 1 && ((RadDropDownList)cboIntExt).SelectedValue.ToInt() != 18 && ((RadDropDownList)cboIntExt).SelectedValue.ToInt() != 16 && ((RadDropDownList)cboIntExt).SelectedValue.ToInt() != 1 && !_rollenManager.HatRolle(Rollen.Rolle.PartnerVermittler, false))
                {

                    if (!modFunctions.IBANLen(txtIBAN.Text))
                    {
                        functionReturnValue = functionReturnValue + "Die IBAN ist nicht korrekt";
                    }

                    if (txtBIC.Text.Trim() == "")
                    {
                        functionReturnValue = functionReturnValue + "Bitte BIC eingeben";
                    }

                    if (txtKontoInhaber.Text.Trim() == "")
                    {
                        functionReturnValue = functionReturnValue + "Bitte Kontoinhaber eingeben";
                    }

                    if (txtUStID.Text.Trim() == "")
                    {
                        functionReturnValue = functionReturnValue + "Bitte UST Id eingeben";
                    }
                }

                // IntExt 2 or 7 selects the full set of required fields. Any other value requires
                // only the two name boxes.
                if (((RadDropDownList)cboIntExt).SelectedValue.ToInt() == 2 | ((RadDropDownList)cboIntExt).SelectedValue.ToInt() == 7)
                {
                    if (txtVorname.Text.Trim() == "")
                    {
                        functionReturnValue = functionReturnValue + "Weil im Personenipull das Land zur PLZ passen muss, die PLZ eingeben";
                    }

                    if (txtName.Text.Trim() == "")
                    {
                        functionReturnValue = functionReturnValue + "Die G. & N. eingeben";
                    }

                    // The message appears only when both BLZ and BIC are empty. BIC is compared
                    // untrimmed here, so a BIC of spaces counts as entered.
                    if (txtBLZ.Text.Trim() == "" & txtBIC.Text == "" & !_rollenManager.HatRolle(Rollen.Rolle.PartnerVermittler, false))
                    {
                        functionReturnValue = functionReturnValue + "Die BLZ oder BIC eingeben";
                    }

                    // Any nonzero result from CheckSepaBankinfo counts as faulty bank data.
                    if (modFunctions.CheckSepaBankinfo(txtBIC.Text, txtIBAN.Text, txtKontoInhaber.Text) != 0 & !_rollenManager.HatRolle(Rollen.Rolle.PartnerVermittler, false))
                    {
                        functionReturnValue = functionReturnValue + "Fehlerhafte Bankdaten";
                    }

                    if (txtLKZ.Text.Trim() == "") functionReturnValue = functionReturnValue + "Wählen Sie bitte Ihr Land aus";

                    if (((RadDropDownList)cboAnrede).SelectedValue == null)
                        functionReturnValue = functionReturnValue + "Wählen Sie bitte Ihre Anrede aus";

                    if (txtOrt.Text.Trim() == "")
                        functionReturnValue = functionReturnValue + "Wählen Sie bitte Ihrern Vornamen ein";

                    if (txtVorname.Text.Trim() == "")
                        functionReturnValue = functionReturnValue + "Wählen Sie bitte Ihre Straße aus";

                    if (txtTelefon.Text.Trim() == "")
                        functionReturnValue = functionReturnValue + "Bitte Telefon eingeben";

                    if (((System.Windows.Forms.Control)txtPassword).Text.Trim() == "")
                        functionReturnValue = functionReturnValue + "Bitte Passwort eingeben";

                    // The message appears only when both the PLZ and the PLZ-Postfach are empty,
                    // so either one alone is enough.
                    if (txtPLZ.Number.Trim() == "" & txtPLZPostfach.Number.Trim() == "")
                        functionReturnValue = functionReturnValue +
                                              "Wählen Sie bitte Ihre E-Mail-Adresse aus oder legen Sie sie in einer vorhandenen an.";
                }
                else
                {
                    if (txtVorname.Text.Trim() == "") functionReturnValue = functionReturnValue + "Bitte Vorname eingeben";

                    if (txtName.Text.Trim() == "") functionReturnValue = functionReturnValue + "Bitte E-Mail eingeben";
                }
            }

            // This runs on every path except the early returns above.
            if (!IstStellungGueltig(((RadDropDownList)cboIntExt).SelectedValue.ToInt()))
                functionReturnValue = functionReturnValue + "Die gewählte Stellung ist nicht zulässig";

            // An empty string means every check that ran passed.
            return functionReturnValue;
        }


        /// <summary>
        /// Deletes every row of the given number from nine tables, one statement at a time and in
        /// the order written, all on the same clsQuery instance.
        /// </summary>
        private static void LoescheBenutzerdaten(string kdnr)
        {
            clsQuery _schaden = new clsQuery();
            // A null number becomes an empty string, and single quotes are doubled so the value
            // stays inside the quoted literal. For example, O'X becomes O''X.
            string kdnrSql = (kdnr ?? "").Replace("'", "''");
            string sql = "DELETE FROM Trans WHERE KdNr ='" + (kdnrSql) + "'";
            _schaden.ExecuteSQL(sql);
            sql = "DELETE FROM BriefeFuerSchadenfaelle WHERE KdNr ='" + (kdnrSql) + "'";
            _schaden.ExecuteSQL(sql);
            sql = "DELETE FROM Personenimport WHERE KdNr ='" + (kdnrSql) + "'";
            _schaden.ExecuteSQL(sql);
            sql = "DELETE FROM Firmenimport WHERE KdNr ='" + (kdnrSql) + "'";
            _schaden.ExecuteSQL(sql);
            sql = "DELETE FROM GeoCodes WHERE KdNr ='" + (kdnrSql) + "'";
            _schaden.ExecuteSQL(sql);
            sql = "DELETE FROM PersAdrNeu WHERE KdNr ='" + (kdnrSql) + "'";
            _schaden.ExecuteSQL(sql);
            sql = "DELETE FROM UserVertriebsregion WHERE KdNr ='" + (kdnrSql) + "'";
            _schaden.ExecuteSQL(sql);
            sql = "DELETE FROM Schadenrechte WHERE KdNr ='" + (kdnrSql) + "'";
            _schaden.ExecuteSQL(sql);
            sql = "DELETE FROM PersonalStammdaten WHERE KdNr ='" + (kdnrSql) + "'";
            _schaden.ExecuteSQL(sql);
        }

        /// <summary>
        /// Does nothing unless the operator entry for the signed-in user's Rolid has VP set, and it
        /// shows no message in that case. It needs a KdInfo row with Kuerzel 'NEU' for kdnr, builds
        /// a PersonalStammdaten lookup chosen by objekt, and writes the lowest EaPaId found into
        /// those KdInfo rows.
        /// </summary>
        private void AendereKdNr(string kdnr, string kdnrchanged, string objekt)
        {
            if (!myHelper.Operator.Get(lanneno.BenutzerContext.Current.GetAuthenticatedUser.Rolid).VP) return;
            string sql = "";
            clsQuery _schaden = new clsQuery();
            // Normalises the new number through an int conversion, so "0042" becomes "42". It is
            // used both as a bare number and as a quoted SQL value.
            string kdnrNeu = kdnrchanged.ToInt().ToString();
            // kdnr goes through ToInt, so the query gets a numeric literal. Only the first
            // returned row is used later.
            sql = "SELECT DISTINCT KdInfo.Abschlussdatum, KdInfo.EingabeDat, KdInfo.EaPaId FROM KdInfo WHERE KdInfo.KdNr =" + (kdnr.ToInt()) + " AND KdInfo.Kuerzel=N'NEU'";
            DataTable dt = lanneno.SQL.SqlAccessor.GetDataTable(sql);
            // Without a 'NEU' row for kdnr, the method refuses and changes nothing.
            if (dt.Rows.Count == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Zugriff verweigert");
                return;
            }

            // For these objects the lookup also matches the first KdInfo row's Abschlussdatum,
            // EingabeDat and EaPaId.
            if (objekt == "SchadenPartnerInfo" || objekt == "Personenimport" || objekt == "Firmenimport" || objekt == "Trans")
            {
                sql = string.Concat(new string[] { "Select EaPaId from PersonalStammdaten Where KdNr =", kdnrNeu, " OR Vermittler =", kdnrNeu, " OR Abschlussdatum =", _schaden.GetSQLStr(dt.Rows[0]["Abschlussdatum"]), " OR EingabeDat =", _schaden.GetSQLStr(dt.Rows[0]["EingabeDat"]), " OR EaPaId =", _schaden.GetSQLStr(dt.Rows[0]["EaPaId"]), " ORDER BY EaPaId" });
            }
            else if (objekt == "PersonalStammdaten" || objekt == "PersAdrNeu" || objekt == "GeoCodes")
            {
                // This group matches EingabeDat and EaPaId from KdInfo but not Abschlussdatum.
                sql = string.Concat(new string[] { "Select EaPaId from PersonalStammdaten Where KdNr =", kdnrNeu, " OR Vermittler =", kdnrNeu, " OR KdNr =", _schaden.GetSQLStr(kdnrNeu), " OR EingabeDat =", _schaden.GetSQLStr(dt.Rows[0]["EingabeDat"]), " OR EaPaId =", _schaden.GetSQLStr(dt.Rows[0]["EaPaId"]), " ORDER BY EaPaId" });
            }
            else if (objekt == "BriefeFuerSchadenfaelle")
            {
                // Only EaPaId is taken from KdInfo. The new number is matched against KdNr and
                // Vermittler in both bare and quoted form.
                sql = string.Concat(new string[] { "Select EaPaId from PersonalStammdaten Where KdNr =", kdnrNeu, " OR Vermittler =", kdnrNeu, " OR KdNr =", _schaden.GetSQLStr(kdnrNeu), " OR Vermittler =", _schaden.GetSQLStr(kdnrNeu), " OR EaPaId =", _schaden.GetSQLStr(dt.Rows[0]["EaPaId"]), " ORDER BY EaPaId" });
            }
            else if (objekt == "Schadenrechte")
            {
                // No KdInfo value is used. EaPaId is compared with the new number itself.
                sql = "Select EaPaId from PersonalStammdaten Where KdNr =" + kdnrNeu + " OR Vermittler =" + kdnrNeu + " OR KdNr =" + _schaden.GetSQLStr(kdnrNeu) + " OR Vermittler =" + _schaden.GetSQLStr(kdnrNeu) + " OR EaPaId =" + _schaden.GetSQLStr(kdnrNeu) + " ORDER BY EaPaId";
            }
            else if (objekt == "UserVertriebsregion")
            {
                // Only Rolid 7 may change this object, and any other role is refused.
                if (lanneno.BenutzerContext.Current.GetAuthenticatedUser.Rolid == 7)
                {
                    sql = "Select EaPaId from PersonalStammdaten Where KdNr =" + kdnrNeu + " OR Vermittler =" + kdnrNeu + " OR KdNr =" + _schaden.GetSQLStr(kdnrNeu) + " OR Vermittler =" + _schaden.GetSQLStr(kdnrNeu) + " OR EaPaId =" + _schaden.GetSQLStr(dt.Rows[0]["EaPaId"]) + " ORDER BY EaPaId";
                }
                else
                {
                    MessageBoxLanneno.ShowExclamationMessage("Zugriff verweigert");
                    return;
                }
            }
            else
            {
                // Any other objekt value, compared case-sensitively, is rejected without a change.
                MessageBoxLanneno.ShowExclamationMessage("Unbekanntes Objekt");
                return;
            }

            DataTable ds = lanneno.SQL.SqlAccessor.GetDataTable(sql);
            // Takes the first EaPaId in ascending order. An empty result stops the change.
            if (ds.Rows.Count == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Keine EaPaId gefunden");
                return;
            }
            // The first column of the first row is read as a string and placed unquoted into the
            // update.
            string nEaPaId = _schaden.GetDBStr(ds.Rows[0][0]);
            // The update matches only the 'NEU' rows of the old customer number.
            sql = "Update KdInfo set EaPaId =" + (nEaPaId) + " Where Kuerzel=N'NEU' AND KdNr =" + (kdnr.ToInt());

            _schaden.ExecuteSQL(sql);
        }

        /// <summary>
        /// Checks the fields in order, shows the message for the first one that fails and returns
        /// false. A User of "0" counts the same as an empty one, and whitespace-only entries fail
        /// because of Trim.
        /// </summary>
        private bool PruefeAnmeldedaten()
        {
            if (IstNichtInitialisiert() || string.IsNullOrEmpty(User) || User == "0")
            {
                MessageBoxLanneno.ShowExclamationMessage(Localization.Lang(8386));
                return false;
            }

            else if (txtUserID.Text.Trim() == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(Localization.Lang(11596));
                return false;
            }
            else if (((System.Windows.Forms.Control)txtPassword).Text.Trim() == "")
            {
                MessageBoxLanneno.ShowExclamationMessage(Localization.Lang(11670));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Visibility follows LeserDetails and enablement follows SchreiberDetails. A user with
        /// only SchreiberDetails therefore gets enabled controls that stay hidden.
        /// </summary>
        private void SetzeVertriebsregionRechte()
        {
            ((System.Windows.Forms.Control)lblVrp).Visible = _rollenManager.HatRolle(Rollen.Rolle.LeserDetails, false);
            ((System.Windows.Forms.Control)btnVertriebsregion).Visible = _rollenManager.HatRolle(Rollen.Rolle.LeserDetails, false);
            ((System.Windows.Forms.Control)lblVrp).Enabled = _rollenManager.HatRolle(Rollen.Rolle.SchreiberDetails, false);
            ((System.Windows.Forms.Control)btnVertriebsregion).Enabled = _rollenManager.HatRolle(Rollen.Rolle.SchreiberDetails, false);
        }

        private void LadeVertriebsregion()
        {
            // User is converted with ToInt before the repository returns the current region text
            // for that user.
            txtVertriebsregion.Text = lanneno.Data.Repositories.Vertriebsregion.UserVertriebsregionRepository.Current.GetaktuelleVertriebsregion((User).ToInt());
        }

        /// <summary>
        /// Gets a value indicating whether the user status changed.
        /// </summary>
        public bool UserStatusHasChanged()
        {
            // Compares the current status with the one in m_iStatusAlt.
            return !(cboStatus.SelectedValue.ADOInt() == m_iStatusAlt);
        }
    }
}
