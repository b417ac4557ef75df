using System.Data;
using System.Text.Json;

namespace MelnorioServer;

// The SOAP operations of the user jobs (issue 23): the user groups the contacts report offers (GetUserGroups, the
// same operation as w26's admin catalogues serve; one copy is kept at the merge).
public partial interface IMelnorioService
{
    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetUserGroups")]
    string GetUserGroups(long[] ids);
}

public sealed partial class MelnorioSoapService
{
    /// <summary>
    /// The user groups with the given IDs (tblUserGroups) as a JSON list; the keys are the database's column names,
    /// which the client's reader matches in any case.
    /// </summary>
    public string GetUserGroups(long[] ids)
    {
        DataTable table = _database.Query("SELECT ID, Beschreibung, Aktiv, VP, Hierarchiebezeichnung FROM tblUserGroups WHERE ID = ANY($1) ORDER BY ID",
            ids ?? new long[0]);
        return JsonSerializer.Serialize(table.Rows.Cast<DataRow>().Select(row => table.Columns.Cast<DataColumn>()
            .ToDictionary(column => column.ColumnName, column => row[column] == DBNull.Value ? null : row[column])).ToList(), PascalCase);
    }
}
