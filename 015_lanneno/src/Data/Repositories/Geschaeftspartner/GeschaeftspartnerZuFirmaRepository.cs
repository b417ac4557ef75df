/*
 * Reads and writes rows of LannenoGeschaeftspartnerZuFirma, which link a GeschaeftspartnerID to a
 * FirmaID, through SqlAccessor and one lazily created shared instance. View queries come from
 * GetFirmaView, which joins the role and Firma tables, fixes role 78 and appends a restriction
 * supplied by the caller. GetFirmaZuordnungView splits large FirmaID sets with SplitList and
 * concatenates the rows of each chunk. Get(long) returns the active link for a Firma, where active
 * means not deleted, GueltigVon on or before today, and GueltigBis after today or null.
 */
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.Data.Repositories.Geschaeftspartner.Interfaces;
using lanneno.Extensions;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Geschaeftspartner
{
	public class GeschaeftspartnerZuFirmaRepository : IGeschaeftspartnerBasisRepository<LannenoGeschaeftspartnerZuFirma>
	{
		private static GeschaeftspartnerZuFirmaRepository _instance;

		private GeschaeftspartnerZuFirmaRepository()
		{
		}

		public static GeschaeftspartnerZuFirmaRepository Current
		{
			get
			{
				return _instance ?? (_instance = new GeschaeftspartnerZuFirmaRepository());
			}
		}

		/// <summary>
		/// Returns every row, with no filter on deletion or validity.
		/// </summary>
		public List<LannenoGeschaeftspartnerZuFirma> Get()
		{
			return SqlAccessor.GetList<LannenoGeschaeftspartnerZuFirma>(@"SELECT * FROM LANNENO.dbo.LannenoGeschaeftspartnerZuFirma
				WITH (NOLOCK)");
		}

		/// <summary>
		/// Returns the argument itself after SqlAccessor.Update, not a reloaded copy.
		/// </summary>
		public LannenoGeschaeftspartnerZuFirma Update(LannenoGeschaeftspartnerZuFirma entity)
		{
			SqlAccessor.Update(entity);
			return entity;
		}

		public LannenoGeschaeftspartnerZuFirma Insert(LannenoGeschaeftspartnerZuFirma entity)
		{
			SqlAccessor.Insert(entity);
			return entity;
		}

		/// <summary>
		/// Returns all links of the partner, including deleted or expired ones.
		/// </summary>
		public List<LannenoGeschaeftspartnerZuFirma> Get(int geschaeftspartnerID)
		{
			return SqlAccessor.GetList<LannenoGeschaeftspartnerZuFirma>($@"SELECT * FROM LANNENO.dbo.LannenoGeschaeftspartnerZuFirma
				WITH (NOLOCK) WHERE GeschaeftspartnerID = {geschaeftspartnerID}");
		}

		/// <summary>
		/// Returns one link for the pair, with no Loeschdatum or date filter.
		/// </summary>
		public LannenoGeschaeftspartnerZuFirma Get(int geschaeftspartnerID, long firmaID)
		{
			return SqlAccessor.GetEntity<LannenoGeschaeftspartnerZuFirma>($@"SELECT * FROM LANNENO.dbo.LannenoGeschaeftspartnerZuFirma
				WITH (NOLOCK) WHERE GeschaeftspartnerID = {geschaeftspartnerID} AND FirmaID = {firmaID}");
		}

		/// <summary>
		/// An empty, non-null collection returns an empty list. Otherwise every ID goes into a
		/// single comma-joined IN list with no chunking.
		/// </summary>
		public List<LannenoGeschaeftspartnerZuFirma> GetByGeschaeftspartnerZuFirmaIDs(IReadOnlyCollection<int> geschaeftspartnerZuFirmaIDs)
		{
			if (geschaeftspartnerZuFirmaIDs != null && geschaeftspartnerZuFirmaIDs.Count == 0)
			{
				return new List<LannenoGeschaeftspartnerZuFirma>();
			}

			return SqlAccessor.GetList<LannenoGeschaeftspartnerZuFirma>($@"SELECT * FROM LANNENO.dbo.LannenoGeschaeftspartnerZuFirma
				WITH (NOLOCK) WHERE GeschaeftspartnerZuFirmaID IN ({string.Join(",", geschaeftspartnerZuFirmaIDs)})");
		}

		/// <summary>
		/// The restriction starts with AND because GetFirmaView appends it directly after its
		/// role-78 condition.
		/// </summary>
		public List<GeschaeftspartnerZuFirmaView> GetFirmaProGeschaeftspartner(int geschaeftspartnerID)
		{
			var einschraenkung = $@" AND eza.GeschaeftspartnerID = {geschaeftspartnerID}";

			return SqlAccessor.GetList<GeschaeftspartnerZuFirmaView>(GetFirmaView(einschraenkung));
		}

		public bool GeschaeftspartnerVorhanden(int geschaeftspartnerID)
		{
			var query = $@"SELECT COUNT(*) FROM LANNENO.dbo.LannenoGeschaeftspartner WITH (NOLOCK) WHERE GeschaeftspartnerID = {geschaeftspartnerID}";
			return SqlAccessor.GetValue<int>(query) > 0;
		}

		/// <summary>
		/// Counts links for the pair regardless of Loeschdatum, validity dates or role.
		/// </summary>
		public bool FirmaVorhanden(long firmaID, int geschaeftspartnerID)
		{
			var query = $@"SELECT COUNT(*) FROM LANNENO.dbo.LannenoGeschaeftspartnerZuFirma WITH (NOLOCK) 
					WHERE FirmaID = {firmaID} AND GeschaeftspartnerID = {geschaeftspartnerID}";
			return SqlAccessor.GetValue<int>(query) > 0;
		}

		/// <summary>
		/// Deletes all links of the partner in one statement, deleted or not.
		/// </summary>
		public void DeleteByGeschaeftspartnerID(int geschaeftspartnerID)
		{
		    var query = $@"DELETE FROM LANNENO.dbo.LannenoGeschaeftspartnerZuFirma
					WHERE GeschaeftspartnerID = {geschaeftspartnerID}";

            SqlAccessor.Execute(query);
		}

		/// <summary>
		/// Deletes exactly the given entities through SqlAccessor.Delete with the LANNENO.dbo
		/// schema prefix.
		/// </summary>
		public void Delete(List<LannenoGeschaeftspartnerZuFirma> geschaeftspartnerZuFirma)
		{
            SqlAccessor.Delete(geschaeftspartnerZuFirma, "LANNENO.dbo");
		}

		/// <summary>
		/// An empty, non-null collection of FirmaIDs returns an empty list with no query. Each
		/// chunk from SplitList(5000) gets its own IN list and query, and DISTINCT works only
		/// inside one chunk's query.
		/// </summary>
		public List<GeschaeftspartnerZuFirmaView> GetFirmaZuordnungView(ICollection<long> firmenIds, int geschaeftspartnerID)
		{
			List<GeschaeftspartnerZuFirmaView> result = new List<GeschaeftspartnerZuFirmaView>();
			if (firmenIds != null && firmenIds.Count == 0)
			{
				return result;
			}

			var splittedLists = firmenIds.SplitList(5000);
			foreach (var list in splittedLists)
			{
				var firmenIn = clsSQLGen.CreateSplittedInList(list, "", 1000, false, false);
				var einschraenkung = $" AND eza.FirmaID IN {firmenIn} AND eza.GeschaeftspartnerID = {geschaeftspartnerID}";
				string query = GetFirmaView(einschraenkung);

				result.AddRange(SqlAccessor.GetList<GeschaeftspartnerZuFirmaView>(query));
			}

			return result;
		}

		/// <summary>
		/// The overload is chosen by argument type: an int argument binds to Get(int
		/// geschaeftspartnerID) instead, so callers need a long to reach this lookup. Both date
		/// bounds use the application date cast to DATE.
		/// </summary>
		public LannenoGeschaeftspartnerZuFirma Get(long firmaID)
		{
			return SqlAccessor.GetEntity<LannenoGeschaeftspartnerZuFirma>($@"SELECT
					*
				FROM LANNENO.dbo.LannenoGeschaeftspartnerZuFirma
				WITH (NOLOCK)
				WHERE FirmaID = {firmaID}
				AND Loeschdatum IS NULL
				AND GueltigVon <= CAST({clsConvertor.SqlDateFromParts(System.DateTime.Now)} AS DATE)
				AND (GueltigBis > CAST({clsConvertor.SqlDateFromParts(System.DateTime.Now)} AS DATE) OR GueltigBis IS NULL)");

		}

		/// <summary>
		/// Builds the link-plus-Firma query. einschraenkung is concatenated right after the WHERE
		/// with no separator, so it must begin with a space and AND.
		/// </summary>
		private string GetFirmaView(string einschraenkung)
		{
			return @"SELECT DISTINCT
								eza.GueltigVon AS zordnung_gültig_von,
                                 eza.GueltigBis AS zordnung_gültig_bis,
								eza.GeschaeftspartnerRolleID AS zordnung_geschäftspartnerrolle_id,
								eza.GeschaeftspartnerID AS geschaeftspartner_id,
								eza.GeschaeftspartnerZuFirmaID AS zordnung_id,
								f.Name,
								f.ZusatzName,
								eza.FirmaID,
								gpr.Bezeichnung AS rolle_bezeichnung
							FROM LANNENO.dbo.LannenoGeschaeftspartnerZuFirma eza
							WITH (NOLOCK)

							INNER JOIN LANNENO.dbo.LannenoGeschaeftspartnerRolle gpr
							WITH (NOLOCK) ON gpr.GeschaeftspartnerRolleID = eza.GeschaeftspartnerRolleID

							INNER JOIN lanneno.dbo.Firma f
							WITH (NOLOCK) ON f.FirmaID = eza.FirmaID
							WHERE gpr.geschaeftspartnerRolleID = 78" + einschraenkung;
		}
	}
}
