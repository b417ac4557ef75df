using System.Collections.Generic;
using lanneno.Data.Entities.Berechtigungen.Interfaces;

namespace lanneno.Data.Repositories.Berechtigungen.Interfaces;

/// <summary>
/// Stellt Member für die Zuweisung von TEntity bereit
/// </summary>
/// <typeparam name="TEntity"></typeparam>
public interface ISupportsAssignmentRepository<TEntity>
{
    /// <summary>
    /// Liefert die TEntitys mit den angegebenen IDs
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    List<TEntity> GetAssignedElements(IEnumerable<int> ids);

    /// <summary>
    /// Liefert die aller diese Entity nicht mit den angegebenen IDs zugewiesen haben
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    List<TEntity> GetUnassignedElements(IEnumerable<int> ids);

    /// <summary>
    /// Liefert die Assignments für die TEntity
    /// </summary>
    /// <typeparam name="IZuweisungen"> Dies ist ein LinqToSql Generic typ. Alle Generierten Zuweisungen haben das Interface IZuweisung implementiert.</typeparam>
    /// <param name="id">ID der TEntity</param>
    /// <returns></returns>
    List<IZuweisungen> Get<IZuweisungen>(int id)
        where IZuweisungen : IAssignment;

    /// <summary>
    /// Entfernt die angegebenen Assignments
    /// </summary>
    /// <typeparam name="IZuweisungen"> Dies ist ein LinqToSql Generic typ. Alle Generierten Zuweisungen haben das Interface IZuweisung implementiert.</typeparam>
    /// <param name="entfernen">Die zu entfernenden Assignments</param>
    void Delete<IZuweisungen>(IEnumerable<IZuweisungen> entfernen)
        where IZuweisungen : IAssignment;
}
