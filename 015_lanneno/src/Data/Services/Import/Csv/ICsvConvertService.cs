/*
 * Turns CSV file bytes into a DataTable; a caller that omits skipEmptyRows passes true.
 */
using System.Data;

namespace lanneno.Data.Services.Import.Csv
{
    public interface ICsvConvertService
    {
        DataTable ConvertCsvToDataTable(byte[] fileData, bool skipEmptyRows = true);
    }
}
