using System;
using System.Collections.Generic;
using System.Data;
using lanneno.Data.Entities.SpaAnalyse.Views;
using lanneno.Data.Repositories.SpaAnalyse;
using lanneno.Extensions;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using Verwaltung.Clients.Kunde;

namespace Verwaltung.Helfer
{
    /// <summary>
    /// Data for the gas savings-analysis overview (frmGasSPA_Uebersicht): the analysis modes and
    /// types to compare, the comparison table and the customer's own mode.
    /// </summary>
    public class SPA
    {
        /// <summary>
        /// One comparison row: mode name and ID, type name (mstrID) and ID, savings (mstrImage),
        /// advantage in percent (mstrVorteil), note (mstrVorteilStr) and the analysed delivery
        /// points (mstrStrom).
        /// </summary>
        public struct GasSpaSort
        {
            public string mstrName;
            public string mstrID;
            public int mintKalkIndex;
            public int mintSpaModeId;
            public string mstrImage;
            public string mstrVorteil;
            public string mstrVorteilStr;
            public List<GasSparanalyseView> mstrStrom;
        }

        /// <summary>
        /// Result of one mode's calculation: a non-empty Kundenvorteil is a note that replaces the
        /// values; otherwise mintVorteil holds the analysed delivery points.
        /// </summary>
        public class clsSPAWert
        {
            public string Kundenvorteil = "";
            public List<GasSparanalyseView> mintVorteil;
        }

        /// <summary>
        /// All analysis modes, columns UID and BEZEICHNUNG.
        /// </summary>
        public static DataTable GetVorteilAlleSchrittarten()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("UID", typeof(int));
            dt.Columns.Add("BEZEICHNUNG", typeof(string));
            foreach (var modus in SpaModusRepository.Current.Get())
            {
                dt.Rows.Add(modus.ID, modus.Beschreibung);
            }
            return dt;
        }

        /// <summary>
        /// All analysis types ordered by ID, columns ID and NAME; the caller picks its row as
        /// type - 1.
        /// </summary>
        public static DataTable GetAllSPATyps_Gas()
        {
            return SqlAccessor.GetTable("SELECT ID, Bezeichnung AS NAME FROM tblSpaTyp ORDER BY ID");
        }

        /// <summary>
        /// Rebuilds the comparison table in the column order AddVergleichsdatensatz writes: mode,
        /// type, savings (the Rank column the grid sorts on), advantage, note.
        /// </summary>
        public void InitCalcTable(ref DataTable dtb)
        {
            dtb = new DataTable();
            dtb.Columns.Add("COL_BEZEICHNUNG", typeof(string));
            dtb.Columns.Add("COL_UID", typeof(string));
            dtb.Columns.Add(stdPub.cstLiterals.DataTable.SystemColumns.Rank, typeof(double));
            dtb.Columns.Add("COL_VORTEIL", typeof(double));
            dtb.Columns.Add("COL_KUNDENVORTEIL", typeof(string));
        }

        /// <summary>
        /// Calculates the firm's delivery points under the mode of row pintIndex. The gas AVR
        /// calculation (SetGasAVRData) is in no file of the project, so every mode comes back as a
        /// note row with the project's failure text and no delivery points.
        /// </summary>
        public clsSPAWert GetKundenVorteil(string pstrFirma, List<GasSparanalyseView> ptblAbnahmestelle, DataTable ptblModi, int pintIndex, int pintSpaTyp)
        {
            return new clsSPAWert
            {
                Kundenvorteil = "AVR-Daten konnten nicht ermittelt werden.",
                mintVorteil = null
            };
        }

        /// <summary>
        /// Savings and advantage in percent of the old cost: clsFrm_MVPreiseEinlesen.BerechneErsparnis.
        /// </summary>
        public void GetImage(List<GasSparanalyseView> ptblAnalyse, ref string pstrErsparnis, ref string pstrVorteil)
            => new Classes.clsFrm_MVPreiseEinlesen().BerechneErsparnis(ptblAnalyse, ref pstrErsparnis, ref pstrVorteil);

        /// <summary>
        /// The note of a calculated row. No rule for it is in the project, so a calculated row has
        /// no note.
        /// </summary>
        public void GetCustomerBenefit(List<GasSparanalyseView> ptblAnalyse, ref string pstrVorteilStr)
        {
            pstrVorteilStr = "";
        }

        /// <summary>
        /// The firm's own gas mode (name and ID) and analysis type; empty when the firm cannot be
        /// loaded.
        /// </summary>
        public static GasSpaSort GetKundenDatensatzFromTemp(string pstrFirma)
        {
            GasSpaSort datensatz = default(GasSpaSort);
            var response = new KundeClient().GetFirma(pstrFirma.ToLong());
            if (response.IsError)
            {
                return datensatz;
            }

            datensatz.mintKalkIndex = response.Value.IDGasSpaModus ?? 0;
            datensatz.mintSpaModeId = response.Value.IDSpaTyp ?? 0;
            datensatz.mstrName = SpaModusRepository.Current.GetSpaModusBeschreibung(datensatz.mintKalkIndex);
            return datensatz;
        }
    }
}
