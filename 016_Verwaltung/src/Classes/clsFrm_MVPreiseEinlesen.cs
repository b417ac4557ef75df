/*
 * Holds helpers for a form that reads in AVR prices for one gaskal record. Table queries go
 * through clsSaveHistory.ReadData, and the savings analysis rows come from GasSparanalyseView
 * through SqlAccessor.GetList. Role checks widen the status filter or lift the 15 % savings cap.
 * VerP03 and BerechneErsparnis evaluate a loaded list. FillOfferRow asks
 * clsFrm_GasOfferten_V2.SetGasAVRData for offer data, then reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using clsConvertor = lanneno.SQL.SQLHelpers.clsConvertor;
using System.Windows.Forms;
using Verwaltung.Classes;

namespace Verwaltung.Classes
{
    class clsFrm_MVPreiseEinlesen
    {
        /// <summary>
        /// ReadRowData fills only rows, bDatum, ErstFirma and ErstName. The other fields stay at
        /// their defaults until a caller sets them.
        /// </summary>
        public struct RowData
        {
            public List<lanneno.Data.Entities.SpaAnalyse.Views.GasSparanalyseView> ParallelList;
            public int rows;
            public string bDatum;
            public int ErstFirma;
            public string ErstName;
            public string m_bDatum;
            public string m_eDatum;
            public string m_Status;
        }

        /// <summary>
        /// Massage carries an error text, which is empty on success. AnswerData is the reloaded
        /// list, or null on failure.
        /// </summary>
        public struct Msg
        {
            public string Massage;
            public List<lanneno.Data.Entities.SpaAnalyse.Views.GasSparanalyseView> AnswerData;
        }

        /// <summary>
        /// Reads only the first result row. Anzahl goes into rows, and the other columns are copied
        /// under their own names.
        /// </summary>
        public static RowData ReadRowData(string s_gaskal)
        {
            string strSQL = "";
            var dal = new Verwaltung.Classes.Classes.clsSaveHistory();
            RowData ret;
            ret = default(RowData);
            strSQL = "SELECT Anzahl, bDatum, ErstFirma, ErstName FROM gaskal WHERE (gaskal_ID_Nr = " + clsConvertor.ADOLong(s_gaskal) + ")";
            DataTable dt = dal.ReadData(strSQL);
            ret.rows = clsConvertor.ADOInt(dt.Rows[0]["Anzahl"]);
            ret.bDatum = clsConvertor.ADOString(dt.Rows[0]["bDatum"]);
            ret.ErstFirma = clsConvertor.ADOInt(dt.Rows[0]["ErstFirma"]);
            ret.ErstName = clsConvertor.ADOString(dt.Rows[0]["ErstName"]);
            return ret;
        }

        /// <summary>
        /// Users with the admin role see records in status VM, VS and RW; everyone else sees only
        /// VM.
        /// </summary>
        public static DataTable GetAVRListe()
        {
            string strSQL = "";
            var dal = new Verwaltung.Classes.Classes.clsSaveHistory();
            string strFilter = "gaskal_VAStatus = 'VM'";
            if (new lanneno.Rollen.RollenManager().HatRolle(lanneno.Rollen.Rolle.qrAVRPreiseinlesenAdmin, false))
            {
                strFilter = "gaskal_VAStatus IN ('VM', 'VS', 'RW')";
            }
            strSQL = "SELECT * FROM gaskal WHERE " + strFilter + " ORDER BY gaskal_ID_Nr";
            return dal.ReadData(strSQL);
        }

        public static DataTable GetAVRDaten()
        {
            var dal = new Verwaltung.Classes.Classes.clsSaveHistory();
            string strSQL = "SELECT * FROM gasPrice2015H WHERE Reg_AG_YN = 0 ORDER BY Reg_ID_Nr";
            return dal.ReadData(strSQL);
        }

        /// <summary>
        /// Without the AVR list role, rows with ErsparnisProzent above 15 are left out; with it,
        /// every VM row for the ASID is returned.
        /// </summary>
        public List<lanneno.Data.Entities.SpaAnalyse.Views.GasSparanalyseView> GetParallelList(string s_gaskal)
        {
            string strFilter = "";
            if (!new lanneno.Rollen.RollenManager().HatRolle(lanneno.Rollen.Rolle.qrAVRPreiseinlesenAVRListe, false))
            {
                strFilter += " AND ErsparnisProzent <= 15";
            }
            return lanneno.SQL.SqlAccessor.GetList<lanneno.Data.Entities.SpaAnalyse.Views.GasSparanalyseView>("SELECT * FROM GasSparanalyseView WHERE ASID = " + clsConvertor.ADOLong(s_gaskal) + " AND Status = 'VM'" + strFilter);
        }

        /// <summary>
        /// Appends one two-line message, each line ending in a newline, to InfoString for every row
        /// whose ErsparnisProzent exceeds 15. Text already in InfoString is kept, and a row at
        /// exactly 15 adds nothing.
        /// </summary>
        public void VerP03(List<lanneno.Data.Entities.SpaAnalyse.Views.GasSparanalyseView> par, ref string InfoString)
        {
            int iGrenze = 15;
            foreach (lanneno.Data.Entities.SpaAnalyse.Views.GasSparanalyseView dr in par)
            {
                if (dr.ErsparnisProzent > iGrenze)
                {
                    StringBuilder sbInfo = new StringBuilder(string.Format("Für diese Lieferstelle sind AVR's mit einer Ersparnis von über 15 % Ersparnis vorhanden! ID: {0}", dr.ASID));
                    sbInfo.AppendLine("");
                    sbInfo.AppendLine("Lieferstelle wird nicht eingelesen!");
                    InfoString = InfoString + sbInfo.ToString();
                }
            }
        }

        /// <summary>
        /// Cost is the sum of Verbrauch times BasePreis divided by 100, and savings are the sum of
        /// ErsparnisEuro. Example: Verbrauch 10000 and BasePreis 8 give cost 800; with savings 40
        /// the result is 100 * 40 / 800 = 5.
        /// </summary>
        public void BerechneErsparnis(List<lanneno.Data.Entities.SpaAnalyse.Views.GasSparanalyseView> par, ref string strErsparnisEuro, ref string strErsparnisProzent)
        {
            double dErsparnis = 0d;
            double dKosten = 0d;
            double dVerbrauch, dProzent;
            foreach (lanneno.Data.Entities.SpaAnalyse.Views.GasSparanalyseView dr in par)
            {
                dVerbrauch = clsConvertor.ADODbl(dr.Verbrauch);
                dKosten += dVerbrauch * clsConvertor.ADODbl(dr.BasePreis) / 100d;
                dErsparnis += clsConvertor.ADODbl(dr.ErsparnisEuro);
            }
            strErsparnisEuro = clsConvertor.ADOString(dErsparnis);
            dProzent = 100d * dErsparnis / dKosten;
            // Rounds to two decimals. ToString follows the current culture, so under a German
            // culture 5.25 becomes "5,25".
            dProzent = Math.Round(dProzent, 2);
            strErsparnisProzent = dProzent.ToString();
        }

        /// <summary>
        /// Adds the five columns ASID, Lieferant, Verbrauch, Ersparnis and Status to the given
        /// table. Calling it twice on the same table throws, because the column names already
        /// exist.
        /// </summary>
        public void AddColumns(ref DataTable dt)
        {
            dt.Columns.Add("ASID", typeof(string));
            dt.Columns.Add("Lieferant", typeof(string));
            dt.Columns.Add("Verbrauch", typeof(double));
            dt.Columns.Add("Ersparnis", typeof(double));
            dt.Columns.Add("Status", typeof(string));
        }

        /// <summary>
        /// Row ii of dt1 supplies the GLætts_ID_Nr passed with the ASID, the list and iModus. A
        /// non-zero result from SetGasAVRData counts as failure; zero leads to a fresh
        /// GetParallelList, so AnswerData reflects what the call just wrote.
        /// </summary>
        public Msg FillOfferRow(string s_gaskal, List<lanneno.Data.Entities.SpaAnalyse.Views.GasSparanalyseView> par, DataTable dt1, int ii, int iModus)
        {
            clsFrm_GasOfferten_V2 cfrmBA = new();
            Msg ret;
            ret = default(Msg);
            if (cfrmBA.SetGasAVRData(clsConvertor.ADOLong(s_gaskal), par, clsConvertor.ADOInt(dt1.Rows[ii]["GLætts_ID_Nr"]), iModus) != 0)
            {
                ret.Massage = "AVR-Daten konnten nicht ermittelt werden.";
                ret.AnswerData = null;
            }
            else
            {
                ret.Massage = "";
                ret.AnswerData = GetParallelList(s_gaskal);
            }

            return ret;
        }
    }
}
