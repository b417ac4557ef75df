/*
 * Generic repository contract for business partners with get-all, insert and update, each
 * returning entities.
 */
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Geschaeftspartner.Interfaces;

/// <summary>
/// Repository für (LanneNo-)Geschäftspartner
/// </summary>
public interface IGeschaeftspartnerBasisRepository<TEntity>
{
    List<TEntity> Get();
    TEntity Insert(TEntity entity);
    TEntity Update(TEntity entity);
}
