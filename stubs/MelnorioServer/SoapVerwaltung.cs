using System.Data;
using System.Text.Json;

namespace MelnorioServer;

// The SOAP operations of the administration catalogues: roles (RolleAktualisieren), user groups
// (tblUserGroups, the rights a group holds) and country codes (tblLaenderkennzeichen). The payloads are the client's
// entities as JSON (Newtonsoft, property names as in C#).
public partial interface IMelnorioService
{
    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/RolleAktualisieren")]
    void RolleAktualisieren(string rolleJson, long userID);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AlleUserGroupsErmitteln")]
    string AlleUserGroupsErmitteln();

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetUserGroup")]
    string GetUserGroup(long userGroupID);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetUserGroups")]
    string GetUserGroups(long[] ids);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/UserGroupInVerwendung")]
    bool UserGroupInVerwendung(long userGroupID);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/UserGroupHinzufuegen")]
    void UserGroupHinzufuegen(string userGroupJson);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/UserGroupAktualisieren")]
    void UserGroupAktualisieren(string userGroupJson);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/UserGroupLoeschen")]
    void UserGroupLoeschen(string userGroupsJson);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AlleLaenderkennzeichenErmitteln")]
    string AlleLaenderkennzeichenErmitteln();

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetLaenderkennzeichenByLaenderkuerzel")]
    string GetLaenderkennzeichenByLaenderkuerzel(string laenderKennzeichen);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/LaenderkennzeichenTableSchemaErmitteln")]
    string LaenderkennzeichenTableSchemaErmitteln();

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/LaenderkennzeichenAktualisieren")]
    void LaenderkennzeichenAktualisieren(string laenderkennzeichenJson);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/LaenderkennzeichenInVerwendung")]
    bool LaenderkennzeichenInVerwendung(string laenderkennzeichenJson);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/LaenderkennzeichenLoeschen")]
    void LaenderkennzeichenLoeschen(string laenderkennzeichenJson);
}

public sealed partial class MelnorioSoapService
{
    private const string UserGroupColumns = "ID, Beschreibung, Aktiv, VP, Hierarchiebezeichnung";
    private const string LaenderkennzeichenColumns = "ID, Land, Landesvorwahl, LKZ, LKZ2, UstidLaenge, EU";

    /// <summary>
    /// Saves a role under its number (new or changed), stamping who and when.
    /// </summary>
    public void RolleAktualisieren(string rolleJson, long userID)
    {
        using JsonDocument document = JsonDocument.Parse(rolleJson);
        JsonElement rolle = document.RootElement;
        _database.Query("INSERT INTO tbl_Rollen (ID, Beschreibung, LangBeschreibung, Inaktiv, AngelegtAm, AngelegtVon, BearbeitetAm, BearbeitetVon) "
            + "VALUES ($1, $2, $3, $4, LOCALTIMESTAMP, $5, LOCALTIMESTAMP, $5) ON CONFLICT (ID) DO UPDATE SET Beschreibung = EXCLUDED.Beschreibung, "
            + "LangBeschreibung = EXCLUDED.LangBeschreibung, Inaktiv = EXCLUDED.Inaktiv, BearbeitetAm = LOCALTIMESTAMP, BearbeitetVon = $5",
            Property(rolle, "ID")?.GetInt32() ?? 0, Text(rolle, "Beschreibung"), Text(rolle, "LangBeschreibung"),
            Property(rolle, "Inaktiv")?.GetBoolean() ?? false, userID);
    }

    public string AlleUserGroupsErmitteln()
        => EntityRows.Json(_database.Query($"SELECT {UserGroupColumns} FROM tblUserGroups ORDER BY ID"));

    public string GetUserGroup(long userGroupID)
    {
        DataTable table = _database.Query($"SELECT {UserGroupColumns} FROM tblUserGroups WHERE ID = $1", userGroupID);
        return EntityRows.FirstJson(table);
    }

    public string GetUserGroups(long[] ids)
        => EntityRows.Json(_database.Query($"SELECT {UserGroupColumns} FROM tblUserGroups WHERE ID = ANY($1) ORDER BY ID", ids ?? new long[0]));

    /// <summary>
    /// A group is in use while an account belongs to it or a user is its member.
    /// </summary>
    public bool UserGroupInVerwendung(long userGroupID)
        => _database.Query("SELECT EXISTS (SELECT 1 FROM Accounts WHERE UserGruppe = $1) OR EXISTS (SELECT 1 FROM tbl_UserGroupUsers WHERE IDUserGroup = $1)",
            userGroupID).Rows[0][0] is true;

    public void UserGroupHinzufuegen(string userGroupJson)
    {
        using JsonDocument document = JsonDocument.Parse(userGroupJson);
        JsonElement gruppe = document.RootElement;
        _database.Query("INSERT INTO tblUserGroups (ID, Beschreibung, GruppenName, Aktiv, VP, AppDomain) VALUES ($1, $2, $2, $3, $4, CASE WHEN $4 THEN 4500 ELSE 1300 END)",
            Property(gruppe, "ID")?.GetInt64() ?? 0, Text(gruppe, "Beschreibung"), Property(gruppe, "Aktiv")?.GetBoolean() ?? false,
            Property(gruppe, "VP")?.GetBoolean() ?? false);
    }

