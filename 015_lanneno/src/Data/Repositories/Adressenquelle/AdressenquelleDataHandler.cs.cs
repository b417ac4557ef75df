using lanneno.Data.Entities.Adressenquelle;
using lanneno.Data.Repositories.Adressenquelle;
using System.Collections.Generic;
using lanneno.SQL;
using lanneno.SQL.Entities;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Adressenquelle
{
  /// <summary>
  /// Singleton repository; use Current to get the shared instance.
  /// </summary>
  public class AdressenquelleRepository : IAdressenquelleRepository
  {
    static AdressenquelleRepository instance;

    AdressenquelleRepository() { }

    public static AdressenquelleRepository Current
    {
      get
      {
        if (instance == null)
          instance = new AdressenquelleRepository();
        return instance;
      }
    }

    /// <summary>
    /// Loads all avaible Adressquelle from the database.
    /// </summary>
    /// <returns>The address sources.</returns>
    public List<Entities.Adressenquelle.Adressenquelle> Get()
    {
      return SqlAccessor.GetList<Entities.Adressenquelle.Adressenquelle>("SELECT * FROM Adressenquelle");
    }

    /// <summary>
    /// Loads all avaible Adressquelle from the database except the excluded ones.
    /// </summary>
    /// <returns>The address sources.</returns>
    public List<Entities.Adressenquelle.Adressenquelle> GetExcept(IEnumerable<int> excludedIds)
    {
      // Returns every row whose ID is not in excludedIds, joined into the NOT IN list.
      return SqlAccessor.GetList<Entities.Adressenquelle.Adressenquelle>("SELECT * FROM Adressenquelle WHERE ID NOT IN (" + string.Join(",", excludedIds) + ")");
    }

    /// <summary>
    /// DELETES an adressquelle from the database
    /// </summary>
    public void DeleteAdressquelle(int id)
    {
      // Deletes by ID only; rows referring to this source are not checked here.
      SqlAccessor.Execute("DELETE FROM Adressenquelle WHERE ID =" + id.ToString());
    }

    /// <summary>
    /// Loads the Adressquelle with the specified identifier from the database.
    /// </summary>
    /// <returns>The address source.</returns>
    public Entities.Adressenquelle.Adressenquelle Get(int adressenquelleID)
    {
      return SqlAccessor.GetEntity<Entities.Adressenquelle.Adressenquelle>(string.Format("SELECT * FROM Adressenquelle WHERE ID={0}", adressenquelleID));
    }

    public int GetCharacterMaxLength(string columnName)
    {
      // Reads the column's maximum length from the table schema; .Value throws
      // InvalidOperationException when the schema holds no maximum length for the column.
      return SqlAccessor.GetSchema("Adressenquelle").ColumnSchema(columnName).CharacterMaxLength.Value;
    }

    /// <summary>
    /// Gets the identifier of the Adressquelle with the specified bezeichnung.
    /// </summary>
    /// <param name="Bezeichnung">The bezeichnung.</param>
    /// <returns>The identifier.</returns>
    public int GetID(string Bezeichnung)
    {
      // Looks up by exact Bezeichnung; the text is quoted by clsConvertor.SqlStr.
      return SqlAccessor.GetValue<int>("SELECT ID FROM Adressenquelle WHERE Bezeichnung=" + clsConvertor.SqlStr(Bezeichnung));
    }

    public void WriteAdressquelle(Entities.Adressenquelle.Adressenquelle adressquelle)
    {
      SqlAccessor.Save(adressquelle);
    }
  }
}
