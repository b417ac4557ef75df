/*
 * Supports the company form: it finds the form's phone number controls by reflection so empty ones
 * can be reset, and it initialises the form with the IDs it is given. It also decides from
 * GlobalStore's cost carrier, VP or VD ID and the selected status whether the current user may
 * edit, and it validates input. Both InitForm overloads run the same setup, since the one taking
 * the members form only stores that form and then delegates. ValidateInput reports problems
 * through two separate strings. IsMailLimitExceeded compares a per-user count read through a table
 * adapter against a limit that depends on the cost carrier.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using Verwaltung.Classes;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using lanneno.SQL.SQLHelpers;
using lanneno.Helpers;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.UI.Winforms;
using Microsoft.Office.Interop.Word;
using Microsoft.VisualBasic.CompilerServices;
using HiddenStrings;
using System.Net.Http;
using Lanneno.Company.Api.Model.Models;
using Lanneno.Company.Api.Client;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.EMail;
using Microsoft.Extensions.DependencyInjection;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using LANNENO.UI.Winforms.UI.Forms.Controls.Adresse;
using lanneno.UI.Forms.Controls.Provision;
using lanneno.UI.Forms.Controls;
using Verwaltung.Classes.LannenoControls;
using Task = System.Threading.Tasks.Task;
using LANNENO.UI.Winforms.UI.Forms.Controls.Telefon;

#pragma warning disable CS0108 // Member hides inherited member; missing new keyword

namespace Verwaltung
{
    public partial class frmFirma : Form
    {
        /// <summary>
        /// Reflects over the runtime type from GetType, so a derived form's members are found too.
        /// The type test is exact, so subclasses of TelefonNrControl are not returned. A control
        /// reachable through both a field and a property appears twice in the list.
        /// </summary>
        private List<TelefonNrControl> GetTelefonNrControls()
        {
            Type type = GetType();
            var controls = new List<TelefonNrControl>();
            // Only public instance fields are searched, so a control held only in a non-public
            // field is not returned.
            FieldInfo[] fields = type.GetFields(BindingFlags.Public | BindingFlags.Instance);
            foreach (FieldInfo field in fields)
            {
                if (field.FieldType == typeof(TelefonNrControl))
                {
                    TelefonNrControl fieldControl = (TelefonNrControl)field.GetValue(this);
                    if (fieldControl != null)
                        controls.Add(fieldControl);
                }
            }
            PropertyInfo[] properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo property in properties)
            {
                // The getter check leaves out write-only properties, on which GetValue would
                // throw.
                if (property.PropertyType == typeof(TelefonNrControl) && property.GetGetMethod(true) != null)
                {
                    TelefonNrControl propertyControl = (TelefonNrControl)property.GetValue(this);
                    if (propertyControl != null)
                        controls.Add(propertyControl);
                }
            }
            return controls;
        }
        /// <summary>
        /// Controls whose Number has text are left unchanged; only null, empty or whitespace
        /// numbers trigger Reset.
        /// </summary>
        private void ResetEmptyTelefonNrControls()
        {
            foreach (TelefonNrControl control in GetTelefonNrControls())
                ResetIfEmpty(control);
        }
        private void ResetIfEmpty(TelefonNrControl control)
        {
            if (control != null && string.IsNullOrWhiteSpace(control.Number))
                control.Reset();
        }

        public void InitForm(string pstrFirma, long lKontaktID, long lAbnahmestelleID)
        {
            mstrFirma = pstrFirma;
            mlngKontaktID = lKontaktID;
            mlngAbnahmestelleID = lAbnahmestelleID;
            // The customer ID is derived from the same string that is stored as the company.
            mlngKundenID = mstrFirma.ToLong();
            DistributionStamp.VpidForHierarchyOnlyDownwardSearch = GlobalStore.GetVPID();
            // Rights starts from a fixed flag set on every call, so flags left from an earlier
            // call do not carry over.
            DistributionStamp.Rights = (DistributionStampRights)67633260L;
            if (rollenManager.HatRolle((Rolle)102, false))
            {
                // The OR adds flag 128 and keeps every bit set above; for example, a value with
                // bits 4 and 8 set keeps both and gains 128.
                DistributionStamp.Rights |= (DistributionStampRights)128L;
            }

            // Each call adds these handlers again, so calling InitForm twice on one form makes the
            // stamp events run each handler twice.
            DistributionStamp.LevelAgreementChanged += new LannenoDistributionStamp.LevelAgreementChenageOldStampEventHandler(DistributionStamp_StampGeaendert);
            DistributionStamp.IDUser = ((object)GlobalStore.GetIDUser()).ToInt();
            DistributionStamp.MakePhoneCall += Telefon_PhoneCall;
            ((RadElement)chkKeinServiceabschlag.ButtonElement).ToolTipText = GetHiddenText("67fba91d" + "-ea7e-" + "415d" + "-8656-" + "77bddc46f108");
            hFh3kmUkME();
        }

        /// <summary>
        /// The reference is only read, and it is stored before the shared setup runs, so
        /// mfrmMitglieder is already set when that setup executes.
        /// </summary>
        public void InitForm(string pstrFirma, ref frmMitglieder objForm, long lKontaktID, long lAbnahmestelleID)
        {
            mfrmMitglieder = objForm;
            InitForm(pstrFirma, lKontaktID, lAbnahmestelleID);
        }

        /// <summary>
        /// Picks one branch by the cost carrier value and returns true as soon as a check in that
        /// branch passes. Unlisted cost carriers, and branches where no check passes, fall through
        /// to false. Status tests compare SelectedValue?.ToString() with GetHiddenText results.
        /// </summary>
        private bool HasEditPermission()
        {
            // These four cost carriers may always edit, whatever the IDs and the status are.
            if (GlobalStore.GetKostentraeger() == 1 || GlobalStore.GetKostentraeger() == 13 || GlobalStore.GetKostentraeger() == 9 || GlobalStore.GetKostentraeger() == 25) return true;
            else if (GlobalStore.GetKostentraeger() == 2)
            {
                // && binds tighter than ||, so this is true whenever the VP ID equals altUVP,
                // whatever altVPNr holds.
                if (GlobalStore.GetVPID() == altVPNr == true && GlobalStore.GetVPID() == altUVP == true || GlobalStore.GetVPID() == altUVP == true)
                {
                    // With no status selected, SelectedValue is null and compares unequal to every
                    // status here.
                    if ((cboStatus.SelectedValue?.ToString() == GetHiddenText(Conversions.ToLong("12"))) == false)
                    {
                        return true;
                    }
                }
            }
            else if (GlobalStore.GetKostentraeger() == 22)
            {
                // The non-short-circuit & still binds tighter than ||, so only the comparison with
                // altTG_S decides this condition.
                if (GlobalStore.GetVPID() == altRL_S == true & GlobalStore.GetVPID() == altTG_S == true || GlobalStore.GetVPID() == altTG_S == true)
                {
                    if ((cboStatus.SelectedValue?.ToString() == GetHiddenText(Conversions.ToLong("17"))) == false)
                    {
                        return true;
                    }
                }
            }

            else if (GlobalStore.GetKostentraeger() == 12 || GlobalStore.GetKostentraeger() == 23)
            {
                // A comparison of the form "== x != true" reads as "status differs from x". A null
                // status also passes it, so with nothing selected editing is allowed.
                if (cboStatus.SelectedValue?.ToString() == GetHiddenText(Conversions.ToLong("18")) != true)
                {
                    return true;
                }
            }
            else if (GlobalStore.GetKostentraeger() == 19)
            {
                if (cboStatus.SelectedValue?.ToString() == GetHiddenText(Conversions.ToLong("19")) != true)
                {
                    return true;
                }
            }
            else if (GlobalStore.GetKostentraeger() == 17)
            {
                // Only the comparison with altURA decides this condition; a user matching only
                // altRA is handled by the next check.
                if (GlobalStore.GetVPID() == altRA == true & GlobalStore.GetVPID() == altURA == true || GlobalStore.GetVPID() == altURA == true)
                {
                    if ((cboStatus.SelectedValue?.ToString() == GetHiddenText(Conversions.ToLong("13"))) == false)
                    {
                        return true;
                    }
                }
                // This grants editing for the altRA user exactly in the status the check
                // above excludes.
                if (GlobalStore.GetVPID() == altRA == true && cboStatus.SelectedValue?.ToString() == GetHiddenText(Conversions.ToLong("17")))
                {
                    return true;
                }
            }

            else if (GlobalStore.GetKostentraeger() == 8)
            {
                // Both parts must hold: the VP ID equals altUVP and the status is not the excluded
                // one. For example, a matching ID with the excluded status returns nothing here
                // and ends at false.
                if (GlobalStore.GetVPID() == altUVP == true && cboStatus.SelectedValue?.ToString() == GetHiddenText(Conversions.ToLong("12")) != true)
                {
                    return true;
                }
            }
            else if (GlobalStore.GetKostentraeger() == 21)
            {
                if (GlobalStore.GetVPID() == altTG_S == true && cboStatus.SelectedValue?.ToString() == GetHiddenText(Conversions.ToLong("18")) != true)
                {
                    return true;
                }
            }
            else if (GlobalStore.GetKostentraeger() == 18)
            {
                if (GlobalStore.GetVPID() == altURA == true && cboStatus.SelectedValue?.ToString() == GetHiddenText(Conversions.ToLong("19")) != true)
                {
                    return true;
                }
            }
            else if (GlobalStore.GetKostentraeger() == 16)
            {
                if (GlobalStore.GetVPID() == altTG == true && cboStatus.SelectedValue?.ToString() == GetHiddenText(Conversions.ToLong("19")) != true)
                {
                    return true;
                }
            }

            else if (GlobalStore.GetKostentraeger() == 14)
            {
                // Together with the next two checks this grants editing whenever the VP ID equals
                // altUVP; otherwise only the status check at the end decides.
                if (GlobalStore.GetVPID() == altVPNr == true && GlobalStore.GetVPID() == altUVP == true && GlobalStore.GetVPID() == altRD == true)
                {
                    return true;
                }

                if (GlobalStore.GetVPID() == altVPNr == true && GlobalStore.GetVPID() == altUVP == true && GlobalStore.GetVPID() != altRD == true)
                {
                    return true;
                }

                if (GlobalStore.GetVPID() != altVPNr == true && GlobalStore.GetVPID() == altUVP == true && GlobalStore.GetVPID() != altRD == true)
                {
                    return true;
                }

                // Reached only when none of the three ID checks above matched. It passes for any
                // status other than the excluded one, including no selection.
                if (cboStatus.SelectedValue?.ToString() != GetHiddenText(Conversions.ToLong("6")) == true)
                {
                    return true;
                }
            }

            else if (GlobalStore.GetKostentraeger() == 7)
            {
                // Together with the next three checks this grants editing whenever the VP ID
                // equals altUVP; otherwise only the status check decides.
                if (GlobalStore.GetVPID() == altVPNr && GlobalStore.GetVPID() == altUVP && GlobalStore.GetVPID() == altRD && GlobalStore.GetVPID() == altVD)
                {
                    return true;
                }

                if (GlobalStore.GetVPID() == altVPNr && GlobalStore.GetVPID() == altUVP && GlobalStore.GetVPID() == altRD && GlobalStore.GetVPID() != altVD)
                {
                    return true;
                }

                if (GlobalStore.GetVPID() == altVPNr && GlobalStore.GetVPID() == altUVP && GlobalStore.GetVPID() != altRD && GlobalStore.GetVPID() != altVD)
                {
                    return true;
                }

                if (GlobalStore.GetVPID() != altVPNr && GlobalStore.GetVPID() == altUVP && GlobalStore.GetVPID() != altRD && GlobalStore.GetVPID() != altVD)
                {
                    return true;
                }

                if (cboStatus.SelectedValue?.ToString() != GetHiddenText(Conversions.ToLong("6")))
                {
                    return true;
                }
            }

            else if (GlobalStore.GetKostentraeger() == 20)
            {
                // This branch has the same structure as the branch for cost carrier 7, but it
                // compares GetVDID instead of GetVPID.
                if (GlobalStore.GetVDID() == altVPNr && GlobalStore.GetVDID() == altUVP && GlobalStore.GetVDID() == altRD && GlobalStore.GetVDID() == altVD)
                {
                    return true;
                }

                if (GlobalStore.GetVDID() == altVPNr && GlobalStore.GetVDID() == altUVP && GlobalStore.GetVDID() == altRD && GlobalStore.GetVDID() != altVD)
                {
                    return true;
                }

                if (GlobalStore.GetVDID() == altVPNr && GlobalStore.GetVDID() == altUVP && GlobalStore.GetVDID() != altRD && GlobalStore.GetVDID() != altVD)
                {
                    return true;
                }

                if (GlobalStore.GetVDID() != altVPNr && GlobalStore.GetVDID() == altUVP && GlobalStore.GetVDID() != altRD && GlobalStore.GetVDID() != altVD)
                {
                    return true;
                }

                if (cboStatus.SelectedValue?.ToString() != GetHiddenText(Conversions.ToLong("6")))
                {
                    return true;
                }
            }

            // Reached for unlisted cost carriers, and whenever the chosen branch returned nothing.
            return false;
        }

        /// <summary>
        /// The return value collects messages about required fields, while Result collects messages
        /// about the selected dispatch method, so callers must check both. Result is cleared first,
        /// so text from an earlier call never carries over.
        /// </summary>
        private string ValidateInput(ref string Result)
        {
            string CheckData = "";
            Result = "";

            // Trimming makes a branch entry that holds only spaces count as missing.
            if (cboBranche.Text.Trim().Equals(""))
            {
                CheckData = CheckData + GetHiddenText("");
            }

            if (cboKundentyp.Text.Trim().Equals(""))
            {
                CheckData = CheckData + GetHiddenText(Conversions.ToLong("9"));
            }

            if ((string.IsNullOrWhiteSpace(txtName.Text) && string.IsNullOrWhiteSpace(txtVorname.Text)))
            {
                // Which message is added when both name fields are blank depends on the customer
                // type value read through clsConvertor.ADOInt.
                if (clsConvertor.ADOInt(cboKundentyp.SelectedValue) == 2)
                {
                    CheckData = CheckData + GetHiddenText(Conversions.ToLong("14"));
                }
                else
                {
                    CheckData += string.IsNullOrWhiteSpace(FirmennameRadDropDownList.GetText()) ? "" : string.Empty;
                }
            }
            else
            {
                CheckData += string.IsNullOrWhiteSpace(txtName.Text) ? "" : string.Empty;
                // When a name field has text, a missing first name still adds its own message.
                CheckData += string.IsNullOrWhiteSpace(txtVorname.Text) ? GetHiddenText(Conversions.ToLong("28")) : string.Empty;

            }

            // Users with this role skip the dispatch checks, so Result stays empty and only the
            // field messages are returned.
            if (rollenManager.HatRolle((Rolle)202, false))
            {
                return CheckData;
            }

            // A null SelectedValue matches none of the three dispatch values, so no dispatch check
            // runs and Result stays empty.
            if (cboVersandart.SelectedValue?.ToString() == GetHiddenText("1"))
            {
                if (string.IsNullOrEmpty(EmailLannenoEmailTextbox.Text))
                {
                    Result = Result + GetHiddenText(Conversions.ToLong("26"));
                }
            }
            else if (cboVersandart.SelectedValue?.ToString() == GetHiddenText("3"))
            {
                // The fax number goes through clsConvertor.ADOString before the phone number test.
                if (modFunctions.IsPhoneNumber(clsConvertor.ADOString(FaxNrControl.Number)) == false)
                {
                    Result = Result + GetHiddenText(Conversions.ToLong("27"));
                }
            }
            else if (cboVersandart.SelectedValue?.ToString() == GetHiddenText("2"))
            {
                // The address is validated once up front; its validIst flag and errorText are used
                // both in the condition and inside the block.
                var validationResult = AdresseControl.CheckDataWithErrorText();
                if (!HasName() || !validationResult.validIst)
                {
                    Result = Result + GetHiddenText("11");
                    // This condition is exactly the negation of HasName, so this message is added
                    // only when no name at all was entered.
                    if ((FirmennameRadDropDownList.Text.Trim().Equals("")) && txtVorname.Text.Equals("") && txtName.Text.Equals(""))
                    {
                        Result = Result + GetHiddenText("13");
                    }

                    // A missing salutation is reported only inside this block, that is, only when
                    // the name or the address check has already failed.
                    if (cboAnrede.Text.Equals(""))
                    {
                        Result = Result + GetHiddenText("16");
                    }

                    if (!validationResult.validIst)
                        Result += validationResult.errorText;
                }
            }

            return CheckData;
        }

        /// <summary>
        /// Only the company name is trimmed. A first or last name made only of spaces therefore
        /// counts as a name here, unlike the IsNullOrWhiteSpace checks in ValidateInput.
        /// </summary>
        private bool HasName()
        {
            return !(FirmennameRadDropDownList.Text.Trim().Equals("")) || !(txtVorname.Text.Equals("")) || !(txtName.Text.Equals(""));
        }

        /// <summary>
        /// Returns true when mail should be blocked. The count is read from the first column of the
        /// first row, so the query must return at least one non-null row, or the conversion or
        /// index throws.
        /// </summary>
        private bool IsMailLimitExceeded()
        {
            mailsperminuteConfigurationsTableAdapter mailsperminuteConfigurationsTableAdapter = new mailsperminuteConfigurationsTableAdapter();
            // The configuration string is built by wrapping the current user ID, so the count read
            // is per user.
            string configurationSQL = GetHiddenText("1") + GlobalStore.GetIDUser().ToString() + GetHiddenText("");
            DataTable dataTable = mailsperminuteConfigurationsTableAdapter.GetByConfigurationNr(configurationSQL);
            bool flag = false;

            // The limits run from 150 down to 15 depending on the cost carrier. For example, cost
            // carrier 14 with a count of 120 exceeds its limit of 100 and sets the flag.
            if ((GlobalStore.GetKostentraeger() == 7 || GlobalStore.GetKostentraeger() == 20) && Convert.ToInt64(dataTable.Rows[0][0]) > 150L)
            {
                flag = true;
            }
            else if (GlobalStore.GetKostentraeger() == 14 && Convert.ToInt64(dataTable.Rows[0][0]) > 100L)
            {
                flag = true;
            }
            else if ((GlobalStore.GetKostentraeger() == 2 || GlobalStore.GetKostentraeger() == 22 || GlobalStore.GetKostentraeger() == 17) && Convert.ToInt64(dataTable.Rows[0][0]) > 50L)
            {
                flag = true;
            }
            else if ((GlobalStore.GetKostentraeger() == 8 || GlobalStore.GetKostentraeger() == 21 || GlobalStore.GetKostentraeger() == 18 || GlobalStore.GetKostentraeger() == 16) && Convert.ToInt64(dataTable.Rows[0][0]) > 15L)
            {
                flag = true;
            }
            else if (Convert.ToInt64(dataTable.Rows[0][0]) > 150L)
            {
                // This default limit of 150 applies to cost carriers not listed above. A listed
                // carrier whose count is under its own limit cannot reach it, because every listed
                // limit is 150 or lower.
                flag = true;
            }

            if (flag)
            {
                // Only these cost carriers may go past the limit: answering Yes returns false and
                // allows sending. Every other carrier is blocked without a prompt; for example,
                // cost carrier 2 with a count of 60 returns true.
                if (GlobalStore.GetKostentraeger() == 1 || GlobalStore.GetKostentraeger() == 13 || GlobalStore.GetKostentraeger() == 9 || GlobalStore.GetKostentraeger() == 25)
                {
                    if (MessageBoxLanneno.ShowQuestionMessage(GetHiddenText(Conversions.ToLong("8"))) == DialogResult.No)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                    return true;
            }
            else
            {
                // Under the limit, the method returns without showing any message.
                return false;
            }
        }
    }
}
