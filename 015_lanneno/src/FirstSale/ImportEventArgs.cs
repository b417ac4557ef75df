/*
 * Carries progress for one import as a table name and a percentage.
 */
using System;

namespace lanneno.FirstSale
{
    public class ImportEventArgs : EventArgs
    {
        #region Fields

        private int _progressPercent;
        private string _tableName;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Leaves TableName null and ProgressPercent 0.
        /// </summary>
        public ImportEventArgs()
        { }

        public ImportEventArgs(string tableName, int progressPercent)
        {
            TableName = tableName;
            ProgressPercent = progressPercent;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Nothing here limits the value to the range 0 to 100.
        /// </summary>
        public int ProgressPercent
        {
            get { return _progressPercent; }
            set { _progressPercent = value; }
        }

        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        #endregion Properties
    }
}
