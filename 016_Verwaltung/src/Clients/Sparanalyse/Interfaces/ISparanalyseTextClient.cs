/*
 * Contract for ISparanalyseText entities: load all of them, delete a whole collection in one call,
 * and update a single entity, getting an entity back.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.SpaAnalyse.Interfaces;

namespace Verwaltung.Clients.Sparanalyse.Interfaces;

public interface ISparanalyseTextClient<TEntity> where TEntity : class, ISparanalyseText
{
    List<TEntity> AlleDatenErmitteln();

    void Loeschen(ICollection<TEntity> entities);

    TEntity Aktualisieren(TEntity entity);
}
