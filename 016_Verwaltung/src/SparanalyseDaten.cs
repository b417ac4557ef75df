using System;
using System.Collections.Generic;
using lanneno;
using lanneno.Data.Entities.SpaAnalyse.Views;
using lanneno.Extensions;
using lanneno.Rollen;
using lanneno.SQL;

namespace Verwaltung
{
    /// <summary>
    /// Loads the savings-analysis views of a customer. The body repeats the twin
    /// Verwaltung.StromASFunktionen.GetStromSparanalyseViews.
    /// </summary>
    public static class SparanalyseDaten
    {
        /// <summary>
        /// Without the role Power_Set_Geschaeftsarten and with onlyPastValues, only deliveries
        /// before the first day of the current month; with onlyContracts, only contracts younger
        /// than 20 years.
        /// </summary>
        public static List<StromSparanalyseView> GetStromSparanalyseViews(long partnerID, bool onlyPastValues = true, bool onlyContracts = true)
        {
            string where = "";
            if (!new RollenManager().HatRolle(Rolle.Power_Set_Geschaeftsarten, false) & onlyPastValues)
            {
                where = " AND DeliveryFrom < " + lanneno.SQL.SQLHelpers.clsConvertor.SqlDateTime2(new DateTime?(DateTimeExtensions.FirstDayOfMonth(DateTime.Now).Date), 3) + " ";
            }
            string contracts = onlyContracts ? " AND DATEDIFF(YEAR, TAnAn_ContractFrom, getdate()) < 20 " : "";
            return SqlAccessor.GetList<StromSparanalyseView>(string.Format("select * from lanneno_strom_view_spa_analyse_begin where tanan_peid = {1} {0} {2}", contracts, partnerID, where));
        }

        /// <summary>
        /// The gas savings-analysis rows of the firm's delivery points.
        /// </summary>
        public static List<GasSparanalyseView> GetGasASDaten(string firmaId)
        {
            return SqlAccessor.GetList<GasSparanalyseView>(string.Format("SELECT * FROM GasSparanalyseView WHERE IDFirma = {0}", firmaId.ToLong()));
        }
    }
}
