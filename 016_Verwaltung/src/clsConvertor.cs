/*
 * Provides static and instance helpers that turn form input into SQL reads and updates through
 * BasisHandler, and turn the results into messages, lists, data tables or small structs for the
 * UI. Most methods build their own handler, run one or two statements and return, so they share no
 * state and need no call order. SMHinweise is the involved path: it loads the assignment rows and
 * the status rows for a ZP, then runs a fixed sequence of checks and returns the first matching
 * hint, or "" when none applies. NBFinden and FindeAnmeldung share the address-based operator
 * lookup, keeping only the digits of the house number, and then read IDDiscount through
 * GetNetzbetreiberDaten. The only instance state is the role manager created in the constructor,
 * which LoadListe uses, while GetcboDaten builds a 24-row parameter table and can serve it from
 * the SQL cache.
 */
using lanneno.Data.SMPaket;
using lanneno.Data.SMPaket.lanneno.Data.tblSMPaket;
using lanneno.Data.SMUmbauAnsp;
using lanneno.Extensions;
using lanneno.SQL.SQLHelpers;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Verwaltung.Classes.DSGVO;
using Verwaltung.Clients.Kunde;
using SqlConvertor = lanneno.SQL.SQLHelpers.clsConvertor;

namespace Verwaltung
{
    internal partial class clsConvertor
    {
        /// <summary>
        /// Created once per instance in the constructor. LoadListe uses it to decide whether the
        /// Import role suppresses sorting.
        /// </summary>
        private readonly lanneno.Rollen.RollenManager lannenoRollenManager;
        /// <summary>
        /// Shared static logger. Each catch block below logs the exception with the method name and
        /// message before returning its fallback value.
        /// </summary>
        private static readonly ILogger Logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<clsConvertor>();

        public clsConvertor()
        {
            lannenoRollenManager = new lanneno.Rollen.RollenManager();
        }

        /// <summary>
        /// Prüft, ob Zugriff besteht: bei id 1, wenn noch kein Netzbetreiber zugewiesen wurde
        /// oder wenn der angemeldete Anwender vom Typ 1 oder 9 ist.
        /// </summary>
        public static bool NMessung(int netzbetreiberID, int id)
        {
            //wenn State
            if (id == 1)
                return true;

            //wenn neuer NB noch nicht zugewiesen wurde.
            if (netzbetreiberID == 0)
                return true;

            // The session role is read again for each comparison. Example: id 2, operator 5 and
            // role 3 fall through every check and give false.
            if (Verwaltung.SitzungsWerte.GetRolle() == 1 || Verwaltung.SitzungsWerte.GetRolle() == 9)
                return true;

            return false;
        }

        /// <summary>
        /// Turns the function's result into dropdown entries of the form [column name, row 0 value,
        /// row 1 value]. Row 2 acts as a flag row that picks which columns to include.
        /// </summary>
        public static List<string[]> GetDropDownsKaufmaennischeDaten(long idUser)
        {
            var Liste = new List<string[]>();

            // Always 0 here, so the function is called with the user and a zero company.
            long idFirma = 0;

            string strSQL = string.Format("SELECT * FROM dbo.LANNENO_PROC_KaufmaennischeAnpassung4Anrufzentrale({0}, {1})", idUser, idFirma);
            DataTable Table = new BasisHandler().GetDataTable(strSQL);

            DataRowCollection rows = Table.Rows;

            // Row index 2 is read, so at least three rows are needed. With fewer rows the list
            // comes back empty.
            if (rows.Count > 2)
            {
                foreach (string columnName in Table.Columns.Cast<DataColumn>().Select(column => column.ColumnName).ToArray())
                {
                    // Only columns whose flag row holds exactly the text "1" are taken. Example:
                    // flags "1", "0", "NULL" keep only the first column.
                    if (rows[2][columnName].ToString() != "NULL" && rows[2][columnName].ToString() == "1")
                    {
                        Liste.Add(new[] { columnName, rows[0][columnName].ToString(), rows[1][columnName].ToString() });
                    }

                }
            }

            return Liste;
        }

