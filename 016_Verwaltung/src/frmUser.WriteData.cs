/*
 * Saves the customer record edited in this form to Tbl_Kunden, inserting a new row or updating the
 * existing one, and then refreshes the surrounding UI. WriteData checks the controls and the
 * protection rule, then chooses insert or update by whether User holds the insert-mode marker. On
 * insert it builds one INSERT whose values follow the column list by position, reads back the new
 * identity, and uses that key to create the account and the contract. On update it writes every
 * column by name for KundenNr = User. Both paths then reload the form, write a history entry,
 * close open forms named frmUser and re-run the list search.
 */
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace Verwaltung
{
    public partial class frmUser : Form
    {
        /// <summary>
        /// Returns false when validation, the protection check or the Geschaeftsfeld rule stops the
        /// save, and in those cases writes nothing to the database. Returns true once the row is
        /// written and all follow-up steps have run. There is no try/catch here, so an exception
        /// from a database call leaves the method without a return value.
        /// </summary>
        private bool WriteData()
        {
            // Shows the wait cursor while the validation and database work below run on the UI
            // thread.
            Cursor.Current = Cursors.WaitCursor;

            // CheckControlContent returns the text to show the user. A null, empty or
            // whitespace-only result means every control passed.
            string res = CheckControlContent();

            // Any other result is shown unchanged as an exclamation message, and the save ends
            // before any SQL is built.
            if (!string.IsNullOrWhiteSpace(res))
            {
                MessageBoxLanneno.ShowExclamationMessage(res);
                return false;
            }

            // strSQL is built in exactly one of the two branches. dt is filled only on insert. The
            // single clsSqlPara instance escapes every value and, on update, also runs the
            // statement.
            string strSQL;
            clsSqlPara _sqlPara = new clsSqlPara();
            DataTable dt;
            // isInsert decides the whole branch below. When User equals
            // clsStammdaten.EinfuegenMode, the form is creating a record. Otherwise User holds the
            // KundenNr of the row to update, and that value is later placed unquoted into the
            // WHERE clause.
            bool isInsert = User == clsStammdaten.EinfuegenMode;

            // Runs after validation and before any write, and is told which mode applies. A false
            // result stops the save without touching Tbl_Kunden, and this method shows no message
            // of its own in that case.
            if (!StammdatenProtected(isInsert))
                return false;

            // Computed once before branching, so the INSERT and the UPDATE store the same
            // AdmUserName value through clsSQLGen.CreateSqlValue. In insert mode User still holds
            // the insert marker at this point, so GetAdmBy receives that marker converted by
            // ToLong, not the new identity.
            int? _admBy = GetAdmBy(User.ToLong());

            if (isInsert)
            {
                // Insert-only rule: a new record whose Geschaeftsfeld selection converts to 20 is
                // refused unless clsUserData.GetAMProfil() returns 7. For example, Geschaeftsfeld
                // 20 with profile 7 passes. Geschaeftsfeld 20 with any other profile shows the
                // message below and returns false. Any other Geschaeftsfeld passes whatever the
                // profile. Updates never reach this check.
                if (((RadDropDownList)cboGeschaeftsfeld).SelectedValue.ToInt() == 20 && clsUserData.GetAMProfil() != 7)
                {
                    MessageBoxLanneno.ShowExclamationMessage("Handelskonten dürfen nicht von AM2 eröffnet werden!");
                    return false;
                }

                // Values are matched to columns only by position, so the column list and the value
                // list must keep the same count and order; the trailing comment on each value
                // names its column. Each value is wrapped in N'...'. Text goes through
                // GetSQLString and dates through the date helpers. Checkboxes become 1 or 0, so a
                // checked box gives N'1'. LuxKonto falls back to 0 when nothing is selected. The
                // batch ends with select SCOPE_IDENTITY(), so the same round trip returns the
                // identity this insert generated.
                strSQL = "insert into Tbl_Kunden " +
                            "(Adr_BriefAnrede, " +
                            "AnredeID, " +
                            "Name1, " +
                            "Name2, " +
                            "Name3, " +
                            "Name4, " +
                            "Name5, " +
                            "Name6, " +
                            "Strasse, " +
                            "PLZ, " +
                            "Ort, " +
                            "Telefon, " +
                            "Telefon_LVW, " +
                            "Telefax, " +
                            "Telefax_LVW, " +
                            "Mobil1, " +
                            "Mobil1_LVW, " +
                            "Mobil2, " +
                            "Mobil2_LVW, " +
                            "EMailAdresse, " +
                            "Zusatz1, " +
                            "Zusatz2, " +
                            "Adr_Name4, " +
                            "Adr_Name3, " +
                            "Adr_Name5, " +
                            "Adr_Name2, " +
                            "Adr_Name6, " +
                            "Adr_Strasse, " +
                            "Adr_LKZName, " +
                            "Adr_PLZ, " +
                            "Adr_Ort, " +
                            "TelefonNr, " +
                            "TelefaxNr, " +
                            "Mobile2, " +
                            "Email, " +
                            "Mobile1, " +
                            "NationVorwahl," +
                            "GeburtJahr," +
                            "GeburtMonat," +
                            "GeburtTag," +
                            "Angelegt_am, " +
                            "ProtectFR, " +
                            "Anrede, " +
                            "LKZ, " +
                            "LVKZ, " +
                            "Res_E_Mail, " +
                            "CalretraKredit, " +
                            "ProcessStatus, " +
                            "Res_vTelefonNr, " +
                            "Res_LZName, " +
                            "Res_LZRegion, " +
                            "Res_LZAbteilung, " +
                            "KDTyp, " +
                            "BehoerInstitut, " +
                            "RegionKunden, " +
                            "RegionKunden2, " +
                            "RegionKunden3, " +
                            "RegionKunden4, " +
                            "RegionKunden5, " +
                            "RegionKunden6, " +
                            "Res_vKeinAnruf, " +
                            "AuditKZ, " +
                            "GebDatum, " +
                            "TelefonNrUeberwachung, " +
                            "AnschlNrStrassengenau, " +
                            "Res_ANr_JOU_statt_Integral, " +
                            "WebDemo," +
                            "ProfilPDF, " +
                            "IntegralKennung, " +
                            "JOU_InHouse, " +
                            "ReDruckblattzeigen, " +
                            "MitAufMobile, " +
                            "Res2_MitAutoabgleich, " +
                            "EZA_Bis, " +
                            "EZA, " +
                            "KontoGueltigkeitVon, " +
                            "KontoGueltigkeitBis, " +
                            "Maalversand, " +
                            "LuxKonto, " +
                            "UK_Professional, " +
                            "UK_KFZ, " +
                            "UK_EndbenutzerkundenServiceCenter, " +
                            "UK_EndbenutzerkundenMinovikAuskunft, " +
                            "AdmUserName, " +
                            "MADP_KundenID) values (" +
                        "N'" + _sqlPara.GetSQLString(txtUserID.Text) + "', " + //Adr_BriefAnrede
                        "N'" + _sqlPara.GetSQLString(cboAnrede.SelectedValue) + "', " + //AnredeID
                        "N'" + _sqlPara.GetSQLString(txtName1.Text) + "', " + //Name1
                        "N'" + _sqlPara.GetSQLString(txtName2.Text) + "', " + //Name2
                        "N'" + _sqlPara.GetSQLString(txtName3.Text) + "', " + //Name3
                        "N'" + _sqlPara.GetSQLString(txtName4.Text) + "', " + //Name4
                        "N'" + _sqlPara.GetSQLString(txtName5.Text) + "', " + //Name5
                        "N'" + _sqlPara.GetSQLString(txtName6.Text) + "', " + //Name6
                        "N'" + _sqlPara.GetSQLString(txtStrasse.Text) + "', " + //Strasse
                        "N'" + _sqlPara.GetSQLString(txtPLZ.Text) + "', " + //PLZ
                        "N'" + _sqlPara.GetSQLString(txtOrt.Text) + "', " + //Ort
                        "N'" + _sqlPara.GetSQLString(phoneTelefon.Number) + "', " + //Telefon
                        "N'" + phoneTelefon.LandesvorwahlID.ToStringOrNull() + "', " + //Telefon_LVW
                        "N'" + _sqlPara.GetSQLString(phoneTelefax.Number) + "', " + //Telefax
                        "N'" + phoneTelefax.LandesvorwahlID.ToStringOrNull() + "', " + //Telefax_LVW
                        "N'" + _sqlPara.GetSQLString(phoneMobil1.Number) + "', " + //Mobil1
                        "N'" + phoneMobil1.LandesvorwahlID.ToStringOrNull() + "', " + //Mobil1_LVW
                        "N'" + _sqlPara.GetSQLString(phoneMobil2.Number) + "', " + //Mobil2
                        "N'" + phoneMobil2.LandesvorwahlID.ToStringOrNull() + "', " + //Mobil2_LVW
                        "N'" + _sqlPara.GetSQLString(txtEmail.Text) + "', " + //EMailAdresse
                        "N'" + _sqlPara.GetSQLString(txtZusatz1.Text) + "', " + //Zusatz1
                        "N'" + _sqlPara.GetSQLString(txtZusatz2.Text) + "', " + //Zusatz2
                        "N'" + _sqlPara.GetSQLString(((RadDropDownList)cboVermittler).SelectedValue) + "', " + //Adr_Name4
                        "N'" + _sqlPara.GetSQLStringDate(((RadDateTimePicker)sqltxtOktKaufdatum).NullableValue) + "', " + //Adr_Name3
                        "N'" + _sqlPara.GetSQLString(cboBerechtigteBehoerde.SelectedValue) + "', " + //Adr_Name5
                        "N'" + _sqlPara.GetSQLString(((RadDropDownList)cboGeschaeftsfeld).SelectedValue) + "', " + //Adr_Name2
                        "N'" + _sqlPara.GetSQLString(txtLKZ.Text) + "', " + //Adr_Name6
                        "N'" + _sqlPara.GetSQLString(txtVorlage.Text) + "', " + //Adr_Strasse
                        "N'" + _sqlPara.GetSQLString(txtBranch.Text) + "', " + //Adr_LKZName
                        "N'" + _sqlPara.GetSQLString(txtKundennummer.Text) + "', " + //Adr_PLZ
                        "N'" + _sqlPara.GetSQLString(txtBLZ.Text) + "', " + //Adr_Ort
                        "N'" + _sqlPara.GetSQLString(txtKontonummer.Text) + "', " + //TelefonNr
                        "N'" + _sqlPara.GetSQLString(txtBankname.Text) + "', " + //TelefaxNr
                        "N'" + _sqlPara.GetSQLString(txtKontoInhaber.Text) + "', " + //Mobile2
                        "N'" + _sqlPara.GetSQLString(txtIBAN.Text) + "', " + //Email
                        "N'" + _sqlPara.GetSQLString(txtMandatsreferenz.Text) + "', " + //Mobile1
                        "N'" + _sqlPara.GetSQLString(txtMandatsdatum.Text) + "', " + //NationVorwahl
                        "N'" + _sqlPara.GetSQLString(txtFirmaOrt.Text) + "', " + //GeburtJahr
                        "N'" + _sqlPara.GetSQLString(txtFirmaPLZ.Text) + "', " + //GeburtMonat
                        "N'" + _sqlPara.GetSQLString(txtFirmaStrasse.Text) + "', " + //GeburtTag
                        "N'" + _sqlPara.GetSQLStringDate(dtpAngelegtAm.Text) + "', " + //Angelegt_am
                        "N'" + _sqlPara.GetSQLString(cboProtectFR.SelectedValue) + "', " + //ProtectFR
                        "N'" + _sqlPara.GetSQLString(txtUStID.Text) + "', " + //Anrede
                        "N'" + _sqlPara.GetSQLString(txtSteuernummer.Text) + "', " + //LKZ
                        "N'" + _sqlPara.GetSQLString(txtLVKZ.Text) + "', " + //LVKZ
                        "N'" + _sqlPara.GetSQLString(txtResEMail.Text) + "', " + //Res_E_Mail
                        "N'" + _sqlPara.GetSQLString(txtBIC.Text) + "', " + //CalretraKredit
                        "N'" + _sqlPara.GetSQLString(cboProcessStatus.SelectedValue) + "', " + //ProcessStatus
                        "N'" + _sqlPara.GetSQLStringDate(txtResTelefonNr.Text) + "', " + //Res_vTelefonNr
                        "N'" + (chkResLZName.Checked == true ? 1 : 0).ToString() + "', " + //Res_LZName
                        "N'" + (chkResLZRegion.Checked == true ? 1 : 0).ToString() + "', " + //Res_LZRegion
                        "N'" + (chkResLZAbteilung.Checked == true ? 1 : 0).ToString() + "', " + //Res_LZAbteilung
                        "N'" + (chkKDTyp.Checked == true ? 1 : 0).ToString() + "', " + //KDTyp
                        "N'" + (chkBehoerInstitut.Checked == true ? 1 : 0).ToString() + "', " + //BehoerInstitut
                        "N'" + (chkRegionKunden.Checked == true ? 1 : 0).ToString() + "', " + //RegionKunden
                        "N'" + _sqlPara.GetSQLString(txtRegionKunden2.Text) + "', " + //RegionKunden2
                        "N'" + _sqlPara.GetSQLStringDate(txtRegionKunden3.Text) + "', " + //RegionKunden3
                        "N'" + _sqlPara.GetSQLStringDate(txtRegionKunden4.Text) + "', " + //RegionKunden4
                        "N'" + _sqlPara.GetSQLStringDate(txtRegionKunden5.Text) + "', " + //RegionKunden5
                        "N'" + _sqlPara.GetSQLStringDate(txtRegionKunden6.Text) + "', " + //RegionKunden6
                        "N'" + (chkKeinAnruf.Checked == true ? 1 : 0).ToString() + "', " + //Res_vKeinAnruf
                        "N'" + (chkAuditKZ.Checked == true ? 1 : 0).ToString() + "', " + //AuditKZ
                        "N'" + _sqlPara.GetSQLString(txtGebDatum.Text) + "', " + //GebDatum
                        "N'" + _sqlPara.GetSQLString(txtTelefonNrUeberwachung.Text) + "', " + //TelefonNrUeberwachung
                        "N'" + (chkAnschlNrStrassengenau.Checked == true ? 1 : 0).ToString() + "', " + //AnschlNrStrassengenau
                        "N'" + (chkANrJOUStattIntegral.Checked == true ? 1 : 0).ToString() + "', " + //Res_ANr_JOU_statt_Integral
                        "N'" + (chkWebDemo.Checked == true ? 1 : 0).ToString() + "', " + //WebDemo
                        "N'" + (chkProfilPDF.Checked == true ? 1 : 0).ToString() + "', " + //ProfilPDF
                        "N'" + (chkIntegralKennung.Checked == true ? 1 : 0).ToString() + "', " + //IntegralKennung
                        "N'" + (chkJOUInHouse.Checked == true ? 1 : 0).ToString() + "', " + //JOU_InHouse
                        "N'" + _sqlPara.GetSQLString(cboReDruckblattzeigen.SelectedValue) + "', " + //ReDruckblattzeigen
                        "N'" + _sqlPara.GetSQLString(cboMitAufMobile.SelectedValue) + "', " + //MitAufMobile
                        "N'" + clsConvertor.SqlDateFromParts(((RadDateTimePicker)dtpEZAVon).NullableValue) + "', " + //Res2_MitAutoabgleich
                        "N'" + clsConvertor.SqlDateFromParts(((RadDateTimePicker)dtpEZABis).NullableValue) + "', " + //EZA_Bis
                        "N'" + (chkEZA.Checked == true ? 1 : 0).ToString() + "', " + //EZA
                        "N'" + (((CheckBox)chkKontoGueltigkeitVon).Checked == true ? 1 : 0).ToString() + "', " + //KontoGueltigkeitVon
                        "N'" + clsConvertor.SqlDateFromParts(((RadDateTimePicker)dtpKontoGueltigkeitBis).NullableValue) + "', " + //KontoGueltigkeitBis
                        "N'" + clsConvertor.SqlDateFromParts(((RadDateTimePicker)dtpMaalversand).NullableValue) + "', " + //Maalversand
                        "N'" + (((ListControl)dboLANNENOKennung).SelectedValue ?? 0).ToString() + "', " + //LuxKonto
                        "N'" + (((CheckBox)chkUKProfessional).Checked == true ? 1 : 0).ToString() + "', " + //UK_Professional
                        "N'" + _sqlPara.GetSQLDateTime(((RadDateTimePicker)dtpUKKFZ).NullableValue) + "', " + //UK_KFZ
                        "N'" + _sqlPara.GetSQLDateTime(((RadDateTimePicker)dtpUKServiceCenter).NullableValue) + "', " + //UK_EndbenutzerkundenServiceCenter
                        "N'" + (((CheckBox)chkUKEndbenutzerAuskunft).Checked == true ? 1 : 0).ToString() + "', " + //UK_EndbenutzerkundenMinovikAuskunft
                        "N'" + clsSQLGen.CreateSqlValue(_admBy) + "', " + //AdmUserName
                        "N'" + clsConvertor.SqlDateFromParts(((RadDateTimePicker)dtpVIPBis).NullableValue) + "'); select SCOPE_IDENTITY()"; //MADP_KundenID

                // GetDataTable is used here, not ExecuteSQL, because the batch returns a result
                // set of one row and one column holding the new identity.
                dt = SqlAccessor.GetDataTable(strSQL);
                // User is overwritten with the new key. From here on the form is no longer in
                // insert mode, so a later call to WriteData on this instance takes the update
                // branch.
                User = _sqlPara.GetString(dt.Rows[0][0]);
                // The identity text is parsed as int and written back, so User ends up as plain
                // digits. If parsing fails, usernumber stays 0 and User becomes "0", which is then
                // passed to the account and contract steps below.
                int.TryParse(User, out int usernumber);
                User = usernumber.ToString();

                // NeuesKontoAnlegen receives the new key, so it can only run after the identity
                // has been read back.
                NeuesKontoAnlegen(User);
                // WriteVertrag follows with the customer name from clsUserData, the Kundennummer
                // text and the Geschaeftsfeld selection, each passed through GetString. Both of
                // these calls happen only on insert, never on update.
                WriteVertrag(
                            clsUserData.GetKundenName(),
                            _sqlPara.GetString(txtKundennummer.Text),
                            _sqlPara.GetString(((RadDropDownList)cboGeschaeftsfeld).SelectedValue));
            }
            else
            {
                // Sets each column by name, so the order of the assignments does not matter. It
                // fills the same columns as the INSERT from the same controls, so a column added
                // to or moved in one statement needs the matching change in the other. User is
                // appended unquoted as KundenNr, so at this point it must hold the numeric key
                // that was loaded into the form.
                strSQL = "update Tbl_Kunden set  Adr_BriefAnrede = N'" + _sqlPara.GetSQLString(txtUserID.Text) + "'" +
                    ", AnredeID = N'" + _sqlPara.GetSQLString(cboAnrede.SelectedValue) + "'" +
                    ", Name1 = N'" + _sqlPara.GetSQLString(txtName1.Text) + "'" +
                    ", Name2 = N'" + _sqlPara.GetSQLString(txtName2.Text) + "'" +
                    ", Name3 = N'" + _sqlPara.GetSQLString(txtName3.Text) + "'" +
                    ", Name4 = N'" + _sqlPara.GetSQLString(txtName4.Text) + "'" +
                    ", Name5 = N'" + _sqlPara.GetSQLString(txtName5.Text) + "'" +
                    ", Name6 = N'" + _sqlPara.GetSQLString(txtName6.Text) + "'" +
                    ", Strasse = '" + _sqlPara.GetSQLString(txtStrasse.Text) + "'" +
                    ", PLZ = '" + _sqlPara.GetSQLString(txtPLZ.Text) + "'" +
                    ", Ort = '" + _sqlPara.GetSQLString(txtOrt.Text) + "'" +
                    ", Telefon = '" + _sqlPara.GetSQLString(phoneTelefon.Number) + "'" +
                    ", Telefon_LVW = '" + phoneTelefon.LandesvorwahlID.ToStringOrNull() + "'" +
                    ", Telefax = '" + _sqlPara.GetSQLString(phoneTelefax.Number) + "'" +
                    ", Telefax_LVW = '" + phoneTelefax.LandesvorwahlID.ToStringOrNull() + "'" +
                    ", Mobil1 = '" + _sqlPara.GetSQLString(phoneMobil1.Number) + "'" +
                    ", Mobil1_LVW = '" + phoneMobil1.LandesvorwahlID.ToStringOrNull() + "'" +
                    ", Mobil2 = '" + _sqlPara.GetSQLString(phoneMobil2.Number) + "'" +
                    ", Mobil2_LVW = '" + phoneMobil2.LandesvorwahlID.ToStringOrNull() + "'" +
                    ", EMailAdresse = '" + _sqlPara.GetSQLString(txtEmail.Text) + "'" +
                    ", Adr_Name4 = '" + _sqlPara.GetSQLString(((RadDropDownList)cboVermittler).SelectedValue) + "'" +
                    ", Adr_Name3 = '" + _sqlPara.GetSQLStringDate(((RadDateTimePicker)sqltxtOktKaufdatum).NullableValue) + "'" +
                    ", Adr_Name5 = '" + _sqlPara.GetSQLString(cboBerechtigteBehoerde.SelectedValue) + "'" +
                    ", Adr_Name2 = '" + _sqlPara.GetSQLString(((RadDropDownList)cboGeschaeftsfeld).SelectedValue) + "'" +
                    ", Zusatz1 = '" + _sqlPara.GetSQLString(txtZusatz1.Text) + "'" +
                    ", Zusatz2 = '" + _sqlPara.GetSQLString(txtZusatz2.Text) + "'" +
                    ", Adr_Name6 = '" + _sqlPara.GetSQLString(txtLKZ.Text) + "'" +
                    ", Adr_Strasse = '" + _sqlPara.GetSQLString(txtVorlage.Text) + "'" +
                    ", Adr_LKZName = '" + _sqlPara.GetSQLString(txtBranch.Text) + "'" +
                    ", Adr_PLZ = '" + _sqlPara.GetSQLString(txtKundennummer.Text) + "'" +
                    ", Adr_Ort = '" + _sqlPara.GetSQLString(txtBLZ.Text) + "'" +
                    ", TelefonNr = '" + _sqlPara.GetSQLString(txtKontonummer.Text) + "'" +
                    ", TelefaxNr = '" + _sqlPara.GetSQLString(txtBankname.Text) + "'" +
                    ", Mobile2 = '" + _sqlPara.GetSQLString(txtKontoInhaber.Text) + "'" +
                    ", Email = '" + _sqlPara.GetSQLString(txtIBAN.Text) + "'" +
                    ", Mobile1 = '" + _sqlPara.GetSQLString(txtMandatsreferenz.Text) + "'" +
                    ", NationVorwahl = '" + _sqlPara.GetSQLString(txtMandatsdatum.Text) + "'" +
                    ", GeburtJahr = '" + _sqlPara.GetSQLString(txtFirmaOrt.Text) + "'" +
                    ", GeburtMonat = '" + _sqlPara.GetSQLString(txtFirmaPLZ.Text) + "'" +
                    ", GeburtTag = '" + _sqlPara.GetSQLString(txtFirmaStrasse.Text) + "'" +
                    ", ProtectFR = '" + _sqlPara.GetSQLString(cboProtectFR.SelectedValue) + "'" +
                    ", Angelegt_am = '" + _sqlPara.GetSQLStringDate(dtpAngelegtAm.Text) + "'" +
                    ", Anrede = '" + _sqlPara.GetSQLString(txtUStID.Text) + "'" +
                    ", LKZ = '" + _sqlPara.GetSQLString(txtSteuernummer.Text) + "'" +
                    ", Res_E_Mail = '" + _sqlPara.GetSQLString(txtResEMail.Text) + "'" +
                    ", CalretraKredit = '" + _sqlPara.GetSQLString(txtBIC.Text) + "'" +
                    ", Res_LZName = '" + (chkResLZName.Checked == true ? 1 : 0).ToString() + "'" +
                    ", Res_LZRegion = '" + (chkResLZRegion.Checked == true ? 1 : 0).ToString() + "'" +
                    ", Res_LZAbteilung = '" + (chkResLZAbteilung.Checked == true ? 1 : 0).ToString() + "'" +
                    ", KDTyp = '" + (chkKDTyp.Checked == true ? 1 : 0).ToString() + "'" +
                    ", BehoerInstitut = '" + (chkBehoerInstitut.Checked == true ? 1 : 0).ToString() + "'" +
                    ", RegionKunden = '" + (chkRegionKunden.Checked == true ? 1 : 0).ToString() + "'" +
                    ", LVKZ = '" + _sqlPara.GetSQLString(txtLVKZ.Text) + "'" +
                    ", ProcessStatus = '" + _sqlPara.GetSQLString(cboProcessStatus.SelectedValue) + "'" +
                    ", RegionKunden2 = '" + _sqlPara.GetSQLString(txtRegionKunden2.Text) + "'" +
                    ", Res_vTelefonNr = '" + _sqlPara.GetSQLStringDate(txtResTelefonNr.Text) + "'" +
                    ", RegionKunden6 = '" + _sqlPara.GetSQLStringDate(txtRegionKunden6.Text) + "'" +
                    ", RegionKunden3 = '" + _sqlPara.GetSQLStringDate(txtRegionKunden3.Text) + "'" +
                    ", RegionKunden4 = '" + _sqlPara.GetSQLStringDate(txtRegionKunden4.Text) + "'" +
                    ", RegionKunden5 = '" + _sqlPara.GetSQLStringDate(txtRegionKunden5.Text) + "'" +
                    ", GebDatum = '" + _sqlPara.GetSQLString(txtGebDatum.Text) + "'" +
                    ", Res_vKeinAnruf = '" + (chkKeinAnruf.Checked == true ? 1 : 0).ToString() + "'" +
                    ", AuditKZ = '" + (chkAuditKZ.Checked == true ? 1 : 0).ToString() + "'" +
                    ", AnschlNrStrassengenau = '" + (chkAnschlNrStrassengenau.Checked == true ? 1 : 0).ToString() + "'" +
                    ", Res_ANr_JOU_statt_Integral = '" + (chkANrJOUStattIntegral.Checked == true ? 1 : 0).ToString() + "'" +
                    ", WebDemo = '" + (chkWebDemo.Checked == true ? 1 : 0).ToString() + "'" +
                    ", ProfilPDF = '" + (chkProfilPDF.Checked == true ? 1 : 0).ToString() + "'" +
                    ", TelefonNrUeberwachung = '" + _sqlPara.GetSQLString(txtTelefonNrUeberwachung.Text) + "'" +
                    ", IntegralKennung = '" + (chkIntegralKennung.Checked == true ? 1 : 0).ToString() + "'" +
                    ", JOU_InHouse = '" + (chkJOUInHouse.Checked == true ? 1 : 0).ToString() + "'" +
                    ", ReDruckblattzeigen = '" + _sqlPara.GetSQLString(cboReDruckblattzeigen.SelectedValue) + "'" +
                    ", Res2_MitAutoabgleich = '" + clsConvertor.SqlDateFromParts(((RadDateTimePicker)dtpEZAVon).NullableValue) + "'" +
                    ", EZA_Bis = '" + clsConvertor.SqlDateFromParts(((RadDateTimePicker)dtpEZABis).NullableValue) + "'" +
                    ", MitAufMobile = '" + _sqlPara.GetSQLString(cboMitAufMobile.SelectedValue) + "'" +
                    ", EZA = '" + (chkEZA.Checked == true ? 1 : 0).ToString() + "'" +
                    ", KontoGueltigkeitVon = '" + (((CheckBox)chkKontoGueltigkeitVon).Checked == true ? 1 : 0).ToString() + "'" +
                    ", KontoGueltigkeitBis = '" + clsConvertor.SqlDateFromParts(((RadDateTimePicker)dtpKontoGueltigkeitBis).NullableValue) + "'" +
                    ", Maalversand = '" + clsConvertor.SqlDateFromParts(((RadDateTimePicker)dtpMaalversand).NullableValue) + "'" +
                    ", LuxKonto = '" + (((ListControl)dboLANNENOKennung).SelectedValue ?? 0).ToString() + "'" +
                    ", UK_Professional ='" + (((CheckBox)chkUKProfessional).Checked == true ? 1 : 0).ToString() + "'" +
                    ", UK_KFZ = '" + _sqlPara.GetSQLDateTime(((RadDateTimePicker)dtpUKKFZ).NullableValue) + "'" +
                    ", UK_EndbenutzerkundenServiceCenter = '" + _sqlPara.GetSQLDateTime(((RadDateTimePicker)dtpUKServiceCenter).NullableValue) + "'" +
                    ", UK_EndbenutzerkundenMinovikAuskunft ='" + (((CheckBox)chkUKEndbenutzerAuskunft).Checked == true ? 1 : 0).ToString() + "'" +
                    ", AdmUserName = '" + clsSQLGen.CreateSqlValue(_admBy) + "'" +
                    ", MADP_KundenID = '" + clsConvertor.SqlDateFromParts(((RadDateTimePicker)dtpVIPBis).NullableValue) + "'" +
                    " where KundenNr = " + User + "";

                // ExecuteSQL is used because the UPDATE returns no rows. After this, both branches
                // continue along the same path.
                _sqlPara.ExecuteSQL(strSQL);
            }

            // Runs after either write, so the form reloads what was just saved. On insert, User
            // already holds the new key by this point, so the reload targets the new row.
            RefreshData();

            // Writes a history entry keyed by the Kundennummer text, passing "Vermalung" and true
            // as given. Because it comes after the write and RefreshData, it is reached only when
            // both finished without an exception.
            _formHistory.SaveHistory(txtKundennummer.Text, "Vermalung", true, "");

            // Walks Application.OpenForms by index and closes each form found whose Name is
            // "frmUser", which can include this form itself.
            for (var i = 0; i < Application.OpenForms.Count; i++)
            {
                if (Application.OpenForms[i].Name == "frmUser")
                {
                    Application.OpenForms[i].Close();
                }
            }

            // _userListe may be null; the null-conditional call then skips the search. Otherwise
            // Suchen(false) re-runs the search on the list, so the list reflects the write that
            // just happened.
            _userListe?.Suchen(false);
            // true is returned only after the write, the refresh, the history entry, the closing
            // of forms and the list search have all run.
            return true;
        }
    }
}
