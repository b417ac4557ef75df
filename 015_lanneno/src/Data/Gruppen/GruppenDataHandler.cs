using BCrypt.Net;
using ErrorOr;
using lanneno.Data.Components;
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;
using System.Data;
using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.Gruppen
{
    /// <summary>
    /// Stellt die Datenbankzugriffsmethoden für das GruppenDs bereit.
    /// </summary>
    public class GruppenDataHandler : lanneno.Data.Components.IDataSetHandler<GruppenDs>
    {
        /// <summary>
        /// Each data handler owns its own DB handler, and every public method forwards to it
        /// unchanged.
        /// </summary>
        readonly GruppenDbHandler _gruppenDbHandler;

        /// <summary>
        /// The DB handler is created here so the methods below never see a null field.
        /// </summary>
        public GruppenDataHandler()
        {
            _gruppenDbHandler = new GruppenDbHandler();
        }

        /// <summary>
        /// Füllt das angegebene Dataset mit den zugehörigen Datatables. 
        /// Sollte ein Dataset nur wenige Daten enthalten und/oder keine Beziehungen aufweisen, stellt diese Methode die benötigten Daten bereit.
        /// </summary>
        /// <param name="dSet">Das zu füllende Dataset.</param>
        public void FillDataSet(GruppenDs dSet)
        {
            // Fills the given instance in place and does not return a new dataset.
            _gruppenDbHandler.FillDataSet(dSet);
        }

        /// <summary>
        /// Befüllt die angegebene Datatable.
        /// </summary>
        /// <param name="dSet">Das Dataset, dem die zu befüllende Datatable zugrunde liegt.</param>
        /// <param name="dTable">Die Datatable, die befüllt werden soll.</param>
        public void FillTable(GruppenDs dSet, DataTable dTable)
        {
            _gruppenDbHandler.FillTable(dSet, dTable);
        }

        /// <summary>
        /// Füllt ein GruppenDs-DataSet
        /// </summary>
        public GruppenDs LoadDataSet()
        {
            // Unlike FillDataSet, this creates and returns a new GruppenDs.
            return _gruppenDbHandler.LoadDataSet();
        }

        /// <summary>
        /// Führt die datentechnische Zusammenführung der Datatables eines Datasets durch.
        /// </summary>
        /// <param name="dSet"></param>
        /// <param name="dTable"></param>
        public void MergeTable(GruppenDs dSet, DataTable dTable)
        {
            // The DB handler decides how rows of dTable are matched into dSet, so dTable should
            // carry the name of a table in dSet.
            _gruppenDbHandler.MergeTable(dSet, dTable);
        }
        /// <summary>
        /// Speichert das GruppenDs-DataSet
        /// </summary>
        public SaveResult SaveDataSet(GruppenDs dSet)
        {
            // The SaveResult from the DB handler is passed on unchanged to the caller.
            return _gruppenDbHandler.SaveDataSet(dSet);
        }
    }
}
