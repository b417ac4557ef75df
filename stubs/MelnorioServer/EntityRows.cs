using System.Data;
using System.Globalization;
using System.Text.Json;

namespace MelnorioServer;

/// <summary>
/// Stands for the application server's entity storage behind the JSON-payload SOAP operations of the price,
/// configuration and tool windows: rows as JSON objects (column names as the database gives them; the client's
/// Newtonsoft reads them case-insensitively) and an entity's JSON written to the columns of its table.
/// </summary>
public static class EntityRows
{
    /// <summary>The rows as a JSON array of objects.</summary>
    public static string Json(DataTable table) => JsonSerializer.Serialize(List(table));

    /// <summary>The first row as a JSON object, "null" without one.</summary>
    public static string FirstJson(DataTable table) => table.Rows.Count == 0 ? "null" : JsonSerializer.Serialize(List(table)[0]);

    public static List<Dictionary<string, object>> List(DataTable table)
    {
        var list = new List<Dictionary<string, object>>();
        foreach (DataRow row in table.Rows)
        {
            var item = new Dictionary<string, object>();
            foreach (DataColumn column in table.Columns)
            {
                item[column.ColumnName] = row[column] == DBNull.Value ? null : row[column];
            }
            list.Add(item);
        }
        return list;
    }

    /// <summary>
    /// Writes the entity's properties that name a column of the table (case-insensitive) and the given values:
    /// an UPDATE of the row with the entity's key when that key is set and the row exists, else an INSERT (the key
    /// left to the database when it has a default). Returns the key of the written row.
    /// </summary>
    public static long Save(Database database, string table, string key, JsonElement entity, IDictionary<string, object> values = null)
    {
        DataTable columns = database.Query(
            "SELECT column_name, data_type, column_default FROM information_schema.columns WHERE table_name = lower($1) ORDER BY ordinal_position", table);
        var data = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (JsonProperty property in entity.EnumerateObject())
        {
            DataRow column = columns.AsEnumerable().FirstOrDefault(c => string.Equals((string)c["column_name"], property.Name, StringComparison.OrdinalIgnoreCase));
            if (column != null)
            {
                data[(string)column["column_name"]] = Value(property.Value, (string)column["data_type"]);
            }
        }
        foreach (KeyValuePair<string, object> value in values ?? new Dictionary<string, object>())
        {
            data[value.Key.ToLowerInvariant()] = value.Value;
        }
        string keyColumn = key.ToLowerInvariant();
        object keyValue = data.TryGetValue(keyColumn, out object k) ? k : null;
        bool exists = keyValue != null && Convert.ToInt64(keyValue) != 0
            && database.Query($"SELECT 1 FROM {table} WHERE {key} = $1", keyValue).Rows.Count > 0;
        var names = new List<string>();
        var parameters = new List<object>();
        foreach (KeyValuePair<string, object> item in data)
        {
            if (item.Key == keyColumn && (exists || keyValue == null || Convert.ToInt64(keyValue) == 0))
            {
                continue;
            }
            names.Add(item.Key);
            parameters.Add(item.Value);
        }
        string sql;
        if (exists)
        {
            sql = $"UPDATE {table} SET " + string.Join(", ", names.Select((n, i) => $"{n} = ${i + 1}"))
                + $" WHERE {key} = ${names.Count + 1} RETURNING {key}";
            parameters.Add(keyValue);
        }
        else
        {
            sql = $"INSERT INTO {table} (" + string.Join(", ", names) + ") VALUES ("
                + string.Join(", ", names.Select((n, i) => $"${i + 1}")) + $") RETURNING {key}";
        }
        return Convert.ToInt64(database.Query(sql, parameters.ToArray()).Rows[0][0]);
    }

    private static object Value(JsonElement value, string dataType)
    {
        if (value.ValueKind == JsonValueKind.Null || value.ValueKind == JsonValueKind.Undefined)
        {
            return null;
        }
        switch (dataType)
        {
            case "smallint": return (short)Number(value);
            case "integer": return (int)Number(value);
            case "bigint": return (long)Number(value);
            case "numeric": return Number(value);
            case "double precision": return (double)Number(value);
            case "real": return (float)Number(value);
            case "boolean": return value.ValueKind == JsonValueKind.True || (value.ValueKind == JsonValueKind.Number && value.GetInt32() != 0);
            case "date":
            case "timestamp without time zone": return value.ValueKind == JsonValueKind.String ? DateTime.SpecifyKind(DateTime.Parse(value.GetString(), CultureInfo.InvariantCulture), DateTimeKind.Unspecified) : null;
            default: return value.ValueKind == JsonValueKind.String ? value.GetString() : value.GetRawText();
        }
    }

    private static decimal Number(JsonElement value)
        => value.ValueKind == JsonValueKind.String ? decimal.Parse(value.GetString(), CultureInfo.InvariantCulture)
            : value.ValueKind == JsonValueKind.True ? 1 : value.ValueKind == JsonValueKind.False ? 0 : value.GetDecimal();
}
