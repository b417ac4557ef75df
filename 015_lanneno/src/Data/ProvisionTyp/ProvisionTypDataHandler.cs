/*
 * Serves the ProvisionTypDs data set through a public handler that hands every load, fill, merge
 * and save to an internal database handler, and adds a shared cache in front of loading.
 */
using System.Data;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.Components.DataCache;
using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.ProvisionTyp {
	public class ProvisionTypDataHandler : lanneno.Data.Components.IDataSetHandler<ProvisionTypDs> {
		/// <summary>
		/// Created once in the constructor; every interface method forwards to it.
		/// </summary>
		private readonly lanneno.Data.ProvisionTyp.DbAccess.ProvisionTypDbHandler dbHandler;
		#region "Implement IDataHandler"
		public ProvisionTypDs GetCachedDataSet () {
			string cacheKey = "lanneno.Data.ProvisionTyp.ProvisionTypDs";
			ProvisionTypDs ds = null;

			// A cache miss loads from the database; a hit skips the database entirely.
			ds = clsDataSetCache.GetCachedDataSet(cacheKey) as ProvisionTypDs;
			if (ds == null) {
				ds = LoadDataSet();
				// AddOrUpdateCache receives only the data set, so its name carries the cache key
				// that the lookups use.
				ds.DataSetName = cacheKey;
				clsDataSetCache.AddOrUpdateCache(ds);
				// Re-reading returns whatever the cache holds under the key, so this method can
				// still return null.
				ds = clsDataSetCache.GetCachedDataSet(cacheKey) as ProvisionTypDs;
			}
			return ds;
		}

		public void FillDataSet(ProvisionTypDs dSet) {
			dbHandler.FillDataSet(dSet);
		}

		public void FillTable(ProvisionTypDs dSet, DataTable dTable) {
			dbHandler.FillTable(dSet, dTable);
		}

		public ProvisionTypDs LoadDataSet() {
			return dbHandler.LoadDataSet();
		}

		public void MergeTable(ProvisionTypDs dSet, DataTable dTable) {
			dbHandler.MergeTable(dSet, dTable);
		}

		public SaveResult SaveDataSet(ProvisionTypDs dSet) {
			return dbHandler.SaveDataSet(dSet);
		}
		#endregion
		#region "Constructor"
		public ProvisionTypDataHandler() {
			dbHandler = new lanneno.Data.ProvisionTyp.DbAccess.ProvisionTypDbHandler();
		}
		#endregion
	}
}

namespace lanneno.Data.ProvisionTyp.DbAccess {
	/// <summary>
	/// Declares no members of its own; the calls forwarded to it resolve through DbHandlerBase.
	/// </summary>
	internal class ProvisionTypDbHandler : DbHandlerBase<lanneno.Data.ProvisionTyp.ProvisionTypDs> {
		public ProvisionTypDbHandler() {
		}
	}
}
