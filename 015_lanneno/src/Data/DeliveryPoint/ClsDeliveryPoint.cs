/*
 * Builds a WHERE clause for delivery-point searches from an AS id and optional postal code, meter
 * number, measuring-location and market-location values, then loads the matching rows from a
 * product-specific reporting view. It also formats those rows into an HTML message about
 * non-unique measuring-location IDs. GetAllMessurePoints assembles the filter and hands it to
 * GetMesspunkteDataTable, which registers the view on a DynamicDs and loads it through a
 * DynamicDataHandler. CheckMessurePoints runs that chain with a fresh dataset and handler on each
 * call. Contact loading and lookup tables go through one KontaktDataHandler shared by all
 * instances.
 */
using lanneno.Data.Dynamic;
using lanneno.Data.Kontakt;
using lanneno.Extensions;
using lanneno.SQL.SQLHelpers;
using System;
using System.Data;
using System.Text;

namespace lanneno.Data.DeliveryPoint
{
    /// <summary>
    /// Stellt Methoden zur Verwaltung von Messpunkten bzw. Auswertungen dazu zur Verfügung.
    /// </summary>
    public class ClsDeliveryPoint
    {
        /// <summary>
        /// Static, so one contact handler serves every instance and both static contact methods.
        /// </summary>
        private static readonly KontaktDataHandler kontaktManager = new KontaktDataHandler();
        /// <summary>
        /// Reused by every call of the instance GetAllMessurePoints overload, which is why
        /// GetMesspunkteDataTable hands back a copy rather than the dataset's own table.
        /// </summary>
        private readonly DynamicDataHandler dynHandler = new DynamicDataHandler();
        private readonly DynamicDs dynMessPunkteDataSet = new DynamicDs();

        /// <summary>
        /// Maps each identifier to its numeric status for the given product and returns true at the
        /// first one equal to statusID; an empty array yields false.
        /// </summary>
        public static bool ContainsStatus(int statusID, enumAsStatusIdentifier[] asStatusIdentifiers, enumProduct product)
        {
            foreach (enumAsStatusIdentifier asStatusIdentifier in asStatusIdentifiers)
            {
                if (statusID == clsEnumAsStatusHelper.getAsStatus(asStatusIdentifier, product))
                {
                    return true;
                }
            }

            return false;
        }

        public static KontaktDs LoadContactByByDpId(KontaktDs ds, long idCustomer, long idDeliveryPoint)
        {
            return kontaktManager.LoadContactByDpId(ds, idCustomer, idDeliveryPoint);
        }

        /// <summary>
        /// Merges the lookup tables into ds and returns the same ds it was given, so the call can
        /// be chained.
        /// </summary>
        public static KontaktDs LoadKontaktLookupTables(KontaktDs ds)
        {
            kontaktManager.MergeLookupTables(ds);
            return ds;
        }

        /// <summary>
        /// Runs the static search with this instance's own dataset and handler.
        /// </summary>
        public DataTable GetAllMessurePoints(enumProduct product, string asID, string plz, string zNr, string messlokationsID, string marktlokationsID)
        {
            return GetAllMessurePoints(dynMessPunkteDataSet, dynHandler, product, asID, plz, zNr, messlokationsID, marktlokationsID);
        }

