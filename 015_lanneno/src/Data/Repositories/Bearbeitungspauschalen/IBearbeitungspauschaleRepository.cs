using System.Collections.Generic;
using lanneno.Data.Entities.Bearbeitungspauschalen.Interfaces;
using lanneno.SQL.Entities;

namespace lanneno.Data.Repositories.Bearbeitungspauschalen;

/// <summary>
/// Defines a repository for working with bearbeitungspauschalen
/// </summary>
/// <typeparam name="TEntity"></typeparam>
public interface IBearbeitungspauschaleRepository<TEntity> where TEntity : IBearbeitungspauschale
{
    /// <summary>
    /// Returns all Bearbeitungspauschalen
    /// </summary>
    /// <returns></returns>
    List<TEntity> Get();

    /// <summary>
    /// Saves the provided Bearbeitungspauschale
    /// </summary>
    /// <param name="entity"></param>
    void Save(TEntity entity);

    /// <summary>
    /// Returns all Bearbeitungspauschalen which are between the gueltigVon and gueltigBis with the provided Anschrift ID
    /// </summary>
    /// <param name="entity"></param>
    /// <returns></returns>
    List<TEntity> GetBetweenDates(TEntity entity);

    /// <summary>
    /// Returns all Bearbeitungspauschalen which are excepting from the provided values
    /// </summary>
    /// <param name="entity"></param>
    /// <returns></returns>
    List<TEntity> GetExcept(TEntity entity);

    /// <summary>
    /// Liefert die vorherige Bearbeitungspauschale
    /// </summary>
    /// <param name="entity"></param>
    /// <returns></returns>
    TEntity GetVorherige(TEntity entity);

    /// <summary>
    /// Liefert die nachfolgende Bearbeitungspauschale
    /// </summary>
    /// <param name="entity"></param>
    /// <returns></returns>
    TEntity GetNachfolgende(TEntity entity);

    /// <summary>
    /// Checks whether the provided Bearbeitungspauschale already exists in the database
    /// </summary>
    /// <param name="entity"></param>
    /// <returns></returns>
    bool EntityVorhanden(TEntity entity);

    /// <summary>
    /// Deletes the provided Bearbeitungspauschale
    /// </summary>
    /// <param name="entity"></param>
    void Delete(TEntity entity);

    /// <summary>
    /// Returns the schema of the Bearbeitungspauschale table
    /// </summary>
    /// <returns></returns>
    TableSchema GetTableSchema();
}
