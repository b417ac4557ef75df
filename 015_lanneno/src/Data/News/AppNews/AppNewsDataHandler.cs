/*
 * Exposes AppNews data through the generic data-set handler interface by forwarding every fill,
 * load, merge and save call unchanged to one AppNewsDbHandler. The handler itself holds no data
 * and performs no checks of its own.
 */
using System.Data;
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;
using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.News.AppNews
{
    /* *****************************************************
     *       Datengetrieber für "AppNews"-Daten.
     * *****************************************************/
    public class AppNewsDataHandler : lanneno.Data.Components.IDataSetHandler<AppNewsDs>
    {
        /// <summary>
        /// Created once in the constructor, so all five methods share this same instance.
        /// </summary>
        private readonly AppNewsDbHandler dbHandler;

        public AppNewsDataHandler()
        {
            dbHandler = new AppNewsDbHandler();
        }

        public void FillDataSet(AppNewsDs dSet) {
            dbHandler.FillDataSet(dSet);
        }

        public void FillTable(AppNewsDs dSet, DataTable dTable) {
            dbHandler.FillTable(dSet, dTable);
        }

        /// <summary>
        /// Calls the inherited parameterless load, not the ID-filtered overloads that
        /// AppNewsDbHandler adds.
        /// </summary>
        public AppNewsDs LoadDataSet() {
            return dbHandler.LoadDataSet();
        }

        public void MergeTable(AppNewsDs dSet, DataTable dTable) {
            dbHandler.MergeTable(dSet, dTable);
        }

        /// <summary>
        /// Returns whatever result the db handler reports.
        /// </summary>
        public lanneno.Data.Components.DbHandler.SaveResult SaveDataSet(AppNewsDs dSet) {
            return dbHandler.SaveDataSet(dSet);
        }
    }
}