    public void UserGroupAktualisieren(string userGroupJson)
    {
        using JsonDocument document = JsonDocument.Parse(userGroupJson);
        JsonElement gruppe = document.RootElement;
        _database.Query("UPDATE tblUserGroups SET Beschreibung = $2, GruppenName = $2, Aktiv = $3, VP = $4, DateStamp = LOCALTIMESTAMP WHERE ID = $1",
            Property(gruppe, "ID")?.GetInt64() ?? 0, Text(gruppe, "Beschreibung"), Property(gruppe, "Aktiv")?.GetBoolean() ?? false,
            Property(gruppe, "VP")?.GetBoolean() ?? false);
    }

    /// <summary>
    /// Removes the group with its members and the rights, buttons and searches given to it.
    /// </summary>
    public void UserGroupLoeschen(string userGroupsJson)
    {
        using JsonDocument document = JsonDocument.Parse(userGroupsJson);
        long id = Property(document.RootElement, "ID")?.GetInt64() ?? 0;
        foreach (string sql in new[]
        {
            "DELETE FROM tbl_UserGroupRollen WHERE IDUserGroup = $1", "DELETE FROM tbl_UserGroupUsers WHERE IDUserGroup = $1",
            "DELETE FROM tblUserGroupButton WHERE IDUserGroup = $1", "DELETE FROM tbl_ErweiterteSucheGruppe WHERE IDUserGroup = $1",
            "DELETE FROM DataGridExportRights WHERE UserGroupID = $1", "DELETE FROM GridColumnAssignments WHERE UserGroupID = $1",
            "DELETE FROM tblUserGroups WHERE ID = $1"
        })
        {
            _database.Query(sql, id);
        }
    }

    public string AlleLaenderkennzeichenErmitteln()
        => EntityRows.Json(_database.Query($"SELECT {LaenderkennzeichenColumns} FROM tblLaenderkennzeichen ORDER BY Land"));

    public string GetLaenderkennzeichenByLaenderkuerzel(string laenderKennzeichen)
    {
        DataTable table = _database.Query($"SELECT {LaenderkennzeichenColumns} FROM tblLaenderkennzeichen WHERE LKZ = $1 OR LKZ2 = $1 ORDER BY ID LIMIT 1",
            laenderKennzeichen ?? "");
        return EntityRows.FirstJson(table);
    }

    /// <summary>
    /// The columns of the country-code table as 015 TableSchema (names as the column comments give them).
    /// </summary>
    public string LaenderkennzeichenTableSchemaErmitteln()
    {
        DataTable table = _database.Query("SELECT column_name, is_nullable, numeric_precision, numeric_scale, ordinal_position, character_maximum_length "
            + "FROM information_schema_columns WHERE table_name = 'tblLaenderkennzeichen' AND table_schema = 'public' ORDER BY ordinal_position");
        var columns = table.Rows.Cast<DataRow>().Select(row => new Dictionary<string, object>
        {
            ["CharacterMaxLength"] = row["character_maximum_length"] is int length ? (length == -1 ? 32767 : length) : null,
            ["ColumnName"] = row["column_name"],
            ["IsNullable"] = (string)row["is_nullable"] == "YES",
            ["NumericPrecision"] = row["numeric_precision"] == DBNull.Value ? null : row["numeric_precision"],
            ["NumericScale"] = row["numeric_scale"] == DBNull.Value ? null : row["numeric_scale"],
            ["OrdinalPosition"] = row["ordinal_position"],
            ["TableName"] = "tblLaenderkennzeichen"
        }).ToList();
        return JsonSerializer.Serialize(new { TableName = "tblLaenderkennzeichen", ColumnSchemas = columns }, PascalCase);
    }

    /// <summary>
    /// Saves a country code: a new one (ID 0) gets the next number.
    /// </summary>
    public void LaenderkennzeichenAktualisieren(string laenderkennzeichenJson)
    {
        using JsonDocument document = JsonDocument.Parse(laenderkennzeichenJson);
        JsonElement lkz = document.RootElement;
        long id = Property(lkz, "ID")?.GetInt64() ?? 0;
        object[] values =
        {
            Text(lkz, "Land"), Text(lkz, "Landesvorwahl"), Text(lkz, "LKZ"), Text(lkz, "LKZ2"),
            Property(lkz, "UstidLaenge")?.GetInt32(), Property(lkz, "EU")?.GetBoolean(), id
        };
        _database.Query(id == 0
            ? "INSERT INTO tblLaenderkennzeichen (ID, Land, Landesvorwahl, LKZ, LKZ2, UstidLaenge, EU) "
              + "SELECT COALESCE(MAX(ID), 0) + 1, $1, $2, $3, $4, $5, $6 FROM tblLaenderkennzeichen WHERE $7::bigint = 0"
            : "UPDATE tblLaenderkennzeichen SET Land = $1, Landesvorwahl = $2, LKZ = $3, LKZ2 = $4, UstidLaenge = $5, EU = $6 WHERE ID = $7", values);
    }

    /// <summary>
    /// A country code is in use while a customer carries it.
    /// </summary>
    public bool LaenderkennzeichenInVerwendung(string laenderkennzeichenJson)
        => _database.Query("SELECT EXISTS (SELECT 1 FROM Firmen WHERE LaenderkennzeichenID = ANY($1))", Ids(laenderkennzeichenJson)).Rows[0][0] is true;

    public void LaenderkennzeichenLoeschen(string laenderkennzeichenJson)
        => _database.Query("DELETE FROM tblLaenderkennzeichen WHERE ID = ANY($1)", Ids(laenderkennzeichenJson));

    private static long[] Ids(string listJson)
    {
        using JsonDocument document = JsonDocument.Parse(listJson);
        return document.RootElement.EnumerateArray().Select(item => Property(item, "ID")?.GetInt64() ?? 0).ToArray();
    }
}
