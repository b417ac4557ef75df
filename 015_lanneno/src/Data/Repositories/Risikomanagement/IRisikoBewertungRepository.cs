/*
 * Declares a generic read, insert and update contract for any IRisikoBewertung entity type.
 * GetBewertungImZeitraum takes its validity condition as a plain string.
 */
using System.Collections.Generic;
namespace lanneno.Data.Repositories.Risikomanagement
{
    using global::lanneno.Data.Entities.Risikomanagement.Interfaces;

    public interface IRisikoBewertungRepository<TEntity>
        where TEntity : IRisikoBewertung
    {
        List<TEntity> Get();

        List<TEntity> GetBewertungImZeitraum(long id, string gueltigBedingung);

        TEntity Insert(TEntity entity);

        TEntity Update(TEntity entity);
    }
}
