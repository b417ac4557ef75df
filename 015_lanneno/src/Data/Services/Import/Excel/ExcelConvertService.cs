/*
 * Reads the first worksheet of an xlsx byte array into a DataTable: the first row supplies column
 * names and each later row becomes a data row. Cells are placed by the column letters of their
 * reference, not by their position within the row, so gaps in sparse rows are kept. Shared strings
 * are resolved through the workbook's string table. The path overload only loads the bytes and
 * delegates.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using lanneno.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace lanneno.Data.Services.Import.Excel
{
    public class ExcelConvertService : IExcelConvertService
    {
        public DataTable ConvertExcelToDataTable(byte[] fileData, bool skipEmptyRows = true)
        {
            fileData.Check4ArgumentNull(nameof(fileData));

            using var stream = new MemoryStream(fileData);
            var result = new DataTable();

            using (var document = SpreadsheetDocument.Open(stream, false))
            {
                var sheetRows = GetSheetRows(document);

                // Placeholder columns fill any gap before a header cell, so a header in column C
                // with A and B absent still lands at index 2; ElementAt(0) throws when the sheet
                // has no rows.
                foreach (var cell in GetRowValues(document, sheetRows.ElementAt(0)))
                {
                    while (result.Columns.Count < cell.columnIndex) result.Columns.Add();
                    result.Columns.Add(cell.value);
                }

                foreach (var row in sheetRows.Skip(1))
                {
                    // Data rows may reach further right than the header; the loop below adds
                    // unnamed columns up to the highest index, and its Length check keeps Max from
                    // running on an empty row.
                    var values = GetRowValues(document, row).ToArray();

                    // Rows whose cells are all null or empty, including rows with no cells at all,
                    // are skipped when requested.
                    if (skipEmptyRows && values.All(cell => string.IsNullOrEmpty(cell.value)))
                    {
                        continue;
                    }

                    while (values.Length > 0 && result.Columns.Count <= values.Max(v => v.columnIndex)) result.Columns.Add();
                    var rowData = result.NewRow();

                    foreach (var cell in values)
                    {
                        rowData[cell.columnIndex] = cell.value;
                    }

                    result.Rows.Add(rowData);
                }
            }

            result.AcceptChanges();
            return result;
        }

        public DataTable ConvertExcelToDataTable(string path, bool skipEmptyRows = true)
        {
            path.Check4ArgumentNull(nameof(path));
            return ConvertExcelToDataTable(File.ReadAllBytes(path), skipEmptyRows);
        }

        private IEnumerable<Row> GetSheetRows(SpreadsheetDocument document)
        {
            var workbook = document.WorkbookPart;
            var sheetId = workbook.Workbook.GetFirstChild<Sheets>().Elements<Sheet>().First().Id.Value;
            var sheet = (WorksheetPart)workbook.GetPartById(sheetId);

            return sheet.Worksheet.GetFirstChild<SheetData>().Descendants<Row>();
        }

        private IEnumerable<(int columnIndex, string value)> GetRowValues(SpreadsheetDocument document, Row row)
        {
            foreach (var cell in row.Descendants<Cell>())
            {
                var columnIndex = GetColumnIndex(cell);
                yield return (columnIndex, GetValue(document, cell));
            }
        }

        private string GetValue(SpreadsheetDocument document, Cell cell)
        {
            var sharedStringTable = document.WorkbookPart.SharedStringTablePart;
            var value = cell.CellValue?.InnerXml;
            if (cell.DataType != null && cell.DataType.Value == CellValues.SharedString)
            {
                // For shared-string cells the stored value is an index into the shared string
                // table; any other cell returns its raw stored text, or null without a value.
                return sharedStringTable.SharedStringTable.ChildElements[int.Parse(value)].InnerText;
            }
            return value;
        }

        private int GetColumnIndex(Cell cell)
        {
            var columnIndex = 0;
            var reference = cell.CellReference.ToString().ToUpper();
            for (var i = 0; i < reference.Length; i++)
            {
                var ch = reference[i];
                if (char.IsLetter(ch))
                {
                    var alpha = ch - 'A';
                    // Converts the letters to a zero-based index: "C5" gives 2; "AB3" gives 0 for
                    // A, then (0+1)*26+1 = 27; the first digit ends the scan.
                    columnIndex = i == 0 ? alpha : ((columnIndex + 1) * 26 + alpha);
                }
                else
                {
                    return columnIndex;
                }
            }
            return columnIndex;
        }
    }
}
