/*
 * Holds a named workbook as an ordered list of sheets, each a ClsXlsxSheet wrapping a DataTable.
 * Lookups work by exact name or by position, and both return null instead of throwing when nothing
 * matches. Row cleanup is passed down to every sheet in list order.
 */
using System;
using System.Collections.Generic;

namespace lanneno.Files
{
    public class ClsXlsxFile
    {
        #region Fields

        private string _name;
        private List<ClsXlsxSheet> _sheets;

        #endregion Fields

        #region Constructors

        public ClsXlsxFile(string name)
        {
            this.Name = name;
            this.Sheets = new List<ClsXlsxSheet>();
        }

        #endregion Constructors

        #region Methods

        public void AddSheet(ClsXlsxSheet sheet)
        {
            this.Sheets.Add(sheet);
        }

        /// <summary>
        /// Each sheet replaces its own Table, so any DataTable reference taken from a sheet before
        /// this call still holds the old rows.
        /// </summary>
        public void DeleteRowWhereEmpty(string[] columnNames)
        {
            foreach (ClsXlsxSheet sheet in this.Sheets)
            {
                sheet.DeleteRowWhereEmpty(columnNames);
            }
        }

        /// <summary>
        /// Compares names with ordinal, case-sensitive string equality and returns the first match,
        /// so with duplicate names later sheets are never found this way.
        /// </summary>
        public ClsXlsxSheet GetSheet(string name)
        {
            foreach (ClsXlsxSheet sheet in this.Sheets)
            {
                if (sheet.Name == name)
                {
                    return sheet;
                }
            }
            return null;
        }

        /// <summary>
        /// A negative or too-large index yields null rather than an out-of-range exception.
        /// </summary>
        public ClsXlsxSheet GetSheet(int index)
        {
            if (index < 0 || index >= this.Sheets.Count)
            {
                return null;
            }
            return this.Sheets[index];
        }

        #endregion Methods

        #region Properties

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public List<ClsXlsxSheet> Sheets
        {
            get { return _sheets; }
            set { _sheets = value; }
        }

        /// <summary>
        /// Builds a new array on each read, in the same order as Sheets, so changing the returned
        /// array does not rename any sheet.
        /// </summary>
        public string[] Names
        {
            get
            {
                string[] names = new string[this.Sheets.Count];
                int i = 0;
                foreach (ClsXlsxSheet sheet in this.Sheets)
                {
                    names[i++] = sheet.Name;
                }
                return names;
            }
        }

        #endregion Properties
    }
}
