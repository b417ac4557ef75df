namespace lanneno.Data.Provision.AsDates {
    using System;
    using lanneno.Data.Components.DbHandler;
    using System.Data;
    
    
    /// <summary>
    ///Represents the database accessor for dbo.uspAsDatesData_Select.
    ///</summary>
    public class AsDatesDataHandler : lanneno.Data.Components.IDataSetHandler<AsDatesDs>, lanneno.Data.Components.DbHandler.IDataHandlerEvents, lanneno.Data.Components.IHandlerBaseEvents {
        
        /// <summary>
        /// Every public operation goes through this one accessor, which is set once in the
        /// constructor and cannot be swapped afterwards.
        /// </summary>
        private readonly DbAccess.AsDatesDbHandler dbHandler;

        /// <summary>
        ///Clears the specified table(s) in the data set.
        ///</summary>
        /// <returns>An AsDatesDs with the specified table(s) cleared if the table(s) were included in Select, otherwise returns an empty data set</returns>
        /// <remarks>
        ///Exceptions:
        ///		DataSetException
        ///</remarks>
        public AsDatesDs ClearDataSet() {
            // The caller receives whatever instance the accessor builds; no data set the caller
            // already holds is changed here.
            return dbHandler.ClearDataSet();
        }
        
        /// <summary>
        ///Fills the dSet data set, adding rows and overwriting existing data.
        ///</summary>
        /// <param name="dSet">The data set to fill</param>
        /// <remarks>
        ///Exceptions:
        ///		DataSetException
        ///</remarks>
        public void FillDataSet(AsDatesDs dSet) {
            dbHandler.FillDataSet(dSet);
        }
        
        /// <summary>
        ///Fills the rows in dTable, adding rows and overwriting existing data for rows with matching primary keys.
        ///</summary>
        /// <param name="dSet">The data set</param>
        /// <param name="dTable">The data table to fill</param>
        /// <remarks>
        ///Exceptions:
        ///		DataSetException
        ///</remarks>
        public void FillTable(AsDatesDs dSet, System.Data.DataTable dTable) {
            // The table is filled inside the given data set, so dTable is expected to belong to
            // dSet.
            dbHandler.FillTable(dSet, dTable);
        }
        
        /// <summary>
        ///Fills a new instance of the data set.
        ///</summary>
        /// <returns>A new AsDatesDs instance filled with data</returns>
        /// <remarks>
        ///Exceptions:
        ///		DataSetException
        ///</remarks>
        public AsDatesDs LoadDataSet() {
            return dbHandler.LoadDataSet();
        }
        
        /// <summary>
        ///Merges the rows in the source data set with the corresponding rows in the destination data set. Missing rows and columns are added to the destination data set.
        ///</summary>
        /// <param name="dSet">Destination data set</param>
        /// <param name="dTable">Data table to merge</param>
        /// <remarks>
        ///Exceptions:
        ///		DataSetException
        ///</remarks>
        public void MergeTable(AsDatesDs dSet, System.Data.DataTable dTable) {
            // Rows and columns missing from dSet are added to it, so its schema can grow after
            // this call.
            dbHandler.MergeTable(dSet, dTable);
        }
        
        /// <summary>
        ///Saves the dSet data set to the database.
        ///</summary>
        /// <param name="dSet">The data set to save</param>
        /// <remarks>
        ///Exceptions:
        ///		DataSetException
        ///</remarks>
        public SaveResult SaveDataSet(AsDatesDs dSet) {
            // The save result from the accessor is returned unchanged; this handler adds no checks
            // of its own.
            return dbHandler.SaveDataSet(dSet);
        }
        
        /// <summary>
        ///Occurs before a table is saved.
        ///</summary>
        public event System.EventHandler<lanneno.Data.Components.DbHandler.SaveTableEventArgs> BeginSaveTable;
        
        /// <summary>
        ///Occurs after a table is saved.
        ///</summary>
        public event System.EventHandler<lanneno.Data.Components.DbHandler.SaveTableEventArgs> EndSaveTable;
        
        /// <summary>
        ///Occurs when data is saved.
        ///</summary>
        public event System.EventHandler<lanneno.Data.Components.DbHandler.DataSetSaveProgressEventArgs> DataSetSaveProgress;

        private void OnBeginSaveTable(object sender, lanneno.Data.Components.DbHandler.SaveTableEventArgs e) {
            // The null-conditional invoke reads the delegate once, so raising with no subscribers
            // does nothing and an unsubscribe during the call cannot cause a null reference.
            BeginSaveTable?.Invoke(sender, e);
        }

        private void OnEndSaveTable(object sender, lanneno.Data.Components.DbHandler.SaveTableEventArgs e) {
            // Same pattern as the begin event: no subscribers means nothing happens.
            EndSaveTable?.Invoke(sender, e);
        }

        private void OnDataSetSaveProgress(object sender, lanneno.Data.Components.DbHandler.DataSetSaveProgressEventArgs e) {
            // Progress is passed on with the original sender and arguments unchanged.
            DataSetSaveProgress?.Invoke(sender, e);
        }

        public AsDatesDataHandler() {
            // Each handler gets its own accessor, so two handlers share no accessor state.
            dbHandler = new DbAccess.AsDatesDbHandler();
            dbHandler.BeginSaveTable += OnBeginSaveTable;
            dbHandler.EndSaveTable += OnEndSaveTable;
            dbHandler.DataSetSaveProgress += OnDataSetSaveProgress;
        }
    }
    namespace DbAccess {
        
        
        #pragma warning disable 1591
        
        /// <summary>
        ///Represents the database accessor for dbo.uspAsDatesData_Select.
        ///</summary>
        internal class AsDatesDbHandler : lanneno.Data.Components.DbHandler.DbHandlerBase<lanneno.Data.Provision.AsDates.AsDatesDs> {
            
            /// <summary>
            ///Clears the specified table(s) in the data set.
            ///</summary>
            /// <returns>An AsDatesDs with the specified table(s) cleared if the table(s) were included in Select, otherwise returns an empty data set</returns>
            /// <remarks>
            ///Exceptions:
            ///		DataSetException
            ///</remarks>
            internal lanneno.Data.Provision.AsDates.AsDatesDs ClearDataSet() {
                // The accessor is initialized before the stored procedure is called, so the call
                // on the next line runs against a ready accessor.
                lanneno.SQL.SqlAccessor.isInitialized(true);
                // The table this procedure call returns is not kept or passed on.
                lanneno.SQL.SqlAccessor.GetDataTable.Invoke("[dbo].[uspAsDatesData_Select]");
                // Each call builds a new, empty AsDatesDs, so the caller never gets back a data
                // set it already holds.
                return new lanneno.Data.Provision.AsDates.AsDatesDs();
            }
        }
        #pragma warning restore 1591
    }
}
