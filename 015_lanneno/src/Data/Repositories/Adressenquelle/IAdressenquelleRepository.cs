/*
 * Contract for reading, writing and deleting address sources by ID or by name, and for listing all
 * sources except given IDs.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Adressenquelle;

namespace lanneno.Data.Repositories.Adressenquelle;

/// <summary>
/// Repository für Adressenquelle
/// </summary>
public interface IAdressenquelleRepository
{
    void DeleteAdressquelle(int id);
    List<Entities.Adressenquelle.Adressenquelle> Get();
    Entities.Adressenquelle.Adressenquelle Get(int adressenquelleID);
    /// <summary>
    /// Returns the maximum character length of the named column.
    /// </summary>
    int GetCharacterMaxLength(string columnName);
    List<Entities.Adressenquelle.Adressenquelle> GetExcept(IEnumerable<int> excludedIds);
    int GetID(string Bezeichnung);
    void WriteAdressquelle(Entities.Adressenquelle.Adressenquelle adressquelle);
}
