using System.Data;
using System.ServiceModel;
using System.Text.Json;

namespace MelnorioServer;

/// <summary>
/// The SOAP operations of MelnorioService (016 Verwaltung.MELNORIOWebReference) this server
/// serves: asmx shape, document/literal wrapped, namespace and SOAPAction http://tempuri.org/.
/// Login* answer LoginResult as JSON text. The operations of each job group stand in a file of their own
/// (partial interface and class).
/// </summary>
[ServiceContract(Namespace = "http://tempuri.org/")]
public partial interface IMelnorioService
{
    [OperationContract(Action = "http://tempuri.org/GetDataSetAsByteArray")]
    byte[] GetDataSetAsByteArray(string sql);

    [OperationContract(Action = "http://tempuri.org/ExecuteSQL")]
    int ExecuteSQL(string sql);

    [OperationContract(Action = "http://tempuri.org/Execute")]
    void Execute(string sql);

    [OperationContract(Action = "http://tempuri.org/LoginActiveDirectory")]
    string LoginActiveDirectory(string userName, string credentialJson);

    [OperationContract(Action = "http://tempuri.org/LoginActiveDirectoryWithAuthKey")]
    string LoginActiveDirectoryWithAuthKey(string userName, string authKey, string credentialJson);

    [OperationContract(Action = "http://tempuri.org/LoginAsOtherUser")]
    string LoginAsOtherUser(string authUser, string authUserPassword, string targetUser);

    [OperationContract(Action = "http://tempuri.org/GetIDFirma")]
    long? GetIDFirma(string telNr);
}

public sealed partial class MelnorioSoapService : IMelnorioService
{
    private static readonly JsonSerializerOptions PascalCase = new() { PropertyNamingPolicy = null };

    private readonly Database _database;
    private readonly Logins _logins;
    private readonly Firmen _firmen;

    public MelnorioSoapService(Database database, Logins logins, Firmen firmen)
    {
        _database = database;
        _logins = logins;
        _firmen = firmen;
    }

    /// <summary>
    /// The result as DataSet XML with inline schema (what 015 ByteArrayExtensions.ToDataSet
    /// reads).
    /// </summary>
    public byte[] GetDataSetAsByteArray(string sql)
    {
        DataSet dataSet = _database.QueryClientSql(sql);
        using var stream = new MemoryStream();
        dataSet.WriteXml(stream, XmlWriteMode.WriteSchema);
        return stream.ToArray();
    }

    public int ExecuteSQL(string sql) => _database.ExecuteClientSql(sql);

    public void Execute(string sql) => _database.ExecuteClientSql(sql);

    public string LoginActiveDirectory(string userName, string credentialJson)
        => JsonSerializer.Serialize(_logins.LoginActiveDirectory(userName), PascalCase);

    public string LoginActiveDirectoryWithAuthKey(string userName, string authKey, string credentialJson)
        => JsonSerializer.Serialize(_logins.LoginActiveDirectoryWithAuthKey(userName, authKey), PascalCase);

    public string LoginAsOtherUser(string authUser, string authUserPassword, string targetUser)
        => JsonSerializer.Serialize(_logins.LoginAsOtherUser(authUser, authUserPassword, targetUser), PascalCase);

    public long? GetIDFirma(string telNr) => _firmen.GetIDFirma(telNr);
}
