/*
 * Fills the user form when it loads, either from an existing user's database record or with
 * defaults for a new user. It first calls Berechtigungen and fetches the shared combo data set. It
 * then runs a query built around the User value and branches on whether a row came back. After
 * either branch, role checks from _rollenManager enable, disable or show individual buttons and
 * fields. Contracts, notes and the form title are loaded last. The whole sequence runs with
 * m_bLoading set to true, and the previous value is restored in a finally block even if a step
 * throws.
 */
using lanneno;
using Telerik.WinControls.UI;
using Verwaltung.Helpers;

namespace Verwaltung
{
    public partial class frmUser : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lade alle benötigten Daten und zeige sie an
        /// </summary>
        private void frmUser_Load(object sender, System.EventArgs e)
        {
            // Saves the caller's m_bLoading value so the finally block restores it rather than
            // forcing false; a call made while a load is already running leaves the flag set for
            // the outer load.
            bool flag = m_bLoading;
            // Stays true for every control assignment below, including UpdateControls and the
            // Load* calls, so any code that checks m_bLoading sees this whole fill as one loading
            // phase.
            m_bLoading = true;
            try
            {
                // One helper instance does all cell conversions (ToText, ToDecimalText, ToBool,
                // ToInt, ToDate) and all combo and drop-down fills for this method.
                FormDataHelper helper = new FormDataHelper();
                // Runs before any control is filled, so role checks later in this method are
                // applied after it and can still change the visibility and enabled state it leaves
                // behind.
                Berechtigungen();
                System.Data.DataTable dataTable, dataTable2;
                // Fetched once and passed to every FillComboBox call in both branches, so the
                // combos share a single data set instead of querying separately.
                System.Data.DataSet cboDaten = GetCboDaten();
                // The query text places User, converted to long, between two StringTable strings;
                // the same pattern builds the second query further down.
                string text = StringTable.Get(-225773698 ^ -148099336 ^ 94503660) + lanneno.Extensions.StringExtensions.ToLong(User) + StringTable.Get(1968994023 << 4 ^ 1439130892);
                // Returns a table whose row count decides the branch: at least one row means an
                // existing user is shown, zero rows means the form is set up for a new entry.
                dataTable = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(text);
                // Only row 0 is read below; any further rows are ignored.
                if (dataTable.Rows.Count > 0)
                {
                    txtUserID.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(1438275633 >> 6 ^ 22299078)]);
                    // The combo's value comes from the row here; in the new-user branch a fixed
                    // StringTable string takes the place of this first argument.
                    helper.FillComboBox(helper.ToText(dataTable.Rows[0][StringTable.Get(-1423649541 ^ -1423633317)]), StringTable.Get(2136728135 >> 6 ^ 33345675), StringTable.Get(2063573671 ^ 2063543249), StringTable.Get(~-326355389 ^ 326217474), "", ref cboAnrede, StringTable.Get(~1975732551 ^ -1975711302), cboDaten, "", "");
                    txtVorname.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-109315852 ^ -109430656)]);
                    txtNachname.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(1204585264 ^ 1204620168)]);
                    txtStrasse.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-180419838 >> 3 ^ -22648822)]);
                    txtPLZ.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(~-122598561 ^ 122631010)]);
                    txtOrt.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-1684691351 ^ -1684798187)]);
                    txtEmail.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-110112592 ^ -382116640 ^ 273831908)]);
                    txtTitel.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-225773698 ^ -148099336 ^ 94682568)]);
                    txtZusatz.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(1952683120 ^ 1952593666)]);
                    txtHausnummer.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(unchecked(1379871909 - 407621626) ^ 972215457)]);
                    // The country dial code IDs use ToLongNullableAware, so a missing value leaves
                    // LandesvorwahlID null; the new-user branch instead sets three of them from
                    // the Laenderkennzeichen service.
                    telTelefon.LandesvorwahlID = lanneno.Extensions.ObjectExtensions.ToLongNullableAware(dataTable.Rows[0][StringTable.Get(336098835 ^ 336194607)]);
                    telTelefon.Number = helper.ToText(dataTable.Rows[0][StringTable.Get(1792243225 ^ 1792207921)]);
                    telMobil.LandesvorwahlID = lanneno.Extensions.ObjectExtensions.ToLongNullableAware(dataTable.Rows[0][StringTable.Get(-2072176621 ^ -2072019829)]);
                    telMobil.Number = helper.ToText(dataTable.Rows[0][StringTable.Get(unchecked(-53737618 - 572014427) ^ -625890153)]);
                    telFax.LandesvorwahlID = lanneno.Extensions.ObjectExtensions.ToLongNullableAware(dataTable.Rows[0][StringTable.Get(1204585264 ^ 1204754254)]);
                    telFax.Number = helper.ToText(dataTable.Rows[0][StringTable.Get(1381290614 ^ 1381303820)]);
                    telTelefon2.LandesvorwahlID = lanneno.Extensions.ObjectExtensions.ToLongNullableAware(dataTable.Rows[0][StringTable.Get(1204585264 ^ 1204623726)]);
                    telTelefon2.Number = helper.ToText(dataTable.Rows[0][StringTable.Get(147669182 ^ -1829253067 ^ -1707402899)]);
                    txtBemerkung.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-911223397 ^ -911314593)]);
                    txtNotiz.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(31808419 ^ 31555699)]);
                    txtHinweis.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(1176897525 ^ 1176689693)]);
                    // These date pickers take nullable values, so an empty database cell leaves
                    // the picker without a date instead of failing.
                    dtpGeburtsdatum.NullableValue = lanneno.Extensions.ObjectExtensions.ToDateTimeNullableAware(dataTable.Rows[0][StringTable.Get(-822087818 ^ -822398094)]);
                    dtpEintritt.NullableValue = lanneno.Extensions.ObjectExtensions.ToDateTimeNullableAware(dataTable.Rows[0][StringTable.Get(2070718311 ^ 2070444879)]);
                    dtpAustritt.NullableValue = lanneno.Extensions.ObjectExtensions.ToDateTimeNullableAware(dataTable.Rows[0][StringTable.Get(-941472520 ^ -941612574)]);
                    txtGehalt.Text = helper.ToDecimalText(dataTable.Rows[0][StringTable.Get(unchecked(-53737618 - 572014427) ^ -625535929)]);
                    // The chained assignment stores the same converted text both in the textbox
                    // and in m_sProvision1, so the as-loaded value is kept even after the user
                    // edits the box; m_sProvision2 and m_sProvision3 work the same way.
                    m_sProvision1 = txtProvision1.Text = helper.ToDecimalText(dataTable.Rows[0][StringTable.Get(1617237723 ^ 1617021605)]);
                    m_sProvision2 = txtProvision2.Text = helper.ToDecimalText(dataTable.Rows[0][StringTable.Get(unchecked(-1702924473 - -155375533) ^ -1547265430)]);
                    m_sProvision3 = txtProvision3.Text = helper.ToDecimalText(dataTable.Rows[0][StringTable.Get(unchecked(-192580650 + 982695699) ^ 790425131)]);
                    // The supervisor list receives the stored value as a boxed long together with
                    // GetVorgesetzterFilter(false); the new-user branch passes null and
                    // GetVorgesetzterFilter(true) instead.
                    helper.FillDropDownList((object)lanneno.Extensions.StringExtensions.ToLong(dataTable.Rows[0][StringTable.Get(-1316657662 ^ -1316894482)]), StringTable.Get(-225773698 ^ -148099336 ^ 94785682), StringTable.Get(-1293483445 ^ -1293448387), StringTable.Get(unchecked(2094382130 + 1232118235) ^ -968692033), GetVorgesetzterFilter(false), StringTable.Get(1968994023 << 4 ^ 1439164260), ddlVorgesetzter, "", "");
                    unchecked
                    {
                        // The category value is converted to int, not long as for the supervisor;
                        // a new user gets a boxed 0 in this position.
                        helper.FillDropDownList((object)lanneno.Extensions.StringExtensions.ToInt(dataTable.Rows[0][StringTable.Get(1379871909 - 407621626 ^ 972521549)]), StringTable.Get(-(-600921284) ^ 600922396), StringTable.Get(1379871909 - 407621626 ^ 972521549), StringTable.Get(-53737618 - 572014427 ^ -625535721), "", StringTable.Get(750068392 ^ 750071664), ddlKategorie, "", "");
                    }
                    // cboStatus must be filled here, before the checks further down that read its
                    // SelectedValue for the IBAN, delete-button, saved-status and save-button
                    // decisions.
                    helper.FillComboBox(helper.ToText(dataTable.Rows[0][StringTable.Get(-1451290958 ^ -1451319754)]), StringTable.Get(14434470 ^ 14610480), StringTable.Get(unchecked(852083081 - 1621755993) ^ -769707962), StringTable.Get(1992399969 ^ 1992634141), "", ref cboStatus, StringTable.Get(-1986749407 ^ -1986646857), cboDaten, "", "");
                    helper.FillComboBox(helper.ToText(dataTable.Rows[0][StringTable.Get(844746022 << 4 ^ 630722372)]), StringTable.Get(1204585264 ^ 1204640604), StringTable.Get(unchecked(-2143233985 + 1679735500) ^ -463529347), StringTable.Get(-1901846550 ^ 901357267 ^ -1155965947), "", ref cboLand, StringTable.Get(1381290614 ^ 1381304858), cboDaten, "", "");
                    unchecked
                    {
                        // cboUserTyp is filled here, and the next line reads its SelectedValue, so
                        // this call has to stay ahead of that check.
                        helper.FillComboBox(helper.ToText(dataTable.Rows[0][StringTable.Get(867844371 - 941115020 ^ -73062447)]), StringTable.Get(-1909248522 ^ -1909218078), StringTable.Get(2135622901 ^ 2135657859), StringTable.Get(867844371 - 941115020 ^ -73062417), StringTable.Get(31808419 ^ 31557343), ref cboUserTyp, StringTable.Get(1438275633 >> 6 ^ 22437910), cboDaten, "", "");
                    }
                    // Only user type 2 can unlock the status combo, the status button and the
                    // release button, and each of them additionally needs its own role.
                    if (lanneno.Extensions.StringExtensions.ToInt(cboUserTyp.SelectedValue) == 2)
                    {
                        if (_rollenManager.HatRolle(lanneno.Rollen.Rolle.BenutzerFormularUserStatusBearbeiten, false))
                        {
                            cboStatus.Enabled = true;
                            btnStatusAendern.Visible = true;
                        }
                        if (_rollenManager.HatRolle(lanneno.Rollen.Rolle.BerechtigungszuweisungHandelsvertreterAnzeigenBearbeiten, false))
                        {
                            btnFreigabe.Visible = true;
                        }
                    }
                    if (helper.ToInt(dataTable.Rows[0][StringTable.Get(unchecked(-(2090267018)) ^ -2090295566)]) == 1)
                    {
                        if (_rollenManager.HatRolle(lanneno.Rollen.Rolle.BenutzerSpeicherButtonBeiAktivenBenutzernAnzeigen, false))
                        {
                            btnStatusAendern.Visible = true;
                            btnPasswort.Visible = true;
                        }
                        else
                        {
                            // Only the status button is hidden here; btnPasswort keeps whatever
                            // state it had before.
                            btnStatusAendern.Visible = false;
                        }
                    }
                    // A user viewing their own record always gets the password button, whatever
                    // the role checks above decided.
                    if (CurrentSession.GetIDUser() == System.Convert.ToInt32(User))
                    {
                        btnPasswort.Visible = true;
                    }
                    txtFirmenname.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(1792243225 ^ 1792143157)]);
                    txtFirmaZusatz.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(unchecked(246189880 + -1637383713) ^ -1391031737)]);
                    txtLKZ.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-247382583 ^ -247289389)]);
                    txtVorlage.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(1109765375 << 6 ^ -1989156262)]);
                    txtBranch.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(~1759945822 ^ -1759672811)]);
                    txtIBAN.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-749648984 >> 3 ^ -93599431)]);
                    txtBLZ.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-837716897 << 3 ^ 1888078362)]);
                    txtKontonummer.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(1992399969 ^ 1992553817)]);
                    txtBIC.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-180419838 >> 3 ^ -22705842)]);
                    txtBankname.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-405444154 ^ 327199559 ^ -195581029)]);
                    txtBankOrt.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-1704267490 ^ -1704055590)]);
                    txtKontoInhaber.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(1381290614 ^ 1380978592)]);
                    txtFirmaLand.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(31808419 ^ 31943497)]);
                    txtFirmaOrt.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-1849448828 ^ -1849197706)]);
                    txtFirmaPLZ.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-1684691351 ^ -1684965279)]);
                    txtFirmaStrasse.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-852842979 << 3 ^ 1766977270)]);
                    txtFirmaHausnummer.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-852842979 << 3 ^ 1766977236)]);
                    txtStundensatz.Text = helper.ToDecimalText(dataTable.Rows[0][StringTable.Get(~905709725 ^ -905500356)]);
                    // Uses the same FillComboBox pattern as the other combos, with the language
                    // value taken from the loaded row.
                    helper.FillComboBox(helper.ToText(dataTable.Rows[0][StringTable.Get(unchecked(-(1006452533)) ^ -1006590113)]), StringTable.Get(1522935873 << 3 ^ -701379812), StringTable.Get(-646614715 ^ -646580173), StringTable.Get(-2072176621 ^ -2072019009), "", ref cboSprache, StringTable.Get(-109315852 ^ -109350432), cboDaten, "", "");
                    // Each flag below goes through helper.ToBool, so every checkbox gets a
                    // definite checked or unchecked state from its column.
                    chkAktiv.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(unchecked(-(558261242)) ^ -558022022)]);
                    chkGesperrt.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(~-1309064381 ^ 1308897690)]);
                    chkNewsletter.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(-749648984 >> 3 ^ -93391121)]);
                    chkVorsteuer.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(-646614715 ^ -646860923)]);
                    chkKleinunternehmer.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(unchecked(1085605076 - 262013648) ^ 823384880)]);
                    chkRechnungPerMail.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(unchecked(-53737618 - 572014427) ^ -625535241)]);
                    chkGutschriftPerMail.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(31808419 ^ 31556319)]);
                    chkSepa.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(~523308686 ^ -523620741)]);
                    chkOnlineZugang.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(1522935873 << 3 ^ -701129418)]);
                    chkExtern.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(~-256361088 ^ 256056597)]);
                    chkAdmin.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(1438275633 >> 6 ^ 22165236)]);
                    chkProvisionsberechtigt.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(31808419 ^ 31558877)]);
                    chkDatenschutz.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(-1316657662 ^ -1316898368)]);
                    txtHandelsregister.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(908060288 ^ 907753838)]);
                    txtAmtsgericht.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-138002917 >> 6 ^ -2361100)]);
                    txtUStID.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-1423649541 ^ -1423952677)]);
                    txtSteuernummer.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-941472520 ^ -941185834)]);
                    txtFinanzamt.Text = helper.ToText(dataTable.Rows[0][StringTable.Get(-110112592 ^ -382116640 ^ 273837074)]);
                    txtSteuersatz.Text = helper.ToDecimalText(dataTable.Rows[0][StringTable.Get(-1451290958 ^ -1451495698)]);
                    unchecked
                    {
                        helper.FillComboBox(helper.ToText(dataTable.Rows[0][StringTable.Get(-422431661 - 113715548 ^ -535827853)]), StringTable.Get(-1243378169 ^ -1243412717), StringTable.Get(1944168357 ^ 1944137427), StringTable.Get(-749648984 >> 3 ^ -93414417), StringTable.Get(1455473089 + 1010079440 ^ -1829652425), ref cboProcessStatus, StringTable.Get(-1293483445 ^ -1293448353), cboDaten, "", "");
                    }
                    // This value is only held in m_sHinweis and is not shown in a control here;
                    // txtHinweis was already filled from a different column above.
                    m_sHinweis = helper.ToText(dataTable.Rows[0][StringTable.Get(1968994023 << 4 ^ 1438879476)]);
                    chkVertragVorhanden.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(-1606869829 ^ -1606563241)]);
                    chkAusweisVorhanden.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(~-326355389 ^ 326576500)]);
                    txtStornoreserve.Text = helper.ToDecimalText(dataTable.Rows[0][StringTable.Get(unchecked(-(2090267018)) ^ -2090105752)]);
                    dtpVertragVom.NullableValue = lanneno.Extensions.ObjectExtensions.ToDateTimeNullableAware(dataTable.Rows[0][StringTable.Get(unchecked(-27016850 - 1381121662) ^ -1407884780)]);
                    dtpAusweisBis.NullableValue = lanneno.Extensions.ObjectExtensions.ToDateTimeNullableAware(dataTable.Rows[0][StringTable.Get(-891596611 ^ -891309657)]);
                    // The payment type combo is assigned directly from the int value instead of
                    // going through FillComboBox.
                    cboZahlungsart.SelectedValue = helper.ToInt(dataTable.Rows[0][StringTable.Get(unchecked(1909846069 - -1751619875) ^ -633772024)]);
                    chkGewerbeschein.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(~905709725 ^ -905505262)]);
                    chkFuehrungszeugnis.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(unchecked(-(-600921284)) ^ 601208148)]);
                    chkGeprueft.Checked = helper.ToBool(dataTable.Rows[0][StringTable.Get(unchecked(797991590 + -1682315139) ^ -884036977)]);
                    // Colours the checkbox from its just-loaded state: green when checked,
                    // orange-red when not.
                    chkGeprueft.ForeColor = chkGeprueft.Checked ? System.Drawing.Color.Green : System.Drawing.Color.OrangeRed;
                    // The account number shown in txtUserKontonummer comes from a separate client
                    // call keyed by User as long, not from the loaded row.
                    Verwaltung.Clients.User.UserKontoClient userKontoClient = new Verwaltung.Clients.User.UserKontoClient();
                    txtUserKontonummer.Text = userKontoClient.GetUserKontonummer(lanneno.Extensions.StringExtensions.ToLong(User));
                    // The IBAN box is editable with the always-edit role, or with the
                    // inactive-or-new role only while the status value is 0; for example, status 1
                    // with only the second role leaves it disabled.
                    txtIBAN.Enabled = _rollenManager.HatRolle(lanneno.Rollen.Rolle.BenutzerVpidImmerBearbeiten, false) || (_rollenManager.HatRolle(lanneno.Rollen.Rolle.BenutzerNichtAktivOderNeuVpidBearbeiten, false) && helper.ToInt(cboStatus.SelectedValue) == 0);
                    // The delete button appears only for status 0 combined with the matching role;
                    // in every other case its state is left untouched here.
                    if (lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(cboStatus.SelectedValue) == 0 && _rollenManager.HatRolle(lanneno.Rollen.Rolle.User_Nicht_Aktiv_Hierarchie_Enable, false))
                    {
                        btnLoeschen.Visible = true;
                        btnLoeschen.Enabled = true;
                    }
                    // A second query, built like the first around User, supplies the rows listed
                    // in txtGruppen.
                    text = StringTable.Get(-1243378169 ^ -1243123771) + lanneno.Extensions.StringExtensions.ToLong(User) + StringTable.Get(-1056074804 ^ -1056073552);
                    dataTable2 = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(text);
                    // With zero rows the loop does nothing and txtGruppen keeps its current text.
                    for (int i = 0; i < dataTable2.Rows.Count; i++)
                    {
                        // Each row appends its value and then the separator string to the box's
                        // current text, so with two rows the text becomes first, separator,
                        // second, separator, with the separator after the last entry as well.
                        txtGruppen.Text = txtGruppen.Text + helper.ToText(dataTable2.Rows[i][StringTable.Get(~-605820740 ^ 605615471)]) + StringTable.Get(~1759945822 ^ -1759969421);
                    }
                    // Wrapping helper.ToDate in a new Nullable always yields a value for the
                    // created and changed dates, unlike the last-login date below, which can stay
                    // null.
                    dtpAngelegtAm.NullableValue = new System.Nullable<System.DateTime>(helper.ToDate(dataTable.Rows[0][StringTable.Get(1341592662 >> 2 ^ 335095637)]));
                    dtpGeaendertAm.NullableValue = new System.Nullable<System.DateTime>(helper.ToDate(dataTable.Rows[0][StringTable.Get(~-1309064381 ^ 1308778186)]));
                    dtpLetzterLogin.NullableValue = lanneno.Extensions.ObjectExtensions.ToDateTimeNullableAware(dataTable.Rows[0][StringTable.Get(-1293483445 ^ -1293688595)]);
                    // The contact list is loaded for this user and the mandant of the current
                    // session, so contacts under another mandant are not shown.
                    LoadKontakte(_userKontaktClient.GetUserKontakte(lanneno.Extensions.StringExtensions.ToLong(User), CurrentSession.GetIDMandant()));
                }
                else
                {
                    // Only a new entry gets an editable supervisor drop-down here; for an existing
                    // user this method leaves ReadOnly as it was.
                    ddlVorgesetzter.ReadOnly = false;
                    // For a new user either IBAN role is enough, because there is no stored status
                    // to check.
                    txtIBAN.Enabled = (_rollenManager.HatRolle(lanneno.Rollen.Rolle.BenutzerNichtAktivOderNeuVpidBearbeiten, false) || _rollenManager.HatRolle(lanneno.Rollen.Rolle.BenutzerVpidImmerBearbeiten, false));
                    // The new-user defaults below repeat the fills from the existing-user branch,
                    // with fixed values or 0 in place of row data.
                    helper.FillDropDownList((object)0, StringTable.Get(-2097144854 ^ -2097146318), StringTable.Get(-1986749407 ^ -1987034937), StringTable.Get(-607679885 ^ -607955081), "", StringTable.Get(-1293483445 ^ -1293480045), ddlKategorie, "", "");
                    helper.FillComboBox(StringTable.Get(-100767714 ^ -100735064), StringTable.Get(unchecked(-(2090267018)) ^ -2090290828), StringTable.Get(-1704267490 ^ -1704298392), StringTable.Get(-852842979 << 3 ^ 1767331414), "", ref cboAnrede, StringTable.Get(801937942 ^ 801973524), cboDaten, "", "");
                    unchecked
                    {
                        helper.FillComboBox(StringTable.Get(-1316657662 ^ -1316623948), StringTable.Get(-646614715 ^ -646580143), StringTable.Get(45055815 << 6 ^ -1411426122), StringTable.Get(1632438737 - -1701779645 ^ -960608990), "", ref cboSprache, StringTable.Get(-192580650 + 982695699 ^ 790150141), cboDaten, "", "");
                    }
                    unchecked
                    {
                        helper.FillComboBox(StringTable.Get(~523308686 ^ -523338041), StringTable.Get(852083081 - 1621755993 ^ -769707996), StringTable.Get(-822087818 ^ -822123008), StringTable.Get(-(1006452533) ^ -1006210223), StringTable.Get(147669182 ^ -1829253067 ^ -1707183535), ref cboProcessStatus, StringTable.Get(1617237723 ^ 1617272783), cboDaten, "", "");
                    }
                    helper.FillComboBox(StringTable.Get(-2139047181 ^ -2139081403), StringTable.Get(2136728135 >> 6 ^ 33546015), StringTable.Get(unchecked(-192580650 + 982695699) ^ 790150047), StringTable.Get(-2066497947 ^ -2066281191), "", ref cboStatus, StringTable.Get(2135622901 ^ 2135536739), cboDaten, "", "");
                    helper.FillComboBox(StringTable.Get(844746022 << 4 ^ 631004630), StringTable.Get(unchecked(-(-71005075)) ^ 70953983), StringTable.Get(1109765375 << 6 ^ -1989429578), StringTable.Get(1381290614 ^ 1380978506), "", ref cboLand, StringTable.Get(-180419838 >> 3 ^ -22661108), cboDaten, "", "");
                    unchecked
                    {
                        helper.FillComboBox(StringTable.Get(336098835 ^ 336217693), StringTable.Get(689478744 - -1370604663 ^ 2060118491), StringTable.Get(-(-600921284) ^ 600956338), StringTable.Get(2094382130 + 1232118235 ^ -968692277), "", ref cboUserTyp, StringTable.Get(-911223397 ^ -911254291), cboDaten, "", "");
                    }
                    // Passing null leaves the supervisor open, and the true argument asks
                    // GetVorgesetzterFilter for its new-user variant of the filter.
                    helper.FillDropDownList(null, StringTable.Get(14722079 ^ 283824933 ^ 269155886), StringTable.Get(336098835 ^ 336133989), StringTable.Get(-1451290958 ^ -1451508224), GetVorgesetzterFilter(true), StringTable.Get(unchecked(-970003067 + 1705893083) ^ 735855476), ddlVorgesetzter, "", "");
                    // Default dial codes are looked up by country code through
                    // _laenderkennzeichenService, and the ID of the returned entry is used;
                    // telTelefon2 gets no default here.
                    telTelefon.LandesvorwahlID = new long?(_laenderkennzeichenService.GetLaenderkennzeichenByLkz(StringTable.Get(-1820329661 ^ -2096154982 ^ 275869811)).ID);
                    telMobil.LandesvorwahlID = new long?(_laenderkennzeichenService.GetLaenderkennzeichenByLkz(StringTable.Get(-1056074804 ^ -1056166810)).ID);
                    telFax.LandesvorwahlID = new long?(_laenderkennzeichenService.GetLaenderkennzeichenByLkz(StringTable.Get(~1975732551 ^ -1975711470)).ID);
                }
                // Records the status exactly as filled by either branch, so the value from load
                // time is kept apart from any later change to cboStatus.
                m_iStatusAlt = lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(cboStatus.SelectedValue);
                // The null check comes before ToInt; a status of 1 disables saving unless the
                // session has the role for always changing bank data.
                if (!_rollenManager.HatRolle(lanneno.Rollen.Rolle.BenutzerBankdatenImmerAendern, false) && cboStatus.SelectedValue != null && lanneno.Extensions.StringExtensions.ToInt(cboStatus.SelectedValue) == 1)
                {
                    btnSpeichern.Enabled = false;
                }
                // This runs after both branches, so on an existing user the type 2 button checks
                // above have already run and are not repeated for a type set here.
                if (_rollenManager.HatRolle(lanneno.Rollen.Rolle.BenutzerVpTypHandelsvertreterVorausgewaehlt, false))
                {
                    // The preselection only applies when no type is selected, so a type loaded
                    // from the record is never overwritten.
                    if (cboUserTyp.SelectedValue == null)
                    {
                        cboUserTyp.SelectedValue = 2;
                    }
                }
                // Created only after every control has been filled, and handed this form.
                _formHistory = new Verwaltung.Classes.clsFormHistory(this);
                // These four calls still run inside the loading phase, because m_bLoading is reset
                // only in the finally block.
                UpdateControls();
                LoadVertraege();
                LoadNotizen();
                SetFormTitle();
            }
            finally
            {
                // Restores the value saved at the start, on normal exit as well as when any query
                // or fill above throws.
                m_bLoading = flag;
            }
        }
    }
}
