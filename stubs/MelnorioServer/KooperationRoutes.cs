// Stands in for the cooperation-contract editor's operations of the application server's REST API (003 MelnorioClient
// Kooperationsvertraege_*, Bankverbindung_*, Provision_GetSonderkonditionenProvision, TableSchema_GetSchema, User_GetUsers*,
// User_GetAktiveVpUserGroups*; 016 frmKooperationsEdit) over the contract tables of db/65-kooperation.sql.
using System.Data;
using System.Text.Json;

namespace MelnorioServer;

public static class KooperationRoutes
{
    private const string UserSelect = "SELECT u.ID, u.UserID, u.Vorname, u.Nachname, u.VPID, u.IDFachbereich AS FachbereichID, g.Beschreibung AS Gruppe, "
        + "f.Bezeichnung AS Fachbereich FROM tblUser u LEFT JOIN Accounts a ON a.UserID = u.ID LEFT JOIN tblUserGroups g ON g.ID = a.UserGruppe "
        + "LEFT JOIN tblFachbereich f ON f.FachbereichID = u.IDFachbereich ";

    private const string GroupSelect = "SELECT ID, Beschreibung, Aktiv, VP, Hierarchiebezeichnung FROM tblUserGroups WHERE Aktiv AND VP ";

    public static void MapKooperation(this WebApplication app)
    {
        app.MapGet("/api/Kooperationsvertraege/GetKooperationenKategorien", (Database database) =>
            EntityRows.List(database.Query("SELECT ID, Bezeichnung FROM tblKooperationenKategorie ORDER BY Bezeichnung")));

        // The contract's bank account; an empty one (ID 0) when it has none, which the editor then adds on saving.
        app.MapGet("/api/Bankverbindung/GetBankverbindung", (int sonderkonditionId, Database database) =>
            FirstOrEmpty(database.Query("SELECT b.* FROM tblBankverbindung b JOIN tblSonderkonditionenBank s ON s.BankverbindungenID = b.BankverbindungenID "
                + "WHERE s.SonderkonditionenID = $1 ORDER BY s.SonderkonditionenBankID LIMIT 1", sonderkonditionId), "BankverbindungenID"));

        app.MapGet("/api/Bankverbindung/GetSonderkonditionenBank", (int sonderkonditionId, Database database) =>
            FirstOrEmpty(database.Query("SELECT * FROM tblSonderkonditionenBank WHERE SonderkonditionenID = $1 ORDER BY SonderkonditionenBankID LIMIT 1",
                sonderkonditionId), "SonderkonditionenBankID"));

        app.MapGet("/api/Provision/GetSonderkonditionenProvision/GetSonderkonditionenProvision", (int sonderkonditionId, Database database) =>
            FirstOrEmpty(database.Query("SELECT * FROM tblSonderkonditionenProvision WHERE SonderkonditionID = $1 ORDER BY SonderkonditionenProvisionID LIMIT 1",
                sonderkonditionId), "SonderkonditionenProvisionID"));

        // Inserts and updates write the entity's columns and answer the stored row.
        app.MapPost("/api/Bankverbindung/InsertBankverbindungen", (JsonElement entity, Database database) => Save(database, "tblBankverbindung", "BankverbindungenID", entity));
        app.MapPost("/api/Bankverbindung/UpdateBankverbindungen", (JsonElement entity, Database database) => Save(database, "tblBankverbindung", "BankverbindungenID", entity));
        app.MapPost("/api/Bankverbindung/DeleteBankverbindungen", (JsonElement entity, Database database) =>
            database.Query("DELETE FROM tblBankverbindung WHERE BankverbindungenID = $1", entity.GetProperty("BankverbindungenID").GetInt64()).Rows.Count);
        app.MapPost("/api/Bankverbindung/InsertSonderkonditionenBank", (JsonElement entity, Database database) =>
            Save(database, "tblSonderkonditionenBank", "SonderkonditionenBankID", entity));
        app.MapPost("/api/Bankverbindung/UpdateSonderkonditionenBank", (JsonElement entity, Database database) =>
            Save(database, "tblSonderkonditionenBank", "SonderkonditionenBankID", entity));
        app.MapPost("/api/Bankverbindung/DeleteSonderkonditionenBank", (JsonElement entity, Database database) =>
            database.Query("DELETE FROM tblSonderkonditionenBank WHERE SonderkonditionenBankID = $1", entity.GetProperty("SonderkonditionenBankID").GetInt32()).Rows.Count);
        app.MapPost("/api/Bankverbindung/InsertSonderkonditionenProvision", (JsonElement entity, Database database) =>
            Save(database, "tblSonderkonditionenProvision", "SonderkonditionenProvisionID", entity));
        app.MapPost("/api/Bankverbindung/UpdateSonderkonditionenProvision", (JsonElement entity, Database database) =>
            Save(database, "tblSonderkonditionenProvision", "SonderkonditionenProvisionID", entity));

        // The columns of a table with their sizes (015 TableSchema), under the names the table was written with (the
        // column's comment where it keeps that name, as in db/80-berechtigungen.sql); an entity's full class name
        // (lanneno.Data.Entities.Geschaeftspartner.PrivatkundeStammdaten) names the table of its last part.
        app.MapGet("/api/TableSchema/GetSchema", (string tablename, Database database) => new
        {
            TableName = tablename,
            ColumnSchemas = EntityRows.List(database.Query("SELECT coalesce(col_description(lower($1)::regclass, c.ordinal_position::integer), c.column_name) AS ColumnName, c.character_maximum_length AS CharacterMaxLength, "
                + "current_database() AS DatabaseCatalog, c.is_nullable = 'YES' AS IsNullable, c.numeric_precision AS NumericPrecision, "
                + "c.numeric_scale AS NumericScale, c.ordinal_position AS OrdinalPosition, $1 AS TableName FROM information_schema.columns c "
                + "WHERE c.table_name = lower($1) AND c.table_schema = 'public' ORDER BY c.ordinal_position", tablename?.Split('.')[^1] ?? ""))
        });

        // The users assigned to the contract for one product (1 power, 2 gas; none for another product), and their change.
        app.MapPost("/api/Kooperationsvertraege/GetSonderkonditionenZugewieseneUsern", (ZuordnungsRequest request, Database database) =>
        {
            string zuordnungen = UserZuordnungen(request.ProduktID);
            var ids = zuordnungen == null ? new List<long>() : database.Query($"SELECT DISTINCT ad_user_id FROM {zuordnungen} WHERE SonderkonditionenID = $1 ORDER BY 1",
                request.SonderkonditionID).Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).ToList();
            return new { ZugewieseneIDs = ids };
        });
        app.MapPost("/api/Kooperationsvertraege/SonderkonditionsvertragUserZuordnen", (ZuordnungsRequest request, Database database) =>
        {
            string zuordnungen = UserZuordnungen(request.ProduktID);
            if (zuordnungen != null)
            {
                long[] ids = (request.ZuweisendeIDs ?? new long[0]).ToArray();
                database.Query($"DELETE FROM {zuordnungen} WHERE SonderkonditionenID = $1 AND NOT ad_user_id = ANY($2)", request.SonderkonditionID, ids);
                database.Query($"INSERT INTO {zuordnungen} (ad_user_id, SonderkonditionenID) SELECT i, $1 FROM unnest($2::bigint[]) i "
                    + $"WHERE NOT EXISTS (SELECT 1 FROM {zuordnungen} z WHERE z.SonderkonditionenID = $1 AND z.ad_user_id = i)", request.SonderkonditionID, ids);
            }
            return Results.Ok();
        });

