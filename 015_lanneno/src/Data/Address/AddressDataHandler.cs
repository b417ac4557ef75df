/*
 * Exposes address data through the public IDataSetHandler interface by forwarding every call
 * unchanged to one internal db.AddressDataHandler. That instance is created once in the
 * constructor and shared by all methods for the object's lifetime, so this class holds no state of
 * its own.
 */
namespace lanneno.Data.Address
{
    public class AddressDataHandler : lanneno.Data.Components.IDataSetHandler<AddressDs>
    {
        private readonly db.AddressDataHandler _dbHandler;

        public AddressDataHandler()
        {
            _dbHandler = new db.AddressDataHandler();
        }

        public void FillLookupTables(AddressDs dSet)
        {
            _dbHandler.FillLookupTables(dSet);
        }

        /// <summary>
        /// Unlike FillDataSet, this returns a fresh data set from the db handler holding only the
        /// rows for the given idFirma.
        /// </summary>
        public AddressDs LoadByFirmaId(long idFirma)
        {
            return _dbHandler.LoadByFirmaId(idFirma);
        }

        public void FillDataSet(AddressDs dSet)
        {
            _dbHandler.FillDataSet(dSet);
        }

        public void FillTable(AddressDs dSet, System.Data.DataTable dTable)
        {
            _dbHandler.FillTable(dSet, dTable);
        }

        public AddressDs LoadDataSet()
        {
            return _dbHandler.LoadDataSet();
        }

        public void MergeTable(AddressDs dSet, System.Data.DataTable dTable)
        {
            _dbHandler.MergeTable(dSet, dTable);
        }

        public lanneno.Data.Components.DbHandler.SaveResult SaveDataSet(AddressDs dSet)
        {
            return _dbHandler.SaveDataSet(dSet);
        }
    }
}