        /// <summary>
        /// Returns the first applicable hint for the ZP, and "" means no objection. The Umbau check
        /// runs for every idStatus. Only the statuses 1, 3, 4, 9 and 12 reach the later checks,
        /// which run in the fixed order below, and a few of them apply only to operator 2.
        /// </summary>
        public static string SMHinweise(int idStatus, string strZP, int NB)
        {
            string strSQL = "";
            BasisHandler objSQL = new BasisHandler();
            DataTable DTStatus = null;
            DataTable DTZsh = null;
            // Loads the assignment rows for the ZP, sorted by usage code. DTZsh and DTErgebnis
            // refer to this same table.
            DataTable DTErgebnis = objSQL.GetDataTable(strSQL = "SELECT * FROM dbo.V_ZSHSM WHERE ZP = " + objSQL.SqlStr(strZP) + " ORDER BY lannenoNBVerwendCodeZSH");
            DTZsh = DTErgebnis;

            if (DTErgebnis.Rows.Count > 0)
            {
                // Status rows for the same ZP. They are matched to the assignment rows by
                // IDAbnahmestelle through DataTable.Select filter strings.
                if ((DTStatus = objSQL.GetDataTable(strSQL = "SELECT * FROM tblSM_Status WHERE ZP = " + objSQL.SqlStr(strZP))).Rows.Count > 0)
                {
                    foreach (DataRow row in DTZsh.Rows)
                    {
                        // A row with usage code 4 whose delivery point already has a nonzero
                        // status ID ends the method at once, whatever idStatus is. Example: code-4
                        // row for point 17 and status row 17 with IDSM_Status 5 gives "Es besteht
                        // bereits ein Auftrag vom Typ Umbau.".
                        if (SqlConvertor.ADOInt(row["lannenoNBVerwendCodeZSH"]) == 4)
                        {
                            DataRow[] statusRows = DTStatus.Select("IDAbnahmestelle = " + row["IDAbnahmestelle"]?.ToString());
                            if (statusRows.Length != 0 && SqlConvertor.ADOInt(statusRows[0]["IDSM_Status"]) != 0)
                            {
                                string hinweis = "Es besteht bereits ein Auftrag vom Typ ";
                                enumSmPaketTyp paketTyp = enumSmPaketTyp.Umbau;
                                return hinweis + paketTyp.ToString() + ".";
                            }
                        }
                    }
                }
            }

            // Any other status returns "" here, so none of the following checks run for it.
            switch (idStatus)
            {
                case 1:
                case 3:
                case 4:
                case 9:
                case 12:
                    break;
                default:
                    return "";
            }

            // No assignment rows at all. The Umbau check above had nothing to look at in this
            // case.
            if (DTZsh.Rows.Count <= 0)
            {
                return "In der SM wurde noch kein AS oder Zählertyp angelegt.";
            }

            // Any usage code that appears twice rejects the ZP before the operator-specific checks
            // run. It also guarantees that each code occurs at most once in the loop further down.
            if (HatDoppelteVerwendungscodes(DTZsh))
            {
                return "Es gibt mehr als einen Auftrag für diese Anlage";
            }

            // PruefeVerwendungscode returns 1 when no row carries usage code 1. For operator 2
            // this means no device job is pending.
            if (NB == 2 && PruefeVerwendungscode(DTZsh) == 1)
            {
                return "In der SM steht kein Geräte-Job an.";
            }

            if (NB == 2 && PruefeVerwendungscode(DTZsh) == 2)
            {
                return "Die SM ist bereits eingebaut.";
            }

            // The status rows are loaded again. If there are none, the else branch at the end
            // returns the message that no status is recorded.
            if ((DTStatus = objSQL.GetDataTable(strSQL = "SELECT * FROM tblSM_Status WHERE ZP = " + objSQL.SqlStr(strZP))).Rows.Count > 0)
            {
                DataRow statusAlt = null;
                DataRow zshEinbau = null;
                DataRow zshNeu = null;
                DataRow statusNeu = null;
                List<string> abnahmestellen = new List<string>();

                // Collects every delivery point ID and picks out the status row for code 2 or 3
                // (old device), the code-4 row and the code-1 row with its status row. Because
                // duplicates were rejected above, each of these comes from at most one row.
                foreach (DataRow row in DTZsh.Rows)
                {
                    abnahmestellen.Add(row["IDAbnahmestelle"].ToString());

                    if (SqlConvertor.ADOInt(row["lannenoNBVerwendCodeZSH"]) == 2 || SqlConvertor.ADOInt(row["lannenoNBVerwendCodeZSH"]) == 3)
                    {
                        // FirstOrDefault yields null when the point has no status row, and the
                        // checks below then skip this part.
                        statusAlt = DTStatus.Select("IDAbnahmestelle = " + row["IDAbnahmestelle"]?.ToString()).FirstOrDefault();
                    }

                    if (SqlConvertor.ADOInt(row["lannenoNBVerwendCodeZSH"]) == 4)
                    {
                        zshEinbau = row;
                    }

                    if (SqlConvertor.ADOInt(row["lannenoNBVerwendCodeZSH"]) == 1)
                    {
                        zshNeu = row;
                        statusNeu = DTStatus.Select("IDAbnahmestelle = " + row["IDAbnahmestelle"]?.ToString()).FirstOrDefault();
                    }
                }

                // Status 11 or 12 on the new device's point means the conversion is done.
                if (zshNeu != null && statusNeu != null)
                {
                    if (SqlConvertor.ADOInt(statusNeu["IDSM_Status"]) == 11 || SqlConvertor.ADOInt(statusNeu["IDSM_Status"]) == 12)
                    {
                        return "SM sind bereits umgebaut.";
                    }
                }

                // Without a code-4 row the old device must be in status 11, and with one it must
                // be in status 12. Example: no code-4 row and old status 5 gives "SM bereits
                // Inbetrieb.", while old status 11 passes.
                if ((zshEinbau == null && statusAlt != null && SqlConvertor.ADOInt(statusAlt["IDSM_Status"]) != 11)
                    || (zshEinbau != null && statusAlt != null && SqlConvertor.ADOInt(statusAlt["IDSM_Status"]) != 12))
                {
                    return "SM bereits Inbetrieb.";
                }

                // Builds one IN filter over all collected points. Example: points 17 and 18 give
                // "IDAbnahmestelle IN (17,18)", and the message applies only when neither has a
                // status row.
                if (DTStatus.Select("IDAbnahmestelle IN (" + string.Join(",", abnahmestellen) + ")").Length < 1)
                {
                    return "Zum Angebot wurde mit 'SM bereits vorhanden' geantwortet!";
                }
            }
            else
            {
                return "Für diese ZP ist noch kein SM-Status erfasst.";
            }

            // All checks passed.
            return "";
        }

