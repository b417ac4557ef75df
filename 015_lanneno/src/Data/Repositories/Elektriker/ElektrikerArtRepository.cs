/*
 * Loads all electrician types from EA_Elektriker_Art, sorted alphabetically by Bezeichnung,
 * through one shared lazily created instance.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Elektriker;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Elektriker
{
	public class ElektrikerArtRepository
	{
		private static ElektrikerArtRepository _currentStatic;
		private ElektrikerArtRepository() { }

		public static ElektrikerArtRepository Current
		{
			get { return _currentStatic ?? (_currentStatic = new ElektrikerArtRepository()); }
		}

		public List<ElektrikerArt> Get()
		{
			return SqlAccessor.GetList<ElektrikerArt>(@"SELECT * FROM EA_Elektriker_Art ORDER BY Bezeichnung");
		}
	}
}
