/*
 * Gives VerbrauchsklasseDs the IDataSetHandler operations by passing each call unchanged to a
 * private VerbrauchsklasseDbHandler built in the constructor. That handler declares nothing of its
 * own, so filling, loading, merging and saving all come from DbHandlerBase.
 */
using System.Data;

using lanneno.Data.Components.DbHandler;
using lanneno.SQL;

namespace lanneno.Data.Provision.Verbrauchsklasse
{
    public class VerbrauchsklasseDataHandler : lanneno.Data.Components.IDataSetHandler<VerbrauchsklasseDs>
    {
        /// <summary>
        /// Set only in the constructor, so every call on one instance goes to the same db handler.
        /// </summary>
        private readonly VerbrauchsklasseDbHandler _dbHandlerVerbrauchsklasse;

        public void FillDataSet(VerbrauchsklasseDs dSet)
        {
            _dbHandlerVerbrauchsklasse.FillDataSet(dSet);
        }

        public void FillTable(VerbrauchsklasseDs dSet, DataTable dTable)
        {
            _dbHandlerVerbrauchsklasse.FillTable(dSet, dTable);
        }

        public VerbrauchsklasseDs LoadDataSet()
        {
            return _dbHandlerVerbrauchsklasse.LoadDataSet();
        }

        public void MergeTable(VerbrauchsklasseDs dSet, DataTable dTable)
        {
            _dbHandlerVerbrauchsklasse.MergeTable(dSet, dTable);
        }

        /// <summary>
        /// Hands back the SaveResult of the base class without checking it.
        /// </summary>
        public SaveResult SaveDataSet(VerbrauchsklasseDs dSet)
        {
            return _dbHandlerVerbrauchsklasse.SaveDataSet(dSet);
        }

        public VerbrauchsklasseDataHandler()
        {
            _dbHandlerVerbrauchsklasse = new VerbrauchsklasseDbHandler();
        }
    }

    /// <summary>
    /// Internal, so code outside this assembly reaches it only through VerbrauchsklasseDataHandler.
    /// </summary>
    internal class VerbrauchsklasseDbHandler : DbHandlerBase<VerbrauchsklasseDs>
    {
        public VerbrauchsklasseDbHandler()
        {
        }
    }
}
