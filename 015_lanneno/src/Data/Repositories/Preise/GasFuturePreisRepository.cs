/*
 * Future price repository for GasFuturePreis, taking its table and key names from EntityManager
 * and offering a shared instance through Current.
 */
using lanneno.Data.Entities.Preise;
using lanneno.Data.Repositories.Preise.BasisRepositories;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Preise
{
    public class GasFuturePreisRepository : FuturePreisRepository
    {
        private static GasFuturePreisRepository instance_;
        public GasFuturePreisRepository()
        {
            TableName = EntityManager.GetTableName(typeof(GasFuturePreis)); ;
            PrimaryKey = EntityManager.GetPrimaryKeyName(typeof(GasFuturePreis));
        }

        public List<GasFuturePreis> Get()
        {
            // This query names KlientGasPreis directly instead of TableName, returns only rows
            // without a KlientID, and sorts them by Jahr.
            return SqlAccessor.GetList<GasFuturePreis>("SELECT * FROM dbo.KlientGasPreis WHERE KlientID IS NULL ORDER BY Jahr ASC");
        }

        public static GasFuturePreisRepository Current => instance_ ?? (instance_ = new GasFuturePreisRepository());
    }
}
