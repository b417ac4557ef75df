// Stands in for the contact API (012 KontaktClient at Services.KontaktApi.BasePath): a customer's contact read from
// and created in tblKontakt (50-kontakte.sql), answered as KontaktItemResult (013 Lanneno.Kontakt.Api.Model); the
// user the contact window loads (003 User_GetUser); and the mailboxes a user sends mail from (003 Postfachverwaltung).
using System.Data;
using System.Text.Json;

namespace MelnorioServer;

public static class KontaktRoutes
{
    // 013 SuccessResult.
    private const int Success = 1;
    private const int Failure = 3;

    public static void MapKontakte(this WebApplication app)
    {
        // The contact with the given ID, or a failure naming the unknown ID.
        app.MapGet("/api/Kontakt/GetKontaktById", (long kontaktId, Database database) =>
        {
            Dictionary<string, object> item = Lesen(database, kontaktId);
            return item == null ? Fehler($"Kontakt {kontaktId} nicht gefunden.") : Ergebnis(item);
        });

        // A new contact of the request's customer; a missing customer, kind or status, an unknown customer or a status
        // of another kind is refused with its message.
        app.MapPost("/api/Kontakt/KontaktAnlegen", (JsonElement item, Database database) =>
        {
            long? firmaId = Long(item, "FirmaId");
            long? kontaktart = Long(item, "Kontaktart");
            long? status = Long(item, "KontaktStatus");
            if (firmaId == null || database.Query("SELECT 1 FROM Firmen WHERE ID = $1", firmaId).Rows.Count == 0)
            {
                return Fehler($"Firma {firmaId} nicht gefunden.");
            }
            if (kontaktart == null || status == null)
            {
                return Fehler("Kontaktart und Status müssen angegeben werden.");
            }
            if (database.Query("SELECT 1 FROM status WHERE ID = $1 AND KontaktartID = $2", status, kontaktart).Rows.Count == 0)
            {
                return Fehler($"Status {status} gehört nicht zur Kontaktart {kontaktart}.");
            }
            DataTable neu = database.Query(
                "INSERT INTO tblKontakt (IDFirma, Kontaktart, Status, Strichwort, Info, IDBearbeitungsstatus, Prio, IDVW_Art, WVDatum, "
                + "HinweisExternerTeilnehmer, HinweisMitarbeiter, PreviousKontaktID, KorrespondenzTypID, AngelegtVon, BearbeitetVon, "
                + "MitarbeiterID, ExternerTeilnehmerID, Bemerkung, InsolvenzID, Datum, Online) "
                + "VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $14, $15, $16, $17, $18, LOCALTIMESTAMP, 0) RETURNING ID",
                firmaId, kontaktart, status, Text(item, "Stichwort"), Text(item, "Info"), (short?)Long(item, "BearbeitungsstatusId"),
                (int?)Long(item, "Prioritaet"), (int?)Long(item, "WiedervorlagenArtId"), Zeit(item, "WiedervorlagenDatum"),
                Bool(item, "EnthaeltHinweisExternerTeilnehmer"), Bool(item, "EnthaeltHinweisMitarbeiter"), Long(item, "PreviousKontaktId"),
                (int?)Long(item, "KorrespondenzTypId"), Long(item, "AngelegtVon") ?? 0, Long(item, "MitarbeiterID"),
                Long(item, "ExternerTeilnehmerID"), Text(item, "Bemerkung"), (int?)Long(item, "InsolvenzId"));
            return Ergebnis(Lesen(database, Convert.ToInt64(neu.Rows[0][0])));
        });

        // A user with the group of their account (003 User_GetUser; the contact window's current user, creator and
        // employee), or 404 for an unknown one. Only the columns of tblUser the contact window reads.
        app.MapGet("/api/User/GetUser", (long userID, Database database) =>
        {
            DataTable table = database.Query("SELECT u.ID, u.ID AS IdUser, u.UserID, u.Vorname, u.Nachname, a.UserGruppe FROM tblUser u "
                + "LEFT JOIN Accounts a ON a.UserID = u.ID WHERE u.ID = $1", userID);
            return table.Rows.Count == 0
                ? Results.NotFound(new { UserMessage = "Benutzer nicht gefunden.", ExceptionMessage = $"Benutzer {userID} nicht gefunden." })
                : Results.Ok(EntityRows.List(table)[0]);
        });

        // The mailboxes (015 Postfach) the user is assigned in tblPostfachUser, in their sort order (frmEmailClient's
        // sender choice).
        app.MapGet("/api/Postfachverwaltung/GetSendPostfaecherForUser", (long userId, Database database) =>
            EntityRows.List(database.Query("SELECT p.PostfachID, p.MailAddress, p.SortingKey FROM tblPostfach p "
                + "JOIN tblPostfachUser u ON u.PostfachID = p.PostfachID WHERE u.UserID = $1 ORDER BY p.SortingKey, p.MailAddress", userId)));

        // One mailbox by its key (the sender a contact status names), or 404.
        app.MapGet("/api/Postfachverwaltung/id", (long id, Database database) =>
        {
            DataTable table = database.Query("SELECT PostfachID, MailAddress, SortingKey FROM tblPostfach WHERE PostfachID = $1", id);
            return table.Rows.Count == 0 ? Results.NotFound() : Results.Ok(EntityRows.List(table)[0]);
        });
    }

