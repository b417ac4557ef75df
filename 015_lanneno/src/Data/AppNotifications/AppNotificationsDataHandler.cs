using lanneno.Data.Components.DbHandler;
using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.AppNotifications
{
    /// <summary>
    /// Datenbank-Handler für den DataSet.
    /// </summary>
    public class AppNotificationsDataHandler : lanneno.Data.Components.IDataSetHandler<AppNotificationsDataSet>
    {
        /// <summary>
        /// Der Datenbank-Hander für das AppNotifications-DbDataSet.
        /// </summary>
        private readonly AppNotificationsDbHandler dbHandler;
        
        /// <summary>
        /// Liest alle Daten passend zum DataSet ein und speichert sie in ein Objekt und gibt dieses zurück.
        /// </summary>
        /// <returns>Die Daten im DataSet-Objekt.</returns>
        public AppNotificationsDataSet LoadDataSet()
        {
            return dbHandler.LoadDataSet();
        }
        
        /// <summary>
        /// Lädt die Daten aus dem DataSet in den Datenbank-Server.
        /// </summary>
        /// <param name="dSet">Das DataSet, welches die zu ladenden Daten enthält.</param>
        /// <returns>Der Erfolg der Ladeoperation in Form des SaveResult-Enum.</returns>
        public lanneno.Data.Components.DbHandler.SaveResult SaveDataSet(AppNotificationsDataSet dSet)
        {
            // The SaveResult from the db handler is passed back to the caller unchanged.
            return dbHandler.SaveDataSet(dSet);
        }
        
        /// <summary>
        /// Führt <paramref name="dTable"/> in <paramref name="dSet"/> ein.
        /// </summary>
        /// <param name="dSet">DataSet, in welches eingeführt werden soll.</param>
        /// <param name="dTable">Einzuführende Tabelle.</param>
        public void MergeTable(AppNotificationsDataSet dSet, System.Data.DataTable dTable)
        {
            // Merging, filling and loading all happen on that one handler instance.
            dbHandler.MergeTable(dSet, dTable);
        }
        
        /// <summary>
        /// Fügt einer Tabelle eines DataSets Daten aus der Datenbank hinzu.
        /// </summary>
        /// <param name="dSet">Das DataSet, welches die Tabelle enthält und später die Daten anzeigt.</param>
        /// <param name="dTable">Die Tabelle, in welche die Daten eingelesen werden sollen.</param>
        public void FillTable(AppNotificationsDataSet dSet, System.Data.DataTable dTable)
        {
            dbHandler.FillTable(dSet, dTable);
        }
        
        /// <summary>
        /// Fügt alle Daten aus der Datenbank dem DataSet hinzu.
        /// </summary>
        /// <param name="dSet">Das DataSet, welches die Daten anzeigen soll.</param>
        public void FillDataSet(AppNotificationsDataSet dSet)
        {
            dbHandler.FillDataSet(dSet);
        }
        
        /// <summary>
        /// Each instance creates its own AppNotificationsDbHandler. All public methods delegate to
        /// it, so it is set before any of them can run.
        /// </summary>
        public AppNotificationsDataHandler()
        {
            this.dbHandler = new AppNotificationsDbHandler();
        }
    }
}
