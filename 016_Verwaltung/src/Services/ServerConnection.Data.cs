using System;
using System.Data;
using lanneno.Extensions;
using lanneno.SQL;
using Verwaltung.MELNORIOWebReference;

namespace Verwaltung.Services
{
    /// <summary>
    /// The instances every holder returns, and the SqlAccessor delegates routed through the SOAP
    /// data operations: the client has no database connection of its own.
    /// </summary>
    public static partial class ServerConnection
    {
        public static MelnorioService MELNORIOProxy { get; private set; }

        public static Lanneno.Api.Rest.Client.MelnorioClient MelnorioClient { get; private set; }

        /// <summary>
        /// Makes the given proxy the one every holder returns and points the SqlAccessor delegates
        /// at its data operations.
        /// </summary>
        public static void UseProxy(MelnorioService proxy)
        {
            MELNORIOProxy = proxy;

            SqlAccessor.GetDataTable = GetDataTable;
            SqlAccessor.ExecuteSQL = ExecuteSql;
            SqlAccessor.GetOraDataTable = GetOraDataTable;
            // Only the batch importer (FirstSaleImporter) uses a connection or a transaction;
            // through the application server there is neither.
            SqlAccessor.CreateConnection = () => throw new NotSupportedException("Keine direkte Datenbankverbindung: SQL läuft über den Anwendungsserver.");
            SqlAccessor.ExecuteSQLWithTransaction = (sql, con, transaction) => throw new NotSupportedException("Transaktionen werden über den Anwendungsserver nicht unterstützt.");
            SqlAccessor.GetDataTableWithTransaction = (sql, con, transaction) => throw new NotSupportedException("Transaktionen werden über den Anwendungsserver nicht unterstützt.");
        }

        /// <summary>
        /// Makes the given REST client the one every holder returns.
        /// </summary>
        public static void UseRestClient(Lanneno.Api.Rest.Client.MelnorioClient melnorioClient)
        {
            MelnorioClient = melnorioClient;
        }

        /// <summary>
        /// Throws while the proxy and the REST client have not been set up (Init and InitRestClient
        /// at start).
        /// </summary>
        public static void CheckInitialized()
        {
            if (MELNORIOProxy == null || MelnorioClient == null)
            {
                throw new InvalidOperationException("Die Serververbindung ist noch nicht initialisiert.");
            }
        }

        /// <summary>
        /// The server answers with the DataSet as XML with inline schema; the first table is the
        /// result, an answer without tables gives an empty table.
        /// </summary>
        private static DataTable GetDataTable(string sql)
        {
            return FirstTable(MELNORIOProxy.GetDataSetAsByteArray(sql));
        }

        private static DataTable GetOraDataTable(string sql, bool casting = false)
        {
            return FirstTable(MELNORIOProxy.GetOraDataSetAsByteArray(sql));
        }

        private static void ExecuteSql(string sql)
        {
            MELNORIOProxy.ExecuteSQL(sql);
        }

        private static DataTable FirstTable(byte[] dataSetXml)
        {
            if (dataSetXml == null || dataSetXml.Length == 0)
            {
                return new DataTable();
            }
            DataSet dataSet = dataSetXml.ToDataSet();
            // The table as a data adapter's Fill gives it: rows unchanged (ReadXml marks them added, and
            // a DataSet saved later would insert them again), in no DataSet (callers add it to theirs).
            dataSet.AcceptChanges();
            if (dataSet.Tables.Count == 0)
            {
                return new DataTable();
            }
            DataTable table = dataSet.Tables[0];
            dataSet.Tables.Remove(table);
            return table;
        }

    }
}