        /// <summary>
        /// Writes three text fields on the operator record of one delivery point. The text values
        /// are quoted through SqlStr and the point ID is converted with ToLong.
        /// </summary>
        public static void ChangeABNSTNetz(string strAB, string strA, string strAlt, string strASID)
        {

            BasisHandler objSQL = new BasisHandler();
            string sqlStatement = "";

            sqlStatement = "UPDATE tblAbnstNetzbetreiber SET AbgenommeneNetzbetreiberAusmass = " + objSQL.SqlStr(strAB) + ", AbmeldungAnNB = " + objSQL.SqlStr(strA) + ", AbmeldungAlterLFNB = " + objSQL.SqlStr(strAlt) + " WHERE IDAbnahmestelle = " + strASID.ToLong() + ";";
            objSQL.ExecuteSQL(sqlStatement);
        }

        /// <summary>
        /// Returns true whenever the DELETE runs without an exception, including when no row
        /// matched. On an exception it logs and returns false.
        /// </summary>
        public static bool DelRecord(string strASID)
        {
            string strSQL = "";
            BasisHandler objSQL = new BasisHandler();

            strSQL = "";
            try
            {
                strSQL = "DELETE FROM tblSM WHERE IDAbnahmestelle = " + strASID.ToLong() + "";
                objSQL.ExecuteSQL(strSQL);
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Fehler in {Methode}: {Message}", nameof(DelRecord), ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Converts the first matching row into VirtuellerNBDaten. When no row matches, all three
        /// IDs are set to -1 to mark "not found".
        /// </summary>
        public static VirtuellerNBDaten FindeVirtuellerNB(string idNetzbetreiber)
        {
            BasisHandler objSQL = new BasisHandler();
            VirtuellerNBDaten result;
            // The default struct starts with all IDs at 0. Both branches below overwrite them.
            result = default(VirtuellerNBDaten);

            string query = "SELECT * FROM tblVirtuellerNB WHERE NBIDLanneno = " + SqlConvertor.SqlStr(idNetzbetreiber) + "";
            DataTable tblNB = objSQL.GetDataTable(query);

            if (tblNB.Rows.Count > 0)
            {
                result = new VirtuellerNBDaten(tblNB.Rows[0]);
            }
            else
            {
                // wenn leer - nichts enthalten
                result.MessstellenBetreiberId = -1;
                result.NetzbetreiberLANNENOId = -1;
                result.VirtuellerNBId = -1;
            }

            return result;
        }

        public static string GetFirmaName(long firma)
        {
            // The number is turned into text here, and the string overload parses it back with
            // ToLong.
            return GetFirmaName(firma.ToString());
        }

        public static string GetFirmaName(string firma)
        {
            // An error result from the company lookup yields "" instead of a name.
            var client = new KundeClient();

            var result = client.GetFirma(firma.ToLong());

            if (result.IsError)
            {
                return "";
            }

            return result.Value.Firmenname;
        }

        /// <summary>
        /// Holt die UserId vom Broker
        /// </summary>
        /// <param name="brokerID"></param>
        /// <returns></returns>
        public static long GetBrokerUserIDfromBrokerID(long brokerID)
        {
            // Returns 0 when no broker row matches. Otherwise it returns the first column of the
            // first row.
            var strSQL = string.Format("SELECT BrokerUserID FROM tblBroker WHERE IDBroker = {0} ", brokerID);
            DataTable Table = new BasisHandler().GetDataTable(strSQL);

            if (Table.Rows.Count == 0)
                return 0;

            return Convert.ToInt64(Table.Rows[0][0]);
        }

        public static bool pruefeObPeriodeBesteht(long idAblesung, int idPeriodeart)
        {
            var dataHandler = new tblSMPaketDataHandler();

            // True when any package loaded for this reading has the requested package type.
            if (dataHandler.LoadtblSMPaket(idAblesung).tblSMPaket.FirstOrDefault(x => x.IDPakettyp == idPeriodeart) != null)
            {
                return true;
            }

            return false;
        }

        public static bool RecordExists(string strASID)
        {
            var objSQL = new BasisHandler();

            // True when tblSM holds at least one row for the delivery point.
            var strSQL = "SELECT IDSM FROM dbo.tblSM WHERE IDAbnahmestelle = " + strASID.ToLong() + "";
            var DT = objSQL.GetDataTable(strSQL);

            return (DT.Rows.Count > 0) ? true : false;
        }

        public static DataTable GetZuStimmungTeilnahmeDaten(string strKuerzel, string strStatus)
        {
            var objSQL = new BasisHandler();
            // Calls the stored procedure with both arguments quoted through SqlStr and returns its
            // result table unchanged.
            var strSQL = "[sp_GetZustimmungTeilnahmeDaten] " + objSQL.SqlStr(strKuerzel) + ", " + objSQL.SqlStr(strStatus);
            return objSQL.GetDataTable(strSQL);
        }

        public static DataTable LoadUmbauzeit(string strASID)
        {
            BasisHandler objSQL = new BasisHandler();
            string strSQL = "";
            try
            {
                // Selects the converter device type of tblSM for a single delivery point.
                strSQL = "SELECT IDSMGeraetetypenSmWandler FROM dbo.tblSM WHERE IDAbnahmestelle IN (" + strASID.ToLong() + ")";
                return objSQL.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Fehler in {Methode}: {Message}", nameof(LoadUmbauzeit), ex.Message);
                // Callers get null rather than an empty table after a failure.
                return null;
            }

        }

        /// <summary>
        /// Returns a list of messages, and an empty list means the operator lookup succeeded. The
        /// two ref parameters are the dropdowns whose selection is set. When no operator is found,
        /// users with a suitable role get a dialog to choose one manually.
        /// </summary>
        public static List<string> NBFinden(string strPLZ, string strOrt, string strStrasse, string strHausnr, string strVerbrauch, string strTarifID, string aSStatusID, string strRechungsvon, string strRechungsbis, ref lanneno.UI.Forms.Controls.LannenoRadDropDownList cboWP_Netzbetreiber, ref lanneno.UI.Forms.Controls.LannenoRadDropDownList cboAktMessstellenbetreiber)
        {
            BasisHandler BHandler = new BasisHandler();
            DataTable dTable;
            List<string> errors = new List<string>();

            try
            {
                // PLZ, Ort, Strasse, Hausnummer, Verbrauch und Abrechnungszeitraum müssen vorhanden sein
                if (strPLZ.Trim() == "")
                    errors.Add("PLZ");

                if (strOrt.Trim() == "")
                    errors.Add("Ort");

                if (strStrasse.Trim() == "")
                    errors.Add("Straße");

                if (strHausnr.Trim() == "")
                    errors.Add("Hausnummer");

                // A consumption value that converts to 0 counts as missing.
                if (BHandler.ADODbl(strVerbrauch) == 0)
                    errors.Add("Verbrauch");

                if (!BHandler.IsDatumGueltig(strRechungsvon) || !BHandler.IsDatumGueltig(strRechungsbis))
                    errors.Add("Abrechnungszeitraum");

                if (errors.Any())
                {
                    // Puts the header line first. Example: empty PLZ and Ort return ["Die Daten
                    // der Abnahmestelle sind nicht ausreichend - folgendes fehlt:", "PLZ", "Ort"].
                    errors.Insert(0, "Die Daten der Abnahmestelle sind nicht ausreichend - folgendes fehlt:");
                    return errors;
                }


                // Keeps only the digits of the house number for the lookup. Example: "12a" becomes
                // "12" and "3-5" becomes "35".
                Regex Regex = new Regex("[0-9]");

                string strNummerNetz = string.Empty;
                MatchCollection Matches = Regex.Matches(strHausnr);
                foreach (Match Match in Matches)
                    strNummerNetz += Match.Value;


                // The lookup is done for today's date. Its result is turned into a string and
                // tested against "" and "0", so a numeric 0 result takes the manual branch.
                string NB = new Verwaltung.Clients.Netzbetreiber.NetzbetreiberClient().GetNB(strPLZ, strOrt, strStrasse, strNummerNetz, BHandler.ConvertToIntDate(DateTime.Now.ToShortDateString()), "0").ToString();

                if (NB == "" || NB == "0")
                {
                    // Only roles 1, 9 and 13 may choose an operator by hand. Every other role gets
                    // this single message back.
                    if (Verwaltung.SitzungsWerte.GetRolle() != 1
                        && Verwaltung.SitzungsWerte.GetRolle() != 9
                        && Verwaltung.SitzungsWerte.GetRolle() != 13)
                    {
                        return new List<string> { "Es wurde keinen Netzbetreiber zugewiesen. Da Sie nicht über die notwendigen Rechte verfügen, fahren Sie bitten mit F2 Nächste Service-Auftrag im Pflichtfeld oder ohne nachfragen fort. Wenn dies noch in der Vor-Migration ist, dann wenden Sie sich bitte an den LANNENO-Support!" };
                    }

                    frmNetzbetreiber frm = null;
                    // If the operator form is already open, it is only brought to the front and no
                    // dropdown value is set. Otherwise it opens modally with the PLZ and the end
                    // of the billing period, and its chosen operator goes into the operator
                    // dropdown.
                    if ((frm = LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmNetzbetreiber)) as frmNetzbetreiber) == null)
                    {
                        frm = new frmNetzbetreiber();
                        frm.InitForm(strPLZ, strRechungsbis);
                        frm.ShowDialog();
                        BHandler.SetDropDownValue(frm.GetNB(), "0", "0", "0", "", "0", cboWP_Netzbetreiber, "", "");
                    }
                    else
                        frm.Select();
                }
                else
                {
                    // With AS status 9 or 10 the operator dropdown keeps its current value. The
                    // metering operator dropdown below is still set.
                    if (aSStatusID != "9" && aSStatusID != "10")
                        BHandler.SetDropDownValue(NB.ToInt(), "0", "0", "0", "", "0", cboWP_Netzbetreiber, "", "");

                    // NB is neither empty nor "0" here. The IDDiscount of the found operator
                    // becomes the selection of the current metering operator dropdown.
                    dTable = GetNetzbetreiberDaten(Convert.ToInt32(NB));
                    if (dTable.Rows.Count > 0)
                        BHandler.SetDropDownValue(dTable.Rows[0][0], "0", "0", "0", "", "0", cboAktMessstellenbetreiber, "", "");
                }

                // Empty at this point, which tells the caller that the lookup succeeded.
                return errors;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Fehler in {Methode}: {Message}", nameof(NBFinden), ex.Message);
                // The exception text comes back as the only entry, so the caller receives it like
                // a validation message.
                return new List<string> { ex.Message };
            }
        }

