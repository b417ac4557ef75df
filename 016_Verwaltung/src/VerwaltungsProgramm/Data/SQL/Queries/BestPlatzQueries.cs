/*
 * Holds three static lookups keyed by an ASID. Each builds its SQL with string.Format, inserting
 * the id into the WHERE clause, runs it through clsSaveHistory.ReadData, and returns the
 * DataTable.
 */
using System.Data;
using System.Linq;

namespace VerwaltungsProgramm.Data.SQL.Queries
{
    static class BestPlatzQueries
    {
        /// <summary>
        /// The inner join yields one row per gasPrice2015H row linked to the record through
        /// Reg_gaskalid, with two columns renamed to anbieter_nummer and Verwaltungspauschale.
        /// </summary>
        public static DataTable GetGasOffersBestPlatzV2(long asid)
        {
            var objCom = new Verwaltung.Classes.Classes.clsSaveHistory();
            var strSQL = string.Format("Select gaskal_iNTERNET anbieter_nummer,gaskal_AVer Verwaltungspauschale,Reg_BasisPreis from gaskal Inner join gasPrice2015H on gaskal_ID_Nr = Reg_gaskalid where gaskal_Id_nr = {0}", asid);
            return objCom.ReadData(strSQL);
        }


        /// <summary>
        /// The left join returns the gaskal row even when no Verwaltung_Fachtab entry matches; the
        /// ftma columns are then DBNull.
        /// </summary>
        public static DataTable GetASIDData(long asid, int status)
        {
            var objCom = new Verwaltung.Classes.Classes.clsSaveHistory();
            string strSQL = string.Format(" SELECT gaskal.*, " + "ftma_firma,ftma_nummer,ftma_knummer        " + "FROM gaskal                        " + "LEFT JOIN Verwaltung_Fachtab ON gaskal.gaskal_Abnehmer = Verwaltung_Fachtab.ftma_Ix " + "WHERE gaskal.gaskal_ID_Nr = {0} AND gaskal.gaskal_VAStatus = '{1}' ", asid, status);
            return objCom.ReadData(strSQL);
        }


        /// <summary>
        /// Returns only rows marked with Reg_IC 'BP' for the given record.
        /// </summary>
        public static DataTable SelectBestPlatzData(long asid)
        {
            var objCom = new Verwaltung.Classes.Classes.clsSaveHistory();
            var strSQL = string.Format("Select Reg_ID_Nr, Nettoregelung, Gueltigvon, Gueltigbis, Vertragsmonate, NNDays, Brutto, Lieferant, Artikelkennung, Monatspreis from gaskal2013h3 WHERE Reg_IC = 'BP' AND Reg_gaskalId = {0}", asid);
            return objCom.ReadData(strSQL);
        }

    }
}
