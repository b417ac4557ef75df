using lanneno.Data.Entities.Adresse;
using lanneno.Data.Repositories.Adresse;
using System.Collections.Generic;
using System.Linq;
using lanneno.SQL;
using lanneno.SQL.Entities;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Adresse
{
	/// <summary>
	/// LaenderkennzeichenRepository contains the methods for DBOperations for Table Laenderkennzeichen
	/// </summary>
	public class LaenderkennzeichenRepository : ILaenderkennzeichenRepository
	{
    /// <summary>
    /// Single shared instance, created lazily the first time Current is read.
    /// </summary>
    static LaenderkennzeichenRepository instance;
    
    /// <summary>
    /// Private constructor, so Current is the only way to obtain an instance.
    /// </summary>
    LaenderkennzeichenRepository() { }
    
		public static LaenderkennzeichenRepository Current
    {
			get
			{
				if (instance == null) {
          instance = new LaenderkennzeichenRepository();
				}
        return instance;
			}
		}

		/// <summary>
		/// Loads the Laenderkennzeichen from the database with the specified country identifier.
		/// </summary>
		/// <param name="lkz">The country identifier.</param>
		/// <returns>The country.</returns>
		public Laenderkennzeichen GetByLkz(string lkz)
		{
			// The code is quoted by clsConvertor.SqlStr before it is appended to the statement.
			return SqlAccessor.GetEntity<Laenderkennzeichen>("SELECT * FROM Laenderkennzeichen Where LKZ=" + clsConvertor.SqlStr(lkz));
		}

    /// <summary>
    /// Loads all countries from the database.
    /// </summary>
    /// <returns>The countries.</returns>
    public List<Laenderkennzeichen> Get()
    {
      // Only rows flagged ausgewaehlt=1 are returned; unselected countries never appear here.
      return SqlAccessor.GetList<Laenderkennzeichen>("SELECT * FROM Laenderkennzeichen Where ausgewaehlt=1");
    }
    public List<Laenderkennzeichen> GetOrderedByLandesvorwahl()
    {
      // Sorted by dialling code, with LKZ as tie-breaker so countries sharing a code keep a fixed
      // order.
      return SqlAccessor.GetList<Laenderkennzeichen>("SELECT * FROM Laenderkennzeichen Where ausgewaehlt=1 ORDER BY Landesvorwahl, LKZ");
    }

    /// <summary>
    /// Loads the table schema.
    /// </summary>
    /// <returns>TableSchema.</returns>
    public TableSchema GetTableSchema()
		{
			return SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(Laenderkennzeichen)));
		}

    /// <summary>
    /// Saves the specified country to the database.
    /// </summary>
    /// <param name="laenderkennzeichen">The country.</param>
    public void Save(Laenderkennzeichen laenderkennzeichen)
    {
      SqlAccessor.Save(laenderkennzeichen);
    }

    /// <summary>
    /// Loads the Laenderkennzeichen from the database with the specified identifier.
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <returns>The country.</returns>
    public Laenderkennzeichen GetByID(long id)
    {
      // Matches on the Laenderkennzeichen column, not on LKZ.
      return SqlAccessor.GetEntity<Laenderkennzeichen>(string.Format("SELECT * FROM Laenderkennzeichen Where Laenderkennzeichen={0}", id));
    }

    /// <summary>
    /// Determines whether the specified countries are in use.
    /// </summary>
    /// <param name="laenderkennzeichen">The countries.</param>
    /// <returns><c>true</c> if at least one of the countries is in use, <c>false</c> otherwise.</returns>
    public bool LaenderkennzeichenInVerwendung(ICollection<Laenderkennzeichen> laenderkennzeichen)
    {
      // An empty collection returns false without a database round trip.
      if (laenderkennzeichen != null && laenderkennzeichen.Count == 0)
        return false;
      // The quoted LKZ values are joined with commas by clsSQLGen.CreateSplittedInList, which is
      // given 1000 as its split size.
      string ids = clsSQLGen.CreateSplittedInList(laenderkennzeichen.Select(l => clsConvertor.SqlStr(l.LKZ)), ",", 1000, false, false);
      // Counts matching rows in each referencing table and sums them; any total above zero means
      // at least one code is in use.
      string sql = $@"SELECT sum(anzahl) FROM 
                         (SELECT COUNT(*) as anzahl from Ansprechpartner AP where ap.LKZ in ({ids})
                              UNION
                          SELECT COUNT(*) as anzahl from AP where ap.LKZ in ({ids})
                              UNION
                          SELECT COUNT(*) as anzahl from Adresse AP where ap.LKZ in ({ids})
                              UNION
                          SELECT COUNT(*) as anzahl from AdresseOF where adresseOF.LKZ in ({ids})
                         )T";

      int count = SqlAccessor.GetValue<int>(sql);

      return count > 0;
    }


		/// <summary>
		/// Deletes the specified laenderkennzeichen.
		/// </summary>
		/// <param name="laenderkennzeichen">The laenderkennzeichen.</param>
		public void Delete(List<Laenderkennzeichen> laenderkennzeichen)
		{
			// A null list is ignored rather than treated as an error.
			if (laenderkennzeichen == null)
				return;

			// Rows are matched for deletion by their LKZ column.
			SqlAccessor.Delete(laenderkennzeichen, "LKZ");
		}
  }
}
