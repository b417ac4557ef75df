/*
 * Loads, saves, deletes and checks LannenoDienstleisterIdentAdresse rows, and reads the table
 * schema, through a single shared instance from Current. The lookup by ID and the country check
 * read WITH (NOLOCK), while Save and Delete pass the entity itself to SqlAccessor.
 */
using lanneno.Data.Entities.Adresse;
using lanneno.SQL;
using lanneno.SQL.Entities;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using lanneno.Exceptions;
using System.Data.SqlClient;

namespace lanneno.Data.Repositories.Adresse
{
	public class DienstleisterIdentAdresseRepository
    {
		static DienstleisterIdentAdresseRepository mo_DienstleisterIdentAdresseRepository = null;
		DienstleisterIdentAdresseRepository()
		{ }
		public static DienstleisterIdentAdresseRepository Current
		{
			get
			{
				if (mo_DienstleisterIdentAdresseRepository == null)
				{
					mo_DienstleisterIdentAdresseRepository = new DienstleisterIdentAdresseRepository();
				}
				return mo_DienstleisterIdentAdresseRepository;
			}
		} //Current

		public LannenoDienstleisterIdentAdresse GetByID(int dienstleisterIdentAdresseID)
        {
			return SqlAccessor.GetEntity<LannenoDienstleisterIdentAdresse>($@"SELECT * FROM LannenoDienstleisterIdentAdresse WITH (NOLOCK) WHERE ID = { dienstleisterIdentAdresseID }");
		}

		public SQL.Entities.TableSchema GetSchema()
		{
			// The table name is taken from EntityManager's mapping for the entity type, so the
			// schema follows that mapping.
			return SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(LannenoDienstleisterIdentAdresse)));
		}

		public bool LaenderkennzeichenInVerwendung(ICollection<long> laenderkennzeichenIDs)
        {
			// Returns true when at least one address uses any of the given country IDs. The IN
			// clause text is produced from the collection by clsSQLGen.CreateSplittedInList.
			// Example: IDs {4, 9} with two matching rows give a count of 2 and therefore true.
			return SqlAccessor.GetValue<int>($@"SELECT COUNT(ID) FROM LannenoDienstleisterIdentAdresse WITH (NOLOCK) 
											WHERE Landnummer " + SQL.SQLHelpers.clsSQLGen.CreateSplittedInList(laenderkennzeichenIDs, "IN", 1000, false, false)) > 0 ;
		}

		public LannenoDienstleisterIdentAdresse Save(LannenoDienstleisterIdentAdresse dienstleisterIdentAdresse)
		{
			// Returns the same instance that was passed to SqlAccessor.Save.
			SqlAccessor.Save(dienstleisterIdentAdresse);
			return dienstleisterIdentAdresse;
		}

		/// <summary>
		/// The entity's primary key selects the row to delete, in the default database.
		/// </summary>
		public void Delete(LannenoDienstleisterIdentAdresse adresse)
        {
			SqlAccessor.Delete(adresse);
        }
	}
}
