/*
 * Fills the company form either from a stored company record or with defaults for a new company,
 * then applies rights and layout. LoadFirma branches on mstrFirma. For an existing id, GetFormData
 * returns a DataSet of named tables: the "Exist…" tables only decide which group boxes turn light
 * green, and the "Debitor" table's first row supplies every field value. Each value goes into its
 * control and, in most cases, into a matching form field as well. For a new company, an agreement
 * stamp is chosen and the drop-downs get default values, several of them from configuration. Both
 * paths then share the steps for button rights, groups, number ranges, event wiring and display
 * refresh.
 */
using lanneno.Data.UserAgreement;
using lanneno.Extensions;
using lanneno.Konfiguration;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.UI.Forms.Controls.Provision;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Verwaltung.Stammdaten;

namespace Verwaltung
{
    public partial class frmFirma : Form
    {

        /// <summary>
        /// Relies on mstrFirma being set before the call. The address control is initialised in
        /// both branches before any of its members are written. The Firmentyp handler is attached
        /// only near the end, so selection changes made while loading do not reach it through that
        /// subscription.
        /// </summary>
        public void LoadFirma()
        {
            // Used only to hold the SQL text of the fallback payment-target query.
            string strAdresse = "";
            clsFirmaDaten fFirma = new clsFirmaDaten();
            DataTable tblTemp;
            DataSet dsBIK = new DataSet();
            // Filled only in the existing-company branch. In the new-company branch it stays an
            // empty DataSet, which affects the group table read after both branches.
            DataSet ds = new DataSet();
            Verwaltung.Stammdaten.clsStammdaten fEOPKFZ = new Verwaltung.Stammdaten.clsStammdaten();
            // Both maxima are raised before any yearly consumption value is assigned further down.
            StromJahresverbrauchLannenoTextBox.Maximum = long.MaxValue;
            GasJahresverbrauchLannenoTextBox.Maximum = long.MaxValue;

            #region Firma laden
            // Any other non-empty string is treated as an existing company id, including one that
            // is not numeric.
            if ((mstrFirma != "00000000000000000000000" /* Neuer Vorgang */) && (mstrFirma != "") /* Kein Firma-Id übergeben */)
            {
                this.lblFirmaID.Text = mstrFirma;
                // Each table read below by name must be present in this DataSet, because
                // Rows.Count is read on it directly.
                ds = fFirma.GetFormData(mstrFirma, "FIRMA");
                tblTemp = ds.Tables["Exist"];
                // Any row at all colours the master-data group. The value of the row is never
                // looked at.
                if (fFirma.DbToDouble(tblTemp.Rows.Count) > 0)
                {
                    this.grpStammdaten.BackColor = Color.LightGreen;
                }
                tblTemp = ds.Tables["ExistMahnContactFirma"];
                if (fFirma.DbToDouble(tblTemp.Rows.Count) > 0)
                {
                    // The company id is converted with ToLong before it is put into the query
                    // text, so only a number reaches the SQL.
                    DataTable tbl = fFirma.GetDataTable("SELECT * FROM Mahncontakt M WHERE M.IDFirma = " + mstrFirma.ToLong());
                    if (tbl.Rows.Count > 0)
                    {
                        // Becomes true when any one of Betreff, Notiz or TelefonNummer in the
                        // first Mahncontakt row is non-blank after Trim. Later rows are ignored.
                        // For example, Betreff "   " and Notiz "Rückruf" give true.
                        bool zielsetzung = false;
                        if (fFirma.DbToString(tbl.Rows[0]["Betreff"]).Trim() != "")
                        {
                            zielsetzung = true;
                        }
                        if (fFirma.DbToString(tbl.Rows[0]["Notiz"]).Trim() != "")
                        {
                            zielsetzung = true;
                        }
                        if (fFirma.DbToString(tbl.Rows[0]["TelefonNummer"]).Trim() != "")
                        {
                            zielsetzung = true;
                        }
                        if (zielsetzung == false)
                        {
                            // Runs only when all three fields are blank. It then counts rows for
                            // this company whose IDUser matches the session's GetIDBenutzergruppe
                            // value and whose ZiehtZielNach is set. One or more such rows also
                            // sets zielsetzung.
                            strAdresse = "SELECT * FROM Mahncontakt M WHERE M.IDUser = " + clsSitzung.GetIDBenutzergruppe().ToString() + " AND M.IDFirma = " + mstrFirma.ToLong() + " AND M.ZiehtZielNach IS NOT NULL";
                            zielsetzung = fFirma.GetDataTable(strAdresse).Rows.Count > 0;
                        }
                        if (zielsetzung == true)
                        {
                            // Marks the payment-target date field red and sets
                            // bStarkeErinnerungVorlegen. Nothing in this method resets either
                            // value.
                            this.dtnFirmaDatumZahlungszielSetztDiese.BackColor = Color.Red;
                            bStarkeErinnerungVorlegen = true;
                        }
                    }
                }
                unsetcolor();
                tblTemp = ds.Tables["ExistAnsprechpartnerSTS"];
                if (tblTemp.Rows.Count > 0)
                {
                    this.grpAnsprechpartner.BackColor = Color.LightGreen;
                }
                tblTemp = ds.Tables["ExistSubAnsprechpartner"];
                if (tblTemp.Rows.Count > 0)
                {
                    this.grpSubAnsprechpartner.BackColor = Color.LightGreen;
                }
                tblTemp = ds.Tables["ExistEnergieversorger"];
                if (tblTemp.Rows.Count > 0)
                {
                    this.grpEnergieversorger.BackColor = Color.LightGreen;
                }
                tblTemp = ds.Tables["ExistWunschbonitäten"];
                if (tblTemp.Rows.Count > 0)
                {
                    this.grpWunschbonitaeten.BackColor = Color.LightGreen;
                }
                // The first row of this table is the source for every field and drop-down below.
                // If the table is empty, only the "not found" message is shown and the shared
                // steps after the branch still run.
                tblTemp = ds.Tables["Debitor"];
                if (tblTemp.Rows.Count > 0)
                {
                    // dsBIK is built from the row's IDMIBDebitor value. It is then passed to every
                    // FillDropDown call in this branch and supplies the KundenTyp table.
                    dsBIK = fFirma.GetDropDownDaten(fFirma.DbToString(tblTemp.Rows[0]["IDMIBDebitor"]));
                    bool bOhneBonitaet = clsBonitaetPruefung.IstEnthalten(fFirma.DbToInt(tblTemp.Rows[0]["OhneBonität"]), arrOhneBonitaet, -1);
                    // In C#, && binds tighter than ||. So the condition holds when Debitor is
                    // non-blank, or bOhneBonitaet is set, or Merkmal A is non-blank and differs
                    // from its fixed literal, or Merkmal B is non-blank and differs from its own
                    // fixed literal.
                    if (fFirma.DbToString(tblTemp.Rows[0]["Debitor"]).Trim() != "" || bOhneBonitaet || (fFirma.DbToString(tblTemp.Rows[0]["IDDebitorMerkmaA"]).Trim() != "" && fFirma.DbToString(tblTemp.Rows[0]["IDDebitorMerkmaA"]).Trim() != "VeDimebtoKrM0e0rrkzM0a0m2t.5v0      " || fFirma.DbToString(tblTemp.Rows[0]["IDDebitorMerkmaB"]).Trim() != "" && fFirma.DbToString(tblTemp.Rows[0]["IDDebitorMerkmaB"]).Trim() != "VeDimebtoKrM0e0rrkzM0a0m2t.5v0  VLeDrimtibtoKrM5e0                                     "))
                    {
                        this.grpAuskunftei.BackColor = Color.LightGreen;
                        // Only sessions in user groups 1, 9 or 25 get bKundendatenloslÜsche set,
                        // and only when the Auskunftei condition above held.
                        if ((clsSitzung.GetIDBenutzergruppe() == 1) || (clsSitzung.GetIDBenutzergruppe() == 9) || (clsSitzung.GetIDBenutzergruppe() == 25))
                        {
                            bKundendatenloslÜsche = true;
                        }
                    }
                    // Either a legal form or a VAT id alone is enough to mark the finance group.
                    if ((fFirma.DbToString(tblTemp.Rows[0]["Rechtsform"]).Trim() != "") || (fFirma.DbToString(tblTemp.Rows[0]["UmsatzsteuerID"]).Trim() != ""))
                    {
                        this.grpFinanzen.BackColor = Color.LightGreen;
                    }
                    // Each column is written to its control and copied into a form field. Some
                    // fields are read back from the control after the assignment, and others are
                    // read again from the row. For plain text boxes both give the same string.
                    FirmennameRadDropDownList.Text = fFirma.DbToString(tblTemp.Rows[0]["Firma"]);
                    strFirma = fFirma.DbToString(tblTemp.Rows[0]["Firma"]);
                    txtTitel.Text = fFirma.DbToString(tblTemp.Rows[0]["Titel"]);
                    strTitel = fFirma.DbToString(tblTemp.Rows[0]["Titel"]);
                    txtInternet.Text = fFirma.DbToString(tblTemp.Rows[0]["Internet"]);
                    strInternet = fFirma.DbToString(tblTemp.Rows[0]["Internet"]);
                    txtSuchwort.Text = fFirma.DbToString(tblTemp.Rows[0]["Suchwort"]);
                    strSuchwort = fFirma.DbToString(tblTemp.Rows[0]["Suchwort"]);
                    txtVorname.Text = fFirma.DbToString(tblTemp.Rows[0]["Vorname"]);
                    strVorname = fFirma.DbToString(tblTemp.Rows[0]["Vorname"]);
                    txtInternetVergleich.Text = fFirma.DbToString(tblTemp.Rows[0]["InternetVergleich"]);
                    strInternetVergleich = fFirma.DbToString(tblTemp.Rows[0]["InternetVergleich"]);
                    txtName.Text = fFirma.DbToString(tblTemp.Rows[0]["Name"]);
                    strName = txtName.Text;
                    txtTelefax.Text = fFirma.DbToString(tblTemp.Rows[0]["Telefax"]);
                    strTelefax = txtTelefax.Text;
                    // Must run before the AdresseControl members below are assigned.
                    InitAdresseControl();
                    this.AdresseControl.AdresszusatzRadTextBox.Text = fFirma.DbToString(tblTemp.Rows[0]["Adresszusatz"]);
                    strAdresszusatz = this.AdresseControl.AdresszusatzRadTextBox.Text;
                    AdresseControl.Adresse.Strasse = fFirma.DbToString(tblTemp.Rows[0]["Strasse"]);
                    strStrasse = AdresseControl.Adresse.Strasse;
                    this.AdresseControl.HausNummerRadTextBox.Text = fFirma.DbToString(tblTemp.Rows[0]["Hausnummer"]);
                    AdresseControl.Adresse.Postfach = fFirma.DbToString(tblTemp.Rows[0]["Postfach"]);
                    strPostfach = AdresseControl.Adresse.Postfach;
                    AdresseControl.Adresse.PLZ = fFirma.DbToString(tblTemp.Rows[0]["PLZ"]);
                    strPLZ = AdresseControl.Adresse.PLZ;
                    strOrt = fFirma.DbToString(tblTemp.Rows[0]["Ort"]);
                    // Date columns go into nullable date pickers, and the matching dtm fields are
                    // read back from NullableValue.
                    this.dtnGruendungsjahr.NullableValue = tblTemp.Rows[0]["Gruendungsjahr"].ToDateTimeNullableAware();
                    dtmGruendungsdatum = this.dtnGruendungsjahr.NullableValue;
                    // Number and LandesvorwahlID are both set before FullNumber is read, so
                    // strTelefon reflects the number together with its country prefix. The same
                    // order is kept for the second and third phone and for fax.
                    TelefonNr1Control.Number = fFirma.DbToString(tblTemp.Rows[0]["TelefonNr1"]);
                    TelefonNr1Control.LandesvorwahlID = tblTemp.Rows[0]["IDTelefonLand_1"].ToLongNullableAware();
                    strTelefon = TelefonNr1Control.FullNumber;

                    TelefonNr2Control.Number = fFirma.DbToString(tblTemp.Rows[0]["TelefonNr2"]);
                    TelefonNr2Control.LandesvorwahlID = tblTemp.Rows[0]["IDTelefonLand_2"].ToLongNullableAware();
                    strTelefon2 = TelefonNr2Control.FullNumber;

                    TelefonNr3Control.Number = fFirma.DbToString(tblTemp.Rows[0]["TelefonNr3"]);
                    TelefonNr3Control.LandesvorwahlID = tblTemp.Rows[0]["IDTelefonLand_3"].ToLongNullableAware();
                    strTelefon3 = TelefonNr3Control.FullNumber;

                    this.txtGeschGrs.Text = fFirma.DbToString(tblTemp.Rows[0]["GeschGrs"]);
                    strGeschGrs = this.txtGeschGrs.Text;
                    this.txtUnternehmensleitbild.Text = fFirma.DbToString(tblTemp.Rows[0]["Unternehmensleitbild"]);
                    strUnternehmensleitbild = this.txtUnternehmensleitbild.Text;
                    this.txtArbeitsweise.Text = fFirma.DbToString(tblTemp.Rows[0]["Arbeitsweise"]);
                    strArbeitsweise = this.txtArbeitsweise.Text;
                    this.dtnAngebotAm.NullableValue = tblTemp.Rows[0]["AngebotAm"].ToDateTimeNullableAware();
                    dtmAngebotAm = this.dtnAngebotAm.NullableValue;
                    this.dtnVerlautbarung.NullableValue = tblTemp.Rows[0]["Verlautbarung"].ToDateTimeNullableAware();
                    dtmVerlautbarung = this.dtnVerlautbarung.NullableValue;
                    this.dtnVertrag.NullableValue = tblTemp.Rows[0]["Vertrag"].ToDateTimeNullableAware();
                    dtmVertrag = this.dtnVertrag.NullableValue;
                    this.dtnBestaetigungsschreibenAm.NullableValue = tblTemp.Rows[0]["BestaetigungsschreibenAm"].ToDateTimeNullableAware();
                    dtmBestaetigungsschreibenAm = this.dtnBestaetigungsschreibenAm.NullableValue;
                    this.dtnAuftragAm.NullableValue = tblTemp.Rows[0]["AuftragAm"].ToDateTimeNullableAware();
                    dtmAuftragAm = this.dtnAuftragAm.NullableValue;
                    this.dtnStornoAm.NullableValue = tblTemp.Rows[0]["StornoAm"].ToDateTimeNullableAware();
                    dtmStornoAm = this.dtnStornoAm.NullableValue;
                    this.FaxNrControl.Number = fFirma.DbToString(tblTemp.Rows[0]["TelefaxNr"]);
                    FaxNrControl.LandesvorwahlID = tblTemp.Rows[0]["IDTelefonLand_Fax"].ToLongNullableAware();
                    strFax = this.FaxNrControl.FullNumber;
                    this.EmailLannenoEmailTextbox.Text = fFirma.DbToString(tblTemp.Rows[0]["EMail"]);
                    strEmail = this.EmailLannenoEmailTextbox.Text;
                    txtKdnr.Text = fFirma.DbToString(tblTemp.Rows[0]["KDNr"]);
                    strKdnr = txtKdnr.Text;
                    // A real customer number disables bt_nachuebertragungsenden and calls
                    // ErstelleBnners. The value "0000000000" instead blanks the text box, but
                    // strKdnr keeps "0000000000".
                    if (strKdnr.Trim() != "" && strKdnr != "0000000000")
                    {
                        bt_nachuebertragungsenden.Enabled = false;
                        ErstelleBnners();
                    }
                    else
                    {
                        txtKdnr.Text = "";
                    }
                    StromJahresverbrauchLannenoTextBox.NullableValue = tblTemp.Rows[0]["StromJahresverbrauch"].ToDecimalNullableAware();
                    // Value is read after NullableValue is set, so the long field follows the
                    // loaded consumption.
                    lngStromJahresverbrauch = this.StromJahresverbrauchLannenoTextBox.Value.ToLong();
                    GasJahresverbrauchLannenoTextBox.NullableValue = tblTemp.Rows[0]["GasJahresverbrauch"].ToDecimalNullableAware();
                    lngGasJahresverbrauch = GasJahresverbrauchLannenoTextBox.Value.ToLong();
                    // The row's stored value is passed first, followed by column, SQL type, table,
                    // filter, target combo, drop-down key and dsBIK. The matching field is read
                    // from SelectedValue only after the fill, so it holds what the combo actually
                    // selected.
                    fFirma.FillDropDown(fFirma.DbToString(tblTemp.Rows[0]["IDHauptfirma"]), "IDHauptfirma", "Integer", "Firma", "Hauptfirma = 1", ref this.cboHauptfirma, "HAUPTFIRMA", dsBIK, "", "");
                    strHauptfirma = fFirma.DbToString(this.cboHauptfirma.SelectedValue);
                    fFirma.FillDropDown(fFirma.DbToString(tblTemp.Rows[0]["CallCenterOptinTelefon"]), "OptinTelefon", "TinyInt", "Firma", "", ref this.cboOptin, "CALLCENTEROPTINTELEFON", dsBIK, "", "");
                    strOptinTelefon = fFirma.DbToString(this.cboOptin.SelectedValue);
                    this.txtFestnetznummer.Text = fFirma.DbToString(tblTemp.Rows[0]["Festnetznummer"]);
                    strIDFestnetznummer = this.txtFestnetznummer.Text;
                    fFirma.FillDropDown(fFirma.DbToString(tblTemp.Rows[0]["SalutationID"]), "SalutationID", "SmallInt", "Firma", "", ref this.cboAnrede, "ANREDE", dsBIK, "", "");
                    fFirma.FillDropDown(fFirma.DbToString(tblTemp.Rows[0]["CompanyCategoryID"]), "CompanyCategoryID", "SmallInt", "Firma", "", ref this.cboFirmenart, "FIRMENART", dsBIK, "", "");
                    // Example: with a customer number present and status 12, the filter becomes "1
                    // = 1 AND KDNr != '0000000000' OR CallcenterReportStatus IN(30)". With status
                    // 30 the OR part is left out. With a blanked customer number the AND part is
                    // left out.
                    string strPredicate = "1 = 1";
                    if (!string.IsNullOrEmpty(txtKdnr.Text))
                    {
                        strPredicate += " AND KDNr != '0000000000'";
                    }

                    // GetValueOrDefault turns a null status into 0, which differs from 30, so the
                    // OR clause is added in that case too.
                    if (tblTemp.Rows[0]["CallcenterReportStatus"].ToIntNullableAware().GetValueOrDefault() != 30)
                    {
                        strPredicate += string.Format(" OR CallcenterReportStatus IN({0})", 30);
                    }

                    fFirma.FillDropDown(fFirma.DbToString(tblTemp.Rows[0]["CallcenterReportStatus"]), "CallcenterReportStatus", "Integer", "Firma", strPredicate, ref this.cboStatus, "CallcenterReportStatus", dsBIK, "", "");

                    fFirma.FillDropDown(fFirma.DbToString(tblTemp.Rows[0]["IDBonitaet"]), "IDBonitaet", "Integer", "Firma", "", ref this.cboBonitaet, "BONITAET", dsBIK, "", "");
                    // An empty selection is stored as an empty string instead of being passed to
                    // DbToString.
                    if (cboBonitaet.SelectedValue == null)
                    {
                        strBonität = "";
                    }
                    else
                    {
                        strBonität = fFirma.DbToString(cboBonitaet.SelectedValue);
                    }
                    fFirma.FillDropDown(fFirma.DbToString(tblTemp.Rows[0]["FirmenfunktionID"]), "FirmenfunktionID", "SmallInt", "Firma", "", ref this.cboFunktionen, "FIRMENFUNKTION", dsBIK, "", "");
                    fFirma.FillDropDown(fFirma.DbToString(tblTemp.Rows[0]["ZusatzvereinbarungID"]), "ZusatzvereinbarungID", "Integer", "Firma", "", ref this.cboZusatzvereinbarung, "BESONDERE_VEREINBARUNG", dsBIK, "", "");
                    strSondervereinbarung = fFirma.DbToString(cboZusatzvereinbarung.SelectedValue);
                    strFirmenstatus = fFirma.DbToString(cboFunktionen.SelectedValue);
                    fFirma.FillDropDown(fFirma.DbToString(tblTemp.Rows[0]["IDVIP"]), "IDVIP", "SmallInt", "Firma", "", ref this.cboVIP, "VIP", dsBIK, "", "");
                    strVIP = fFirma.DbToString(cboVIP.SelectedValue);
                    // Any VIP value other than "1", including an empty selection, colours the VIP
                    // group and its combo goldenrod.
                    if (strVIP != "1")
                    {
                        this.grpVIP.BackColor = Color.Goldenrod;
                        cboVIP.BackColor = Color.Goldenrod;
                    }
                    fFirma.FillDropDown(fFirma.DbToString(tblTemp.Rows[0]["VersandartID"]), "VersandartID", "SmallInt", "Firma", "", ref this.cboVersandart, "VERSANDART", dsBIK, "", "");
                    // Unlike the other combos, the field takes the displayed Text and not
                    // SelectedValue.
                    strVersandart = fFirma.DbToString(cboVersandart.Text);
                    cboFirmentyp.SetDataSourceAndResetSelectedValue(SqlAccessor.GetDataTable("SELECT KT.* FROM Kundentyp KT WHERE 1 = 1"), "Display", "ID");
                    // A stored type of 0 is shown as type 1. For example, 0 → 1 and 3 → 3.
                    cboFirmentyp.SelectedValue = tblTemp.Rows[0]["IDFirmentyp"].ToInt() == 0 ? 1 : tblTemp.Rows[0]["IDFirmentyp"].ToInt();
                    txtRechtsform.Text = fFirma.DbToString(tblTemp.Rows[0]["Rechtsform"]);
                    strIDFirmentyp = fFirma.DbToString(cboFirmentyp.SelectedValue);
                    // Called by hand because the SelectedIndexChanged subscription is only added
                    // at the end of this method.
                    cboFirmentyp_SelectedIndexChanged(this, new EventArgs());
                    blnLookup = fFirma.DbToBool(tblTemp.Rows[0]["Lookup"]);
                    strStatus = fFirma.DbToString(cboStatus.SelectedValue);
                    // The value passes through DbToDate and then the nullable conversion before it
                    // reaches the picker.
                    dtnDatumMindestumsatz.NullableValue = fFirma.DbToDate(tblTemp.Rows[0]["DatumMindestumsatz"]).ToDateTimeNullableAware();
                    strIDAnrede = fFirma.DbToString(cboAnrede.SelectedValue);
                    strIDFirmenart = fFirma.DbToString(cboFirmenart.SelectedValue);
                    dtbEnergielieferant.Text = fFirma.DbToString(tblTemp.Rows[0]["Stromversorger"]);
                    EnergielieferantStrom = dtbEnergielieferant.Text;
                    dtbStromanbietertarif.Text = fFirma.DbToString(tblTemp.Rows[0]["StromAnbieterTarif"]);
                    Stromanbietertarif = this.dtbStromanbietertarif.Text;
                    txtKundennr.Text = fFirma.DbToString(tblTemp.Rows[0]["StromKundennr"]);
                    this.txtGasNeuECnummer.Text = fFirma.DbToString(tblTemp.Rows[0]["SSOGasLieferstelle"]);
                    this.txtStromecelestellieferstelle.Text = fFirma.DbToString(tblTemp.Rows[0]["SSOStromLieferstelle"]);
                    strStromLieferstellenummer = this.txtStromecelestellieferstelle.Text;
                    this.txtGasVertragsnr.Text = fFirma.DbToString(tblTemp.Rows[0]["GasKundennr"]);
                    strGaskundennummer = this.txtGasVertragsnr.Text;
                    txtVPNr.Text = fFirma.DbToString(tblTemp.Rows[0]["VPNr"]);
                    strVPNr = txtVPNr.Text;
                    txtUVP.Text = fFirma.DbToString(tblTemp.Rows[0]["UVP"]);
                    strUVP = txtUVP.Text;
                    txtVD.Text = fFirma.DbToString(tblTemp.Rows[0]["VD"]);
                    strVD = fFirma.DbToString(tblTemp.Rows[0]["VD"]);
                    txtRD.Text = fFirma.DbToString(tblTemp.Rows[0]["RD"]);
                    strRD = fFirma.DbToString(tblTemp.Rows[0]["RD"]);
                    txtURA.Text = fFirma.DbToString(tblTemp.Rows[0]["URA"]);
                    strURA = txtURA.Text;
                    txtRA.Text = fFirma.DbToString(tblTemp.Rows[0]["RA"]);
                    strRA = fFirma.DbToString(tblTemp.Rows[0]["RA"]);
                    txtTG.Text = fFirma.DbToString(tblTemp.Rows[0]["TG"]);
                    strTG = fFirma.DbToString(tblTemp.Rows[0]["TG"]);
                    txtRL_S.Text = fFirma.DbToString(tblTemp.Rows[0]["RL_S"]);
                    strRL_S = fFirma.DbToString(tblTemp.Rows[0]["RL_S"]);
                    txtTG_S.Text = fFirma.DbToString(tblTemp.Rows[0]["TG_S"]);
                    strTG_S = fFirma.DbToString(tblTemp.Rows[0]["TG_S"]);
                    this.txtGasEnergielieferant.Text = fFirma.DbToString(tblTemp.Rows[0]["Gasversorger"]);
                    strEnergielieferantGas = this.txtGasEnergielieferant.Text;
                    this.cbLookup.Checked = fFirma.DbToBool(tblTemp.Rows[0]["LookupList"]);
                    strLookupMitarbeiterKuerzel = fFirma.DbToBool(tblTemp.Rows[0]["LookupMitarbeiterkuerzel"]);
                    this.StromPreisgarantie.Checked = fFirma.DbToBool(tblTemp.Rows[0]["StromPreisgarantie"]);
                    blnStromPreisgarantie = fFirma.DbToBool(tblTemp.Rows[0]["StromPreisgarantie"]);
                    GasPreisgarantie.Checked = fFirma.DbToBool(tblTemp.Rows[0]["GasPreisgarantie"]);
                    chbKundendatenloslöschen_strom.Checked = fFirma.DbToBool(tblTemp.Rows[0]["LOESCHEN_STROM"]);
                    chbKundendatenloslöschen_gas.Checked = fFirma.DbToBool(tblTemp.Rows[0]["LOESCHEN_GAS"]);
                    this.grpKennzeichen.BackColor = GetKennzeichenFarbe();
                    chkLadetechnik.Checked = fFirma.DbToBool(tblTemp.Rows[0]["LadetechnikGarantie"]);
                    blnLadetechnikPreisgarantie = fFirma.DbToBool(tblTemp.Rows[0]["LadetechnikGarantie"]);

                    // A set electricity price guarantee turns the whole form background red.
                    if (blnStromPreisgarantie)
                    {
                        this.BackColor = Color.Red;
                    }
                    chkLadetechnikIsLeasing.Checked = fFirma.DbToBool(tblTemp.Rows[0]["LadetechnikIsLeasing"]);
                    blnLadetechnikIsLeasingLoeschen = fFirma.DbToBool(tblTemp.Rows[0]["LadetechnikIsLeasingLoeschen"]);
                    chkAutoladeLeasing.Checked = fFirma.DbToBool(tblTemp.Rows[0]["LADETECHNIKLEASINGRAUSWERFEN"]);
                    blnAutoladeLeasingLoeschen = fFirma.DbToBool(tblTemp.Rows[0]["LADETECHNIKLEASINGRAUSWERFEN"]);

                    if (blnAutoladeLeasingLoeschen)
                    {
                        chkAutoladeLeasing.BackColor = Color.Red;
                    }

                    Lastdaten.Checked = fFirma.DbToBool(tblTemp.Rows[0]["Lastgang"]);
                    chkKFZIsLeasing.Checked = fFirma.DbToBool(tblTemp.Rows[0]["KFZIsLeasing"]);
                    blnLastgang = fFirma.DbToBool(tblTemp.Rows[0]["Lastgang"]);
                    // Example: a row Level of 3 gives " AND Level <= 3 ". This limits the rights
                    // drop-down to levels up to the company's own level.
                    string strPred = " AND Level <= " + fFirma.DbToString(tblTemp.Rows[0]["Level"]) + " ";
                    // When KDNrModus equals this fixed literal, sessions outside groups 1, 13 and
                    // 9 see only levels above their session level. Those three groups get the "<=
                    // row level" filter. In every other case the "<=" filter is used and the combo
                    // is disabled for the other groups.
                    if (fFirma.DbToString(tblTemp.Rows[0]["KDNrModus"]) == "VeMrzibdraKuMnogdMuesM0u0s0ug0aKdnSertaomRm.e05byg0      U0u0m0s0t0e0l0l0u0n0gR0M0")
                    {
                        if (clsSitzung.GetIDBenutzergruppe() != 1 && clsSitzung.GetIDBenutzergruppe() != 13 && clsSitzung.GetIDBenutzergruppe() != 9)
                        {
                            fFirma.FillDropDownGefiltert(fFirma.DbToString(tblTemp.Rows[0]["Level"]), "Level", "TINYINT", "Firma", " AND Level > " + clsSitzung.GetLevel() + " ", ref cboKDNrModus, "USERRIGHTS", "", "");
                        }
                        else
                        {
                            fFirma.FillDropDownGefiltert(fFirma.DbToString(tblTemp.Rows[0]["Level"]), "Level", "TINYINT", "Firma", strPred, ref cboKDNrModus, "USERRIGHTS", "", "");
                        }
                    }
                    else
                    {
                        fFirma.FillDropDownGefiltert(fFirma.DbToString(tblTemp.Rows[0]["Level"]), "Level", "TINYINT", "Firma", strPred, ref cboKDNrModus, "USERRIGHTS", "", "");
                        if (clsSitzung.GetIDBenutzergruppe() != 1 && clsSitzung.GetIDBenutzergruppe() != 13 && clsSitzung.GetIDBenutzergruppe() != 9)
                        {
                            cboKDNrModus.Enabled = false;
                        }
                    }

                    // Applies after both branches above, so the combo is disabled for every group
                    // except 1, 13 and 9, whichever filter was used.
                    if (clsSitzung.GetIDBenutzergruppe() != 1 && clsSitzung.GetIDBenutzergruppe() != 13 && clsSitzung.GetIDBenutzergruppe() != 9)
                    {
                        cboKDNrModus.Enabled = false;
                    }

                    strKDNrModus = fFirma.DbToString(cboKDNrModus.Text);
                    fFirma.FillDropDown(fFirma.DbToString(tblTemp.Rows[0]["SPAModusStrom"]), "SPAModusStrom", "TINYINT", "Firma", "", ref this.cboSPAModusStrom, "RevenueShareModus", dsBIK, "", "");
                    strStandardSPAModusStrom = fFirma.DbToString(cboSPAModusStrom.SelectedValue);
                    fFirma.FillDropDown(fFirma.DbToString(tblTemp.Rows[0]["SPAModusGas"]), "SPAModusGas", "TINYINT", "Firma", "", ref this.cboSPAModusGas, "RevenueShareModus", dsBIK, "", "");
                    strStandardSPAModusGas = fFirma.DbToString(cboSPAModusGas.SelectedValue);
                    fFirma.FillDropDown(fFirma.DbToString(tblTemp.Rows[0]["SpaTyp"]), "SpaTyp", "TINYINT", "Firma", "", ref this.cboSpaTyp, "SpaTyp", dsBIK, "", "");
                    strStandardSpaTyp = fFirma.DbToString(cboSpaTyp.SelectedValue);

                    // Copy gives the combo its own DataTable, separate from the one inside dsBIK.
                    cboKundentyp.SetDataSourceAndDisplayValueMember(dsBIK.Tables["KundenTyp"].Copy(), "Display", "ID");
                    cboKundentyp.SelectedValue = tblTemp.Rows[0]["IDKundentyp"];

                    strIDKundentyp = fFirma.DbToString(cboKundentyp.SelectedValue);
                    IDMitgliederkategorie = tblTemp.Rows[0]["IDMitgliederkategorie"].ToIntNullableAware();
                    IDGasMitgliederkategorie = tblTemp.Rows[0]["IDGasMitgliederkategorie"].ToIntNullableAware();
                    IDLadetechnikMitgliederkategorie = tblTemp.Rows[0]["IDLadetechnikMitgliederkategorie"].ToIntNullableAware();

                    // The categories are nullable ints, and in C# a null compared with > 1 is
                    // false. So only a set category above 1 colours the delivery group. For
                    // example, null, 1 and 1 leave it uncoloured, and 2 in any one of them colours
                    // it.
                    if ((IDMitgliederkategorie > 1) || (IDGasMitgliederkategorie > 1) || (IDLadetechnikMitgliederkategorie > 1))
                    {
                        this.grpLieferdaten.BackColor = Color.LightGreen;
                    }
                    strFirmenart_old = tblTemp.Rows[0]["CompanyCategoryID"].ToInt();
                    // The overview flag label is marked for this company id. All three trailing
                    // arguments are passed as null.
                    m_GeschaeftspartnerButtonManager.ZuordnungKennzeichnen(this.ucLANNENOTvTypUebersichtsFlagLabel, true, mstrFirma.ToLong(), null, null, null);

                    // The row's Timestamp bytes are read from index 0 as a 64-bit integer, using
                    // the platform's byte order. The column must hold a byte array of at least
                    // eight bytes.
                    firmaTimeStamp = BitConverter.ToInt64(tblTemp.Rows[0]["Timestamp"] as Byte[], 0);
                }
                else
                {
                    MessageBoxLanneno.ShowExclamationMessage("Die Firma wurde nicht gefunden.");
                }
            }
            #endregion
            #region Neues Firma
            else
            {
                // New-company path: no record is read, and the combos receive fixed or configured
                // default values.
                long agreementId = default;

                // Mehr als 1 aktiven Vertrag -> STS_ID muss bestimmt werden
                var stampIds = clsUserAgreement.GetActiveAgreements(clsSitzung.GetIDUser().ToLong());

                InitAdresseControl();

                // A user without active agreements falls back to stamp id 12.
                if (stampIds.Count == 0)
                {
                    stampIds.Add(12);
                }

                // Several active agreements make the user pick one through
                // SelectStampFromMultiple. Exactly one is used directly.
                if (stampIds.Count > 1)
                {
                    agreementId = LannenoDistributionStamp.SelectStampFromMultiple(stampIds, clsSitzung.GetIDUser().ToLong());
                }
                else
                {
                    agreementId = stampIds[0];
                }

                // The stamp is tied to a customer reference with id -1 before the chosen agreement
                // level is applied.
                this.lannenoDistributionStamp1.Reference = new LannenoReference(-1, UserAgreementReferenceType.Customer);
                this.lannenoDistributionStamp1.SetNewCustomerLevelId(agreementId);
                dsBIK = new DataSet();
                // In this branch dsBIK is built from the key "BONITAET" and not from a debitor id.
                dsBIK = fFirma.GetDropDownDaten("BONITAET");
                fFirma.FillDropDown("0", "IDHauptfirma", "Integer", "Firma", "Hauptfirma = 1", ref this.cboHauptfirma, "HAUPTFIRMA", dsBIK, "", "");
                fFirma.FillDropDown("5", "ShortText", "TINYINT", "Anrede", "", ref cboAnrede, "INSERT_FIRMA_NEUEINGABE_DROPDOWN_SALUTATION", dsBIK, "", "");
                fFirma.FillDropDown("1", "companycategory_id", "SmallInt", "Firma", "", ref this.cboFirmenart, "FIRMENART", dsBIK, "", "");
                cboFirmentyp.SetDataSourceAndResetSelectedValue(SqlAccessor.GetDataTable("SELECT KT.* FROM Kundentyp KT WHERE 1 = 1"), "Display", "ID");
                // The status list uses the fixed filter "1 = 1 OR CallcenterReportStatus IN(30)"
                // with a default value of "2".
                fFirma.FillDropDown("2", "CallcenterReportStatus", "TinyInt", "CallcenterReportStatus", "1 = 1" + string.Format(" OR CallcenterReportStatus IN({0})", 30), ref this.cboStatus, "CallcenterReportStatus", dsBIK, "", "");
                fFirma.FillDropDown("1", "IDVIP", "SmallInt", "Firma", "", ref this.cboVIP, "VIP", dsBIK, "", "");
                fFirma.FillDropDown("1", "VersandartID", "SmallInt", "Firma", "", ref this.cboVersandart, "VERSANDART", dsBIK, "", "");
                fFirma.FillDropDown("1", "OptinTelefon", "TinyInt", "Firma", "", ref this.cboOptin, "CALLCENTEROPTINTELEFON", dsBIK, "", "");
                fFirma.FillDropDown("0", "DebitorMerkmalText", "CHAR", "DEBITOR", "", ref this.cboBonitaet, "BONITAET", dsBIK, "", "");

                int ger_int;
                // The configured integer becomes the default value, as a string, for the SpaTyp
                // combo. ger_int is reused below for the two revenue-share defaults.
                ger_int = KonfigurationService.Instance.GetValue<int>("DIALOG.INSERT_FIRMA_NEUEINGABE_DROPDOWN_PLA", true);
                string ms = ger_int.ToString();

                fFirma.FillDropDown(ms, "Kuerzel", "Char", "Firma", "", ref this.cboSpaTyp, "RowSource1", dsBIK, "", "");
                cboKundentyp.SetDataSourceAndResetSelectedValue(dsBIK.Tables["KundenTyp"].Copy(), "Display", "ID");
                cboKundentyp.SetSelectedValue(1);
                // A new company's minimum-turnover date starts at the current time.
                this.dtnDatumMindestumsatz.Value = DateTime.Now;
                fFirma.FillDropDown("Neukunde", "LookupCaption", "VarChar", "LookupCaption", "", ref cboFunktionen, "FIRMENFUNKTION", dsBIK, "", "");
                fFirma.FillDropDown("10000.0", "MinUmsatzcaption", "Numeric", "MinUmsatzcaption", "", ref this.cboZusatzvereinbarung, "BESONDERE_VEREINBARUNG", dsBIK, "", "");
                // All three categories start at 1, the value the existing-company check does not
                // colour.
                IDMitgliederkategorie = 1;
                IDGasMitgliederkategorie = 1;
                IDLadetechnikMitgliederkategorie = 1;
                // Groups 1, 13, 9 and 25 get an empty filter and see every level. Every other
                // group sees only levels above its session level. For example, a session level of
                // 2 gives " AND Level > 2 ".
                string strPredicate = " AND Level > " + clsSitzung.GetLevel() + " ";
                if (clsSitzung.GetIDBenutzergruppe() == 1 || clsSitzung.GetIDBenutzergruppe() == 13 || clsSitzung.GetIDBenutzergruppe() == 9 || clsSitzung.GetIDBenutzergruppe() == 25)
                {
                    strPredicate = "";
                }

                fFirma.FillDropDownGefiltert("0", "Level", "TINYINT", "Firma", strPredicate, ref cboKDNrModus, "USERRIGHTS", "", "");

                ger_int = KonfigurationService.Instance.GetValue<int>("DIALOG.INSERT_FIRMA_NEUEINGABE_DROPDOWN_SPAMODUS_STROM", true);
                string gl = ger_int.ToString();

                fFirma.FillDropDown(gl, "RevenueShareModus", "TINYINT", "RevenueShareModus", "", ref this.cboSPAModusStrom, "RevenueShareModus", dsBIK, "", "");
                ger_int = KonfigurationService.Instance.GetValue<int>("DIALOG.INSERT_FIRMA_NEUEINGABE_DROPDOWN_SPAMODUS_GAS", true);
                string fmts = ger_int.ToString();

                fFirma.FillDropDown(fmts, "RevenueShareModus", "TINYINT", "RevenueShareModus", "", ref this.cboSPAModusGas, "RevenueShareModus", dsBIK, "", "");
                blnLookup = false;
                // The new-entry panel is made visible only in this branch.
                this.pnlNeuanlage.Visible = true;
            }


            #endregion

            // Buttons
            DataSet dsButtonInfo = clsFirmaDaten.GetButtonsInfo("FIRMA", clsSitzung.GetIDUser(), clsSitzung.GetIDBenutzergruppe(), clsSitzung.GetIDMandant());
            // Runs for both branches. Rights for the FIRMA buttons are fetched once for the
            // session's user, user group and mandant, and then applied button by button before
            // Berechtigungen runs.
            clsFirmaDaten.SetButtonRights(ref btnSpeichern, dsButtonInfo);
            clsFirmaDaten.SetButtonRights(ref bt_nachuebertragungsenden, dsButtonInfo);
            clsFirmaDaten.SetButtonRights(ref btnKopieren, dsButtonInfo);
            clsFirmaDaten.SetButtonRights(ref btnLoeschen, dsButtonInfo);
            clsFirmaDaten.SetButtonRights(ref btn_eopka, dsButtonInfo);
            Berechtigungen();

            // In the new-company branch ds has no tables, and the DataSet table indexer returns
            // null for an unknown name. LadeGruppen therefore receives null in that case.
            LadeGruppen(ds.Tables["jixYvuGO"]);

            // Zero skips the range display. The thresholds are checked in ascending order: 450000
            // goes to Klein, 500000 and 4999999 to Mittel, 5000000 to Gross, and 8000000 or more
            // to Sonder. Any negative value also lands in Klein.
            if (lngStartNummer != 0)
            {
                if (lngStartNummer < 500000)
                {
                    ZeigeNummernbereichKlein(lngStartNummer.ToString(), 0);
                }
                else if (lngStartNummer < 5000000)
                {
                    ZeigeNummernbereichMittel(lngStartNummer.ToString(), 0);
                }
                else if (lngStartNummer < 8000000)
                {
                    ZeigeNummernbereichGross(lngStartNummer.ToString(), 0);
                }
                else if (lngStartNummer >= 8000000)
                {
                    ZeigeNummernbereichSonder(lngStartNummer.ToString(), 0);
                }
            }
            // Attached after all selections above, so the loading assignments did not raise the
            // handler through this subscription.
            this.cboFirmentyp.SelectedIndexChanged += new PositionChangedEventHandler(this.cboFirmentyp_SelectedIndexChanged);



            // Runs after rights and event wiring, so the refresh sees the finished state of the
            // form.
            AktualisiereAnzeige();

            // Applies only when the customer number box is non-blank and differs from this fixed
            // literal. The listed user groups without the Kunden_Speichern role then lose both
            // competition buttons.
            if (!string.IsNullOrWhiteSpace(txtKdnr.Text) && txtKdnr.Text != "NKOKNUNRLKED")
            {
                if (new int[] { 2, 7, 8, 14, 16, 17, 18, 21, 22 }
                .Contains(clsSitzung.GetIDBenutzergruppe()) && !m_RollenManager.HatRolle(lanneno.Rollen.Rolle.Kunden_Speichern, false))
                {
                    this.btnWettbewerbsdaten.Enabled = this.btnWettbewerbsvergleich.Enabled = false;
                }
            }

            // The stamp is loaded from lngIDFirma with a customer reference, after the new-company
            // branch may already have set a reference and level.
            lannenoDistributionStamp1.LoadStampByReference(new LannenoReference(lngIDFirma, UserAgreementReferenceType.Customer), false);

            // Applied last, after all controls hold their final values and enabled states.
            RegexApplyScript();
            ResizeForm();
        }
    }
}