        public static Dictionary<int, int> FindeAnmeldung(
                                   string strPLZ,
                                   string strOrt,
                                   string strStrasse,
                                   string strHausnr)
        {
            // Does the same address lookup as NBFinden without any UI. The result is empty when
            // any address part is blank or no operator is found; otherwise it holds one entry
            // mapping the operator ID to its IDDiscount.
            BasisHandler BHandler = new BasisHandler();
            int _NB;
            Dictionary<int, int> dNB = new Dictionary<int, int>();

            // PLZ, Ort, Strasse und Hausnummer müssen vorhanden sein
            if (strPLZ.Trim() == "" || strOrt.Trim() == "" || strStrasse.Trim() == "" || strHausnr.Trim() == "")
                return dNB;


            string strNummerNetz = string.Empty;
            Regex Regex = new Regex("[0-9]");
            MatchCollection Matches = Regex.Matches(strHausnr);
            foreach (Match Match in Matches)
                strNummerNetz += Match.Value;

            _NB = new Verwaltung.Clients.Netzbetreiber.NetzbetreiberClient().GetNB(strPLZ, strOrt, strStrasse, strNummerNetz, BHandler.ConvertToIntDate(System.DateTime.Now.ToShortDateString()), "0");
            // Only a positive operator ID counts as found. IDDiscount stays 0 when
            // tblNetzbetreiber has no row for it.
            if (_NB > 0)
            {
                var dt = GetNetzbetreiberDaten(_NB);
                int IDDiscount = 0;
                if (dt.Rows.Count > 0)
                {
                    IDDiscount = BHandler.ADONPosInt(dt.Rows[0][0]);
                }
                dNB.Add(_NB, IDDiscount);
            }
            return dNB;
        }

