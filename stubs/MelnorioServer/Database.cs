using System.Data;
using System.Text.RegularExpressions;
using Npgsql;

namespace MelnorioServer;

/// <summary>
/// The one database door of the server: runs the client's SQL (rewritten for PostgreSQL) and the
/// server's own parameterised queries.
/// </summary>
public sealed class Database
{
    private static readonly Regex SingleInsert = new(@"^\s*INSERT\s+INTO\b(?![^;]*\bRETURNING\b)[^;]*;?\s*$", RegexOptions.IgnoreCase);

    private readonly NpgsqlDataSource _dataSource;
    private readonly ILogger<Database> _logger;

    public Database(NpgsqlDataSource dataSource, ILogger<Database> logger)
    {
        _dataSource = dataSource;
        _logger = logger;
    }

    /// <summary>
    /// Runs the client's SQL and returns its results as a DataSet ("NewDataSet", tables "Table", "Table1",
    /// …, one a result with columns, as SqlDataAdapter.Fill names them); the saver's batch (015
    /// clsDataTableSaver, read row by row: one key a saved row) is answered as one table of its results' rows.
    /// </summary>
    public DataSet QueryClientSql(string sql)
    {
        string pgSql = TSqlRewriter.Rewrite(sql);
        // A lone INSERT read for its result answers the new row (SqlAccessor.Insert reads the key
        // from its first column).
        if (SingleInsert.IsMatch(pgSql))
        {
            pgSql = pgSql.TrimEnd().TrimEnd(';') + " RETURNING *";
        }
        _logger.LogInformation("SQL {Sql}", pgSql);
        using NpgsqlConnection connection = _dataSource.OpenConnection();
        using var command = new NpgsqlCommand(pgSql, connection);
        using NpgsqlDataReader reader = command.ExecuteReader();
        var dataSet = new DataSet("NewDataSet");
        bool saver = TSqlRewriter.SaverMarker.IsMatch(sql);
        DataTable table = null;
        do
        {
            if (reader.FieldCount > 0 && (table == null || !saver || table.Columns.Count == reader.FieldCount))
            {
                DataTable next = ReadTable(reader);
                if (table == null || !saver)
                {
                    table = next;
                    table.TableName = dataSet.Tables.Count == 0 ? "Table" : "Table" + dataSet.Tables.Count;
                    dataSet.Tables.Add(table);
                }
                else
                {
                    table.Merge(next);
                }
            }
        } while (reader.NextResult());
        if (table == null)
        {
            dataSet.Tables.Add(new DataTable("Table"));
        }
        // A column PostgreSQL folded to lower case gets the spelling of the client's SQL, as SQL Server
        // keeps it (typed DataSets merge the loaded columns by their exact names).
        foreach (DataColumn column in dataSet.Tables.Cast<DataTable>().SelectMany(t => t.Columns.Cast<DataColumn>()))
        {
            Match written = Regex.Match(sql, @"(?<![\w""@#$])" + Regex.Escape(column.ColumnName) + @"(?![\w""])", RegexOptions.IgnoreCase);
            if (column.ColumnName == column.ColumnName.ToLowerInvariant() && written.Success)
            {
                column.ColumnName = written.Value;
            }
        }
        return dataSet;
    }

    /// <summary>
    /// Runs the client's SQL for its effect and returns the number of rows it touched.
    /// </summary>
    public int ExecuteClientSql(string sql)
    {
        string pgSql = TSqlRewriter.Rewrite(sql);
        _logger.LogInformation("SQL {Sql}", pgSql);
        using NpgsqlConnection connection = _dataSource.OpenConnection();
        using var command = new NpgsqlCommand(pgSql, connection);
        return command.ExecuteNonQuery();
    }

    /// <summary>
    /// Runs the server's own query with its values as parameters ($1, $2, …) and returns its
    /// rows.
    /// </summary>
    public DataTable Query(string sql, params object[] values)
    {
        using NpgsqlConnection connection = _dataSource.OpenConnection();
        using var command = new NpgsqlCommand(sql, connection);
        foreach (object value in values)
        {
            command.Parameters.Add(new NpgsqlParameter { Value = value ?? DBNull.Value });
        }
        using NpgsqlDataReader reader = command.ExecuteReader();
        return ReadTable(reader);
    }

    /// <summary>
    /// Columns keep the reader's names (a repeated name gets 1, 2, … appended, as in
    /// SqlDataAdapter); values a DataSet cannot write as XML are given as text.
    /// </summary>
    private static DataTable ReadTable(NpgsqlDataReader reader)
    {
        var table = new DataTable("Table");
        var asText = new bool[reader.FieldCount];
        for (int i = 0; i < reader.FieldCount; i++)
        {
            string name = reader.GetName(i);
            string unique = name;
            for (int n = 1; table.Columns.Contains(unique); n++)
            {
                unique = name + n;
            }
            Type type = reader.GetFieldType(i);
            asText[i] = !IsXmlType(type);
            table.Columns.Add(unique, asText[i] ? typeof(string) : type);
        }
        var values = new object[reader.FieldCount];
        while (reader.Read())
        {
            reader.GetValues(values);
            for (int i = 0; i < values.Length; i++)
            {
                if (asText[i] && values[i] != DBNull.Value)
                {
                    values[i] = Convert.ToString(values[i], System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            table.Rows.Add(values);
        }
        return table;
    }

    private static bool IsXmlType(Type type)
    {
        return type == typeof(string) || type == typeof(bool) || type == typeof(short) || type == typeof(int)
            || type == typeof(long) || type == typeof(decimal) || type == typeof(double) || type == typeof(float)
            || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(byte[]) || type == typeof(TimeSpan)
            || type == typeof(byte);
    }
}
