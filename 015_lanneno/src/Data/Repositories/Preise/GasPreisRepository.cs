/*
 * Reads gas prices from KlientGasPreis and GasPreis and deletes Klient_Gas_Strom_Summen rows by
 * GasPreisID, with one instance created lazily through Current.
 */
using lanneno.Data.Entities.Preise;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.Preise
{
    public class GasPreisRepository
    {
        private static GasPreisRepository instance_;

        private GasPreisRepository() { }

        public static GasPreisRepository Current => instance_ ?? (instance_ = new GasPreisRepository());

        public double Get(int jahr, int monat, int idSorte)
        {
            // The query returns one Wert for a given year, month and GasSorteID, taken only from
            // rows whose KlientID is NULL.
            return SqlAccessor.GetValue<double>(string.Format("SELECT [Wert] FROM [dbo].[KlientGasPreis] WHERE [Jahr] = {0} AND [Monat] = {1} AND [KlientID] IS NULL AND [GasSorteID] = {2}", jahr, monat, idSorte));
        }

        public double GetAVGEk(int idSpaModus, int idSorte, int gebiet)
        {
            // The {0} placeholder appears twice, so idSpaModus and _idSpaModus must both equal the
            // argument.
            return SqlAccessor.GetValue<double>(string.Format("SELECT [EkAvgd3Years] FROM [dbo].[GasPreis] WHERE [idSpaModus] = {0} AND [_idSpaModus] = {0} AND [GasSorteID] = {1} AND [Gebiet] = {2}", idSpaModus, idSorte, gebiet));
        }

        public void Delete(List<int> ids)
        {
            // Returning early on an empty list avoids sending "IN ()".
            if (!ids.Any()) { return; }
            SqlAccessor.Execute("DELETE FROM dbo.Klient_Gas_Strom_Summen WHERE GasPreisID IN (" + string.Join(",", ids) + ")");
        }

        public List<GasPreis> Get()
        {
            // Only Jahr is selected and grouped, so the list holds one entry per distinct year, in
            // ascending order.
            return SqlAccessor.GetList<GasPreis>("SELECT [Jahr] FROM [dbo].[KlientGasPreis] GROUP BY [Jahr] ORDER BY [Jahr] ASC");
        }
    }
}