        public static void SetzeStandardAccountJob(string strFirma, string strAccount, string strJob, string strLImaID)
        {
            BasisHandler objSQL = new BasisHandler();

            string strSQL = "";
            // The default flag is cleared before the insert. In the reverse order, the UPDATE
            // would also reset the new row, because it matches the same four IDs.
            strSQL = "UPDATE tblAccountJob SET IDDefault = 0 WHERE IDUser = " + strFirma.ToLong() + " AND IDAccount IN ( " + strAccount.ToLong() + ") AND IDJob IN (" + strJob.ToLong() + ") AND IDLimaAnwender IN (" + strLImaID.ToLong() + ")";
            objSQL.ExecuteSQL(strSQL);

            // Adds the new combination with IDDefault 1. The rows cleared above stay in the table
            // with flag 0.
            strSQL = "INSERT INTO tblAccountJob (IDUser, IDAccount, IDJob, IDLimaAnwender, IDDefault) VALUES (" + strFirma.ToLong() + ", " + strAccount.ToLong() + ", " + strJob.ToLong() + ", " + strLImaID.ToLong() + ", 1)";
            objSQL.ExecuteSQL(strSQL);
        }

        public static void SpeichereUmbauAnsprechpartner(int name,
                                    long idSmUmbauAnsp,
                                    string vorname,
                                    string nachname,
                                    string telefon,
                                    string email,
                                    int gsv)
        {
            // Only the name values 8 and 9 lead to any database access. Every other value leaves
            // the method without effect.
            if (Array.Exists(new[] { 8, 9 }, element => element == name))
            {
                var umbauDataHandler = new SMUmbauAnspDataHandler();
                var dsUmbauAnsp = new SMUmbauAnspDS();

                umbauDataHandler.LoadById(dsUmbauAnsp, idSmUmbauAnsp);

                // The record is changed only when the ID finds exactly one row.
                if (dsUmbauAnsp.tblSMUmbauAnsp.Rows.Count == 1)
                {
                    var row = (SMUmbauAnspDS.tblSMUmbauAnspRow)dsUmbauAnsp.tblSMUmbauAnsp.Rows[0];

                    // Es ist noch kein Name u.s.w im Datensatz gepsiechert.
                    // Dieser darf nicht mehr überschrieben weden.
                    // Aus diesem Grund erfolgt eine Abfrage auf "belegt".
                    if (row.Vorname == "" && row.Nachname == "" && row.Telefonnummer == "")
                    {
                        // Writes the GSV, name, phone and e-mail in one pass. They are saved
                        // together through SaveDataSet.
                        dsUmbauAnsp.tblSMUmbauAnsp.Rows[0]["IDSMGSV"] = gsv;
                        dsUmbauAnsp.tblSMUmbauAnsp.Rows[0]["Vorname"] = vorname;
                        dsUmbauAnsp.tblSMUmbauAnsp.Rows[0]["Nachname"] = nachname;
                        dsUmbauAnsp.tblSMUmbauAnsp.Rows[0]["Telefonnummer"] = telefon;
                        dsUmbauAnsp.tblSMUmbauAnsp.Rows[0]["Email"] = email;
                        umbauDataHandler.SaveDataSet(dsUmbauAnsp);
                    }
                }
            }
        }

