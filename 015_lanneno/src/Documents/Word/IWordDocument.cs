/*
 * Disposable Word document abstraction: open a file, fill bookmarks and table cells, add or delete
 * rows, columns and tables, and set chart data, then save as PDF and close. Tables are addressed
 * by index, which FindTableIndexByTitleName can supply.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Documents.Word
{
    public interface IWordDocument : IDisposable
    {
        string ActualFilePath { get; }

        void CloseDocument();
        void OpenDocument(string path, bool wordVisible = false);

        void SaveAsPdf(string filepath);
        /// <summary>
        /// The compiler fills in the Caller parameters with the calling member, file and line, so
        /// callers normally omit them.
        /// </summary>
        void SetBookmarkValue(string bookmarkName, string value, string separator = "", [CallerMemberName] string callerName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0);
        int FindTableIndexByTitleName(string tableTitle);
        int AddTableRows(int tableIndex, bool throwExceptionIfTableNotExists = true, bool cloneFirstRow = false, int cloneNumberOfRows = 1);
        void SetTableCellValue(string value, int tableIndex, int rowIndex, int columnIndex, short nAlignment = 0, int iFontSize = 0, long lBackColor = 0, string superScript = "", bool throwExceptionIfTableNotExists = true);
        void SetTableCellValueWithStyling(string value, int tableIndex, int rowIndex, int columnIndex, bool copyFormat = false, int relativeRowIndex = 1);
        void MergeRow(int tableIndex, int rowIndex, int iColl);
        /// <summary>
        /// Generic, so x and y arrays of any element types can be passed; both arrays target one
        /// series of one chart.
        /// </summary>
        void SetChartYValues<T_XValueType, T_YValueType>(int chartIndex, int seriesIndex, T_XValueType[] xValues, T_YValueType[] yValues);
        void SetChartYScaleMaximum(int chartIndex, double yScaleMaximum);
        bool BookmarkExists(string bookmarkName);
        bool HasMoreThanOneTable();
        void DeleteRowTable(int tableIndex, int rowIndex);
        void DeleteTable(int tableIndex);
        void DeleteColumn(int tableIndex, int columnIndex);
        int GetTableColCount(int tableIndex);
        int GetTableRowCount(int tableIndex);
        IEnumerable<string> GetBookmarkNamesByPrefix(string prefix);
    }
}
