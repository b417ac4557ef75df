/*
 * Turns Excel data into a DataTable, read either from a byte array or from a file path.
 */
using System.Data;

namespace lanneno.Data.Services.Import.Excel
{
    public interface IExcelConvertService
    {
        DataTable ConvertExcelToDataTable(byte[] fileData, bool skipEmptyRows = true);
        DataTable ConvertExcelToDataTable(string path, bool skipEmptyRows = true);
    }
}
