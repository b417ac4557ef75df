/*
 * Record tagged for ExportVorgänge that notes when a user exported something, from which form and
 * grid, and under which file name; the constructors are the only logic.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.DSGVO
{
    [TableName("ExportVorgänge")]
    public class ExportVorgang
    {
        private int mExportVorgangID;
        private DateTime mZeitpunkt;
        private long mUserID;
        private string mFormName;
        private string mGridName;
        private string mFileName;

        /// <summary>
        /// Leaves every field at its default: null strings, DateTime.MinValue and zero IDs.
        /// </summary>
        public ExportVorgang()
        {

        }

        /// <summary>
        /// Sets every property except ExportVorgangID, which stays 0 on a new instance.
        /// </summary>
        public ExportVorgang(DateTime zeitpunkt, long userID, string formName, string gridName, string fileName)
        {
            this.Zeitpunkt = zeitpunkt;
            this.UserID = userID;
            this.FormName = formName;
            this.GridName = gridName;
            this.FileName = fileName;
        }

        [PrimaryKeyAutoIncrement]
        public int ExportVorgangID { get => mExportVorgangID; set => mExportVorgangID = value; }
        public DateTime Zeitpunkt { get => mZeitpunkt; set => mZeitpunkt = value; }
        public long UserID { get => mUserID; set => mUserID = value; }
        public string FormName { get => mFormName; set => mFormName = value; }
        public string GridName { get => mGridName; set => mGridName = value; }
        public string FileName { get => mFileName; set => mFileName = value; }
    }
}
