/*
 * Declares plain and history reads for an unconstrained configuration entity type.
 */
using System.Collections.Generic;
namespace lanneno.Data.Repositories.Risikomanagement
{
    public interface IRisikoKonfigurationRepository<TEntity>
    {
        List<TEntity> Get();

        List<TEntity> GetHistory();
    }
}