    private static Dictionary<string, object> Lesen(Database database, long id)
    {
        DataTable table = database.Query("SELECT * FROM tblKontakt WHERE ID = $1", id);
        if (table.Rows.Count == 0)
        {
            return null;
        }
        DataRow row = table.Rows[0];
        object Wert(string column) => row[column] is DBNull ? null : row[column];
        return new Dictionary<string, object>
        {
            ["KontaktId"] = row["id"], ["Datum"] = Wert("datum"), ["AngelegtAm"] = row["erstelldatum"],
            ["BearbeitetAm"] = row["geaendertam"], ["BearbeitetVon"] = row["bearbeitetvon"], ["AngelegtVon"] = row["angelegtvon"],
            ["WiedervorlagenDatum"] = Wert("wvdatum"), ["Stichwort"] = Wert("strichwort"), ["Kontaktart"] = Wert("kontaktart"),
            ["KontaktStatus"] = Wert("status"), ["Info"] = Wert("info"), ["BearbeitungsstatusId"] = Wert("idbearbeitungsstatus"),
            ["Prioritaet"] = Wert("prio"), ["WiedervorlagenArtId"] = Wert("idvw_art"), ["EnthaeltHinweisExternerTeilnehmer"] = Wert("hinweisexternerteilnehmer"),
            ["EnthaeltHinweisMitarbeiter"] = Wert("hinweismitarbeiter"), ["PreviousKontaktId"] = Wert("previouskontaktid"),
            ["KorrespondenzTypId"] = Wert("korrespondenztypid"), ["MitarbeiterID"] = Wert("mitarbeiterid"), ["ExternerTeilnehmerID"] = Wert("externerteilnehmerid"),
        };
    }

    private static IResult Ergebnis(Dictionary<string, object> item) =>
        Results.Ok(new { Success, ErrorMessages = Array.Empty<string>(), KontaktItem = item });

    private static IResult Fehler(string message) =>
        Results.Ok(new { Success = Failure, ErrorMessages = new[] { message }, KontaktItem = (object)null });

    private static JsonElement? Feld(JsonElement item, string name) =>
        item.ValueKind == JsonValueKind.Object && item.TryGetProperty(name, out JsonElement value) && value.ValueKind != JsonValueKind.Null ? value : null;

    private static long? Long(JsonElement item, string name) => Feld(item, name)?.GetInt64();

    private static string Text(JsonElement item, string name) => Feld(item, name)?.GetString();

    private static bool? Bool(JsonElement item, string name) => Feld(item, name)?.GetBoolean();

    private static DateTime? Zeit(JsonElement item, string name) => Feld(item, name)?.GetDateTime();
}
