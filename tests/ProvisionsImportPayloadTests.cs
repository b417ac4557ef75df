using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using lanneno.Data.Services.Import.Excel;
using OfficeOpenXml;
using Verwaltung.Clients.ProvisionsImport;
using Verwaltung.MELNORIOWebReference;
using Verwaltung.Services;
using Xunit;

namespace Lanneno.Tests
{
    /// <summary>
    /// The commission import of ProvisionsabrechnungForm up to its request: every chosen Excel file
    /// is read into a table (first row = column names), serialised to JSON and put into the
    /// dictionary handed to ProvisionsImportClient.ProvisionsImportStarten (key = table JSON,
    /// value = file path), built here as the form's worker builds it.
    /// </summary>
    [Collection("Verwaltung.ServerConnection")]
    public class ProvisionsImportPayloadTests
    {
        [Fact]
        public void Each_file_becomes_one_json_table_keyed_entry_with_its_path()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                var sheet = package.Workbook.Worksheets.Add("Abrechnung");
                sheet.Cells[1, 1].Value = "VPID";
                sheet.Cells[1, 2].Value = "Betrag";
                sheet.Cells[2, 1].Value = "V-100";
                sheet.Cells[2, 2].Value = 12.5;
                sheet.Cells[4, 2].Value = 7;
                package.Save();
            }

            try
            {
                var converter = new ExcelConvertService();
                var fileNames = new[] { path };
                Dictionary<string, string> jsons = fileNames
                    .ToDictionary(p => JsonConverter.SerializeToJson(converter.ConvertExcelToDataTable(p, true), false));

                var (json, datei) = (jsons.Keys.Single(), jsons.Values.Single());
                Assert.Equal(path, datei);

                DataTable table = JsonConverter.DeserializeToObject<DataTable>(json);
                Assert.Equal(new[] { "VPID", "Betrag" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(2, table.Rows.Count);
                Assert.Equal("V-100", table.Rows[0]["VPID"]);
                Assert.Equal("12.5", table.Rows[0]["Betrag"]);
                // A sparse row keeps its cells in their own columns.
                Assert.Equal("7", table.Rows[1]["Betrag"]);
                Assert.True(table.Rows[1].IsNull("VPID"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void A_header_with_an_empty_cell_keeps_the_values_under_their_own_headers()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                var sheet = package.Workbook.Worksheets.Add("Abrechnung");
                sheet.Cells[1, 1].Value = "VPID";
                sheet.Cells[1, 3].Value = "Betrag";
                sheet.Cells[2, 1].Value = "V-100";
                sheet.Cells[2, 3].Value = 12.5;
                package.Save();
            }

            try
            {
                DataTable table = new ExcelConvertService().ConvertExcelToDataTable(path, true);
                Assert.Equal("V-100", table.Rows[0]["VPID"]);
                Assert.Equal("12.5", table.Rows[0]["Betrag"]);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// The request the form's import worker sends: ProvisionImportStarten with the dictionary
        /// and the German culture as JSON; the server's JSON answer becomes the import result.
        /// </summary>
        [Fact]
        public void ProvisionsImportStarten_sends_tables_and_german_culture_and_reads_the_result()
        {
            lanneno.ServiceFactory.LoggerFactory ??= new Microsoft.Extensions.Logging.LoggerFactory();
            var jsons = new Dictionary<string, string> { { "[{\"VPID\":\"V-100\"}]", @"C:\Abrechnung.xlsx" } };
            string answer = "{\"AngelegteProvisionsabrechnungen\":[],\"ReportLog\":[\"1 Zeile importiert\"]}";
            using (var server = new VerwaltungSoapFake("ProvisionImportStarten", "<ProvisionImportStartenResult>" + VerwaltungSoapFake.Text(answer) + "</ProvisionImportStartenResult>"))
            {
                ServerConnection.UseProxy(new MelnorioService { Url = server.Url });
                ServerConnection.UseRestClient(new Lanneno.Api.Rest.Client.MelnorioClient(new HttpClient { BaseAddress = new System.Uri(server.Url) }));

                var result = new ProvisionsImportClient().ProvisionsImportStarten(jsons);

                Assert.Contains("ProvisionImportStarten", server.LastSoapAction);
                var body = System.Xml.Linq.XDocument.Parse(server.LastBody);
                System.Xml.Linq.XNamespace ns = "http://tempuri.org/";
                var sentTables = JsonConverter.DeserializeToObject<Dictionary<string, string>>(body.Descendants(ns + "fileTablesJson").Single().Value);
                Assert.Equal(jsons, sentTables);
                var sentCulture = JsonConverter.DeserializeToObject<System.Globalization.CultureInfo>(body.Descendants(ns + "cultureInfoJson").Single().Value);
                Assert.Equal("de-DE", sentCulture.Name);
                Assert.Equal(new[] { "1 Zeile importiert" }, result.ReportLog);
            }
        }
    }
}
