/*
 * Unconstrained contract that returns the current list and the history list of one entity type.
 */
using System.Collections.Generic;

namespace Verwaltung.Clients.Risikomanagement;

public interface IRisikoKonfigurationClient<TEntity>
{
    List<TEntity> Get();

    List<TEntity> GetHistory();
}
