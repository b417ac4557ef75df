/*
 * Exposes fill, load, merge and save operations for AppExceptionsDataSet by forwarding each call
 * unchanged to one AppExceptionsDbHandler built in the constructor. The wrapper adds no logic of
 * its own, so all query and persistence behaviour comes from that handler.
 */
using System.Data;

using lanneno.Data.Components.DbHandler;
using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.AppExceptions
{
    public class AppExceptionsDataHandler : lanneno.Data.Components.IDataSetHandler<AppExceptionsDataSet>
    {
        #region member vars
        /// <summary>
        /// Created once per instance and shared by every method; it is never reassigned after
        /// construction.
        /// </summary>
        private readonly AppExceptionsDbHandler _dbHandler;
        #endregion

        #region public methods
        public void FillDataSet(AppExceptionsDataSet dSet)
        {
            _dbHandler.FillDataSet(dSet);
        }

        public void FillTable(AppExceptionsDataSet dSet, DataTable dTable)
        {
            _dbHandler.FillTable(dSet, dTable);
        }

        public AppExceptionsDataSet LoadDataSet()
        {
            return _dbHandler.LoadDataSet();
        }

        public void MergeTable(AppExceptionsDataSet dSet, DataTable dTable)
        {
            _dbHandler.MergeTable(dSet, dTable);
        }

        public SaveResult SaveDataSet(AppExceptionsDataSet dSet)
        {
            // Passes back the handler's SaveResult as is, without inspecting it.
            return _dbHandler.SaveDataSet(dSet);
        }
        #endregion

        #region constructors
        public AppExceptionsDataHandler() : base()
        {
            _dbHandler = new AppExceptionsDbHandler();
        }
        #endregion
    }
}
