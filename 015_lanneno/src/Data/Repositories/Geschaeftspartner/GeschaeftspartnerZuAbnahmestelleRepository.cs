/*
 * Reads and writes rows of LannenoGeschaeftspartnerZuAbnahmestelle, which link a
 * GeschaeftspartnerID to an ASID, through SqlAccessor using SQL text built by string
 * interpolation. The view queries keep only links with GeschaeftspartnerRolleID 78. For a partner
 * or a set of ASIDs, GetView builds one SELECT per product (Strom, Gas, SmartMeter, eTankstelle);
 * these are joined with SqlAccessor.SQLDelimiter and read in one GetList call. Large ID sets are
 * cut with SplitList and queried chunk by chunk, with each chunk's rows appended to one result
 * list. Active means not deleted, GueltigVon on or before today, and GueltigBis after today or
 * null.
 */
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Services.Abnahmestellen;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.Data.Repositories.Geschaeftspartner.Interfaces;
using lanneno.Extensions;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace lanneno.Data.Repositories.Geschaeftspartner
{
	public class GeschaeftspartnerZuAbnahmestelleRepository : IGeschaeftspartnerBasisRepository<LannenoGeschaeftspartnerZuAbnahmestelle>
	{
		private static GeschaeftspartnerZuAbnahmestelleRepository _instance;
		/// <summary>
		/// The shared instance is created on the first read of Current and reused after that.
		/// </summary>
		public static GeschaeftspartnerZuAbnahmestelleRepository Current
		{
			get
			{
				return _instance ?? (_instance = new GeschaeftspartnerZuAbnahmestelleRepository());
			}
		}

		/// <summary>
		/// Returns every row of the table, with no filter on deletion or validity.
		/// </summary>
		public List<LannenoGeschaeftspartnerZuAbnahmestelle> Get()
		{
			return SqlAccessor.GetList<LannenoGeschaeftspartnerZuAbnahmestelle>(@"SELECT * FROM LANNENO.dbo.LannenoGeschaeftspartnerZuAbnahmestelle" +
				" WITH (NOLOCK)");
		}

		/// <summary>
		/// Returns the same object that was passed in, not a copy reloaded from the database.
		/// </summary>
		public LannenoGeschaeftspartnerZuAbnahmestelle Update(LannenoGeschaeftspartnerZuAbnahmestelle entity)
		{
			SqlAccessor.Update(entity);
			return entity;
		}

		/// <summary>
		/// Like Update, this hands back the argument itself after SqlAccessor.Insert.
		/// </summary>
		public LannenoGeschaeftspartnerZuAbnahmestelle Insert(LannenoGeschaeftspartnerZuAbnahmestelle entity)
		{
			SqlAccessor.Insert(entity);
			return entity;
		}

		/// <summary>
		/// Returns active role-78 links for the given partner IDs, and a null sequence gives an
		/// empty list without querying. Each chunk from SplitList(5000) becomes its own query, and
		/// DISTINCT only removes duplicates within one chunk, so a partner ID that appears in two
		/// chunks can return its rows twice.
		/// </summary>
		public List<LannenoGeschaeftspartnerZuAbnahmestelle> GetAktiveAbnahmestellenInGeschaeftspartner(IEnumerable<int> geschaeftspartner)
		{
			List<LannenoGeschaeftspartnerZuAbnahmestelle> result = new List<LannenoGeschaeftspartnerZuAbnahmestelle>();

			if (geschaeftspartner == null)
			{
				return result;
			}

			var splittedLists = geschaeftspartner.SplitList(5000);

			foreach (var list in splittedLists)
			{
				// The lower bound uses the application clock via SqlDateFromParts, while the upper
				// bound uses GETDATE() on the database server. Example: a link valid from today
				// until tomorrow is included, but one whose GueltigBis is today is excluded
				// because that bound is strict.
				var getViewQuery = @"SELECT DISTINCT 
									gsa.*,
									gsa.GueltigVon AS zordnung_gültig_von,
                                    gsa.GueltigBis AS zordnung_gültig_bis,
									gsa.GeschaeftspartnerRolleID AS zordnung_geschäftspartnerrolle_id,
									gsa.GeschaeftspartnerID AS geschaeftspartner_id,
									gsa.GeschaeftspartnerZuAbnahmestelleID AS zordnung_id,
									gpr.Bezeichnung AS rolle_bezeichnung
								FROM LANNENO.dbo.LannenoGeschaeftspartnerZuAbnahmestelle gsa
								WITH (NOLOCK)

								INNER JOIN LANNENO.dbo.LannenoGeschaeftspartnerRolle gpr
								WITH (NOLOCK) ON gpr.GeschaeftspartnerRolleID = gsa.GeschaeftspartnerRolleID
								WHERE gpr.geschaeftspartnerRolleID = 78
	                            AND gsa.Loeschdatum IS NULL
	                            AND gsa.GueltigVon <= " + clsConvertor.SqlDateFromParts(DateTime.Now) + @"
	                            AND (gsa.GueltigBis > CAST(GETDATE() AS DATE) OR gsa.GueltigBis IS NULL)
	                            AND gsa.GeschaeftspartnerID IN " +
				 clsSQLGen.CreateSplittedInList(list, "", 1000, false, false);

				result.AddRange(SqlAccessor.GetList<LannenoGeschaeftspartnerZuAbnahmestelle>(getViewQuery));
			}

			return result;
		}

		/// <summary>
		/// Only an empty, non-null collection short-circuits. Otherwise the IDs are comma-joined
		/// into a single IN list with no chunking. Example: IDs 3 and 8 give IN (3,8).
		/// </summary>
		public List<LannenoGeschaeftspartnerZuAbnahmestelle> GetByGeschaeftspartnerZuAbnahmestelleIDs(IReadOnlyCollection<int> geschaeftspartnerZuAbnahmestelleIDs)
		{
			if (geschaeftspartnerZuAbnahmestelleIDs != null && geschaeftspartnerZuAbnahmestelleIDs.Count == 0)
			{
				return new List<LannenoGeschaeftspartnerZuAbnahmestelle>();
			}

			return SqlAccessor.GetList<LannenoGeschaeftspartnerZuAbnahmestelle>($@"SELECT *
					FROM LANNENO.dbo.LannenoGeschaeftspartnerZuAbnahmestelle
					WITH (NOLOCK) WHERE GeschaeftspartnerZuAbnahmestelleID IN ({string.Join(",", geschaeftspartnerZuAbnahmestelleIDs)})");
		}

		/// <summary>
		/// Loads the view rows of all four products for one partner. The restriction names only
		/// alias eza, which GetView defines both in its join form and in its eTankstelle subquery.
		/// It must not begin with AND, because GetView places it after its own AND.
		/// </summary>
		public List<GeschaeftspartnerZuAbnahmestelleView> GetAbnahmestellenProGeschaeftspartner(int geschaeftspartnerID)
		{
			var abnahmestelleGueltigkeitList = $@" eza.GeschaeftspartnerID = {geschaeftspartnerID}";

			var query = GetView(enumProduct.Strom, abnahmestelleGueltigkeitList)
						+ SqlAccessor.SQLDelimiter
						+ GetView(enumProduct.Gas, abnahmestelleGueltigkeitList)
						+ SqlAccessor.SQLDelimiter
						+ GetView(enumProduct.SmartMeter, abnahmestelleGueltigkeitList)
						+ SqlAccessor.SQLDelimiter
						+ GetView(enumProduct.eTankstelle, abnahmestelleGueltigkeitList);

			return SqlAccessor.GetList<GeschaeftspartnerZuAbnahmestelleView>(query);
		}

		/// <summary>
		/// True when the partner row exists in LannenoGeschaeftspartner, whatever links it has.
		/// </summary>
		public bool GeschaeftspartnerVorhanden(int geschaeftspartnerID)
		{
			var query = $@"SELECT COUNT(*) FROM LANNENO.dbo.LannenoGeschaeftspartner WITH (NOLOCK) WHERE GeschaeftspartnerID = {geschaeftspartnerID}";
			return SqlAccessor.GetValue<int>(query) > 0;
		}

		/// <summary>
		/// Counts links for the ASID and partner regardless of Loeschdatum, validity dates or role,
		/// so a deleted or expired link still gives true.
		/// </summary>
		public bool AbnahmestelleVorhanden(long asid, int geschaeftspartnerID)
		{
			var query = $@"SELECT COUNT(*) FROM LANNENO.dbo.LannenoGeschaeftspartnerZuAbnahmestelle WITH (NOLOCK) WHERE ASID = {asid} AND GeschaeftspartnerID = {geschaeftspartnerID}";
			return SqlAccessor.GetValue<int>(query) > 0;
		}

		/// <summary>
		/// Removes exactly the given entities in one SqlAccessor.BulkDelete call, not every link of
		/// a partner.
		/// </summary>
		public void Delete(List<LannenoGeschaeftspartnerZuAbnahmestelle> geschaeftspartnerZuAbnahmestellen)
		{
			SqlAccessor.BulkDelete(geschaeftspartnerZuAbnahmestellen);
		}

		/// <summary>
		/// Works like GetAbnahmestellenProGeschaeftspartner but is limited to the given ASIDs, and
		/// an empty collection returns an empty list with no query. Each chunk builds the four
		/// product queries again with its own ASID IN list.
		/// </summary>
		public List<GeschaeftspartnerZuAbnahmestelleView> GetAbnahmestelleZuordnungView(ICollection<long> asids, int geschaeftspartnerID)
		{
			List<GeschaeftspartnerZuAbnahmestelleView> result = new List<GeschaeftspartnerZuAbnahmestelleView>();
			if (asids != null && asids.Count == 0)
			{
				return result;
			}

			var splittedLists = asids.SplitList(5000);
			foreach (var list in splittedLists)
			{
				var asidIn = clsSQLGen.CreateSplittedInList(list, "", 1000, false, false);
				var abnahmestelleGueltigkeitList = $" eza.ASID IN {asidIn} AND eza.GeschaeftspartnerID = {geschaeftspartnerID}";
				var query = GetView(enumProduct.Strom, abnahmestelleGueltigkeitList)
							+ SqlAccessor.SQLDelimiter
							+ GetView(enumProduct.Gas, abnahmestelleGueltigkeitList)
							+ SqlAccessor.SQLDelimiter
							+ GetView(enumProduct.SmartMeter, abnahmestelleGueltigkeitList)
							+ SqlAccessor.SQLDelimiter
							+ GetView(enumProduct.eTankstelle, abnahmestelleGueltigkeitList);

				result.AddRange(SqlAccessor.GetList<GeschaeftspartnerZuAbnahmestelleView>(query));
			}

			return result;
		}

		/// <summary>
		/// Both bounds use the application date cast to DATE, so a link counts as active from
		/// GueltigVon through the day before GueltigBis.
		/// </summary>
		public LannenoGeschaeftspartnerZuAbnahmestelle GetAktiveZuordnung(long asid)
		{
			return SqlAccessor.GetEntity<LannenoGeschaeftspartnerZuAbnahmestelle>($@"SELECT
					*
				FROM LANNENO.dbo.LannenoGeschaeftspartnerZuAbnahmestelle
				WITH (NOLOCK)
				WHERE ASID ={asid}
				AND Loeschdatum IS NULL
				AND GueltigVon <= CAST({clsConvertor.SqlDateFromParts(DateTime.Now)} AS DATE)
				AND (GueltigBis > CAST({clsConvertor.SqlDateFromParts(DateTime.Now)} AS DATE) OR GueltigBis IS NULL)");
		}

		/// <summary>
		/// Unlike the ASID-only overload, this one checks only Loeschdatum, so an expired or not
		/// yet valid link for the pair is still returned.
		/// </summary>
		public LannenoGeschaeftspartnerZuAbnahmestelle GetAktiveZuordnung(int geschaeftspartnerID, long asid)
		{
			return SqlAccessor.GetEntity<LannenoGeschaeftspartnerZuAbnahmestelle>($@"SELECT *
					FROM LANNENO.dbo.LannenoGeschaeftspartnerZuAbnahmestelle WITH (NOLOCK)
					WHERE GeschaeftspartnerID = {geschaeftspartnerID}
					AND ASID = {asid}
					AND Loeschdatum IS NULL");
		}

		/// <summary>
		/// Builds one SELECT over the product's table, named by
		/// AbnahmestelleRepositoryService.GetTableNameForProdukt, with the product's enum value as
		/// the sparte column.
		/// </summary>
		private string GetView(enumProduct sparte, string abnahmestellenEinschraenkung)
		{
			string strTableName = AbnahmestelleRepositoryService.GetTableNameForProdukt(sparte);

			// eTankstelle skips the link and role joins and applies the restriction through a
			// subquery on the links with role 78 instead.
			if (sparte == enumProduct.eTankstelle)
			{
				// This query returns only ab.* and sparte, so eTankstelle rows lack the zordnung_,
				// geschaeftspartner_id, tabellenname and rolle_bezeichnung columns of the join
				// form. Unlike the join form, it also drops rows of ab that have a LoeschDatum.
				return $"SELECT *, {(int)sparte} AS sparte FROM LANNENO.dbo.{strTableName} AS ab WITH (NOLOCK) WHERE ab.LoeschDatum is null AND EXISTS (SELECT 1 FROM LANNENO.dbo.LannenoGeschaeftspartnerZuAbnahmestelle AS eza WITH (NOLOCK) WHERE eza.ASID = ab.ASID AND eza.GeschaeftspartnerRolleID = 78 AND {abnahmestellenEinschraenkung})";
			}

			StringBuilder strGetView = new StringBuilder(@" SELECT DISTINCT ab.* ");

			strGetView.AppendLine(@" ,eza.GueltigVon AS abnahmestelleGültigVon");

			// Products other than SmartMeter, Strom and Gas get neither dynamicID nor
			// dynamicLiveKontoID.
			switch (sparte)
			{
				case enumProduct.SmartMeter:
					// SmartMeter replaces the builder created above, so it re-adds
					// abnahmestelleGültigVon and adds Gateway_GWA_ZaehlerNr under a lowercase
					// alias.
					strGetView = new StringBuilder(@" SELECT DISTINCT ab.* ,ab.Gateway_GWA_ZaehlerNr AS gateway_gwa_zaehlernr,
							eza.GueltigVon AS abnahmestelleGültigVon");

					strGetView.AppendLine(@",eza.GeschaeftspartnerZuAbnahmestelleID as dynamicID");
					strGetView.AppendLine(@",eza.liveKontoID as dynamicLiveKontoID");
					break;

				case enumProduct.Strom:
				strGetView.AppendLine(@",eza.GeschaeftspartnerZuAbnahmestelleID as dynamicID ,eza.liveKontoID as dynamicLiveKontoID");
				break;

				case enumProduct.Gas:
					strGetView.AppendLine(@",eza.GeschaeftspartnerZuAbnahmestelleID as dynamicID ,eza.liveKontoID as dynamicLiveKontoID");
					break;
			}

			// {1} is used twice: as the literal tabellenname column and as the joined table. The
			// role join supplies rolle_bezeichnung, and the restriction follows the fixed role-78
			// filter after AND. Example: for Gas the query selects from the Gas table with sparte
			// set to (int)enumProduct.Gas.
			return string.Format(@"{0} , {2} AS sparte , '{1}' AS tabellenname
								,eza.GeschaeftspartnerZuAbnahmestelleID AS zordnung_id
								,eza.GeschaeftspartnerID AS geschaeftspartner_id
								,eza.GueltigVon AS zordnung_gültig_von
								,eza.GueltigBis AS zordnung_gültig_bis
								,gpz.Bezeichnung AS rolle_bezeichnung FROM LANNENO.dbo.LannenoGeschaeftspartnerZuAbnahmestelle AS eza WITH (NOLOCK)
								INNER JOIN LANNENO.dbo.{1} AS ab WITH (NOLOCK) ON eza.ASID = ab.ASID
								INNER JOIN LANNENO.dbo.LannenoGeschaeftspartnerRolle gpz WITH (NOLOCK) ON eza.GeschaeftspartnerRolleID = gpz.GeschaeftspartnerRolleID
								WHERE eza.GeschaeftspartnerRolleID = 78 AND {3}", strGetView, strTableName, (int)sparte, abnahmestellenEinschraenkung);
		}
	}
}
