using System;
using System.Data;
using System.IO;
using lanneno.SQL;
using Verwaltung.MELNORIOWebReference;
using Verwaltung.Services;
using Xunit;

namespace Lanneno.Tests
{
    [Collection("Verwaltung.ServerConnection")]
    public class VerwaltungServerConnectionTests
    {
        public VerwaltungServerConnectionTests()
        {
            // Program.Main sets the logger factory before anything else; SqlAccessor needs it.
            lanneno.ServiceFactory.LoggerFactory ??= new Microsoft.Extensions.Logging.LoggerFactory();
        }

        [Fact]
        public void GetDataTable_SendsTheSqlToGetDataSetAsByteArray_AndReturnsTheFirstTable()
        {
            var table = new DataTable("Ergebnis");
            table.Columns.Add("userid", typeof(long));
            table.Columns.Add("username", typeof(string));
            table.Rows.Add(7L, "mmuster");
            var dataSet = new DataSet();
            dataSet.Tables.Add(table);
            string base64;
            using (var stream = new MemoryStream())
            {
                dataSet.WriteXml(stream, XmlWriteMode.WriteSchema);
                base64 = Convert.ToBase64String(stream.ToArray());
            }

            using (var server = new VerwaltungSoapFake("GetDataSetAsByteArray", "<GetDataSetAsByteArrayResult>" + base64 + "</GetDataSetAsByteArrayResult>"))
            {
                ServerConnection.UseProxy(new MelnorioService { Url = server.Url });

                DataTable result = SqlAccessor.GetDataTable("SELECT userid, username FROM vwusers WHERE keyuser = 'a<b'");

                Assert.Contains("GetDataSetAsByteArray", server.LastSoapAction);
                Assert.Contains("SELECT userid, username FROM vwusers WHERE keyuser = 'a&lt;b'", server.LastBody);
                Assert.Equal(1, result.Rows.Count);
                Assert.Equal(7L, result.Rows[0]["userid"]);
                Assert.Equal("mmuster", result.Rows[0]["username"]);
            }
        }

        [Fact]
        public void ExecuteSQL_SendsTheSqlToTheExecuteSqlOperation()
        {
            using (var server = new VerwaltungSoapFake("ExecuteSQL", "<ExecuteSQLResult>1</ExecuteSQLResult>"))
            {
                ServerConnection.UseProxy(new MelnorioService { Url = server.Url });

                SqlAccessor.ExecuteSQL("UPDATE tblfirma SET aktiv = 0 WHERE firmaid = 3");

                Assert.Contains("http://tempuri.org/ExecuteSQL", server.LastSoapAction);
                Assert.Contains("UPDATE tblfirma SET aktiv = 0 WHERE firmaid = 3", server.LastBody);
            }
        }

        [Fact]
        public void GetDataTable_AnEmptyAnswerGivesAnEmptyTable()
        {
            using (var server = new VerwaltungSoapFake("GetDataSetAsByteArray", "<GetDataSetAsByteArrayResult></GetDataSetAsByteArrayResult>"))
            {
                ServerConnection.UseProxy(new MelnorioService { Url = server.Url });

                DataTable result = SqlAccessor.GetDataTable("SELECT 1 WHERE 1 = 0");

                Assert.Equal(0, result.Rows.Count);
            }
        }

        [Fact]
        public void UseProxy_LeavesTheTransactionDelegatesRefusing()
        {
            ServerConnection.UseProxy(new MelnorioService { Url = "http://127.0.0.1:9/" });

            Assert.Throws<NotSupportedException>(() => SqlAccessor.CreateConnection());
        }
    }
}
