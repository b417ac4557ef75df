using System.Data;
using System.Text.Json;

namespace MelnorioServer;

// The REST routes of the process catalogue (003 MelnorioClient Prozess_*): processes, their states
// and the kinds of state, over tblProzess, tblProzessStatus and tblProzessStatusArt.
public static class VerwaltungRoutes
{
    public static void MapVerwaltung(this WebApplication app)
    {
        app.MapGet("/api/Prozess/GetProzesse", (Database database) =>
            Rows(database.Query("SELECT ProzessID, Bezeichnung, Beschreibung, Inaktiv, AngelegtAm, AngelegtVon, BearbeitetAm, BearbeitetVon "
                + "FROM tblProzess ORDER BY Bezeichnung")));

        app.MapGet("/api/Prozess/GetProzessStatus", (int? prozessID, Database database) =>
            Rows(database.Query("SELECT s.ProzessStatusID, s.ProzessID, s.ProzessStatusArtID, a.Bezeichnung AS ProzessStatusArtBezeichnung, s.Bezeichnung, "
                + "s.Beschreibung, s.Inaktiv, s.AngelegtAm, s.AngelegtVon, s.BearbeitetAm, s.BearbeitetVon FROM tblProzessStatus s "
                + "LEFT JOIN tblProzessStatusArt a ON a.ProzessStatusArtID = s.ProzessStatusArtID WHERE s.ProzessID = $1 ORDER BY s.ProzessStatusID",
                prozessID ?? 0)));

        app.MapGet("/api/Prozess/GetProzessStatusArten", (Database database) =>
            Rows(database.Query("SELECT ProzessStatusArtID, Bezeichnung, StartenderProzess, EndenderProzess, ClearingProzess "
                + "FROM tblProzessStatusArt ORDER BY ProzessStatusArtID")));

        app.MapGet("/api/Prozess/ProzessStatusExists", (int? prozessID, Database database) =>
            database.Query("SELECT EXISTS (SELECT 1 FROM tblProzessStatus WHERE ProzessID = $1)", prozessID ?? 0).Rows[0][0] is true);

        // A name taken by another process (the process being edited does not count).
        app.MapGet("/api/Prozess/ProzessNameExists", (string bezeichnung, int? prozessID, Database database) =>
            database.Query("SELECT EXISTS (SELECT 1 FROM tblProzess WHERE lower(Bezeichnung) = lower($1) AND ProzessID <> $2)",
                bezeichnung ?? "", prozessID ?? 0).Rows[0][0] is true);

        // Saves a process: a new one (ProzessID 0) is added, stamped with the signed-in user.
        app.MapPost("/api/Prozess/SaveProzess", (JsonElement prozess, HttpContext context, Database database, JwtIssuer jwtIssuer) =>
        {
            int id = prozess.TryGetProperty("ProzessID", out JsonElement key) ? key.GetInt32() : 0;
            string bezeichnung = prozess.TryGetProperty("Bezeichnung", out JsonElement b) ? b.GetString() : null;
            string beschreibung = prozess.TryGetProperty("Beschreibung", out JsonElement d) && d.ValueKind == JsonValueKind.String ? d.GetString() : null;
            bool inaktiv = prozess.TryGetProperty("Inaktiv", out JsonElement i) && i.GetBoolean();
            long user = database.Query("SELECT COALESCE((SELECT ID FROM tblUser WHERE UserID = $1), 0)", jwtIssuer.RequestUser(context) ?? "").Rows[0][0] is long u ? u : 0;
            database.Query(id == 0
                ? "INSERT INTO tblProzess (Bezeichnung, Beschreibung, Inaktiv, AngelegtAm, AngelegtVon, BearbeitetAm, BearbeitetVon) "
                  + "SELECT $2, $3, $4, LOCALTIMESTAMP, $5, LOCALTIMESTAMP, $5 WHERE $1 = 0"
                : "UPDATE tblProzess SET Bezeichnung = $2, Beschreibung = $3, Inaktiv = $4, BearbeitetAm = LOCALTIMESTAMP, BearbeitetVon = $5 WHERE ProzessID = $1",
                id, bezeichnung, beschreibung, inaktiv, user);
            return true;
        });
    }

    private static List<Dictionary<string, object>> Rows(DataTable table)
        => table.Rows.Cast<DataRow>().Select(row => table.Columns.Cast<DataColumn>()
            .ToDictionary(column => Name(column.ColumnName), column => row[column] == DBNull.Value ? null : row[column])).ToList();

    // The database answers lower-case names; the client's models spell them as the SQL above does.
    private static readonly string[] Names = { "ProzessID", "Bezeichnung", "Beschreibung", "Inaktiv", "AngelegtAm", "AngelegtVon", "BearbeitetAm",
        "BearbeitetVon", "ProzessStatusID", "ProzessStatusArtID", "ProzessStatusArtBezeichnung", "StartenderProzess", "EndenderProzess", "ClearingProzess" };

    private static string Name(string column) => Names.FirstOrDefault(name => string.Equals(name, column, StringComparison.OrdinalIgnoreCase)) ?? column;
}
