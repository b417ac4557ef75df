/*
 * Turns an in-memory CSV file into a DataTable by layering a stream reader, a CsvHelper reader and
 * its IDataReader adapter, then letting DataTable.Load build the columns and rows. Parsing follows
 * the culture chosen by the LCID given at construction.
 */
using CsvHelper;
using CsvHelper.Configuration;
using lanneno.Extensions;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace lanneno.Data.Services.Import.Csv
{
    public class CsvConvertService : ICsvConvertService
    {
        private readonly int cultureLCID;

        public CsvConvertService(int cultureLCID)
        {
            this.cultureLCID = cultureLCID;
        }

        public DataTable ConvertCsvToDataTable(byte[] fileData, bool skipEmptyRows = true)
        {
            fileData.Check4ArgumentNull(nameof(fileData));

            var result = new DataTable();

            // The culture built from the stored LCID drives CsvHelper's culture-dependent
            // settings; an LCID that CultureInfo does not know makes this constructor throw.
            var csvConfiguration = new Configuration(new CultureInfo(cultureLCID));

            using (var stream = new MemoryStream(fileData))
            {
                using (StreamReader streamReader = new StreamReader(stream, Encoding.Default))
                {
                    using (var csvReader = new CsvReader(streamReader, csvConfiguration))
                    {
                        using (var reader = new CsvDataReader(csvReader))
                        {
                            result.Load(reader);
                        }
                    }
                }
            }

            return result;
        }
    }
}
