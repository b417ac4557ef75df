using System.Data;
using System.Data.SqlClient;
using lanneno.Data.Components.DbHandler;

namespace lanneno.Data.EnumAdmin
{
    /// <remarks>
    /// Erstellt: 04.09.2012
    /// </remarks>
    public class EnumAdminDataHandler : lanneno.Data.Components.IDataSetHandler<EnumAdminDs>
    {
        #region extended Fields
        /// <summary>
        /// Set only in the constructor and never replaced, so every call on this instance uses the
        /// same handler.
        /// </summary>
        private readonly EnumAdminDbHandlers.EnumAdminDbHandler dbHandler;

        #endregion

        

        #region Methods


        /// <summary>
        /// Fillload daten set.
        /// </summary>
        /// <param name="dSet">d set.</param>
        public void FillDataSet(EnumAdminDs dSet)
        {
            dbHandler.FillDataSet(dSet);
        }

        /// <summary>
        /// Fillload tabelle.
        /// </summary>
        /// <param name="dSet">d set.</param>
        /// <param name="dTable">d tabelle.</param>
        public void FillTable(EnumAdminDs dSet, DataTable dTable)
        {
            dbHandler.FillTable(dSet, dTable);
        }

        /// <summary>
        /// Loads the data set.
        /// </summary>
        /// <date>03.09.2024</date>
        public EnumAdminDs LoadDataSet()
        {
            return dbHandler.LoadDataSet();
        }

        /// <summary>
        /// Mergeloads tabelle.
        /// </summary>
        /// <param name="dSet">d set.</param>
        /// <param name="dTable">d tabelle.</param>
        public void MergeTable(EnumAdminDs dSet, DataTable dTable)
        {
            // The table is passed on with the data set unchanged; how rows are merged is left to
            // the handler.
            dbHandler.MergeTable(dSet, dTable);
        } // MergeTable

        /// <summary>
        /// Saves the data set.
        /// </summary>
        /// <param name="dSet">The d set.</param>
        /// <date>03.09.2024</date>
        public Components.DbHandler.SaveResult SaveDataSet(EnumAdminDs dSet)
        {
            // The SaveResult from the handler is returned as it is; this class adds no checks or
            // handling of its own.
            return dbHandler.SaveDataSet(dSet);
        }
        #endregion

        #region Constructor


        /// <summary>
        /// Initializes a new instance of the <see cref="EnumAdminDataHandler" /> class.
        /// </summary>
        public EnumAdminDataHandler()
        {
            // Each instance builds its own database handler, and every public method goes straight
            // to it; EnumAdminDbHandler adds nothing over DbHandlerBase<EnumAdminDs>, so all load,
            // fill, merge and save behaviour comes from that base.
            dbHandler = new EnumAdminDbHandlers.EnumAdminDbHandler();
        }
        #endregion



    } // EnumAdminDataHandler
}
