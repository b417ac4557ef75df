using System;


namespace lanneno.Data.Components.DbHandler
{

    #region event args

    /// <summary>
    /// Names the table a save is starting or ending for.
    /// </summary>
    public class SaveTableEventArgs : EventArgs
    {
        public string TableName;

        public SaveTableEventArgs(string tableName)
        {
            TableName = string.Empty;
            TableName = tableName;
        }
    }

    /// <summary>
    /// Represents a Event after a DataTable has been saved
    /// </summary>
    public class DataSetSaveProgressEventArgs : EventArgs
    {
        public DbAction Action;
        public int Current;
        public int Max;
        public string TableName;

        /// <summary>
        /// Constructor for a DataSetSaveProgressEventArgs
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="action"></param>
        /// <param name="cur"></param>
        /// <param name="max"></param>
        public DataSetSaveProgressEventArgs(string tableName, DbAction action, int cur, int max)
        {
            Action = DbAction.INSERT;
            TableName = string.Empty;
            TableName = tableName;
            Action = action;
            Current = cur;
            Max = max;
        }
    }

    /// <summary>
    /// Represents a Event after a Primary Key has been updated
    /// </summary>
    public class PrimaryKeyUpdatedEventArgs : EventArgs
    {
        /// <summary>
        /// The new primary key value
        /// </summary>
        public long newPkID;
        /// <summary>
        /// The old primary key value
        /// </summary>
        public long oldPkID;
        /// <summary>
        /// The table Name from the row with the changed primary key
        /// </summary>
        public string tableName;

        public PrimaryKeyUpdatedEventArgs(string tableName, long oldPkID, long newPkID)
        {
            this.tableName = string.Empty;
            this.tableName = tableName;
            this.oldPkID = oldPkID;
            this.newPkID = newPkID;
        }
    }
    #endregion
}
