/*
 * Reads, saves and deletes rows of LannenoGeschaeftspartnerZuKommunikationsTyp for a
 * GeschaeftspartnerID through SqlAccessor, using one lazily created shared instance.
 */
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Geschaeftspartner
{
	public class GeschaeftspartnerZuKommunikationsTypRepository
	{
		private static GeschaeftspartnerZuKommunikationsTypRepository _instance;

		private GeschaeftspartnerZuKommunikationsTypRepository()
		{
		}

		public static GeschaeftspartnerZuKommunikationsTypRepository Current
		{
			get
			{
				return _instance ?? (_instance = new GeschaeftspartnerZuKommunikationsTypRepository());
			}
		}

		/// <summary>
		/// Returns every link of the partner, with no further filter.
		/// </summary>
		public List<LannenoGeschaeftspartnerZuKommunikationsTyp> GetByGeschaeftspartnerID(int geschaeftspartnerID)
		{
			return SqlAccessor.GetList<LannenoGeschaeftspartnerZuKommunikationsTyp>($@"SELECT * FROM LANNENO.dbo.LannenoGeschaeftspartnerZuKommunikationsTyp WITH (NOLOCK) WHERE GeschaeftspartnerID = {geschaeftspartnerID}");
		}

		public void Save(LannenoGeschaeftspartnerZuKommunikationsTyp geschaeftspartnerZuKommunikationsTyp)
		{
			SqlAccessor.Save(geschaeftspartnerZuKommunikationsTyp);
		}

		/// <summary>
		/// Removes one given entity via SqlAccessor.Delete with the LANNENO.dbo schema prefix.
		/// </summary>
		public void Delete(LannenoGeschaeftspartnerZuKommunikationsTyp geschaeftspartnerZuKommunikationsTyp)
		{
			SqlAccessor.Delete(geschaeftspartnerZuKommunikationsTyp, "LANNENO.dbo");
		}

		/// <summary>
		/// Removes all links of the partner in one statement, without loading the entities first.
		/// </summary>
		public void Delete(int geschaeftspartnerID)
		{
			SqlAccessor.Execute($@"DELETE FROM LANNENO.dbo.LannenoGeschaeftspartnerZuKommunikationsTyp WHERE GeschaeftspartnerID = {geschaeftspartnerID}");
		}
	}
}
