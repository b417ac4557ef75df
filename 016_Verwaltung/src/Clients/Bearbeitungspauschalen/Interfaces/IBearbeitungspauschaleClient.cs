/*
 * Generic contract for IBearbeitungspauschale entities. It loads all of them, deletes one, and
 * updates one, getting an entity back. CheckEntity yields a ZeitraumItemResult, and istZuLoeschen
 * defaults to false, so callers that pass nothing get the non-deletion check.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Bearbeitungspauschalen.Interfaces;
using lanneno.Mathematics;

namespace Verwaltung.Clients.Bearbeitungspauschalen.Interfaces;

public interface IBearbeitungspauschaleClient<TEntity> where TEntity : class, IBearbeitungspauschale
{
    List<TEntity> DatenErmitteln();

    void Delete(TEntity entity);

    TEntity Aktualisieren(TEntity entity);

    ZeitraumItemResult CheckEntity(TEntity entity, bool istZuLoeschen = false);
}
