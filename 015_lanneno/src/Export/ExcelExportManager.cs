/*
 * Writes a DataTable to a single-sheet xlsx file with EPPlus, with a bold header row of column
 * names and one row per data row. Optional per-column format strings can be applied to the values.
 * Success is reported as a boolean, and save errors are logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Extensions.Logging;
using OfficeOpenXml;
using System.Data;
using ILogger = Microsoft.Extensions.Logging.ILogger;

namespace lanneno.Export;

public class ExcelExportManager
{
	private readonly Dictionary<string, string> formatStringColumnMappings;
	private static readonly ILogger Logger = ServiceFactory.LoggerFactory.CreateLogger<ExcelExportManager>();

	public ExcelExportManager(Dictionary<string, string> formatStringColumnMappings)
	{
		this.formatStringColumnMappings = formatStringColumnMappings;
	}

	public bool Export(DataTable? table, string fileName)
	{
		if (table == null)
		{
			return false;
		}
		// Falls back to the name Worksheet when the table has no name.
		string worksheetName = (!string.IsNullOrEmpty(table.TableName)) ? table.TableName : "Worksheet";
		return Export(table, fileName, worksheetName);
	}

	public bool Export(DataTable? table, string fileName, string worksheetName)
	{
		if (table == null)
		{
			return false;
		}
		using ExcelPackage excelPackage = new ExcelPackage();
		ExcelWorksheet excelWorksheet = excelPackage.Workbook.Worksheets.Add(worksheetName);
		int num = 1;
		foreach (DataColumn column in table.Columns)
		{
			excelWorksheet.SetValue(1, num, column.ColumnName);
			excelWorksheet.Cells[1, num].Style.Font.Bold = true;
			num++;
		}
		// EPPlus cells are 1-based; row 1 holds the headers, so data starts at row 2.
		int num2 = 2;
		foreach (DataRow row in table.Rows)
		{
			num = 1;
			foreach (DataColumn column2 in table.Columns)
			{
				object value = row[column2.ColumnName];
				if (value != null && value != DBNull.Value && formatStringColumnMappings != null && formatStringColumnMappings.ContainsKey(column2.ColumnName))
				{
					// The cell then holds a string, e.g. mapping {0:N2} turns 3.5 into 3.50 under
					// en-US culture, so the value is no longer numeric in the sheet.
					value = string.Format(formatStringColumnMappings[column2.ColumnName], value);
				}
				excelWorksheet.SetValue(num2, num, value);
				num++;
			}
			num2++;
		}
		// Dimension spans the used range, so the columns are sized to fit both header and data
		// text.
		excelWorksheet.Cells[excelWorksheet.Dimension.Address].AutoFitColumns();
		try
		{
			FileInfo file = new FileInfo(fileName);
			excelPackage.SaveAs(file);
			return true;
		}
		catch (Exception ex)
		{
			Logger.LogError(ex, "{Method} failed: {Error}", "ExportToFile", ex.Message);
			return false;
		}
	}
}