        private static DataTable GetNetzbetreiberDaten(int idNetzbetreiber)
        {
            BasisHandler HND = new BasisHandler();
            // Returns the IDDiscount column of one operator. NBFinden and FindeAnmeldung use it as
            // the metering operator ID.
            string strSql = string.Format("SELECT IDDiscount FROM dbo.tblNetzbetreiber WHERE IDNetzbetreiber = {0}", idNetzbetreiber);
            return HND.GetDataTable(strSql);
        }

        private static bool HatDoppelteVerwendungscodes(DataTable dtZustimmung)
        {
            // Compares every pair of rows by the text of their usage code. Example: codes 1, 4, 1
            // match at rows 0 and 2 and give true. An empty table or a single row gives false.
            int r = dtZustimmung.Rows.Count;
            DataRowCollection rowCollection = dtZustimmung.Rows;
            for (int rIndex = 0; rIndex < r; rIndex++)
                for (int zIndex = rIndex + 1; zIndex < r; zIndex++)
                    if (rowCollection[rIndex]["lannenoNBVerwendCodeZSH"].ToString() == rowCollection[zIndex]["lannenoNBVerwendCodeZSH"].ToString())
                        return true;

            return false;
        }

        private static int PruefeVerwendungscode(DataTable dtZustimmung)
        {
            // The sort order of the Select has no effect on the result. Only the presence of code
            // 1 matters.
            DataRow[] drTRNollaufkombiniert = dtZustimmung.Select("", "lannenoNBVerwendCodeZSH");
            int numberTRNollaufkombiniert = drTRNollaufkombiniert.Length;

            bool blnTBBVorhanden = false;

            for (int drCounter = 0; drCounter < numberTRNollaufkombiniert; drCounter++)
            {

                if (SqlConvertor.ADOInt(drTRNollaufkombiniert[drCounter]["lannenoNBVerwendCodeZSH"]) == 1)
                    blnTBBVorhanden = true;

            }

            // Example: codes 2 and 4 give 1, and codes 1 and 4 give -1. No other value is
            // returned.
            if (!blnTBBVorhanden)
                return 1;

            return -1;
        }

