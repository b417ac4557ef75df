/*
 * Reads, saves and deletes rows of LannenoGeschaeftspartnerZuDienstleisterIdentAdresse, which link
 * a GeschaeftspartnerID to a DienstleisterIdentAdresseID, through one lazily created shared
 * instance.
 */
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Geschaeftspartner
{
	public class GeschaeftspartnerZuDienstleisterIdentAdresseRepository
	{
		private static GeschaeftspartnerZuDienstleisterIdentAdresseRepository _instance;

		private GeschaeftspartnerZuDienstleisterIdentAdresseRepository()
		{
		}

		public static GeschaeftspartnerZuDienstleisterIdentAdresseRepository Current
		{
			get
			{
				return _instance ?? (_instance = new GeschaeftspartnerZuDienstleisterIdentAdresseRepository());
			}
		}

		/// <summary>
		/// The query has no ordering, so if the partner has several links it does not choose which
		/// DienstleisterIdentAdresseID GetValue reads.
		/// </summary>
		public int GetDienstleisterAdresseIdentID(int geschaeftspartnerID)
		{
			return SqlAccessor.GetValue<int>($@"SELECT DienstleisterIdentAdresseID
				FROM LANNENO.dbo.LannenoGeschaeftspartnerZuDienstleisterIdentAdresse
				WITH (NOLOCK) WHERE GeschaeftspartnerID = {geschaeftspartnerID}");
		}

		public void Save(LannenoGeschaeftspartnerZuDienstleisterIdentAdresse zuordnung)
		{
			SqlAccessor.Save(zuordnung);
		}

		/// <summary>
		/// Looks up one link by the pair of IDs, with no filter on deletion.
		/// </summary>
		public LannenoGeschaeftspartnerZuDienstleisterIdentAdresse Get(int geschaeftspartnerID, int dienstleisterIdentAdresseID)
		{
			return SqlAccessor.GetEntity<LannenoGeschaeftspartnerZuDienstleisterIdentAdresse>($@"SELECT * FROM LANNENO.dbo.LannenoGeschaeftspartnerZuDienstleisterIdentAdresse
				WITH (NOLOCK) WHERE GeschaeftspartnerID = {geschaeftspartnerID} AND DienstleisterIdentAdresseID = {dienstleisterIdentAdresseID}");
		}

		/// <summary>
		/// Removes every link of the partner in one statement, without loading the entities first.
		/// </summary>
		public void Delete(int geschaeftspartnerID)
		{
			SqlAccessor.Execute($@"DELETE FROM LANNENO.dbo.LannenoGeschaeftspartnerZuDienstleisterIdentAdresse
				WHERE GeschaeftspartnerID = {geschaeftspartnerID}");
		}
	}
}
