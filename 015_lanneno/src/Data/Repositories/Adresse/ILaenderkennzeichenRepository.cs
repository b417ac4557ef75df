/*
 * Contract for reading, saving and deleting country codes by ID, by code or ordered by dialing
 * prefix, and for reading the table schema.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Adresse;
using lanneno.SQL.Entities;

namespace lanneno.Data.Repositories.Adresse;

/// <summary>
/// Repository für Laenderkennzeichen
/// </summary>
public interface ILaenderkennzeichenRepository
{
    void Delete(List<Laenderkennzeichen> laenderkennzeichen);
    List<Laenderkennzeichen> Get();
    Laenderkennzeichen GetByID(long id);
    Laenderkennzeichen GetByLkz(string lkz);
    List<Laenderkennzeichen> GetOrderedByLandesvorwahl();
    TableSchema GetTableSchema();
    /// <summary>
    /// Reports whether any of the given country codes is in use.
    /// </summary>
    bool LaenderkennzeichenInVerwendung(ICollection<Laenderkennzeichen> laenderkennzeichen);
    void Save(Laenderkennzeichen laenderkennzeichen);
}
