/*
 * Delegates every IDataSetHandler operation for KontaktKategorieZuordnungenDataSet to one
 * KontaktKategorieZuordnungenDbHandler made in the constructor, passing arguments and return
 * values through unchanged, so all loading, merging and saving behaviour lives in that database
 * handler.
 */
using lanneno.Data.Components.DbHandler;
using System.Data;

namespace lanneno.Data.KontaktKategorien
{
    public class KontaktKategorieZuordnungenDataHandler: lanneno.Data.Components.IDataSetHandler<KontaktKategorieZuordnungenDataSet>
    {
        /// <summary>
        /// Created once per handler instance and shared by all five forwarding methods.
        /// </summary>
        private readonly KontaktKategorieZuordnungenDbHandler _dbHandler;

        public KontaktKategorieZuordnungenDataHandler()
        {
            _dbHandler = new KontaktKategorieZuordnungenDbHandler();
        }

        public void FillDataSet(KontaktKategorieZuordnungenDataSet dSet)
        {
            _dbHandler.FillDataSet(dSet);
        }

        public void FillTable(KontaktKategorieZuordnungenDataSet dSet, DataTable dTable)
        {
            _dbHandler.FillTable(dSet, dTable);
        }

        public KontaktKategorieZuordnungenDataSet LoadDataSet()
        {
            return _dbHandler.LoadDataSet();
        }

        public void MergeTable(KontaktKategorieZuordnungenDataSet dSet, DataTable dTable)
        {
            _dbHandler.MergeTable(dSet, dTable);
        }

        /// <summary>
        /// The SaveResult comes straight from the database handler, with no extra checks here.
        /// </summary>
        public SaveResult SaveDataSet(KontaktKategorieZuordnungenDataSet dSet)
        {
            return _dbHandler.SaveDataSet(dSet);
        }
    }
}
