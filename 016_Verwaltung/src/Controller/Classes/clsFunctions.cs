/*
 * Builds SQL text against the customer, delivery point, profit share, credit note and user tables,
 * runs it through clsSQL or the shared SqlAccessor, and turns the rows into scalars, HTML text
 * fragments or session state. Nearly every method creates its own clsSQL, so calls share no
 * connection or state; the only shared member is the static logger. Most public methods catch
 * every exception, log it with the method name and return a fallback value (0, -1, false, "" or
 * null), so a fallback can mean either no data or a failure. CheckUser is the login path: it loads
 * the user row, gathers assigned condition ids and role names, asks HasLKZ and HasBranch, then
 * calls UserSession.Login. GetUserAdresse assembles salutations and address blocks with
 * GetGrussformelOderAnrede, GetFunktion and GetLand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;
using Verwaltung.Classes;
using Verwaltung.Session;


namespace Verwaltung.Controller.Classes
{

    class clsFunctions
    {


        /// <summary>
        /// One logger shared by all methods; every catch block logs through it, with the method
        /// name as the first placeholder and the exception message as the second.
        /// </summary>
        private static readonly Microsoft.Extensions.Logging.ILogger logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<clsFunctions>();

        /// <summary>
        /// Doubles each single quote so the value can sit between quotes in a SQL literal, e.g.
        /// O'Brien becomes O''Brien. A null input returns null, which string concatenation turns
        /// into nothing, so the query gets ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Parses the text as a long in invariant culture and prints it back, so only integer
        /// digits reach the SQL: "0042" becomes "42" and " -7 " becomes "-7". Null, empty, decimal
        /// ("1.5") or out-of-range input throws before any query runs; callers without their own
        /// try block pass that exception upward.
        /// </summary>
        private static string SqlNumber(string value)
        {
            return long.Parse(value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Maps a keyuser value to its numeric userid. It returns -1 both when no row matches and
        /// when anything throws. With duplicate keyuser rows, the first row returned wins.
        /// </summary>
        public static long GetIDUser(string strVPID)
        {
            string strSQL = "";
            clsSQL objSQL = new clsSQL();

            strSQL = "";
            try
            {
                strSQL = "Select userid From users Where keyuser ='" + SqlText(strVPID) + "'";
                DataTable tblData = objSQL.GetDataTable(strSQL);
                if (tblData.Rows.Count == 0)
                {
                    return -1;
                }
                return objSQL.ToLong(tblData.Rows[0]["userid"]);
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "GetIDUser", er.Message); return -1; }
        }

        /// <summary>
        /// Hands the lookup to KundenRepository.GetVDID and turns a null result, or any exception,
        /// into an empty string.
        /// </summary>
        public static string GetVDID(string strVPID)
        {
            clsSQL objSQL = new clsSQL();

            try
            {
                return lanneno.Data.Repositories.Kunden.KundenRepository.GetVDID(strVPID) ?? "";
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "GetVDID", er.Message); return ""; }
        }

        /// <summary>
        /// Sets aktiv=0 on every product delivery point of the firm first, then on every delivery
        /// point. Each row is updated by its own statement. There is no try block, so a non-integer
        /// firm id or a database error reaches the caller, and rows already updated by then stay
        /// deactivated.
        /// </summary>
        public static void AbnahmestellenDeaktivieren(string strFirmaID)
        {
            clsSQL objSQL = new clsSQL();

            DataTable tblTemp;

            string strSQL = "";
            // SqlNumber throws here for a non-numeric firm id, so nothing is updated in that case.
            strSQL = "Select * From tblproduktabnahmestelle Where firmaid =" + SqlNumber(strFirmaID) + ""; //Deaktivieren aller Produktabnahmestellen
            tblTemp = objSQL.GetDataTable(strSQL);
            for (int i = 0; i < tblTemp.Rows.Count; i++)
            {
                strSQL = "Update tblproduktabnahmestelle Set aktiv =0 Where produktabnahmestelleid =" + objSQL.ToSqlString(tblTemp.Rows[i]["produktabnahmestelleid"]) + "";
                objSQL.ExecuteSQL(strSQL);
            }

            strSQL = "Select * From tblabnahmestelle Where firmaid =" + SqlNumber(strFirmaID) + "";          //Deaktivieren aller Abnahmestellen
            tblTemp = objSQL.GetDataTable(strSQL);
            for (int i = 0; i < tblTemp.Rows.Count; i++)
            {
                strSQL = "Update tblabnahmestelle Set aktiv =0 Where abnahmestelleid =" + objSQL.ToSqlString(tblTemp.Rows[i]["abnahmestelleid"]) + "";
                objSQL.ExecuteSQL(strSQL);
            }
        }

        /// <summary>
        /// Returns true only when the firm's mitgliedstypid, read through ADOInt, equals 2. An
        /// unknown firm or any exception gives false.
        /// </summary>
        public static Boolean IstPrivateKunde(string strFirmaID)
        {
            clsSQL objSQL = new clsSQL();
            DataTable tblTemp;
            string strSQL = "";
            try
            {
                strSQL = "Select mitgliedstypid From tblfirma Where firmaid=" + objSQL.ToSqlString(strFirmaID) + "";
                tblTemp = objSQL.GetDataTable(strSQL);
                if (tblTemp.Rows.Count == 0) { return false; }
                if (lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(tblTemp.Rows[0][0]) == 2) { return true; }
                return false;
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "IstPrivateKunde", er.Message); return false; }
        }

        /// <summary>
        /// Returns false when an active delivery point (aktiv coalesced to 1) with this number
        /// already exists, and true when none does. An empty number counts as nothing to check and
        /// returns true. Errors return false. Product ids 1 and 2 build the same query.
        /// </summary>
        public Boolean AS_Save(string pstrASID, int iProduktID)
        {

            clsSQL objSQL = new clsSQL();
            string strSQL = "";
            try
            {
                if (pstrASID == "") { return true; }
                if (iProduktID == 1)
                {
                    strSQL = "Select * From tblabnahmestelle Where abnahmestelle ='" + SqlText(pstrASID) + "' And Coalesce(aktiv,0)=1";
                }
                else if (iProduktID == 2)
                {
                    strSQL = "Select * From tblabnahmestelle Where abnahmestelle ='" + SqlText(pstrASID) + "' And Coalesce(aktiv,0)=1";
                }
                if (objSQL.GetDataTable(strSQL).Rows.Count > 0) { return false; }
                return true;
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "AS_Save", er.Message); return false; }
        }

        /// <summary>
        /// Appends one row to the firm's status history. The firm, status and user ids are written
        /// as plain numbers; the reason goes through ToSqlText. There is no try block, so database
        /// errors reach the caller.
        /// </summary>
        public void FirmaStatusSpeichern(int iStatusID, string strGrund, int iUserID, long lngFirmaID)
        {
            clsSQL objSQL = new clsSQL();
            string strSQL = "";
            strSQL = "Insert Into tblfirmastatus (firmaid,statusid,sonderkuendigungsgrund,userid) Values(" + lngFirmaID.ToString() + "," + iStatusID.ToString() + "," + objSQL.ToSqlText(strGrund) + "," + iUserID.ToString() + ")";
            objSQL.ExecuteSQL(strSQL);
        }

        /// <summary>
        /// Product 0 runs both blocks, product 2 first, then product 1. Each block closes the
        /// firm's open profit share rows (empty bis) for its product by setting bis to the first
        /// day of the current month. It then looks for acquisition stages whose status is neither 3
        /// nor one of the block's listed ids. Any hit shows those stages' remarks in a warning and
        /// returns false at once, so with product 0 a hit in the product 2 block skips the product
        /// 1 update.
        /// </summary>
        public Boolean AufschlagSetzen(int IDProdukt, string strFirma)
        {
            clsSQL objSQL = new clsSQL();
            string strSQL = "";
            string strMSG = "";
            try
            {
                if (IDProdukt == 0 || IDProdukt == 2)
                {
                    // GetFirstDayOfMonth(DateTime.Now) means any day of a month gives the first of
                    // that same month as the bis date.
                    strSQL = "Update tblgewinnanteil Set bis='" + objSQL.ToSqlDate(modFunctions.GetFirstDayOfMonth(DateTime.Now)) + "' Where firmaid=" + SqlNumber(strFirma) + " And Coalesce(bis,'')='' and produktid=2";
                    objSQL.ExecuteSQL(strSQL);
                    strSQL = "Delete tblgewinnanteil Where firmaid=" + SqlNumber(strFirma) + " And Coalesce(bis,'')='' and produktid=2";
                    objSQL.ExecuteSQL(strSQL);
                    List<int> SzList = new List<int>() { 5 };
                    // String.Join turns the list into the text of the NOT IN clause; the single id
                    // 5 gives "Not In (5)".
                    strSQL = "Select * From tblakquisestufe Where statusid <> 3 And firmaid=" + SqlNumber(strFirma) + " And statusid Not In (" + String.Join(",", SzList) + ")";
                    DataTable tblakquise = objSQL.GetDataTable(strSQL);
                    if (tblakquise.Rows.Count > 0)
                    {
                        for (int i = 0; i < tblakquise.Rows.Count; i++)
                        {
                            strMSG = strMSG + objSQL.ToStr(tblakquise.Rows[i]["bemerkung"]) + "\r\n";
                        }
                        lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Bitte überprüfen Sie den Status Ihres Partners bei der Akquisestufe.\r\n\r\n" + strMSG + "\r\nDer Abschlag ist sonst nicht korrekt.");
                        return false;
                    }
                }

                if (IDProdukt == 0 || IDProdukt == 1)
                {
                    // Only open product 1 rows already flagged sonderkuendigung=1 are touched
                    // here; the flag is set to the value it already has.
                    strSQL = "Update tblgewinnanteil Set bis='" + objSQL.ToSqlDate(modFunctions.GetFirstDayOfMonth(DateTime.Now)) + "',sonderkuendigung=1 Where firmaid=" + SqlNumber(strFirma) + " And Coalesce(bis,'')='' And sonderkuendigung=1 And produktid=1";
                    objSQL.ExecuteSQL(strSQL);
                    List<int> SzList = new List<int>() { 24, 25, 26 };
                    // For product 1 the excluded status ids join to "24,25,26".
                    strSQL = "Select * From tblakquisestufe Where statusid <> 3 And firmaid=" + SqlNumber(strFirma) + " And statusid Not In (" + String.Join(",", SzList) + ")";
                    DataTable tblakquise = objSQL.GetDataTable(strSQL);
                    if (tblakquise.Rows.Count > 0)
                    {
                        for (int i = 0; i < tblakquise.Rows.Count; i++)
                        {
                            // Each remark gets a leading space and its own line. strMSG is still
                            // empty here whenever this block is reached, because a product 2 hit
                            // has already returned.
                            strMSG = strMSG + " " + objSQL.ToStr(tblakquise.Rows[i]["bemerkung"]) + "\r\n";
                        }
                        lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Bitte überprüfen Sie den Status Ihres Partners bei der Akquisestufe.\r\n\r\n" + strMSG + "\r\nDer Abschlag ist sonst nicht korrekt.");
                        return false;
                    }
                }

                return true;
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "AufschlagSetzen", er.Message); return false; }
        }
        /// <summary>
        /// Return values: 0 for no such user or any exception, -1 when CheckPassDay is set and the
        /// password date value is below 1, otherwise the userid. Only on that last path are the
        /// session and the app launch protocol set up. iWV and isAdLogin are passed straight into
        /// UserSession.Login.
        /// </summary>
        public long CheckUser(long userId, int iWV, bool CheckPassDay, bool isAdLogin = false)
        {
            string strSQL = "";
            string strWSOperationen = "";
            string strVDOperationen = "";
            string strRoles = "";
            DataTable tbl, tbl1;
            clsSQL objSQL = new clsSQL();
            long lngIDUser = 0;
            Verwaltung.Clients.Kooperationen.GroupZuordnungen.SonderkonditionenGroupZuordnungClient sonderkonditionenGroupZuordnungClient = new Verwaltung.Clients.Kooperationen.GroupZuordnungen.SonderkonditionenGroupZuordnungClient();
            try
            {
                string strWSRoles = "";

                // Reads the full user record from vwusers; userId is a long, so its formatting
                // adds only digits to the query.
                strSQL = string.Format("SELECT userid, username ,keyuser ,roleid ,passworddate,live ,employeeno ,mandantid ,hvid ,userzw ,email ,ALTUSERID ,DEFAULTLIEFERANT ,Telefon ,Telefax ,Anrede ,Titel ,Vorname ,Nachname ,Abteilung ,Standort ,Etage ,Focus ,Birthday ,EmployeeGroupID ,Benutzerrechte ,PartnerID ,Leadseite ,Bemerkung ,Briefanrede ,BriefTitel ,Werber ,InaktivAb ,UserTitel ,InaktivGrund ,Ausscheiden ,HVNetz ,Improved ,MitgliederSoll ,MarktforscherID ,PIN ,changesql ,sqlupdate ,providerno ,providerpass ,SAPID ,FutureActive ,FutureActiveDate ,Druck ,KueID, MSAD_ID, LiveZGW, Domain, kasse, inaktv, sapinaktiv From vwusers Where UserID = {0}", userId);
                tbl = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
                System.Data.DataRow dRow;

                if (tbl.Rows.Count <= 0) { return 0; }
                // Returns -1 before any session state is touched, so a caller can tell this case
                // apart from an unknown user.
                if (CheckPassDay && objSQL.ToLong(tbl.Rows[0]["PassWordDate"]) < 1) { return -1; }

                lngIDUser = Convert.ToInt64(tbl.Rows[0]["userid"]);

                // Each operation string starts with a fixed default that stays in place when the
                // user has no assignments of that kind.
                strWSOperationen = "8388775";
                // Assignment type 1 fills strWSOperationen and type 2 fills strVDOperationen. Each
                // becomes a comma-joined list of SonderkonditionID values, e.g. ids 4 and 9 give
                // "4,9".
                var usersonderkondition = sonderkonditionenGroupZuordnungClient.GetZugewieseneSonderkonditionsvertraege(lngIDUser, 1);
                if (usersonderkondition.Count > 0)
                {
                    strWSOperationen = String.Join(",", usersonderkondition.Select(kondition => kondition.SonderkonditionID));
                }
                strVDOperationen = "8388775";
                var usersonderkondition2 = sonderkonditionenGroupZuordnungClient.GetZugewieseneSonderkonditionsvertraege(lngIDUser, 2);
                if (usersonderkondition2.Count > 0)
                {
                    strVDOperationen = String.Join(",", usersonderkondition2.Select(kondition => kondition.SonderkonditionID));
                }

                string strWaermeOperationen = "8388775";
                // A separate repository supplies the contracts for the third list, joined the same
                // way and with the same default.
                var userWaermesonderkondition = (new lanneno.Data.Repositories.Kooperationen.UserZuordnungen.LadetechnikUserMitgliederkategorieRepository()).GetZugewieseneVertraege(lngIDUser);
                if (userWaermesonderkondition.Count > 0)
                {
                    strWaermeOperationen = String.Join(",", userWaermesonderkondition.Select(kondition => kondition.SonderkonditionID));
                }

                // Distinct role names come from the user's role groups, joined through RoleGruppe
                // to Role.
                strSQL = "Select Distinct Role.Rollebezeichnung " +
                             "From Role " +
                             "    Inner Join RoleGruppe On RoleGruppe.Roleid = Role.Roleid " +
                             "    Inner Join UserRoleGruppe On RoleGruppe.Rollegruppeid = UserRoleGruppe.RollegruppeID " +
                             "Where UserRoleGruppe.Userid =" + lngIDUser.ToString() + "";

                tbl1 = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
                if (tbl1.Rows.Count > 0)
                {
                    for (int i = 0; i < tbl1.Rows.Count; i++)
                    {
                        strRoles = strRoles + objSQL.ToStr(tbl1.Rows[i]["Rollebezeichnung"]) + ",";
                    }
                    // Drops the trailing comma left by the loop: names A and B give "A,B,", then
                    // "A,B". This branch only runs when there is at least one row, so the string
                    // is never empty here.
                    strRoles = strRoles.Substring(0, strRoles.Length - 1);
                }
                else
                {
                    // A user without any role group gets the role string "0".
                    strRoles = "0";
                }

                dRow = tbl.Rows[0];
                string strUsername = Convert.ToString(dRow["username"]);
                string strVorname = Convert.ToString(dRow["Vorname"]);
                string strNachname = Convert.ToString(dRow["Nachname"]);
                int iUserID = objSQL.ToInt(dRow["UserID"]);
                int iRoleID = objSQL.ToInt(dRow["RoleID"]);
                int iMandantID = objSQL.ToInt(dRow["MandantID"]);
                // HasLKZ and HasBranch each run their own query and turn any failure into false,
                // so a failure there does not stop the login.
                bool bHasLKZ = HasLKZ(lngIDUser);
                string strEmployeeNo = Convert.ToString(dRow["Employeeno"]);
                bool bHasBranch = HasBranch(lngIDUser);
                string strProviderNo = objSQL.ToStr(dRow["ProviderNo"]);
                string strProviderPass = objSQL.ToStr(dRow["ProviderPass"]);
                bool bLive = objSQL.ToBool(dRow["live"]);

                // strWSRoles is still the empty string it was set to at the start of the method.
                UserSession.Login(strUsername, strVorname, strNachname, iUserID, iRoleID, iMandantID, iWV, lngIDUser,
                                  bHasLKZ, strEmployeeNo, bHasBranch, strProviderNo, strProviderPass, strWSOperationen, strVDOperationen, strWSRoles, strRoles, bLive, isAdLogin, strWaermeOperationen);
                // Runs only after UserSession.Login has succeeded.
                AppLaunchProtocolRegistrar.Instance.RegisterAppLaunchProtocol();

                return lngIDUser;
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "CheckUser", er.Message); return 0; }
        }

        /// <summary>
        /// Returns a discount in percent for the first firm row in tblAbschlag that has an active
        /// yearly-interval record (abrechnungsintervalid 3) with a positive percentjahr in any of
        /// the 24 tiers. Tiers are tried from 1 upward, and the first hit returns. A zero
        /// consumption returns the tier's percentjahr unchanged. Otherwise it blends the fixed kWh
        /// part with the percentage. No hit, or an exception, returns 0.
        /// </summary>
        public double GetAbschlag(DataTable tblAbschlag, double dblJahresverbrauch)
        {
            string strSQL = "";
            DataTable tblTmp;
            clsSQL objSQL = new clsSQL();
            double dblAbschlag = 0;
            try
            {
                int i;
                for (int j = 0; j < tblAbschlag.Rows.Count; j++)
                {
                    for (i = 1; i < 25; i++)
                    {
                        // The kWh column is multiplied by 1000 in SQL, and non-positive monthly
                        // and kWh values are read as 0.
                        strSQL = "Select Case When percentjahr" + i + "<=0 Then percentjahr" + i + " Else percentjahr" + i + " End As percentjahr" + i + "," +
                                "           Case When percentmonat" + i + "<=0 Then 0 Else percentmonat" + i + " End As percentmonat" + i + "," +
                                "           Case When percentjahrkwh" + i + "<=0 Then 0 Else (percentjahrkwh" + i + "*1000) End As percentjahrkwh" + i + " " +
                                "From tblAbschlag Where firmaid =" + objSQL.ToStr(tblAbschlag.Rows[j]["firmaid"]) + " And abrechnungsintervalid =3 And Coalesce(deactivated,0) <>1 And Coalesce(percentjahr" + i + ",0) >0 ";
                        tblTmp = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
                        if (tblTmp.Rows.Count > 0)
                        {
                            // The zero check also keeps the division by consumption below from
                            // running with 0.
                            if (dblJahresverbrauch == 0)
                            {
                                return objSQL.ToDouble(tblTmp.Rows[0][0]);//Return Abschlag In %
                            }
                            else
                            {
                                // Worked example: percentjahrkwh 0.05 gives 50 after the *1000,
                                // consumption 10000 and percentjahr 3 give 50 + 10000*3/100 = 350.
                                // Then 350/10000 = 0.035, times 100 and rounded to 2 places gives
                                // 3.5.
                                dblAbschlag = objSQL.ToDouble(tblTmp.Rows[0]["percentjahrkwh" + i + ""]) + dblJahresverbrauch * objSQL.ToDouble(tblTmp.Rows[0]["percentjahr" + i + ""]) / 100;
                                dblAbschlag = dblAbschlag / dblJahresverbrauch;
                                dblAbschlag = Math.Round((dblAbschlag * 100), 2);
                                return dblAbschlag;//Return Abschlag In %
                            }
                        }
                    }
                }

                // Reached only when the upward search returned nothing. It runs the same per-tier
                // query and formula from tier 24 down to 1.
                if (dblAbschlag == 0)
                {
                    for (int j = 0; j < tblAbschlag.Rows.Count; j++)
                    {
                        for (i = 24; i > 0; i += -1)
                        {
                            strSQL = "Select Case When percentjahr" + i + "<=0 Then percentjahr" + i + " Else percentjahr" + i + " End As percentjahr" + i + "," +
                                     "           Case When percentmonat" + i + "<=0 Then 0 Else percentmonat" + i + " End As percentmonat" + i + "," +
                                     "           Case When percentjahrkwh" + i + "<=0 Then 0 Else (percentjahrkwh" + i + "*1000) End As percentjahrkwh" + i + " " +
                                     "From tblAbschlag Where firmaid =" + objSQL.ToStr(tblAbschlag.Rows[j]["firmaid"]) + " And abrechnungsintervalid =3 And Coalesce(deactivated,0) <>1 And Coalesce(percentjahr" + i + ",0) >0 ";

                            tblTmp = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
                            if (tblTmp.Rows.Count > 0)
                            {
                                if (dblJahresverbrauch == 0)
                                {
                                    return objSQL.ToDouble(tblTmp.Rows[0][0]);//Return Abschlag In %
                                }
                                else
                                {
                                    dblAbschlag = objSQL.ToDouble(tblTmp.Rows[0]["percentjahrkwh" + i + ""]) + dblJahresverbrauch * objSQL.ToDouble(tblTmp.Rows[0]["percentjahr" + i + ""]) / 100;
                                    dblAbschlag = dblAbschlag / dblJahresverbrauch;
                                    dblAbschlag = Math.Round((dblAbschlag * 100), 2);
                                    return dblAbschlag;//Return Abschlag In %
                                }
                            }
                        }
                    }
                }

                return dblAbschlag;
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "GetAbschlag", er.Message); return dblAbschlag; }
        }

        /// <summary>
        /// Looks up a salutation row by id and picks a column by position. false returns the second
        /// column (index 1) and true returns the third (index 2), so the result depends on
        /// REF_Anrede's column order.
        /// </summary>
        public string GetGrussformelOderAnrede(string anredeID, bool grussformel)
        {
            clsSQL objSQL = new clsSQL();
            try
            {

                // An empty id is mapped to "0" before SqlNumber sees it. Null or other non-integer
                // ids make SqlNumber throw, and the catch then returns "".
                if (anredeID == "" || anredeID == "0") { anredeID = "0"; }
                string strSQL = "Select * From REF_Anrede Where AnredeId =" + SqlNumber(anredeID) + "";
                DataTable tblTmp = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
                if (tblTmp.Rows.Count == 0) { return ""; }
                if (!grussformel)
                {
                    return objSQL.ToStr(tblTmp.Rows[0][1]);
                }
                else if (grussformel)
                {
                    return objSQL.ToStr(tblTmp.Rows[0][2]);
                }
                return "";
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "GetGrussformelOderAnrede", er.Message); return string.Empty; }
        }

        /// <summary>
        /// Only 22-character IBANs are split: characters 4–11 become the bank code (8 digits) and
        /// 12–21 the account number (10 digits), after the 2-letter country code and 2 check
        /// digits. For any other length, or an empty string, both ref values are left unchanged. A
        /// null IBAN throws at the Length check, since the method has no try block.
        /// </summary>
        public void IBANZerlegen(string strIBAN, ref string strBLZ, ref string strKontonummer)
        {
            if (strIBAN == "") { return; }
            if ((strIBAN.Length != 22)) { return; }
            strBLZ = strIBAN.Substring(4, 8);
            strKontonummer = strIBAN.Substring(12, 10);
            return;
        }

        /// <summary>
        /// Table name, field list and where clause are inserted as given, with no quoting, so
        /// callers must pass complete SQL fragments. It returns the first column of the first row
        /// as a string, or "" when no row matches or the query throws.
        /// </summary>
        public string GetFeld(string strTbl, string strFeldname, string strWhere)
        {
            string strSQL = "";
            clsSQL objSQL = new clsSQL();
            strSQL = "";
            try
            {
                strSQL = "Select " + strFeldname + " From " + strTbl + " Where " + strWhere;
                DataTable tbl = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
                if (tbl.Rows.Count == 0) { return ""; }
                return objSQL.ToStr(tbl.Rows[0][0]);
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "GetFeld", er.Message); return string.Empty; }
        }

        public int GetNextAbnahmestelleID(string strAbnahmestelle)
        {
            // Finds the next id for this delivery point number: the highest existing id plus 1,
            // ignoring ids from 900000000 to 999999999. ISNULL gives 1 when none is found.
            // Example: existing ids 5 and 900000001 give 6.
            string strSQL = "Select ISNULL(max(ABNAHMESTELLEID)+1,1) From tblABNAHMESTELLE Where ABNAHMESTELLEID Not Between 900000000 And 999999999 And ABNAHMESTELLE ='" + SqlText(strAbnahmestelle) + "'";
            DataTable tbl = null;
            clsSQL objSQL = new clsSQL();
            tbl = objSQL.GetDataTable(strSQL);
            // There is no try block; a database error reaches the caller.
            return objSQL.ToInt((tbl.Rows[0][0]));
        }

        /// <summary>
        /// Returns the Atbez text for a function id. An unknown id, a non-integer id or a database
        /// error returns "".
        /// </summary>
        public string GetFunktion(string strIDFuntion)
        {
            string strSQL = "";
            clsSQL objSQL = new clsSQL();
            try
            {
                strSQL = "Select Atbez From REF_Funktion Where Funktionid = " + SqlNumber(strIDFuntion) + "";
                DataTable tblTmp = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
                if (tblTmp.Rows.Count == 0) { return ""; }
                return objSQL.ToStr(tblTmp.Rows[0][0]);
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "GetFunktion", er.Message); return string.Empty; }
        }

        /// <summary>
        /// Reads the firm's open profit share row (empty bis) for one status. The ref parameter
        /// receives that row's gewinnanteilid, and the return value is anteileprofilbetriebrueck
        /// negated, so 12.5 comes back as the string form of -12.5.
        /// </summary>
        public string GetGAData(string strIDfirma, string strIDStatus, ref string IDGAnteile)
        {
            string strSQL = "";
            clsSQL objSQL = new clsSQL();
            try
            {

                strSQL = "Select * From tblGewinnanteil Where firmaid=" + SqlNumber(strIDfirma) + " And statusid  =" + SqlNumber(strIDStatus) + " And Coalesce(bis,'')=''";
                DataTable tblTmp = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
                // With no open row, a fixed string of zeros is returned and IDGAnteile keeps
                // whatever the caller passed in. An exception returns "0".
                if (tblTmp.Rows.Count == 0) { return "00000000000000000000"; }
                IDGAnteile = objSQL.ToStr(tblTmp.Rows[0]["gewinnanteilid"]);
                return objSQL.ToStr(objSQL.ToDouble(tblTmp.Rows[0]["anteileprofilbetriebrueck"]) * -1);
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "GetGAData", er.Message); return "0"; }
        }// GetGAData

        /// <summary>
        /// Parses the date with the current culture. A day from 1 to 5 gives the last day of that
        /// month; any later day gives the last day of the following month. So day 3 of month M
        /// gives M's last day, and day 10 gives the last day of M+1. The result is
        /// DateTime.ToString() in the current culture. An unparsable date throws.
        /// </summary>
        public string GetMonatsende(string strDatum)
        {
            var datum = Convert.ToDateTime(strDatum);
            if (datum.Day <= 5)
            {
                datum = modFunctions.GetTheLastDayOfMonth(Convert.ToDateTime(strDatum));
                return datum.ToString();
            }
            datum = Convert.ToDateTime(strDatum);
            datum = modFunctions.GetTheLastDayOfMonth(datum.AddMonths(1));
            return datum.ToString();
        }

        /// <summary>
        /// Country name for a country code from the shared repository; an unknown code gives "".
        /// </summary>
        public string GetLand(string strLkz)
        {
            lanneno.Data.Entities.Adresse.Laenderkennzeichen laenderkennzeichen = lanneno.Data.Repositories.Adresse.LaenderkennzeichenRepository.Current.GetByLkz(strLkz);
            if (laenderkennzeichen == null)
            {
                return "";
            }
            return laenderkennzeichen.Land;
        }

        /// <summary>
        /// Looks up a caller's number among member contacts (Telefon1, handy or fax) and returns at
        /// most one row. The result has the same column names as GetVPAnrufInfo, with TITEL fixed
        /// to 'MITGLIED' and Auftragstatus falling back to 'Member'. Because there is no ORDER BY,
        /// which of several matching contacts comes back is not fixed. Errors return null, not an
        /// empty table.
        /// </summary>
        public DataTable GetMitgliedAnrufInfo(string strTelefon)
        {
            string strSQL = "";
            clsSQL objSQL = new clsSQL();
            try
            {
                strSQL = "Select top 1 tblfirma.firmaid, tblfirma.firma1 as DISPLAYNAME, tblfirma.wert, tblfirma.firmanr, tblfirma.personalnumber, Coalesce(REF_Auftragstatus.Auftragstatus,'Member') As Auftragstatus,'MITGLIED' as TITEL, tblfirma.focus From vwPerson " +
                "    Inner Join tblfirma On tblfirma.firmaid = vwPerson.firmaid " +
                "    Left Join REF_Auftragstatus On REF_Auftragstatus.Auftragstatusid = tblfirma.statusid " +
                "Where Telefon1 = '" + SqlText(strTelefon) + "' Or vwPerson.handy = '" + SqlText(strTelefon) + "' Or vwPerson.fax = '" + SqlText(strTelefon) + "'";

                return lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "GetMitgliedAnrufInfo", er.Message); return null; }
        }

        /// <summary>
        /// Only confirmed firms in the listed statuses count, and type 1 adds status 0, giving "1,
        /// 3, 5, 6, 8, 9, 12, 0". With several matches, the highest firmaid wins through the
        /// descending order. If nothing matches, Rows[0] throws, because there is no try block.
        /// </summary>
        public long GetFirmaIDByPersonalNumber(string personalNumber, int type)
        {
            List<int> status = new List<int> { 1, 3, 5, 6, 8, 9, 12 };
            if (type == 1)
            {
                status.Add(0);
            }

            var query = $"Select firmaid From tblfirma Where bestaetigt=1 and PersonalNumber ='{SqlText(personalNumber)}' and Statusid in({string.Join(", ", status)}) order by firmaid desc";
            return lanneno.Extensions.StringExtensions.ToLong(lanneno.SQL.SqlAccessor.GetDataTable(query).Rows[0][0]);
        }

        /// <summary>
        /// Counts confirmed firms with this personal number and the same status filter as
        /// GetFirmaIDByPersonalNumber. It runs twice, once limited to firms marked exported in
        /// tblExternaleDatevSchnittstelle and once to all others, and returns the sum of both
        /// counts.
        /// </summary>
        public long GetFirmenAnzahlByPersonalNumber(string personalNumber, int type)
        {
            List<int> status = new List<int> { 1, 3, 5, 6, 8, 9, 12 };
            if (type == 1)
            {
                status.Add(0);
            }

            var statusString = "Statusid in(" + string.Join(", ", status) + ")";

            var exportiert = " AND firmaid IN (SELECT firmaid FROM tblExternaleDatevSchnittstelle WHERE exportiert = 1)";

            var query = $"Select COUNT(firmaid) AS xcount From tblfirma Where bestaetigt=1  and PersonalNumber ='{SqlText(personalNumber)}' and " + statusString;


            clsSQL objSQL = new clsSQL();

            DataTable tbl = objSQL.GetDataTable(query + exportiert);
            long iNum = objSQL.ToLong(tbl.Rows[0][0]);

            exportiert = " AND firmaid NOT IN (SELECT firmaid FROM tblExternaleDatevSchnittstelle WHERE exportiert = 1)";
            tbl = objSQL.GetDataTable(query + exportiert);
            var iiNum = lanneno.Extensions.StringExtensions.ToLong(tbl.Rows[0][0]);
            return iiNum + iNum;
        }

        /// <summary>
        /// Loads the vwvp row where the named column equals the value. The column name is inserted
        /// as given, and the value is quoted through SqlText. strType picks the layout. Names are
        /// joined with &amp;nbsp; and lines with &lt;br&gt;. Any type not listed here, including
        /// "", returns "". When no row is found, Rows[0] throws and the catch returns "".
        /// </summary>
        public string GetUserAdresse(string strSuchFeldName, string strSuchFeldVal, string strType)
        {
            string strSQL = "";
            string strRet = "";
            DataTable tbl;
            clsSQL objSQL = new clsSQL();
            try
            {
                strSQL = "Select * From vwvp Where " + strSuchFeldName + " ='" + SqlText(strSuchFeldVal) + "'";
                tbl = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
                // Type "0" builds a full postal block: an optional company suffix line, then
                // salutation, letter title, first name (left out when anredeid is 3) and last
                // name. Street follows, then postcode and town. The last line stays empty for lkz
                // "de" in any letter case, and otherwise holds the GetLand name. TrimStart only
                // strips real leading whitespace; &nbsp; entities stay in place.
                if (strType == "0")
                {
                    if (objSQL.ToStr(tbl.Rows[0]["Firmenzusatz"]) != "") { strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Firmenzusatz"]) + "<br>"; }
                    strRet = strRet + GetGrussformelOderAnrede(objSQL.ToStr(tbl.Rows[0]["anredeid"]), false) + "&nbsp;";
                    if (objSQL.ToStr(tbl.Rows[0]["BriefTitel"]) != "") { strRet = strRet + objSQL.ToStr(tbl.Rows[0]["BriefTitel"]) + "&nbsp;"; }
                    if ((objSQL.ToInt(tbl.Rows[0]["anredeid"]) != 3) && objSQL.ToStr(tbl.Rows[0]["Vorname"]) != "") { strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Vorname"]) + "&nbsp;"; }
                    if (objSQL.ToStr(tbl.Rows[0]["Nachname"]) != "") { strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Nachname"]); }
                    strRet = strRet + "<br>";
                    strRet = strRet.TrimStart();
                    strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Strasse"]) + "<br>";
                    strRet = strRet.TrimStart();
                    strRet = strRet + objSQL.ToStr(tbl.Rows[0]["plz"]) + " " + objSQL.ToStr(tbl.Rows[0]["ort"]);
                    strRet = strRet + (objSQL.ToStr(tbl.Rows[0]["lkz"]).ToLower() == "de" ? "<br>" : "<br>" + GetLand(objSQL.ToStr(tbl.Rows[0]["lkz"])));
                    strRet = strRet.TrimStart();
                }
                else if (strType == "8388775")
                {
                    strRet = strRet + GetGrussformelOderAnrede(objSQL.ToStr(tbl.Rows[0]["anredeid"]), true) + "&nbsp;";
                    if (objSQL.ToStr(tbl.Rows[0]["anredeid"]) != "CZH0p8ol.EscapeSqlText")
                    {
                        if (objSQL.ToStr(tbl.Rows[0]["BriefTitel"]) != "")
                        {
                            strRet = strRet + objSQL.ToStr(tbl.Rows[0]["BriefTitel"]) + "&nbsp;";
                        }

                        if (objSQL.ToStr(tbl.Rows[0]["Nachname"]) != "")
                        {
                            strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Nachname"]);
                        }
                    }
                }
                else if (strType == "FAC-KVT")
                {
                    strRet = strRet + GetGrussformelOderAnrede(objSQL.ToStr(tbl.Rows[0]["anredeid"]), false) + "&nbsp;";
                    if (objSQL.ToStr(tbl.Rows[0]["BriefTitel"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["BriefTitel"]) + "&nbsp;";
                    }
                    if (objSQL.ToStr(tbl.Rows[0]["Nachname"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Nachname"]);
                    }
                }
                else if (strType == "FAC-Kontaktarten")
                {
                    if (objSQL.ToStr(tbl.Rows[0]["Firmenzusatz"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Firmenzusatz"]) + ", ";
                    }
                    if (objSQL.ToStr(tbl.Rows[0]["funktionid"]) != "0")
                    {
                        strRet = strRet + "," + GetFunktion(objSQL.ToStr(tbl.Rows[0]["funktionid"]));
                    }
                    strRet = strRet + "&nbsp;";
                    strRet = strRet + GetGrussformelOderAnrede(objSQL.ToStr(tbl.Rows[0]["anredeid"]), false) + "&nbsp;";
                    if (objSQL.ToStr(tbl.Rows[0]["BriefTitel"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["BriefTitel"]) + "&nbsp;";
                    }
                    if ((objSQL.ToInt(tbl.Rows[0]["anredeid"]) != 3) && objSQL.ToStr(tbl.Rows[0]["Vorname"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Vorname"]) + "&nbsp;";
                    }
                    if (objSQL.ToStr(tbl.Rows[0]["Nachname"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Nachname"]);
                    }
                }
                else if (strType == "FAC-Anschreiben")
                {
                    if (objSQL.ToStr(tbl.Rows[0]["Firmenzusatz"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Firmenzusatz"]) + "<br>";
                    }
                    if (objSQL.ToStr(tbl.Rows[0]["Vorname"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Vorname"]) + "&nbsp;";
                    }
                    if (objSQL.ToStr(tbl.Rows[0]["Nachname"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Nachname"]);
                    }
                    if (objSQL.ToStr(tbl.Rows[0]["funktionid"]) != "0")
                    {
                        strRet = strRet + "&nbsp;" + GetFunktion(objSQL.ToStr(tbl.Rows[0]["funktionid"]));
                    }
                }
                else if (strType == "HTML-Kuenze_tag")
                {
                    if (objSQL.ToStr(tbl.Rows[0]["UserTitel"]) != "")
                    {
                        strRet = objSQL.ToStr(tbl.Rows[0]["UserTitel"]);
                    }
                    else if (objSQL.ToStr(tbl.Rows[0]["Titel"]) != "")
                    {
                        strRet = objSQL.ToStr(tbl.Rows[0]["Titel"]);
                    }
                }
                else if (strType == "HTML-Sie")
                {
                    if (objSQL.ToStr(tbl.Rows[0]["Nachname"]) != "")
                    {
                        strRet = objSQL.ToStr(tbl.Rows[0]["Nachname"]);
                    }
                }
                else if (strType == "HTML-Anrede")
                {
                    strRet = GetGrussformelOderAnrede(objSQL.ToStr(tbl.Rows[0]["anredeid"]), false);
                }
                else if (strType == "Email")
                {
                    strRet = objSQL.ToStr(tbl.Rows[0]["username"]);
                }
                else if (strType == "KVT-Anschreiben")
                {
                    if (objSQL.ToStr(tbl.Rows[0]["Firmenzusatz"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Firmenzusatz"]) + "<br>";
                    }
                    else
                    {
                        strRet = strRet + GetGrussformelOderAnrede(objSQL.ToStr(tbl.Rows[0]["anredeid"]), false) + "&nbsp;";
                        if (objSQL.ToStr(tbl.Rows[0]["BriefTitel"]) != "")
                        {
                            strRet = strRet + objSQL.ToStr(tbl.Rows[0]["BriefTitel"]) + "&nbsp;";
                        }
                        if ((objSQL.ToInt(tbl.Rows[0]["anredeid"]) != 3) && objSQL.ToStr(tbl.Rows[0]["Vorname"]) != "")
                        {
                            strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Vorname"]) + "&nbsp;";
                        }
                        if (objSQL.ToStr(tbl.Rows[0]["Nachname"]) != "")
                        {
                            strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Nachname"]);
                        }
                        strRet = strRet + "<br>";
                    }
                    strRet = strRet.TrimStart();
                    strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Strasse"]) + "<br>";
                    strRet = strRet.TrimStart();
                    strRet = strRet + objSQL.ToStr(tbl.Rows[0]["plz"]) + " " + objSQL.ToStr(tbl.Rows[0]["ort"]);
                    strRet = strRet + (objSQL.ToStr(tbl.Rows[0]["lkz"]).ToLower() == "de" ? "<br>" : "<br>" + GetLand(objSQL.ToStr(tbl.Rows[0]["lkz"])));
                    strRet = strRet.TrimStart();
                }
                else if (strType == "Anschreiben")
                {
                    if (objSQL.ToStr(tbl.Rows[0]["Firmenzusatz"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Firmenzusatz"]) + ",";
                    }
                    strRet = strRet + GetGrussformelOderAnrede(objSQL.ToStr(tbl.Rows[0]["anredeid"]), false) + "&nbsp;";
                    if (objSQL.ToStr(tbl.Rows[0]["BriefTitel"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["BriefTitel"]) + "&nbsp;";
                    }
                    if ((objSQL.ToInt(tbl.Rows[0]["anredeid"]) != 3) && objSQL.ToStr(tbl.Rows[0]["Vorname"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Vorname"]) + "&nbsp;";
                    }
                    if (objSQL.ToStr(tbl.Rows[0]["Nachname"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Nachname"]);
                    }
                    strRet = strRet.TrimStart();
                }
                else if (strType == "KundeWerbetext")
                {
                    if (objSQL.ToStr(tbl.Rows[0]["Firmenzusatz"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Firmenzusatz"]) + "<br>";
                    }
                    strRet = strRet + GetGrussformelOderAnrede(objSQL.ToStr(tbl.Rows[0]["anredeid"]), false) + "&nbsp;";
                    if (objSQL.ToStr(tbl.Rows[0]["BriefTitel"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["BriefTitel"]) + "&nbsp;";
                    }
                    if ((objSQL.ToInt(tbl.Rows[0]["anredeid"]) != 3) && objSQL.ToStr(tbl.Rows[0]["Vorname"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Vorname"]) + "&nbsp;";
                    }
                    if (objSQL.ToStr(tbl.Rows[0]["Nachname"]) != "")
                    {
                        strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Nachname"]);
                    }
                    strRet = strRet + "<br>";
                    strRet = strRet.TrimStart();
                    strRet = strRet + objSQL.ToStr(tbl.Rows[0]["Strasse"]) + "<br>";
                    strRet = strRet.TrimStart();
                    strRet = strRet + objSQL.ToStr(tbl.Rows[0]["plz"]) + " " + objSQL.ToStr(tbl.Rows[0]["ort"]);
                    strRet = strRet + (objSQL.ToStr(tbl.Rows[0]["lkz"]).ToLower() == "de" ? "<br>" : "<br>" + GetLand(objSQL.ToStr(tbl.Rows[0]["lkz"])));
                    strRet = strRet.TrimStart();
                }
                else if (strType == "HVT")
                {
                    if (objSQL.ToStr(tbl.Rows[0]["UserTitel"]) != "")
                    {
                        strRet = objSQL.ToStr(tbl.Rows[0]["UserTitel"]);
                    }
                    else if (objSQL.ToStr(tbl.Rows[0]["Titel"]) != "")
                    {
                        strRet = objSQL.ToStr(tbl.Rows[0]["Titel"]);
                    }
                }
                else if (strType == "KVT")
                {
                    // Grussformel column followed by the last name, with no check for an empty
                    // last name.
                    strRet = GetGrussformelOderAnrede(objSQL.ToStr(tbl.Rows[0]["anredeid"]), true) + "&nbsp;" + objSQL.ToStr(tbl.Rows[0]["Nachname"]);
                }
                return strRet;
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "GetUserAdresse", er.Message); return string.Empty; }
        }

        /// <summary>
        /// Sales partner counterpart to GetMitgliedAnrufInfo, matching telefon, telefax or handy in
        /// users, with the same column names. DISPLAYNAME joins titel, vorname and nachname with no
        /// separator and is cut to 60 characters by CONVERT. firmanr carries the username and
        /// personalnumber carries the keyuser. Errors return null.
        /// </summary>
        public DataTable GetVPAnrufInfo(string strTelefon)
        {
            string strSQL = "";
            clsSQL objSQL = new clsSQL();
            try
            {
                strSQL = "SELECT TOP 1 users.userid, CONVERT(varchar(60), (CASE WHEN users.titel IS NOT NULL AND users.titel <> '' THEN users.titel + '' ELSE '' END) + CASE WHEN users.vorname IS NULL OR users.vorname = '' THEN '' ELSE users.vorname + '' END " +
                    "+ CASE WHEN users.nachname IS NULL OR users.nachname = '' THEN '' ELSE users.nachname + '' END) " +
                    "AS DISPLAYNAME, '' as wert, users.username as firmanr, users.keyuser AS personalnumber,COALESCE(Person_Gruppe.Funktionsgruppe, 'KEINE GRUPP') As Auftragstatus, 'VP' as TITEL,'' as focus FROM users " +
                    "LEFT OUTER JOIN Person_Gruppe ON users.vp_funkt_status_id = Person_Gruppe.Person_Gruppe_id " +
                    "WHERE users.telefon = '" + SqlText(strTelefon) + "' OR users.telefax = '" + SqlText(strTelefon) + "' OR users.handy = '" + SqlText(strTelefon) + "'";
                return lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "GetVPAnrufInfo", er.Message); return null; }
        }

        /// <summary>
        /// Inserts the credit note and reads SCOPE_IDENTITY in the same batch to get its new id. It
        /// then writes the delivery point detail row under that id and builds the code. Finally it
        /// stores the code in baercode and returns the id as text. Each step is a separate
        /// statement, so a failure after the first insert leaves a credit note row without a code.
        /// On error the method returns "".
        /// </summary>
        public string GutschriftErstellen(double dblGutNetto, double dblGutMwSt, double dblGutBrutto, string strFirma, string strMitgliesnr, string strIDAbnahmestelle)
        {
            clsSQL objSQL = new clsSQL();
            DataTable tbl;
            string strSQL = "";
            try
            {
                strSQL = "Insert Into tblGutschrift(FirmaID,Betrag,BetragMwSt,BetragBrutto) " +
                         "Values(" + SqlNumber(strFirma) + ",'" + objSQL.ToSqlDecimal((object)dblGutNetto) + "'," + objSQL.ToSqlDecimal((object)dblGutMwSt) + ",'" + objSQL.ToSqlDecimal((object)dblGutBrutto) + "'); Select SCOPE_IDENTITY();";
                tbl = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
                strSQL = "insert into tblAbnahmestelle_Gut (tblAbnahmestelle_Gut_ID , DatumVon,DatumBis,FirmaID,AbnahmestellenID,Betrag,BetragMwSt,BetragBrutto) values(" + objSQL.ToStr(tbl.Rows[0][0]) + ",getdate() ,getdate() ,'" + SqlText(strFirma) + "','" + SqlText(strIDAbnahmestelle) + "'," +
                    "'" + objSQL.ToSqlDecimal((object)dblGutNetto) + "','" + objSQL.ToSqlDecimal((object)dblGutMwSt) + "','" + objSQL.ToSqlDecimal((object)dblGutBrutto) + "')";
                objSQL.ExecuteSQL(strSQL);
                string strCode;

                // Code = GetKreisLaufTime() + id padded to 9 digits + member number, plus the
                // delivery point id unless that id is "0". Example: id 123, member number 4711 and
                // delivery point "0" give the prefix followed by "000000123" and "4711".
                if (strIDAbnahmestelle == "0")
                {
                    strCode = modFunctions.GetKreisLaufTime() + "" + objSQL.ToStr(tbl.Rows[0][0]).PadLeft(9, '0') + "" + strMitgliesnr;
                }
                else
                {
                    strCode = modFunctions.GetKreisLaufTime() + "" + objSQL.ToStr(tbl.Rows[0][0]).PadLeft(9, '0') + "" + strMitgliesnr + "" + strIDAbnahmestelle;
                }

                strSQL = "Update tblGutschrift  Set baercode = '" + SqlText(strCode) + "'  Where tblgutschriftid  = " + objSQL.ToStr(tbl.Rows[0][0]);
                objSQL.ExecuteSQL(strSQL);
                return objSQL.ToStr(tbl.Rows[0][0]);
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "GutschriftErstellen", er.Message); return string.Empty; }
        } // GutschriftErstellen

        /// <summary>
        /// True when the firm has at least one product delivery point for this product whose
        /// deactivated flag, coalesced to 0, is not 1. Errors return false.
        /// </summary>
        public Boolean HatProduktStempel(string strFirmaID, int iProduktID)
        {
            clsSQL objSQL = new clsSQL();
            string strSQL = "";
            try
            {


                strSQL = "Select * From tblfirma Inner Join tblproduktabnahmestelle On tblproduktabnahmestelle.firmaid=tblfirma.firmaid " +
                         "Where tblfirma.firmaid=" + objSQL.ToSqlString(strFirmaID) + " And tblproduktabnahmestelle.produktid = " + objSQL.ToSqlString(iProduktID) + " And coalesce(tblproduktabnahmestelle.deactivated,0)<>1";
                if (objSQL.GetDataTable(strSQL).Rows.Count > 0) { return true; }
                return false;
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "HatProduktStempel", er.Message); return false; }
        } // HatProduktStempel

        /// <summary>
        /// With bFragen set, the user must answer Yes to the question, or the method returns false.
        /// It then reads the partner's "Email" value from GetUserAdresse and the current user id.
        /// When the address is non-empty, it inserts a contact row with that address as the subject
        /// line, the online flag copied from users.Online, and the current user's username and id.
        /// An empty address skips the insert but still returns true; an exception returns false.
        /// </summary>
        public Boolean RLFreigabe(string strVPID, string strKontaktart, string strKontaktStatus, string strFirma, Boolean bFragen)
        {
            clsSQL objSQL = new clsSQL();
            clsFunctions objFunctions = new clsFunctions();
            string strSQL = "";
            try
            {
                if (bFragen)
                {
                    if (lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage("" + objFunctions.GetUserAdresse("keyuser", strVPID, "") + ",\n" + "ist der Kundenbetreuer / Handelsvertreter zuständig?") != DialogResult.Yes) { return false; }
                }

                string strEMail = objFunctions.GetUserAdresse("keyuser", strVPID, "Email");
                long IDUser = lanneno.User.UserProviderService.Instance.GetUserId();
                if (strEMail != "")
                {
                    // IDUser fills both placeholder 4 (the online subquery) and placeholder 5 (the
                    // username subquery and the userid column); firm, contact type and status go
                    // through SqlNumber.
                    strSQL = string.Format("Insert Into tblKontakt (FirmaID,datum,betreffzeile,valStatusid,valKontaktartid,isonline,users,userid) " +
                             "Values({0},Getdate(),'{1}',{2},{3}," +
                             "(Case " +
                             "    When (Select Online From users Where userid ={4}) = 1 Then 1 " +
                             "    Else 0 " +
                             "end)," +
                             "(Select top 1 username From users Where userid ={5}),{5}) ",
                             SqlNumber(strFirma), objSQL.ToSqlString(strEMail), SqlNumber(strKontaktart), SqlNumber(strKontaktStatus), IDUser, IDUser);
                    objSQL.ExecuteSQL(strSQL);
                }
                return true;
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "RLFreigabe", er.Message); return false; }
        }

        /// <summary>
        /// True when the user has at least one row in tblBranchAssigment; CheckUser passes the
        /// result into the session. Errors return false.
        /// </summary>
        private Boolean HasBranch(long idUser)
        {
            string strSQL = "";
            new clsSQL();
            try
            {

                strSQL = "Select * From tblBranchAssigment Where UserId = " + idUser.ToString();
                if (lanneno.SQL.SqlAccessor.GetDataTable(strSQL).Rows.Count > 0) { return true; }
                return false;
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "HasBranch", er.Message); return false; }
        }

        /// <summary>
        /// True when the user has at least one UserLKZ row; it feeds the session flag the same way
        /// as HasBranch, and errors also return false.
        /// </summary>
        private Boolean HasLKZ(long idUser)
        {
            new clsSQL();
            try
            {
                string strSQL = "Select * From UserLKZ Where UserId = " + idUser.ToString();
                if (lanneno.SQL.SqlAccessor.GetDataTable(strSQL).Rows.Count > 0) { return true; }
                return false;
            }
            catch (Exception er) { logger.LogError(er, "Fehlerhafte Methode {0} Fehler: {1}", "HasLKZ", er.Message); return false; }
        }

    }
}