        // The sales user groups assigned to the contract for one product, and their change.
        app.MapPost("/api/Kooperationsvertraege/GetSonderkonditionenGroupZuordnung", (ZuordnungsRequest request, Database database) => new
        {
            ZugewieseneIDs = database.Query("SELECT UserGroupID FROM tblSonderkonditionenUserGroup WHERE SonderkonditionID = $1 AND ProduktID = $2 ORDER BY 1",
                request.SonderkonditionID, request.ProduktID).Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).ToList()
        });
        app.MapPost("/api/Kooperationsvertraege/SonderkonditionsvertragGroupZuordnen", (ZuordnungsRequest request, Database database) =>
        {
            database.Query("DELETE FROM tblSonderkonditionenUserGroup WHERE SonderkonditionID = $1 AND ProduktID = $2", request.SonderkonditionID, request.ProduktID);
            database.Query("INSERT INTO tblSonderkonditionenUserGroup (SonderkonditionID, UserGroupID, ProduktID) SELECT DISTINCT $1, i, $2 FROM unnest($3::bigint[]) i",
                request.SonderkonditionID, request.ProduktID, (request.ZuweisendeIDs ?? new long[0]).ToArray());
            return Results.Ok();
        });

        // The contracts a customer may be assigned for one product (frmKooperationZuweisen, from frmFirma): those offering
        // the product and not ended; for users named (other than 0) only the contracts assigned to them for the product.
        app.MapPost("/api/Kooperationsvertraege/GetVerfuegbareVertraege", (ZuordnungsRequest request, Database database) =>
        {
            long[] userIds = (request.ZuweisendeIDs ?? new long[0]).Where(id => id != 0).ToArray();
            string zuordnungen = UserZuordnungen(request.ProduktID);
            string nurZugewiesene = userIds.Length == 0 ? "" : zuordnungen == null ? "AND false "
                : $"AND s.SonderkonditionID IN (SELECT SonderkonditionenID FROM {zuordnungen} WHERE ad_user_id = ANY($2)) ";
            return new
            {
                Sonderkondition = EntityRows.List(database.Query("SELECT s.* FROM Sonderkonditionen s WHERE s.SonderkonditionID IN "
                    + "(SELECT SonderkonditionID FROM tblSonderkonditionProdukt WHERE ProduktID = $1) AND (s.Vertragsende IS NULL OR s.Vertragsende >= CURRENT_DATE) "
                    + nurZugewiesene + "ORDER BY s.Vertragsname", request.ProduktID, userIds))
            };
        });

        app.MapPost("/api/Kooperationsvertraege/GetSonderkonditionProdukte", (ZuordnungsRequest request, Database database) => new
        {
            SonderkonditionProdukte = EntityRows.List(database.Query("SELECT ProduktID AS ID, Beschreibung FROM tblSonderkonditionProdukt WHERE SonderkonditionID = $1 "
                + "ORDER BY ProduktID", request.SonderkonditionID))
        });

        // The users with the given IDs, and all others.
        app.MapGet("/api/User/GetUsers", (long[] userIds, Database database) =>
            EntityRows.List(database.Query(UserSelect + "WHERE u.ID = ANY($1) ORDER BY u.Nachname, u.Vorname", userIds ?? new long[0])));
        app.MapGet("/api/User/GetUsersExcept", (long[] userIds, Database database) =>
            EntityRows.List(database.Query(UserSelect + "WHERE NOT u.ID = ANY($1) AND coalesce(u.Deleted, 0) = 0 ORDER BY u.Nachname, u.Vorname", userIds ?? new long[0])));

        // The active sales user groups with the given IDs, and all others.
        app.MapGet("/api/User/GetAktiveVpUserGroups", (long[] userGroupsIds, Database database) =>
            EntityRows.List(database.Query(GroupSelect + "AND ID = ANY($1) ORDER BY Beschreibung", userGroupsIds ?? new long[0])));
        app.MapGet("/api/User/GetAktiveVpUserGroupsExcept", (long[] userGroupsIds, Database database) =>
            EntityRows.List(database.Query(GroupSelect + "AND NOT ID = ANY($1) ORDER BY Beschreibung", userGroupsIds ?? new long[0])));
    }

    private static string UserZuordnungen(int produktID) => produktID switch { 1 => "tblUserMitgliederkategorie", 2 => "tblGasUserMitgliederkategorie", _ => null };

    private static Dictionary<string, object> FirstOrEmpty(DataTable table, string key)
        => table.Rows.Count > 0 ? EntityRows.List(table)[0] : new Dictionary<string, object> { [key] = 0 };

    private static Dictionary<string, object> Save(Database database, string table, string key, JsonElement entity)
    {
        long id = EntityRows.Save(database, table, key, entity);
        return EntityRows.List(database.Query($"SELECT * FROM {table} WHERE {key} = $1", id))[0];
    }
}
