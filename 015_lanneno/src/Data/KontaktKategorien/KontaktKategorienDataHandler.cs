using System.Data;
using lanneno.Data.Components.DbHandler;

namespace lanneno.Data.KontaktKategorien
{
    /// <summary>
    /// DataHandler für alle Funktionen zur Verwaltung der Kontaktkategorien.
    /// </summary>
    public class KontaktKategorienDataHandler : lanneno.Data.Components.IDataSetHandler<KontaktKategorienDataSet>
    {
        #region Fields

        /// <summary>
        /// All loading and saving is passed on to this separate instance rather than done through
        /// this class's own DbHandler base.
        /// </summary>
        private readonly KontaktKategorienDbHandler dbHandler;

        #endregion

        #region Constructors

        public KontaktKategorienDataHandler()
        {
            // Each data handler creates its own db handler, so instances share no handler state.
            dbHandler = new KontaktKategorienDbHandler();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Lädt alle Datensätze aller in diesem Dataset enthaltenen Datentabellen.
        /// </summary>
        /// <param name="dSet">Zu ladendes Dataset.</param>
        public void FillDataSet(KontaktKategorienDataSet dSet)
        {
            // Fills the supplied data set in place instead of creating a new one.
            dbHandler.FillDataSet(dSet);
        }

        /// <summary>
        /// Lädt alle Datensätze einer in einem Dataset enthaltenen Datentabelle.
        /// </summary>
        /// <param name="dSet">Dataset mit zugehöriger Datentabelle im gültigen Datenbankschema..</param>
        /// <param name="dTable">Zu ladende Datentabelle aus dem gegebenen Dataset.</param>
        public void FillTable(KontaktKategorienDataSet dSet, DataTable dTable)
        {
            // dTable is expected to belong to dSet, as the parameter text says.
            dbHandler.FillTable(dSet, dTable);
        }

        /// <summary>
        /// Lädt alle Datensätze aller in diesem Dataset enthaltenen Datentabellen.
        /// </summary>
        public KontaktKategorienDataSet LoadDataSet()
        {
            // Returns a new data set, unlike FillDataSet, which fills a given one.
            return dbHandler.LoadDataSet();
        }

        /// <summary>
        /// Vereinigt die Datensätze einer in einem Dataset enthaltenen Datentabelle mit den bereits vorhandenen Datensätzen.
        /// </summary>
        /// <param name="dSet">Dataset mit zugehöriger Datentabelle im gültigen Datenbankschema..</param>
        /// <param name="dTable">Zu ladende Datentabelle aus dem gegebenen Dataset.</param>
        public void MergeTable(KontaktKategorienDataSet dSet, DataTable dTable)
        {
            // Adds database rows to those already in dTable rather than replacing them.
            dbHandler.MergeTable(dSet, dTable);
        }

        /// <summary>
        /// Speichert das gesamte Dataset in die Datenbank.
        /// </summary>
        /// <param name="dSet">Zu speicherndes Dataset.</param>
        public SaveResult SaveDataSet(KontaktKategorienDataSet dSet)
        {
            // Success or failure is reported through the SaveResult handed back by the db handler.
            return dbHandler.SaveDataSet(dSet);
        }

        #endregion
    }
}
