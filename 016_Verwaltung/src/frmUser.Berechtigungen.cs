/*
 * Decides, from the logged-in user's roles and group, which parts of the user form can be seen and
 * edited, and builds the values the form needs for account prefix, agreement and group lists.
 * Berechtigungen first runs the tool strip items through clsCommon.ProcessToolStrip and then reads
 * back some of their Visible values, so those calls must stay ahead of the role checks that read
 * them. GetKontopraefix combines the selected group, the stored user record and a checkbox into
 * one prefix value. GetAdminProfils turns the caller's group and the selected group into a
 * parenthesised list of group numbers.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using lanneno.enums;
using lanneno.SQL.SQLHelpers;
using lanneno.Extensions;
using lanneno.Rollen;
using Telerik.WinControls.UI;

namespace Verwaltung
{
    public partial class frmUser : Form
    {
        /// <summary>
        /// Returns null when the group selected in cboUserGruppe is not a VP group. Otherwise the
        /// prefix starts as Vertriebspartner and a stored prefix overrides it. A stored
        /// Kleinunternehmer flag with WDuMDEqCSo unchecked forces Vertriebspartner, and WDuMDEqCSo
        /// checked forces Kleinunternehmer. Example: a new user (iduser 0) with the box unchecked
        /// gets Vertriebspartner; an existing user with a stored prefix and no Kleinunternehmer
        /// flag keeps that stored prefix.
        /// </summary>
        private Int32? GetKontopraefix(Int64 iduser)
        {
            var istVp = _userGroupsClient.Get(((RadDropDownList)cboUserGruppe).SelectedValue.ToLong()).VP;
            if (!istVp)
                return null;
            var praefix = lanneno.enums.User.UserKontoPraefix.Vertriebspartner;
            // An iduser of 0 skips the stored record, so a new user falls through to the default
            // or the checkbox.
            if (iduser!=0)
            {
                var entry = lanneno.Data.Repositories.User.UserRepository.Current.GetUser(iduser);
                var pr = entry.UserKontopraefixID;
                var kleinunternehmer = entry.Kleinunternehmer;
                if (pr.HasValue)
                {
                    praefix= (lanneno.enums.User.UserKontoPraefix)pr.ToInt();
                }
                // A missing Kleinunternehmer value counts as false through GetValueOrDefault. This
                // early return bypasses the stored prefix.
                if (kleinunternehmer.GetValueOrDefault() && !WDuMDEqCSo.Checked)
                {
                    return (int)lanneno.enums.User.UserKontoPraefix.Vertriebspartner;
                }
                
                
            }
            // Checked wins over both the default and the stored prefix.
            if (WDuMDEqCSo.Checked)
            {
                praefix =lanneno.enums.User.UserKontoPraefix.Kleinunternehmer;
            }
            
            return (int)praefix;
            
            
        }

        /// <summary>
        /// Sets the stamp's customer level only when exactly one active agreement comes back; with
        /// zero or several, distributionStamp is left as it was.
        /// </summary>
        private void LoadActiveAgreement()
        {
            var agreements = GetActiveAgreements(User.ToLong());
            if (agreements.Count == 1)
            {
                long idAgreement = agreements[0];
                distributionStamp.SetNewCustomerLevelId(idAgreement);
            }
        }

        /// <summary>
        /// Binds the given table as-is, so edits in the grid go into that same DataTable instance.
        /// </summary>
        public void LoadKontakte(DataTable ptblKontakt)
        {
            gridUserKontakte.DataSource = ptblKontakt;
        }

        /// <summary>
        /// Lists group numbers as "(n1,n2,...)": the selected group (if any), the caller's own
        /// group when all is false, and a fixed set that depends on the caller's group. Duplicates
        /// are not removed. Example: caller Admin, selected VP, all false gives VP, Admin, Heim,
        /// Pstn, joined as their integer values.
        /// </summary>
        private string GetAdminProfils(bool all)
        {
            var values = new List<enumUserGroups>();
            // The caller's group is read from the security context, not from the form, so the
            // switch depends on who is logged in.
            enumUserGroups EinstellungUser = (enumUserGroups)lanneno.Security.Security.Current.GetUserGroup();
            if (cboUserGruppe.SelectedValue != null)
            {
                values.Add((enumUserGroups)cboUserGruppe.SelectedValue.ToInt());
            }
            if (!all)
            {
                values.Add(EinstellungUser);
            }
            switch (EinstellungUser)
            {
                case enumUserGroups.VP:
                    values.Add(enumUserGroups.Admin);
                    values.Add(enumUserGroups.Heim);
                    values.Add(enumUserGroups.SMS);
                    values.Add(enumUserGroups.Pstn);
                    values.Add(enumUserGroups.Wechselservice);
                    values.Add(enumUserGroups.Agenda);
                    values.Add(enumUserGroups.Onlineshop);
                    // Looks up the logged-in user again; only an IDVpTyp of 1 adds the two extra
                    // groups.
                    if (lanneno.Data.Repositories.User.UserRepository.Current.Get(lanneno.Security.Security.Current.GetIDUser()).IDVpTyp == 1)
                    {
                        values.Add(enumUserGroups.Hauptverwaltung);
                        values.Add(enumUserGroups.OeVP);
                    }
                    break;
                case enumUserGroups.Onlineshop:
                    values.Add(enumUserGroups.Admin);
                    values.Add(enumUserGroups.Heim);
                    values.Add(enumUserGroups.SMS);
                    values.Add(enumUserGroups.Pstn);
                    values.Add(enumUserGroups.Wechselservice);
                    values.Add(enumUserGroups.Agenda);
                    values.Add(enumUserGroups.VP);
                    break;
                case enumUserGroups.SMS:
                    values.Add(enumUserGroups.Admin);
                    values.Add(enumUserGroups.Heim);
                    values.Add(enumUserGroups.Pstn);
                    values.Add(enumUserGroups.Wechselservice);
                    values.Add(enumUserGroups.Agenda);
                    break;
                case enumUserGroups.Wechselservice:
                    values.Add(enumUserGroups.Agenda);
                    break;
                case enumUserGroups.SubVertriebspartner:
                    values.Add(enumUserGroups.Admin);
                    values.Add(enumUserGroups.VP);
                    values.Add(enumUserGroups.Heim);
                    values.Add(enumUserGroups.SMS);
                    values.Add(enumUserGroups.Pstn);
                    break;
                case enumUserGroups.Admin:
                    values.Add(enumUserGroups.Heim);
                    values.Add(enumUserGroups.Pstn);
                    break;
                case enumUserGroups.Hauptverwaltung:
                    values.Add(enumUserGroups.OeVP);
                    // The group adds itself, so it is in the list even when all is true.
                    values.Add(enumUserGroups.Hauptverwaltung);
                    break;
                case enumUserGroups.Heim:
                case enumUserGroups.Pstn:
                case enumUserGroups.Agenda:
                case enumUserGroups.OeVP:
                    // These groups add only themselves; with all false the own group then appears
                    // twice.
                    values.Add(EinstellungUser);
                    break;
                case enumUserGroups.Kassen:
                    values.Add(enumUserGroups.Admin);
                    values.Add(enumUserGroups.VP);
                    values.Add(enumUserGroups.Heim);
                    values.Add(enumUserGroups.SMS);
                    values.Add(enumUserGroups.SubVertriebspartner);
                    values.Add(enumUserGroups.Wechselservice);
                    values.Add(enumUserGroups.Agenda);
                    values.Add(enumUserGroups.OeVP);
                    values.Add(enumUserGroups.Hauptverwaltung);
                    break;
                case enumUserGroups.All:
                    // Adds every key GetAllValues returns for the enum, passed Heim as its
                    // argument.
                    values.AddRange(EnumExtensions.GetAllValues<enumUserGroups>(enumUserGroups.Heim).Keys);
                    break;
                default:
                    values.Add(enumUserGroups.Admin);
                    values.Add(enumUserGroups.VP);
                    values.Add(enumUserGroups.Heim);
                    values.Add(enumUserGroups.Buchhaltung);
                    values.Add(enumUserGroups.Support);
                    values.Add(enumUserGroups.Lager);
                    values.Add(enumUserGroups.SMS);
                    values.Add(enumUserGroups.SubVertriebspartner);
                    values.Add(enumUserGroups.Pstn);
                    values.Add(enumUserGroups.Wechselservice);
                    values.Add(enumUserGroups.Agenda);
                    values.Add(enumUserGroups.Onlineshop);
                    values.Add(enumUserGroups.OeVP);
                    values.Add(enumUserGroups.Hauptverwaltung);
                    values.Add(enumUserGroups.Projekte);
                    values.Add(enumUserGroups.Partner);
                    break;
            }

          
            // Each enum value is cast to int before joining, so the string holds numbers, not
            // names.
            return "("+ string.Join(",",values.Select(a => (int)a)) + ")";
        }
        /// <summary>
        /// Applies role checks to the form's controls. Most lines set Visible or Enabled straight
        /// from one HatRolle result, and chained assignments give several controls the same result.
        /// </summary>
        private void Berechtigungen()
        {
            var cm = new Classes.clsCommon();
            // Each call passes the control by ref with a key and the current user's id, so
            // ProcessToolStrip may replace the referenced item. Lines further down read
            // M2tT7xPh1t.Visible and Ng8Tbms4bL.Visible, so these calls must run first.
            cm.ProcessToolStrip(ref N7oRACyFF7, @"USER_PFAD", lanneno.Security.Security.Current.GetIDUser());
            cm.ProcessToolStrip(ref fcDMK80dAg, @"TOOLSTRIP_KEY_A", lanneno.Security.Security.Current.GetIDUser());
            cm.ProcessToolStrip(ref f1gMiHrGny, @"CONTROL_TYPE2", lanneno.Security.Security.Current.GetIDUser());
            cm.ProcessToolStrip(ref nsFMkmek8p, @"TOOLSTRIP_KEY_A", lanneno.Security.Security.Current.GetIDUser());
            cm.ProcessToolStrip(ref Cg3Mz5V5YF, @"TOOLSTRIP_KEY_B", lanneno.Security.Security.Current.GetIDUser());
            cm.ProcessToolStrip(ref M2tT7xPh1t, @"TOOLSTRIP_KEY_C", lanneno.Security.Security.Current.GetIDUser());
            cm.ProcessToolStrip(ref oChMlvqXTd, @"TOOLSTRIP_KEY_D", lanneno.Security.Security.Current.GetIDUser());
            cm.ProcessToolStrip(ref uJPTC0q0MM, @"TOOLSTRIP_KEY_E", lanneno.Security.Security.Current.GetIDUser());
            cm.ProcessToolStrip(ref aQhT8qvsAG, @"TOOLSTRIP_KEY_F", lanneno.Security.Security.Current.GetIDUser());
            cm.ProcessToolStrip(ref Ng8Tbms4bL, @"TOOLSTRIP_KEY_G", lanneno.Security.Security.Current.GetIDUser());
            cm.ProcessToolStrip(ref vmQTdmgsny, @"MASCHINEN_CONTROL", lanneno.Security.Security.Current.GetIDUser());
            cm.ProcessToolStrip(ref sqFMblQAi7, @"TOOLSTRIP_KEY_H", lanneno.Security.Security.Current.GetIDUser());
            cm.ProcessToolStrip(ref YtkTLWteyk, @"LOG_DATEI", lanneno.Security.Security.Current.GetIDUser());
            btnBranche.Visible = _rollenManager.HatRolle((Rolle)333);
            NttTqw07Fw.Enabled = NttTqw07Fw.Visible = _rollenManager.HatRolle((Rolle)43);
            txtVorlage.Enabled = _rollenManager.HatRolle(Rolle.BenutzerVorlagenpfadBearbeiten);
            HgTcavq54v.Visible = avKMO4tf52.Visible = _rollenManager.HatRolle((Rolle)336);
            ((System.Windows.Forms.Control)HgTcavq54v).Enabled = _rollenManager.HatRolle((Rolle)337);
            txtVertragsdatum.Enabled = Nl9MdZcrAg.Visible = _rollenManager.HatRolle((Rolle)338);
            QxMMYdJJ33.Visible = _rollenManager.HatRolle((Rolle)339);
            cmbStatus.Enabled = _rollenManager.HatRolle((Rolle)340);
            Rv7MwteJIt.Visible = OF7MvUf1Au.Visible = _rollenManager.HatRolle((Rolle)341);
            txtStatusdatum.Visible = dBgMINO2ge.Visible = _rollenManager.HatRolle((Rolle)344);
            nI1MMu33og.Enabled = _rollenManager.HatRolle((Rolle)345);
            O0RT2Zunpq.Visible = CtnTZZChtT.Visible = _rollenManager.HatRolle((Rolle)346);
            // One role sets three Enabled flags and one Visible flag together.
            BcrToSJWPX.Enabled = chkBasisschulung.Enabled = txtBasisschulung.Enabled = T1WMUYJup7.Visible = _rollenManager.HatRolle((Rolle)347);
            EYxTB06UYl.Visible = J8nTY0nDZM.Visible = _rollenManager.HatRolle((Rolle)348);
            JcUTaawlxW.Visible = _rollenManager.HatRolle((Rolle)349);
            sdlTNUHrKh.Visible = txtAllgemeineBemerkung.Visible = _rollenManager.HatRolle((Rolle)350);
            // The remark box is read-only whenever M2tT7xPh1t was hidden by the tool strip
            // processing above, not by a role check here.
            txtAllgemeineBemerkung.ReadOnly = ((M2tT7xPh1t.Visible == false));
            eedTyZ7OOU.Visible = _rollenManager.HatRolle((Rolle)351);
            NBNTO2mEAs.Visible = m7PT3eCxGt.Visible = _rollenManager.HatRolle((Rolle)352);
            iKgTxgfuQF.Visible = _rollenManager.HatRolle((Rolle)353);
            hDDT41PsdD.Visible = _rollenManager.HatRolle((Rolle)354);
            D4STQT5pvQ.Visible = AgvTGcg1bW.Visible = _rollenManager.HatRolle((Rolle)355);
            // Without this role, the IBAN and account number boxes switch to masked display; with
            // it, they show plain values.
            if (_rollenManager.HatRolle(Rolle.Bankverbindug_Klartext))
            {
                
                xtxtIBAN.Behaviour = Verwaltung.Classes.ctrlXTextbox.enumXBehaviour.UnMasked;
                xtxtKontonummer.Behaviour = Verwaltung.Classes.ctrlXTextbox.enumXBehaviour.UnMasked;
            }
            else
            {
                xtxtIBAN.Behaviour = Verwaltung.Classes.ctrlXTextbox.enumXBehaviour.Masked;
                xtxtKontonummer.Behaviour = Verwaltung.Classes.ctrlXTextbox.enumXBehaviour.Masked;
            }

            // Mobilfunk Reiter
            var _enable = _rollenManager.HatRolle(Rolle.User_Zustaendigkeit);
            ((System.Windows.Forms.Control)f0gcNFUbTO).Enabled = _enable;
            ((System.Windows.Forms.Control)f0gcNFUbTO).Visible = _enable;
            HwWRGyJhks.Visible = _enable;

            var _zeigen = _rollenManager.HatRolle(Rolle.BenutzernamePasswortNeuVergeben);
            // Compares the logged-in user's id with the record being edited. On the user's own
            // record the two controls are forced visible and enabled whatever the role says. On
            // another user's record only their visibility follows the role, and Enabled is left
            // untouched.
            if (lanneno.Security.Security.Current.GetIDUser() == clsConvertor.ADOLong(User))
            {
                // Eigene Daten
                EigeneDatenFreigeben();
            }
            else
            {
                // fremde Daten
                zJ8RQCoiO9.Visible = _zeigen;
                txtUserID.Visible = _zeigen;
            }
            // Set after the branch, so it follows the role on both own and other users' records.
            cpqMAYhCXg.Visible = _zeigen;

            // Visibility for ark PIN
            var _visible2 = _rollenManager.HatRolle(Rolle.UserProvisionsende);
            // All nine controls share one role result and show or hide together.
            txtProvisionsende.Visible = _visible2;
            K5xMjQX5HX.Visible = _visible2;
            g14M5a2bZo.Visible = _visible2;
            txtStartDatum.Visible = _visible2;
            RU1TP2eYyp.Visible = _visible2;
            UyETSjHgL2.Visible = _visible2;
            txtEndeDatum.Visible = _visible2;
            aHyTvc6n6Q.Visible = _visible2;
            nAqTKSEHUr.Visible = _visible2;

            // Verreibschlüssel und Stampiglie

            var _anzeigen = _rollenManager.HatRolle(Rolle.Vertriebsregion_frmUser_ansehen);
            ((System.Windows.Forms.Control)BanTMonD05).Visible = _anzeigen;
            // Visibility and editability come from two separate roles, so a user may see these
            // fields without being able to change them.
            txtVertriebsregion.Visible = _anzeigen;
            p6XTT3vyTD.Visible = _anzeigen;
            var _enabled = _rollenManager.HatRolle(Rolle.Vertriebsregion_frmUser_berarbeiten);
            ((System.Windows.Forms.Control)BanTMonD05).Enabled = _enabled;
            txtVertriebsregion.Enabled = _enabled;
            p6XTT3vyTD.Enabled = _enabled;
            ((System.Windows.Forms.Control)AZTTj80wtC).Enabled = _rollenManager.HatRolle((Rolle)153);

            // Processstatus
            if (_rollenManager.HatRolle(Rolle.BenutzerFormularProzessStatusLabelCheckboxAnzeigenBearbeiten))
            {
                // Only ever set to true here; without the role these two controls keep whatever
                // visibility they already had.
                fRMMsxjRJT.Visible = true;
                cboProcessStatus.Visible = true;
            }

            j4SMnFvbvH.Visible = _rollenManager.HatRolle((Rolle)164);
            cOMTuQeAo8.Visible = _rollenManager.HatRolle((Rolle)162);
            btnAlteMitgliederBerechnen.Visible = _rollenManager.HatRolle((Rolle)165);
            mFyT9E1TlQ.Visible = _rollenManager.HatRolle((Rolle)166);

            ((Telerik.WinControls.UI.RadDropDownList)cboUserGruppe).ReadOnly = ((_rollenManager.HatRolle((Rolle)169) == false));

            var visibleCall = _rollenManager.HatRolle(Rolle.VPAnrufenUeberCRM);
            // The call button on all three phone controls follows one role.
            TelefonNr1Control.AnrufButtonVisible = visibleCall;
            TelefonNr2Control.AnrufButtonVisible = visibleCall;
            MobilNrControl.AnrufButtonVisible = visibleCall;

            // Ark Anmeldung

            ((System.Windows.Forms.Control)iphTUqGNk4).Visible = _rollenManager.HatRolle((Rolle)175);
            ((System.Windows.Forms.Control)o0KTgsijg9).Visible = _rollenManager.HatRolle((Rolle)175);
            ((System.Windows.Forms.Control)o0KTgsijg9).Enabled = _rollenManager.HatRolle((Rolle)176);

            // HnB Accounting App
            rSwTf3RYSR.Visible = _rollenManager.HatRolle((Rolle)188);
            // Shares the same role check as the control on the previous line.
            cboVPTyp.Visible = _rollenManager.HatRolle((Rolle)188);

            // The control on the next line needs both this VP check and role 251.
            bool isvp = lanneno.Data.Repositories.User.UserGroupsRepository.Current.IsUserGruppeVP(User.ToInt());
            Wb7Tz8DTMW.Visible = isvp && _rollenManager.HatRolle((Rolle)251);
            // ANDs the VP check with the visibility that ProcessToolStrip already set, so it can
            // only hide this item, never show it.
            Ng8Tbms4bL.Visible = isvp && Ng8Tbms4bL.Visible;
            btnBerechtigungszuweisungen.Visible = _rollenManager.HatRolle((Rolle)181);


        }

        /// <summary>
        /// Forces both controls shown and enabled, ignoring roles; it is called only for the user's
        /// own record.
        /// </summary>
        private void EigeneDatenFreigeben()
        {
            zJ8RQCoiO9.Enabled = true;
            zJ8RQCoiO9.Visible = true;
            txtUserID.Enabled = true;
            txtUserID.Visible = true;
        }
    }
}