        /// <summary>
        /// Example: Strom, asID "A1", plz "12345", zNr "Z9", blank meloID, maloID "M1" gives "
        /// (asID=SqlStr(A1)) AND ( (plz=SqlStr(12345) AND ZaehlerNummer=SqlStr(Z9)) AND
        /// MaloID=SqlStr(M1))".
        /// </summary>
        public static DataTable GetAllMessurePoints(DynamicDs dynDataSet, DynamicDataHandler dynDataHandler, enumProduct product, string asID, string plz, string zNr, string meloID, string maloID)
        {
            var sqlWhere = new StringBuilder();
            var sbTmp = new StringBuilder();

            // The AS filter is always present; every other criterion is ANDed inside one
            // parenthesised group after it.
            sqlWhere.Append(" (asID=").Append(clsConvertor.SqlStr(asID)).Append(")");

            // Basis-Abfrageklauseln
            sqlWhere.Append(" AND");
            sqlWhere.Append(" (");                             // Lokationsdaten
            // Postal code and meter number only filter together; if either is blank, both are
            // ignored. Products other than Strom, Gas and SmartMeter add nothing here.
            if (!string.IsNullOrWhiteSpace(plz) && !string.IsNullOrWhiteSpace(zNr))
            {
                // PLZ, ZählerNr
                if (product == enumProduct.Strom || product == enumProduct.Gas)
                {
                    sbTmp.Append(" (plz=").Append(clsConvertor.SqlStr(plz))
                         .Append(" AND ZaehlerNummer=").Append(clsConvertor.SqlStr(zNr))
                         .Append(")");
                }
                else if (product == enumProduct.SmartMeter)
                {
                    sbTmp.Append(" (psw_PLZ=" + clsConvertor.SqlStr(plz) + " AND psw_ZaehlerNummer=" + clsConvertor.SqlStr(zNr) + ")");
                }
            }
            if (!string.IsNullOrWhiteSpace(meloID))
            {
                // Melo
                if (sbTmp.Length > 0)
                {
                    sbTmp.Append(" AND");
                }
                // The measuring-location value goes to MeLoID for Strom, but to CONTROLLID for
                // SmartMeter and Gas.
                if (product == enumProduct.Strom)
                {
                    sbTmp.Append(" MeLoID=").Append(clsConvertor.SqlStr(meloID))
                         .Append("");
                }
                else if (product == enumProduct.SmartMeter || product == enumProduct.Gas)
                {
                    sbTmp.Append(" CONTROLLID=" + clsConvertor.SqlStr(meloID) + "");
                }
            }
            if (!string.IsNullOrWhiteSpace(maloID))
            {
                // Malo
                if (sbTmp.Length > 0)
                {
                    sbTmp.Append(" AND");
                }
                // SmartMeter views use psw_-prefixed column names, as in the postal-code branch.
                string columnName = product == enumProduct.SmartMeter ? "psw_MaloID" : "MaloID";
                sbTmp.Append(" " + columnName + "=").Append(clsConvertor.SqlStr(maloID)).Append("");
            }

            // If no location filter applies, this yields "(asID=...) AND ( 1=1)", so only the
            // asID filter takes effect.
            if (sbTmp.Length == 0)
            {
                sbTmp.Append(" 1=1");
            }
            sqlWhere.Append(sbTmp);
            sqlWhere.Append(")");

            return GetMesspunkteDataTable(dynDataSet, dynDataHandler, sqlWhere.ToString(), product);
        }

        public static DataTable GetMesspunkteDataTable(DynamicDs dynDataSet, DynamicDataHandler dynDataHandler, string sqlWhere, enumProduct product)
        {
            // A null clause is rejected before any view is registered; an empty string passes.
            if (sqlWhere == null)
            {
                throw new ArgumentNullException("sqlWhere");
            }

            // Each product selects its own view and its own table key in the dataset; any other
            // value throws UnhandledEnumValueException.
            switch (product)
            {
                case enumProduct.Strom:
                    dynDataSet.AddTableDescription(DynamicDs.conStrom, "vw_Report_BedarfsAnalyse", "*", "", sqlWhere, null, "MeLoID", "");
                    dynDataHandler.LoadDataSet(dynDataSet, DynamicDs.conStrom);
                    // Copy detaches the result from the dataset, which the instance overload
                    // reuses for later searches.
                    return dynDataSet.Tables[DynamicDs.conStrom].Copy();

                case enumProduct.Gas:
                    dynDataSet.AddTableDescription(DynamicDs.conGas, "vw_Report_Bedarfsanalyse_Gas", "*", "", sqlWhere, null, "ControllID", "MaloID");
                    dynDataHandler.LoadDataSet(dynDataSet, DynamicDs.conGas);
                    return dynDataSet.Tables[DynamicDs.conGas].Copy();

                case enumProduct.SmartMeter:
                    dynDataSet.AddTableDescription(DynamicDs.conSmartMeter, "vw_Report_Bedarfsanalyse_SmartMeter", "*"
                        , "", sqlWhere, null, "psw_Ableseinheit", "psw_MaloID");
                    dynDataHandler.LoadDataSet(dynDataSet, DynamicDs.conSmartMeter);
                    return dynDataSet.Tables[DynamicDs.conSmartMeter].Copy();

                default:
                    throw new Exceptions.UnhandledEnumValueException(product);
            }
        }

