/*
 * Finds a user ID for a sales-partner ID within a company's partner hierarchy, and checks whether
 * a yearly power consumption falls in a grid-fee band marked as a special rule. Each public method
 * builds SQL text and runs it through its own new Datenbank.DBZugriff. On any exception, it logs
 * through the shared Logger and returns a fallback of -1 or false. IDs are checked by SqlZahl
 * before they are put into the query text.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;

namespace Verwaltung.UI
{
    internal class Faktura
    {
        /// <summary>
        /// Shared by all methods. It logs under the Faktura category and is created from
        /// lanneno.ServiceFactory.LoggerFactory when the class is first used.
        /// </summary>
        private static readonly Microsoft.Extensions.Logging.ILogger Logger = Microsoft.Extensions.Logging.LoggerFactoryExtensions.CreateLogger<Faktura>(lanneno.ServiceFactory.LoggerFactory);


        public static Int64 GetIDUserInHierarchie(string strVPID, string strFirmaID)
        {
            string strSQLString = "";
            Datenbank.DBZugriff olDB = new Datenbank.DBZugriff();
            strSQLString = "";
            try
            {
                // A null strVPID throws here, and the catch turns that into -1.
                if (strVPID.Trim() == "")
                {
                    //Eingeloggter User
                    return Sitzung.AktuellerBenutzer.GetIDUser();
                }
                // If either ID is not numeric, SqlZahl throws before any query runs, and the catch
                // returns -1.
                string strFirma = SqlZahl(strFirmaID);
                string strVP = SqlZahl(strVPID);
                // Matches users of the company whose VPID is the partner itself, or is linked to
                // it through several tblvertriebspartner lookups on ID, VPID and KundenID, one of
                // them nested two levels deep.
                strSQLString = "SELECT ID FROM tblusers WHERE ID <> -1 AND VBID = " + strFirma;
                strSQLString = strSQLString + " AND (VPID = " + strVP;
                strSQLString = strSQLString + " OR VPID IN (SELECT KundenID FROM tblvertriebspartner WHERE VPID = " + strVP;
                strSQLString = strSQLString + ") OR VPID IN (SELECT KundenID FROM tblvertriebspartner WHERE VPID IN (SELECT VPID FROM tblvertriebspartner WHERE ID = " + strVP;
                strSQLString = strSQLString + ")) OR VPID IN (SELECT VPID FROM tblvertriebspartner WHERE VPID IN (SELECT VPID FROM tblvertriebspartner WHERE ID = " + strVP;
                strSQLString = strSQLString + ")) OR VPID IN (SELECT VPID FROM tblvertriebspartner WHERE ID = " + strVP;
                strSQLString = strSQLString + ") OR VPID IN (SELECT KundenID FROM tblvertriebspartner WHERE ID = " + strVP;
                strSQLString = strSQLString + ") OR VPID IN (SELECT ID FROM tblvertriebspartner WHERE VPID = " + strVP;
                strSQLString = strSQLString + "))";
                System.Data.DataTable olDT = olDB.GetDataTable(strSQLString);
                // The rows serve only as an existence check. The ID returned comes from
                // clsFunctions.GetIDUser, which gets the untrimmed strVPID.
                if (olDT.Rows.Count == 0)
                {
                    return -1;
                }
                return Verwaltung.Controller.Classes.clsFunctions.GetIDUser(strVPID);
            }
            catch (Exception ex)
            {
                Microsoft.Extensions.Logging.LoggerExtensions.LogError(Logger, ex, "{Quelle} {Meldung}", new object[] { "Fehler in GetIDUserInHierarchie!", ex.Message });
                return -1;
            }
        }

        public static bool IstSonderRegelung(Int64 lngJahresverbrauchInKwhHT, string strPLZ)
        {
            Datenbank.DBZugriff olDB = new Datenbank.DBZugriff();
            string strSQLString = String.Empty;
            try
            {
                // The lower bound is inclusive and the upper bound exclusive, so 3000 kWh matches
                // a 2500–3001 band but not a 2500–3000 band.
                strSQLString = "SELECT ID FROM tblnetzentgelte WHERE MinJahresverbrauchStrom <= " + lngJahresverbrauchInKwhHT.ToString() + " AND MaxJahresverbrauchStrom > " + lngJahresverbrauchInKwhHT.ToString() + " AND sonderregel_1 = -1";
                if (olDB.GetDataTable(strSQLString).Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Microsoft.Extensions.Logging.LoggerExtensions.LogError(Logger, ex, "{Quelle} {Meldung}", new object[] { "Fehler in IstSonderRegelung!", ex.Message });
                // An error is treated as "no special rule".
                return false;
            }
        }

        private static string SqlZahl(string strWert)
        {
            // Null becomes empty, which fails parsing. " 42 " is trimmed to "42".
            string strZahl = (strWert ?? "").Trim();
            long lngZahl;
            // Accepts only an optional sign and digits within long range, so "1,5", "" or a
            // 20-digit value throws.
            if (!long.TryParse(strZahl, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out lngZahl))
            {
                throw new ArgumentException("Ungültiger Zahlenwert für die Abfrage.");
            }
            // Returns the trimmed input, not a reformatted number, so "+5" stays "+5".
            return strZahl;
        }
    }
}
