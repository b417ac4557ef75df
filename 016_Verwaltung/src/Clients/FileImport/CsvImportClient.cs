/*
 * Imports a CSV file by reading all of its bytes locally and letting the dynamic server convert
 * them, then turns the reply into a DataTable through JsonConverter.
 */
using System.Data;
using static CrossCutting.Data.Source.Dynamic.DynamicServerApiClient;
using lanneno.Data.Services.Import.Csv;
using Verwaltung.Services;

namespace Verwaltung.Clients.FileImport
{
    public class CsvImportClient : CsvImportToDataTable
    {
        /// <summary>
        /// File.ReadAllBytes loads the whole file into memory and throws if the path cannot be
        /// read, before any server call is made.
        /// </summary>
        public override DataTable Import(string path)
        {
            var file = System.IO.File.ReadAllBytes(path);

            return JsonConverter.DeserializeToObject<DataTable>(CrossCutting.Data.Source.Dynamic.DynamicServerApiClient.ApiServiceClientBase.ConvertCsvFileToDataTable(file));
        }

        public CsvImportClient()
        {
            DynamicServerConfigAspect.Init();
        }
    }
}
