using lanneno.Data.Components.DbHandler;
using System.Data;
using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.News.Autoren
{
    /// <summary>
    /// Der DataHandler für den Datenaustausch mit der App News_Autoren
    /// </summary>
    public class AppNewsAutorenDataHandler : lanneno.Data.Components.IDataSetHandler<AppNewsAutorenDs>
    {
        /// <summary>
        /// Each handler owns its own database layer instance, created in the constructor and never
        /// replaced. Every public method delegates to it, so no method adds logic of its own.
        /// </summary>
        private readonly DbHandlerBase<AppNewsAutorenDs> dataHandlerBase;

        /// <summary>
        /// Dem DataSet die Inhalte übermitteln, die für eine komplette DataSet gefüllt werden
        /// </summary>
        /// <param name="dSet">Die zugrundeliegende DataSet</param>
        public void FillDataSet(AppNewsAutorenDs dSet)
        {
            dataHandlerBase.FillDataSet(dSet);
        }

        /// <summary>
        /// DataTable innerhalb der DataSet mit Informationen aus der Datenbank auffüllen.
        /// </summary>
        /// <param name="dSet">Die zugrundeliegende DataSet</param>
        /// <param name="dTable">Die zu befüllende DataTable</param>
        public void FillTable(AppNewsAutorenDs dSet, DataTable dTable)
        {
            dataHandlerBase.FillTable(dSet, dTable);
        }

        /// <summary>
        /// Alle News_Autoren-Datensätze laden und zurückgeben
        /// </summary>
        /// <returns>News_Autoren</returns>
        public AppNewsAutorenDs LoadDataSet()
        {
            return dataHandlerBase.LoadDataSet();
        }

        /// <summary>
        /// DataTable innerhalb der DataSet mit Informationen aus der Datenbank zusammenführen.
        /// </summary>
        /// <param name="dSet">Die zugrundeliegende DataSet</param>
        /// <param name="dTable">Die zu mergende DataTable</param>
        public void MergeTable(AppNewsAutorenDs dSet, DataTable dTable)
        {
            // Merging goes through the same layer as filling, so both use one database
            // configuration per handler.
            dataHandlerBase.MergeTable(dSet, dTable);
        }

        /// <summary>
        /// DataSet speichern
        /// </summary>
        /// <param name="dSet">DataSet zu speichern</param>
        /// <returns>Ergebnis des Speicherns</returns>
        public SaveResult SaveDataSet(AppNewsAutorenDs dSet)
        {
            // The save result from the database layer is returned unchanged, so callers must
            // inspect it themselves.
            return dataHandlerBase.SaveDataSet(dSet);
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AppNewsAutorenDataHandler()
        {
            // The field is assigned here before any other member can run, so the delegating
            // methods never see it unset.
            dataHandlerBase = new DbHandlerBase<AppNewsAutorenDs>();
        }
    }
}