        public DataSet GetcboDaten(string a = "", string b = "0", string c = "0", bool cache = true)
        {
            BasisHandler BHandler = new BasisHandler();
            // Builds 24 descriptors of four strings each for BasisHandler.GetcboDaten, which
            // defines what each position means. Argument a filters descriptor 12, b fills the
            // filters of several descriptors, and c sets the condition of descriptor 21.
            string[][] sa = new string[24][];
            for (int i = 0; i < sa.Length; i++)
            {
                sa[i] = new string[4];
            }

            sa[0][0] = "20";
            // The element starts as null, and null concatenated with "" gives "". So += works here
            // like a plain assignment.
            sa[0][1] += "";
            sa[0][2] = "Erfasst von der ";
            sa[0][3] = "";

            sa[1][0] = "27";
            sa[1][1] += "";
            sa[1][2] = "  am ";
            sa[1][3] = "";

            sa[2][0] = "21";
            sa[2][1] += "";
            sa[2][2] = "Konflikt ";
            sa[2][3] = "";

            sa[3][0] = "43";
            sa[3][1] += "object";
            sa[3][2] = "Hauptverantwortlicher ";
            sa[3][3] = "";

            sa[4][0] = "47";
            sa[4][1] += "object";
            sa[4][2] = "TPA Vertrieb ";
            sa[4][3] = "";

            sa[5][0] = "5";
            sa[5][1] = "";
            sa[5][2] = "Netzbetreiber ";
            sa[5][3] = "";

            sa[6][0] = "253";
            sa[6][1] = "";
            sa[6][2] = "Zugriffskennung ";
            sa[6][3] = "";

            sa[7][0] = "20";
            sa[7][1] += "object";
            sa[7][2] = "Erfasst von der ";
            sa[7][3] = "";

            sa[8][0] = "48";
            sa[8][1] += "";
            sa[8][2] = "Termin von ";
            sa[8][3] = "";

            sa[9][0] = "47";
            sa[9][1] += "";
            sa[9][2] = "TPA ";
            sa[9][3] = "";

            sa[10][0] = "20";
            sa[10][1] += "";
            sa[10][2] = "Verwaltung ";
            sa[10][3] = "";

            sa[11][0] = "26";
            sa[11][1] += "";
            sa[11][2] = "  von ";
            sa[11][3] = "";

            sa[12][0] = "80";
            // With the default a = "" no job filter is added.
            if (a != "")
            {
                sa[12][1] = " AND IDJob = " + a.ToLong() + "";
            }
            else
            {
                sa[12][1] = "";
            }
            sa[12][2] = "Job ";
            sa[12][3] = "24";

            sa[13][0] = "-1";
            // b defaults to "0", so the ID filters apply with 0 unless b is passed as "". For an
            // empty b, descriptors 13 and 16 get "20" and "46" instead of a filter.
            if (b != "")
            {
                sa[13][1] = "AND IDLiMa = " + b.ToLong() + "";
            }
            else
            {
                sa[13][1] = "20";
            }
            sa[13][2] = "LiMa ";
            sa[13][3] = "37";

            sa[14][0] = "1";
            if (b != "")
            {
                sa[14][1] = " AND IDLiMa = " + b.ToLong() + "";
            }
            else
            {
                sa[14][1] = "";
            }
            sa[14][2] = "TPA Mobil ";
            sa[14][3] = "0";

            sa[15][0] = "48";
            if (b != "")
            {
                sa[15][1] = "AND IDLiMa = " + b.ToLong() + "";
            }
            else
            {
                sa[15][1] = "";
            }
            sa[15][2] = "Termin ";
            sa[15][3] = "";

            sa[16][0] = "47";
            if (b != "")
            {
                sa[16][1] = "AND IDLiMa = " + b.ToLong();
            }
            else
            {
                sa[16][1] = "46";
            }
            sa[16][2] = "TPA ";
            sa[16][3] = "";

            sa[17][0] = "47";
            sa[17][1] = "";
            sa[17][2] = "TPA ";
            sa[17][3] = "";

            sa[18][0] = "78";
            sa[18][1] = "";
            sa[18][2] = "Auftraggeber ";
            sa[18][3] = "";

            sa[19][0] = "-1";
            if (b != "")
            {
                sa[19][1] = " AND IDAuftraggeber = " + b.ToLong();
            }
            else
            {
                sa[19][1] = "";
            }
            sa[19][2] = "Auftraggeberperson ";
            sa[19][3] = "77";

            sa[20][0] = "78";
            if (b != "")
            {
                sa[20][1] = " AND IDAuftraggeber = " + b.ToLong();
            }
            else
            {
                sa[20][1] = "";
            }
            sa[20][2] = "Auftraggeber ";
            sa[20][3] = "";

            sa[21][0] = "49";
            sa[21][3] = "ZP Angebot bestätigt";
            // With the default c = "0" this becomes " WHERE TPAAngebotbestätigt = 0".
            sa[21][1] = " WHERE TPAAngebotbestätigt = " + c.ToLong();
            sa[21][2] = "";

            sa[22][0] = "1";
            sa[22][1] = "";
            sa[22][2] = "TPA Dialer ";
            sa[22][3] = "";

            sa[23][0] = "47";
            sa[23][1] = "";
            sa[23][2] = "TPA ";
            sa[23][3] = "";

            DataSet objCache;
            // With caching on, the cache is asked first and filled on a miss. With caching off,
            // the handler queries every time and the cache is left untouched.
            if (cache)
            {
                objCache = lanneno.SQL.SQLHelpers.clsSQLCache.getDataSet(sa);
                if (objCache is null)
                {
                    objCache = BHandler.GetcboDaten(sa);
                    lanneno.SQL.SQLHelpers.clsSQLCache.insertDataSet(sa, objCache);
                }
            }
            else
            {
                objCache = BHandler.GetcboDaten(sa);
            }

            return objCache;
        }