        /// <summary>
        /// Prüft alle gefundenen Messpunkte in Bezug auf mehrfach vorhandene MessLokationsIDs
        /// </summary>
        /// <returns>
        /// alle gefundenen, nicht eindeutig sichtbaren Melo-IDs
        /// </returns>
        public static string CheckMessurePoints(enumProduct product, string strZP, string strZNr, string strASID, string strPLZ, string malo, bool authorization)
        {
            var strMessage = new StringBuilder();
            string tmpMeldung = "Mindestens eine MessLokationsID ist nicht eindeutig" + " " + "{0}" + " " + "in eine ASID" + " " + "{1}" + "{2}" + " " + "zwischen" + " " + "{3}" + " und" + " " + "{4}" + " Datenträgersperre/Auswertesperre" + " " + "{5}";
            // Trim requires strZP, strZNr and malo to be non-null; strPLZ and strASID are passed
            // on untrimmed.
            strZP = strZP.Trim();
            strZNr = strZNr.Trim();
            malo = malo.Trim();

            // zuerst alle notwendigen Messpunkte ermitteln
            if (string.IsNullOrWhiteSpace(strZP) && (string.IsNullOrWhiteSpace(strZNr) || string.IsNullOrWhiteSpace(strPLZ)) && string.IsNullOrWhiteSpace(malo))
            {
                // Example: strZP and malo blank, strZNr "123" but strPLZ blank returns null,
                // because the meter number alone would add no filter.
                return null;
            }

            var dynDs = new DynamicDs();
            var dynDh = new DynamicDataHandler();
            // strZP is passed as the measuring-location filter, matching the meloID parameter.
            DataTable messpunkteTable = GetAllMessurePoints(dynDs, dynDh, product, strASID, strPLZ, strZNr, strZP, malo);

            foreach (DataRow selrow in messpunkteTable.Rows)
            {
                var meloID = selrow["MeLoID"].ToString();
                var asID = selrow["AsID"].ToString();

                // With authorization, each row gets the full message with status and validity;
                // without it, only a generic warning.
                if (authorization)
                {
                    // bei einer DTS alle Felder ausgeben
                    strMessage.Append("<br>");
                    var asStatus = selrow["ASStatus"].ToString();
                    var von = selrow["Gueltig_von"];
                    var bis = selrow["Gueltig_bis"];

                    switch (product)
                    {
                        case enumProduct.Gas:
                        case enumProduct.Strom:
                            string maloID = selrow["MaloID"]?.ToString();
                            string locTemplate = "<strong>{0}</strong>, {1}, {2}, {3}, {4}, {5}";

                            // tmpMeldung and locTemplate share placeholder indices, so each value
                            // fills both the message text and the detail list; the validity dates
                            // are formatted through ADODate.
                            strMessage.AppendFormat(tmpMeldung + locTemplate, meloID, asID, asStatus, clsConvertor.ADODate(von), clsConvertor.ADODate(bis), maloID);
                            break;
                        case enumProduct.SmartMeter:
                            // A missing start date gives null here, and the chosen template then
                            // prints k.A. instead of {3}.
                            string tmpVon = (von.ToDateTimeNullableAware())?.ToShortDateString();
                            string template = string.IsNullOrEmpty(tmpVon) ? "<strong>{0}</strong>, {1}, {2}, k.A." : "<strong>{0}</strong>, {1}, {2}, {3}";

                            strMessage.AppendFormat(tmpMeldung + template, meloID, asID, asStatus, tmpVon);
                            break;

                        default:
                            string locTmp = "<strong>{0}</strong>, {1}, {2}, {3}, {4}";
                            strMessage.AppendFormat(tmpMeldung + locTmp, meloID, asID, asStatus, clsConvertor.ADODate(von), clsConvertor.ADODate(bis));
                            break;
                    }
                }
                else
                {
                    // Only the ID, the AS id and a fixed red warning are shown here.
                    strMessage.Append("<br><strong>" + meloID + "</strong>, " + asID + ", <font color='red'>Die von Ihnen ge" +
                                      "suchte MessLokationsID ist im System mehrfach vorhanden. Bitte wenden Sie si" +
                                      "ch an Ihren zuständigen Netzbetreiber.</font>");
                }

                // Each row ends with a newline in addition to the leading br.
                strMessage.Append(Environment.NewLine);
            }

            if (strMessage != null)
            {
                // With no rows found, the result is an empty string rather than null.
                return strMessage.ToString();
            }

            return null;
        }
    }
}
