/*
 * Future price repository for StromFuturePreis, whose Current property builds one instance on
 * first access through Lazy, which uses the public parameterless constructor.
 */
using lanneno.Data.Entities.Preise;
using lanneno.Data.Repositories.Preise.BasisRepositories;
using lanneno.SQL;
using System;

namespace lanneno.Data.Repositories.Preise
{
    public class StromFuturePreisRepository : FuturePreisRepository
    {
        public StromFuturePreisRepository()
        {
            TableName = EntityManager.GetTableName(typeof(StromFuturePreis));
            PrimaryKey = EntityManager.GetPrimaryKeyName(typeof(StromFuturePreis));
        }

        /// <summary>
        /// In its default mode, Lazy lets only one thread create the value when several threads
        /// access it at once.
        /// </summary>
        private static readonly Lazy<StromFuturePreisRepository> current_ = new Lazy<StromFuturePreisRepository>();

        public static StromFuturePreisRepository Current => current_.Value;
    }
}
