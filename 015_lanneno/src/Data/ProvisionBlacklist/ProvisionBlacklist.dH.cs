/*
 * Implements IDataSetHandler for ProvisionBlacklistDs by forwarding every call unchanged to one
 * private DbHandler created in the constructor. The handler keeps no other state, so fill, load,
 * merge and save results come wholly from the base handler.
 */
namespace lanneno.Data.ProvisionBlacklist {
    using lanneno.Data;
    using lanneno.Data.Components.DbHandler;
    using System.Data;


    public partial class ProvisionBlacklistDataHandler :
        lanneno.Data.Components.IDataSetHandler<lanneno.Data.ProvisionBlacklist.ProvisionBlacklistDs> {
        /// <summary>
        /// Readonly and set once per instance, so every call on one handler goes through the same
        /// DbHandler.
        /// </summary>
        private readonly DbHandler m_dbHandler;


        public ProvisionBlacklistDataHandler() {
            m_dbHandler = new DbHandler();
        }

        public void FillDataSet(ProvisionBlacklistDs dSet) {
            m_dbHandler.FillDataSet(dSet);
        }

        public void FillTable(ProvisionBlacklistDs dSet, System.Data.DataTable dTable) {
            m_dbHandler.FillTable(dSet, dTable);
        }

        public ProvisionBlacklistDs LoadDataSet() {
            return m_dbHandler.LoadDataSet();
        }

        public void MergeTable(ProvisionBlacklistDs dSet, System.Data.DataTable dTable) {
            m_dbHandler.MergeTable(dSet, dTable);
        }

        public SaveResult SaveDataSet(ProvisionBlacklistDs dSet) {
            return m_dbHandler.SaveDataSet(dSet);
        }
    }
}
