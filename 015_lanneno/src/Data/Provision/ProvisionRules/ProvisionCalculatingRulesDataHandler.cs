/*
 * Exposes the provision calculation rules operations through IDataSetHandler by forwarding every
 * call to one private DAO and adding no logic of its own.
 */
using lanneno.Data.Components.DataHandler;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.Provision.ProvisionRules;
using lanneno.Data.Provision.ProvisionRules.Internal;
using System.Data;

namespace lanneno.Data.Provision.ProvisionRules
{
    public class ProvisionCalculatingRulesDataHandler : lanneno.Data.Components.IDataSetHandler<ProvisionCalulationRulesDs>
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so all calls on a handler share the
        /// same DAO instance.
        /// </summary>
        private readonly ProvisionCalculatingRulesDao _dao;

        public ProvisionCalculatingRulesDataHandler()
        {
            _dao = new ProvisionCalculatingRulesDao();
        }

        public ProvisionCalulationRulesDs FillCalculatingRules(ProvisionCalulationRulesDs dSet)
        {
            return _dao.FillCalculatingRules(dSet);
        }

        public ProvisionCalulationRulesDs FillLookupTables(ProvisionCalulationRulesDs dSet)
        {
            return _dao.FillLookupTables(dSet);
        }

        /// <summary>
        /// From here on the calls go to members the DAO gets from its
        /// DbHandlerBase&lt;ProvisionCalulationRulesDs&gt; base type, not the two rule-specific
        /// loaders above.
        /// </summary>
        public void FillDataSet(ProvisionCalulationRulesDs dSet)
        {
            _dao.FillDataSet(dSet);
        }

        public void FillTable(ProvisionCalulationRulesDs dSet, DataTable dTable)
        {
            _dao.FillTable(dSet, dTable);
        }

        public ProvisionCalulationRulesDs LoadDataSet()
        {
            return _dao.LoadDataSet();
        }

        public void MergeTable(ProvisionCalulationRulesDs dSet, DataTable dTable)
        {
            _dao.MergeTable(dSet, dTable);
        }

        public SaveResult SaveDataSet(ProvisionCalulationRulesDs dSet)
        {
            // The DAO's SaveResult is returned unchanged, with no checking or wrapping by the
            // handler.
            return _dao.SaveDataSet(dSet);
        }
    }
}
