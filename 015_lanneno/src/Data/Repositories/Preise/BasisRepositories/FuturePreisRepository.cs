/*
 * Serves as the base for future price repositories, where subclasses set TableName and PrimaryKey
 * in their constructor. Every query here is built by concatenating those names, so they must be
 * set before any call. The four Ek getters read one pivot column from the companion table named
 * TableName + "Special", and the generic methods map rows of the main table to TFuturePreis
 * through SqlAccessor.
 */
using lanneno.Data.Entities.Preise.Interfaces;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.Preise.BasisRepositories
{
    public abstract class FuturePreisRepository : IFuturePreisRepository
    {
		public double GetEkTermin(int idSpaModus)
		{
			// The same value fills both placeholders, so for 5 the query reads "[idSpaModus] = 5
			// AND [_idSpaModus] = 5" and only rows where both columns equal 5 match.
			return SqlAccessor.GetValue<double>(string.Format("SELECT [EkTerminPivot] FROM [dbo].[{0}] WHERE [idSpaModus] = {1} AND [_idSpaModus] = {2}", TableName + "Special", idSpaModus, idSpaModus));
		}
		
		public double GetEkSpot(int idSpaModus)
		{
			return SqlAccessor.GetValue<double>(string.Format("SELECT [EkSpotPivot] FROM [dbo].[{0}] WHERE [idSpaModus] = {1} AND [_idSpaModus] = {2}", TableName + "Special", idSpaModus, idSpaModus));
		}
        
		public double GetEkTerminDifSpot(int idSpaModus)
		{
			return SqlAccessor.GetValue<double>(string.Format("SELECT [EkTerminDifSpotPivot] FROM [dbo].[{0}] WHERE [idSpaModus] = {1} AND [_idSpaModus] = {2}", TableName + "Special", idSpaModus, idSpaModus));
		}
        
		public double GetEkTerminDifSpotDynamisch(int idSpaModus)
		{
			return SqlAccessor.GetValue<double>(string.Format("SELECT [EkTerminDifSpotDynamischPivot] FROM [dbo].[{0}] WHERE [idSpaModus] = {1} AND [_idSpaModus] = {2}", TableName + "Special", idSpaModus, idSpaModus));
		}

		public List<TFuturePreis> Get<TFuturePreis>() where TFuturePreis : IFuturePreis
        {
            return SqlAccessor.GetList<TFuturePreis>("SELECT * FROM dbo." + TableName + " ORDER BY Jahr ASC");
        }

        public TFuturePreis GetAktuell<TFuturePreis>() where TFuturePreis : IFuturePreis
        {
            // Sorting by _ValidFrom descending with TOP (1) returns the row with the newest
            // validity start.
            return SqlAccessor.GetEntity<TFuturePreis>("SELECT TOP (1) * FROM dbo." + TableName + " ORDER BY _ValidFrom DESC");
        }

        public List<TFuturePreis> GetLatestEntryForEachYear<TFuturePreis>() where TFuturePreis : IFuturePreis
        {
            // Takes years after the current year only, with the newest _validfrom per year. The
            // join matches on Jahr and _validfrom, so each row belongs to its own year.
            return SqlAccessor.GetList<TFuturePreis>("SELECT f1.* FROM " + TableName + " f1 INNER JOIN (" +
                "SELECT Jahr, MAX(_validfrom) AS _validfrom " +
                "FROM " + TableName +
                " WHERE Jahr > YEAR(GETDATE())" +
                " GROUP BY Jahr" +
                ") f2 ON f2.Jahr = f1.Jahr AND f2._validfrom = f1._validfrom");
        }

        public void Delete(List<int> ids)
        {
            // The early return keeps an empty list from producing "IN ()".
            if (!ids.Any()) { return; }
            // For ids 3 and 7 the condition becomes "<PrimaryKey> IN (3,7)".
            SqlAccessor.Execute("DELETE FROM dbo." + TableName + " WHERE " + PrimaryKey + " IN (" + string.Join(",", ids) + ")");
        }

        #region Properties

        /// <summary>
        /// Both properties are protected, so only subclasses can set the table and key names used
        /// in the SQL.
        /// </summary>
        protected string TableName { get; set; }

        protected string PrimaryKey { get; set; }
        #endregion
    }
}
