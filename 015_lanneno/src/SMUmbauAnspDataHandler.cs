namespace lanneno
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using lanneno.SQL;

    namespace Data.SMUmbauAnsp
    {

        /// <summary>
        /// SMUmbauAnspDataHandler - Datenklasse für Table [dbo].[tblSMUmbauAnsp]
        /// </summary>
        public class SMUmbauAnspDataHandler : Components.DbHandler.DbHandlerBase<SMUmbauAnspDS>
        {

            #region Private Felder

            /// <summary>
            /// All calls are passed through to this handler; this class keeps no state of its own.
            /// </summary>
            private readonly SMUmbauAnspSqlHandler _handler;
            #endregion

            #region Procedures

            /// <summary>
            /// Lädt die Eigenschaften des Objektes übergeben des Dataset anhand seines Primärschlüssels
            /// </summary>
            /// <param name="dSet">Zu ladendes Dataset </param>
            /// <param name="ASID">Primärschlüssel</param> 
            public void LoadById(SMUmbauAnspDS dSet, Int64 ASID)
            {
                _handler.LoadById(dSet, ASID);
            }

            /// <summary>
            /// Füllt Dataset mit den Daten aller vorhandenen Objekte des Datenbank
            /// </summary>
            /// <param name="dSet">Zu ladendes Dataset </param>

            public void FillDataSet(SMUmbauAnspDS dSet)
            {
                _handler.FillDataSet(dSet);
            }

            /// <summary>
            /// Füllt Datatabel mit den lt.  Filterung vorhandenen Objekte des Datenbank
            /// </summary>
            /// <param name="dSet">Zu ladendes Dataset </param>
            /// <param name="dTable">zu ladende Tabelle</param>
            public void FillTable(SMUmbauAnspDS dSet, DataTable dTable)
            {
                _handler.FillTable(dSet, dTable);
            }

            /// <summary>
            /// Returns a new dataset instead of filling one passed in.
            /// </summary>
            public SMUmbauAnspDS LoadDataSet()
            {
                return _handler.LoadDataSet();
            }

            /// <summary>
            /// Speichert den übergebene Tabelle
            /// </summary>
            /// <param name="dSet">Datenset</param>
            /// <param name="dTable">Datatabelle</param> 
            public void MergeTable(SMUmbauAnspDS dSet, DataTable dTable)
            {
                _handler.MergeTable(dSet, dTable);
            }
            /// <summary>
            /// speichert das übergebene DataSet 
            /// </summary>
            /// <param name="dSet">Zu speicherndes DataSet</param>
            /// <returns>Ergebnis des Speicherns</returns>
            public Components.DbHandler.SaveResult SaveDataSet(SMUmbauAnspDS dSet)
            {
                return _handler.SaveDataSet(dSet);
            }
            #endregion

            public SMUmbauAnspDataHandler()
            {
                _handler = new SMUmbauAnspSqlHandler();

            }
        }
    }
    
}
