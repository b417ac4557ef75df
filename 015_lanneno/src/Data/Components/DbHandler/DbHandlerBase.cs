/*
 * Loads and saves a typed DataSet of type T through SqlAccessor. Loading builds one SELECT per
 * table of T from that table's columns and DatabaseName. FillDataSet/FillTable then replace the
 * rows of an existing set, while LoadDataSet/MergeTable merge them into a fresh T. Saving asks
 * clsDbHandler for a table order in which parents come before children, then hands each table in
 * turn to clsDataTableSaver and collects what it returns in a SaveResult. The saver's static
 * progress and primary-key events are re-raised as this instance's events, and begin/end events
 * are raised around each table.
 */
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using Microsoft.Extensions.Logging;
using System;
using System.Data;
using System.Text;

namespace lanneno.Data.Components.DbHandler
{

    /// <summary>
    /// T must be a DataSet with a parameterless constructor because LoadDataSet creates a new T,
    /// and the tables it declares decide which tables are queried.
    /// </summary>
    public class DbHandlerBase<T> : IDbHandlerEvents, IHandlerBaseEvents where T : DataSet, new()
    {
        public event EventHandler<SaveTableEventArgs> BeginSaveTable;
        public event EventHandler<SaveTableEventArgs> EndSaveTable;
        public event EventHandler<DataSetSaveProgressEventArgs> DataSetSaveProgress;
        public event EventHandler<PrimaryKeyUpdatedEventArgs> PrimaryKeyUpdated;

        /// <summary>
        /// Used by LoadDataTable to qualify table names. Saving does not read it: SaveDataSet takes
        /// its own dbName, and the one-argument overload passes an empty string.
        /// </summary>
        private string dbName;


        #region constructors

        public DbHandlerBase()
        {
            dbName = string.Empty;
        }

        public DbHandlerBase(string databaseName)
        {
            dbName = string.Empty;
            DatabaseName = databaseName;
        }
        #endregion constructors

        #region properties
        /// <summary>
        /// Gets or Sets DatabaseName
        /// </summary>
        public string DatabaseName
        {
            get { return dbName; }
            set
            {
                dbName = value;
            }
        }
        #endregion properties

        #region functions

        #region Loading
        /// <summary>
        /// fills Tables of a DataSet with data from Database
        /// </summary>
        /// <param name="dSet">Filled DataSet</param>
        public void FillDataSet(T dSet)
        {
            SqlAccessor.isInitialized(true);

            // The loaded table is renamed to the target's name so that FillTable can find the
            // target by name.
            foreach (DataTable dTable in dSet.Tables)
            {
                // A failed load is logged and rethrown, so the table is not cleared.
                DataTable dTableFilled = LoadDataTable(dTable);
                dTableFilled.TableName = dTable.TableName;
                FillTable(dSet, dTableFilled);
            }
        }

