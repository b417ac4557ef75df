/*
 * A public company-data handler that forwards every call to a private FirmaDbHandler instance.
 * Callers get the IFirmaDataHandler interface while the database handler stays internal.
 */
using System;
using System.Data;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.Firma.Database;

namespace lanneno.Data.Firma
{
    public class FirmaDataHandler : lanneno.Data.Components.DbHandler.DbHandlerBase<FirmaDs>, IFirmaDataHandler
    {
        /// <summary>
        /// Created together with this object and used by every forwarding method below, which go
        /// through this instance instead of the inherited base members.
        /// </summary>
        private readonly FirmaDbHandler _handler = new FirmaDbHandler();

        public FirmaDs LoadDataSetById(Int64 idFirma)
        {
            return _handler.LoadDataSetById(idFirma);
        }

        public SaveResult SetPassword(Int64 idFirma, string Password)
        {
            return _handler.SetPassword(idFirma, Password);
        }

        public void FillDataSet(FirmaDs dSet)
        {
            _handler.FillDataSet(dSet);
        }

        public void FillTable(FirmaDs dSet, DataTable dTable)
        {
            _handler.FillTable(dSet, dTable);
        }

        public FirmaDs LoadDataSet()
        {
            return _handler.LoadDataSet();
        }

        public void MergeTable(FirmaDs dSet, DataTable dTable)
        {
            _handler.MergeTable(dSet, dTable);
        }

        public SaveResult SaveDataSet(FirmaDs dSet)
        {
            return _handler.SaveDataSet(dSet);
        }
    }
}
