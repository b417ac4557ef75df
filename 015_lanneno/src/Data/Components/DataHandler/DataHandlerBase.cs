using lanneno.Data.Components.DbHandler;
using System;
using System.Data;

namespace lanneno.Data.Components.DataHandler
{
    /// <summary>
    /// Handler für den Datenzugriff
    /// </summary>
    public class DataHandlerBase<DS, DB> : IDataHandlerEvents, IHandlerBaseEvents
        where DS : DataSet, new()
        where DB : DbHandlerBase<DS>, new()
    {
        /// <summary>
        /// The handler only forwards to this instance; it is created in every constructor, so it is
        /// never null after construction.
        /// </summary>
        internal DB dbHandler;

        /// <summary>
        /// Datenbank aus der gelesen werden soll
        /// </summary>
        public string DatabaseName
        {
            // Reads and writes go straight to the inner handler, so the name set here is the one
            // it uses for loading and saving.
            get => this.dbHandler.DatabaseName; set => this.dbHandler.DatabaseName = value;
        }

        /// <summary>
        /// kompletten DataSet (alle Tabellen) füllen
        /// </summary>
        public void FillDataSet(DS dSet) => this.dbHandler.FillDataSet(dSet);

        /// <summary>
        /// Daten in die übergebene DataTable laden
        /// </summary>
        public void FillTable(DS dSet, DataTable dTable) => this.dbHandler.FillTable(dSet, dTable);

        /// <summary>
        /// Daten in die übergebene DataTable laden
        /// </summary>
        public void FillTable(DS dSet, string tablename)
        {
            // Loads the table by name first and then fills it again through the overload that
            // takes a DataTable.
            DataTable tab = LoadDataTable(tablename);
            FillTable(dSet, tab);
        }

        /// <summary>
        /// kompletten Dataset (alle Tabellen) laden
        /// </summary>
        public DS LoadDataSet() => this.dbHandler.LoadDataSet();

        /// <summary>
        /// Daten in eine neue DataTable laden
        /// </summary>
        public DataTable LoadDataTable(string tablename) => this.dbHandler.LoadDataTable(tablename);

        /// <summary>
        /// Merge einer Tabelle in ein konkretes Dataset
        /// gleichzeitig wird die Tabelle evtl. erweitert
        /// Datentypen anderer Tabellen bleiben erhalten
        /// </summary>
        public void MergeTable(DS dSet, DataTable dTable) => this.dbHandler.MergeTable(dSet, dTable);

        /// <summary>
        /// gesamtes DataSet sichern
        /// </summary>
        public SaveResult SaveDataSet(DS dSet)
        {
            // Übernimmt die Listener der HandlerBase als Silent Listeners für den DbHandler
            this.dbHandler.BeginSaveTable += OnBeginSaveTable;
            // These handlers are attached for the duration of this save and detached afterwards.
            this.dbHandler.EndSaveTable += OnEndSaveTable;
            this.dbHandler.DataSetSaveProgress += OnDataSetSaveProgress;
            this.dbHandler.PrimaryKeyUpdated += OnPrimaryKeyUpdated;

            // The save uses this handler's DatabaseName, not whatever the caller's data set
            // carries.
            try
            {
                return this.dbHandler.SaveDataSet(dSet, DatabaseName);
            }
            finally
            {
                this.dbHandler.BeginSaveTable -= OnBeginSaveTable;
                this.dbHandler.EndSaveTable -= OnEndSaveTable;
                this.dbHandler.DataSetSaveProgress -= OnDataSetSaveProgress;
                this.dbHandler.PrimaryKeyUpdated -= OnPrimaryKeyUpdated;
            }
        }

        /// <summary>
        /// These events are raised only while a save started through SaveDataSet is running,
        /// because only that method hooks them to the inner handler.
        /// </summary>
        public event EventHandler<SaveTableEventArgs> BeginSaveTable;
        public event EventHandler<SaveTableEventArgs> EndSaveTable;
        public event EventHandler<DataSetSaveProgressEventArgs> DataSetSaveProgress;
        public event EventHandler<PrimaryKeyUpdatedEventArgs> PrimaryKeyUpdated;

        /// <summary>
        /// Forwards the inner handler's sender unchanged, so subscribers see the inner handler, not
        /// this class, as the source.
        /// </summary>
        internal void OnBeginSaveTable(object sender, SaveTableEventArgs e) => BeginSaveTable?.Invoke(sender, e);
        internal void OnEndSaveTable(object sender, SaveTableEventArgs e) => EndSaveTable?.Invoke(sender, e);
        internal void OnDataSetSaveProgress(object sender, DataSetSaveProgressEventArgs e) => DataSetSaveProgress?.Invoke(sender, e);
        internal void OnPrimaryKeyUpdated(object sender, PrimaryKeyUpdatedEventArgs e) => PrimaryKeyUpdated?.Invoke(sender, e);


        /// <summary>
        /// Konstruktor
        /// </summary>
        public DataHandlerBase()
        {
            this.dbHandler = new DB();
        }

        /// <summary>
        /// Konstruktor mit Übergabe des Datenbank-Namens
        /// </summary>
        public DataHandlerBase(string databaseName)
        {
            this.dbHandler = new DB();
            // The inner handler must exist before this setter runs, because it writes through to
            // it.
            this.DatabaseName = databaseName;
        }
    }
}