        /// <summary>
        /// fills a single Table of theDataSet
        /// </summary>
        /// <param name="dSet">Filled Dataset</param>
        /// <param name="dTable">Filled Table</param>
        public void FillTable(T dSet, DataTable dTable)
        {
            // Names are matched case-insensitively and only the first match is filled; if no table
            // matches, the loaded data is dropped silently.
            foreach (DataTable dTab in dSet.Tables)
            {
                if (string.Equals(dTab.TableName, dTable.TableName, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The first AcceptChanges commits the removal so the old rows disappear
                    // completely. The second marks the merged rows as unchanged, so the table
                    // reports no pending changes after the reload.
                    dTab.Clear();
                    dTab.AcceptChanges();
                    dTab.Merge(dTable);
                    dTab.AcceptChanges();
                    break;
                }
            }
        }

        /// <summary>
        /// creates a new (empty or filled) DataSet according to the Type T
        /// </summary>
        /// <returns>Empty or filled DataSet</returns>
        public T LoadDataSet()
        {
            SqlAccessor.isInitialized(true);
            T t = new T();
            // One logger serves every table in this call.
            var mLogger = ServiceFactory.LoggerFactory.CreateLogger<DbHandlerBase<T>>();


            foreach (DataTable dTable in t.Tables)
            {
                DataTable dTableFilled = LoadDataTable(dTable);
                dTableFilled.TableName = dTable.TableName;

                try
                {
                    // A ConstraintException from the merge is logged and loading continues with
                    // the next table, keeping whatever was merged. Exceptions from LoadDataTable
                    // are not caught here and end the whole load.
                    MergeTable(t, dTableFilled);
                }
                catch (ConstraintException e)
                {
                    foreach (DataRow r in t.Tables[dTable.TableName].GetErrors())
                    {
                        foreach (DataColumn c in r.GetColumnsInError())
                        {
                        }
                    }
                    mLogger.LogError(e, "DataSet {t}", e.Message);
                }
            }

            return t;
        }

        /// <summary>
        /// merges a DataTable into the DataSet
        /// </summary>
        /// <param name="dSet">DataSet</param>
        /// <param name="dTable">DataTable</param>
        public void MergeTable(T dSet, DataTable dTable)
        {
            // With preserveChanges true, DataTable.Merge keeps the current values of existing rows
            // when an incoming row has the same primary key. Unlike FillTable, nothing is cleared
            // first and AcceptChanges is not called.
            foreach (DataTable dTab in dSet.Tables)
            {
                if (string.Equals(dTab.TableName, dTable.TableName, StringComparison.CurrentCultureIgnoreCase))
                {
                    dTab.Merge(dTable, true);
                    break;
                }
            }
        }
        #endregion Loading

        #region Saving
        /// <summary>
        /// Saves the DataSet. Deleted Rows will be deleted, added Rows will be inserted and updated Rows will be updated
        /// </summary>
        /// <param name="dSet">Changed DataSet</param>
        /// <returns>The feedback message (e.g. Error/Succses Messages)</returns>
        public SaveResult SaveDataSet(T dSet, string dbName)
        {
            SaveResult sResult = new SaveResult();

            // The check runs before any event is wired or any table is written, so a set with row
            // errors leaves the database untouched.
            if (dSet.HasErrors)
            {
                throw new Exception("The DataSet has errors and cannot be saved!");
            }

            // Throws if any table has an empty name; the list contains every table of the set.
            var lSaveOrder = clsDbHandler.GetDataSetSaveOrder(dSet);
            // The handlers are only forwarded when a subscriber exists at call time; subscriptions
            // on the static saver are added per call and removed when the save ends.
            if (DataSetSaveProgress != null)
            {
                clsDataTableSaver.DataSetSaveProgress += Handle_DataSetSaveProgress;
            }

            if (PrimaryKeyUpdated != null)
            {
                clsDataTableSaver.PrimaryKeyUpdated += Handle_PrimaryKeyUpdated;
            }

            try
            {
                foreach (string tName in lSaveOrder)
                {
                    
                    OnBeginSaveTable(tName);
                    // The saver's result is stored under the table name. If a table's save throws,
                    // EndSaveTable is not raised for it, later tables are skipped, and the
                    // exception leaves this method.
                    sResult.ReplacedIdDictDict.Add(tName, clsDataTableSaver.SaveDataTable(dSet.Tables[tName], dbName, 256));
                    OnEndSaveTable(tName);

                }
            }
            finally
            {
                // Both handlers are removed even if they were never added; removing an
                // unsubscribed delegate from an event does nothing.
                clsDataTableSaver.DataSetSaveProgress -= Handle_DataSetSaveProgress;
                clsDataTableSaver.PrimaryKeyUpdated -= Handle_PrimaryKeyUpdated;
            }

            // Reached only when every table saved without an exception. On failure the set keeps
            // its pending changes and no SaveResult is returned.
            dSet.AcceptChanges();

            sResult.Success = true;
            return sResult;

        }

        public SaveResult SaveDataSet(T dSet)
        {
            return SaveDataSet(dSet, string.Empty);             
        }
        #endregion Saving

        #region internal functions

        /// <summary>
        /// Builds "SELECT &lt;column list&gt; FROM &lt;qualified name&gt; WITH (NOLOCK)". In SQL
        /// Server that hint lets the read proceed without waiting for other transactions' locks, so
        /// uncommitted rows can be returned.
        /// </summary>
        internal DataTable LoadDataTable(DataTable dTable)
        {
            var mLogger = ServiceFactory.LoggerFactory.CreateLogger<DbHandlerBase<T>>();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine(SqlGenHelpers.GenerateColumListForSqlCommand(dTable));
            string tName = SqlGenHelpers.GenerateSqlFullTableName(DatabaseName, dTable.TableName);
            sb.AppendLine("FROM ").Append(tName).AppendLine(" WITH (NOLOCK)");

            var cmd = sb.ToString();

            // The initial empty table only survives on success; a failed query is logged and
            // rethrown, so callers never receive it.
            DataTable dRes = new DataTable();
            try
            {
                dRes = SqlAccessor.GetDataTable(sb.ToString());
            }
            catch (Exception ex)
            {
                mLogger.LogError(ex, "LoadDataTable failed {e}", ex.Message);
                throw;
            }

            // The name is set again because the loaded table may be unnamed.
            dRes.TableName = dTable.TableName;

            return dRes;
        }

        /// <summary>
        /// Wraps the name in a new table without columns and reuses the DataTable overload, so the
        /// column list is generated from that empty table.
        /// </summary>
        internal DataTable LoadDataTable(string tableName)
        {
            DataTable dTable = new DataTable()
            {
                TableName = tableName
            };
            return LoadDataTable(dTable);
        }

        #endregion internal functions

        #region Handler BaseEvents
        private void OnBeginSaveTable(string tableName)
        {
            BeginSaveTable?.Invoke(this, new SaveTableEventArgs(tableName));
        }

        private void OnEndSaveTable(string tableName)
        {
            EndSaveTable?.Invoke(this, new SaveTableEventArgs(tableName));
        }

        private void OnDataSetSaveProgress(string tableName, DbAction action, int cur, int max)
        {
            DataSetSaveProgress?.Invoke(this, new DataSetSaveProgressEventArgs(tableName, action, cur, max));
        }

        /// <summary>
        /// Re-raises the saver's progress with this handler as sender.
        /// </summary>
        private void Handle_DataSetSaveProgress(object sender, DataSetSaveProgressEventArgs e)
        {
            OnDataSetSaveProgress(e.TableName, e.Action, e.Current, e.Max);
        }

        /// <summary>
        /// Unlike progress, the primary-key event keeps the saver's original sender.
        /// </summary>
        private void Handle_PrimaryKeyUpdated(object sender, PrimaryKeyUpdatedEventArgs e)
        {
            OnPrimaryKeyUpdated(sender, e.tableName, e.oldPkID, e.newPkID);
        }

        private void OnPrimaryKeyUpdated(object sender, string tableName, long oldPkID, long newPkID)
        {
            PrimaryKeyUpdated?.Invoke(sender, new PrimaryKeyUpdatedEventArgs(tableName, oldPkID, newPkID));
        }

        #endregion Handler BaseEvents

        #endregion
    }
}
