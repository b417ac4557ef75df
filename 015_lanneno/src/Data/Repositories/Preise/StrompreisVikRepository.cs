/*
 * Reads VIK electricity prices from KlientstromVIKPreis and StromVikPreis and deletes
 * Klient_Gas_Strom_Summen rows by VikStromPreisID, with one instance through Current.
 */
using lanneno.Data.Entities.Preise;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.Preise
{
    public class StrompreisVikRepository
    {
        private static StrompreisVikRepository instance_;
        

        private StrompreisVikRepository() { }

        public static StrompreisVikRepository Current => instance_ ?? (instance_ = new StrompreisVikRepository());

        public void Delete(List<int> ids)
        {
            // Returning early on an empty list avoids building "IN ()".
            if (!ids.Any()) { return; }
            SqlAccessor.Execute("DELETE FROM dbo.Klient_Gas_Strom_Summen WHERE VikStromPreisID IN (" + string.Join(",", ids) + ")");
        }

        public List<StrompreisVIK> Get()
        {
            return SqlAccessor.GetList<StrompreisVIK>("SELECT * FROM dbo.KlientstromVIKPreis ORDER BY Jahr ASC");
        }

        public double Get(int jahr, int monat)
        {
            // The query reads the Wert for one year and month, taken only from rows whose KlientID
            // is NULL.
            return SqlAccessor.GetValue<double>(string.Format("SELECT [Wert] FROM [dbo].[KlientstromVIKPreis] WHERE [Jahr] = {0} AND [Monat] = {1} AND [KlientID] IS NULL", jahr, monat));
        }

        public double GetAVGEk(int idSpaModus)
        {
            // Because {0} appears twice, only rows where both idSpaModus and _idSpaModus equal the
            // argument match.
            return SqlAccessor.GetValue<double>(string.Format(@"SELECT [EkAvgd3Years] FROM [dbo].[StromVikPreis] WHERE [idSpaModus] = {0} AND [_idSpaModus] = {0}", idSpaModus));
        }
    }
}