        /// <summary>
        /// Lädt die Abnahmestellenliste der Firma.
        /// Solange die Vertragsstrafe nicht bestätigt wurde, werden die gesperrten Abnahmestellen ausgeblendet.
        /// </summary>
        /// <param name="strFirma"></param>
        public DataTable LoadListe(string strFirma, string formName, string gridName, bool vertragsstrafeVerstanden, List<long> gesperrteAbnahmestellen)
        {
            string strSQL = "";
            strSQL = "";

            string strSMExclusive = "";
            // When the session has a Kuerzel, the list is restricted to rows whose value-owner
            // column equals the session's VP ID.
            if (Verwaltung.SitzungsWerte.HatKuerzel())
                strSMExclusive = " AND dbo.V_ZSHSM.lannenoNBWerteigentumZSH = " + SqlConvertor.SqlStr(Verwaltung.SitzungsWerte.GetVPID()) + " ";

            string strPresentation = " ORDER BY dbo.Ort ASC, dbo.Strasse ASC";

            // The default sort is by place and street. Users with the Import role get no ORDER BY.
            if (lannenoRollenManager.HatRolle(lanneno.Rollen.Rolle.Import, false))
                strPresentation = "";

            string ausblenden = "";

            // While the penalty is not confirmed, blocked entries are excluded by IDAbnehmer.
            // Example: [5, 9] gives " AND tblAbnehmer.IDAbnehmer NOT IN (5,9) ".
            if (!vertragsstrafeVerstanden && gesperrteAbnahmestellen != null && gesperrteAbnahmestellen.Count > 0)
            {
                ausblenden = " AND tblAbnehmer.IDAbnehmer NOT IN (" + string.Join(",", gesperrteAbnahmestellen) + ") ";
            }

            try
            {
                // Passes the company ID and the three SQL fragments as quoted procedure arguments.
                // The last argument's closing quote is appended in the branch that runs the
                // statement directly.
                strSQL = "EXECUTE dbo.sp_GetAbnahmestellenListe "
                         + strFirma.ToLong() + ", '" + strPresentation + "', '"
                         + strSMExclusive + "', '"
                         + ausblenden;

                var ws = new GemischteAnsichtWorkflow(formName, gridName);
                var kooperation = BasisWorkflow.IstKooperationZugewiesen(strFirma.ToLong(), Verwaltung.SitzungsWerte.GetIDUser());
                // Runs the query directly when no agreement state is known, the agreement is
                // concluded, or a cooperation exists for the company and the current user.
                // Otherwise the workflow receives the statement and returns the table.
                if (!ws.VereinbarungAbgeschlossen.HasValue || ws.VereinbarungAbgeschlossen.Value || kooperation)
                {
                    strSQL += "'";
                    return lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
                }
                else
                {
                    return ws.StartWorkflow(strSQL, strSQL, "", "");
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Fehler in {Methode}: {Message}", nameof(LoadListe), ex.Message);
                // Callers get null after a failure.
                return null;
            }
        }

        public string ZP_Exists(string zp, string strID)
        {
            // null means either empty input or that no existing entry uses this ZP.
            if (string.IsNullOrWhiteSpace(zp))
                return null;

            BasisHandler objSQL = new BasisHandler();
            const string msg = "ZP - Zuweisung an Abnahmestelle verboten! Die ZP {0} ist bereits als Abnehmer gepflegt";
            DataTable dt;
            List<string> arr = new List<string>();
            try
            {
                // Removes every "ZP" in the text before comparing. Example: "ZP12345" is looked up
                // as "12345".
                zp = zp.Replace("ZP", "");
                string query = "SELECT Brokernummer FROM tblAbnehmer WHERE Brokernummer = " + SqlConvertor.SqlStr(zp) + " AND IDFirma = " + SqlConvertor.SqlStr(strID);
                dt = objSQL.GetDataTable(query);
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        arr.Add(row["Brokernummer"].ToString());
                    }
                    // Lists all matching Brokernummer values, joined by commas, in the message.
                    return string.Format(msg, string.Join(",", arr));
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Fehler in {Methode}: {Message}", nameof(ZP_Exists), ex.Message);
                // On a failure the error text is returned instead of null.
                return "Fehler bei ZP_Exists " + ex.Message;
            }
            return null;
        }

        /// <summary>
        /// Holds the ID column of a GSV row as an int. ToString gives, for example, "ID: 7".
        /// </summary>
        public struct GSVEintrag
        {
            public int IdGSV;

            public GSVEintrag(DataRow row)
            {
                IdGSV = Convert.ToInt32(row["ID"]);
            }

            public override string ToString()
            {
                return "ID: " + IdGSV.ToString();
            }
        }

        /// <summary>
        /// Holds the three IDs of one tblVirtuellerNB row. FindeVirtuellerNB sets all of them to -1
        /// when no row matches.
        /// </summary>
        public struct VirtuellerNBDaten
        {
            /// <summary>
            /// Der virtuelle Netzbetreiber als Messstellenbetreiber.
            /// </summary>
            public long MessstellenBetreiberId;

            /// <summary>
            /// Der virtuelle Netzbetreiber als Netzbetreiber.
            /// </summary>
            public long NetzbetreiberLANNENOId;

            /// <summary>
            /// Der VNB-Datensatz (tblVirtuellerNB).
            /// </summary>
            public long VirtuellerNBId;

            public VirtuellerNBDaten(DataRow row)
            {
                MessstellenBetreiberId = Convert.ToInt64(row["MSBIDLanneno"]);
                NetzbetreiberLANNENOId = Convert.ToInt64(row["NBIDNBeop"]);
                VirtuellerNBId = Convert.ToInt64(row["IDVirtuellerNB"]);
            }
        }
    }
}
