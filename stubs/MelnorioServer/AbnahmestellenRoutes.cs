// Stands for the application server's electricity and gas delivery-point API (003 StromAbnahmestelle_*,
// GasAbnahmestelle_*): a delivery point is a row of Abnahmestelle with its product row (AbnahmestelleStrom,
// AbnahmestelleGas); the columns the client's SQL reads are kept as columns, the rest of the record as JSON (Daten).
using System.Data;
using System.Text.Json.Nodes;

namespace MelnorioServer;

public static class AbnahmestellenRoutes
{
    public static void MapAbnahmestellen(this WebApplication app)
    {
        app.MapGet("/api/StromAbnahmestelle/Get", (long? aSID, Database database) => Get(database, "AbnahmestelleStrom", "Zaehlpunk", aSID));
        app.MapPost("/api/StromAbnahmestelle/Update", async (HttpRequest request, Database database) => Save(database, "AbnahmestelleStrom", "Zaehlpunk", (await Body(request))?["Strom"] as JsonObject, false));
        app.MapPost("/api/StromAbnahmestelle/Create", async (HttpRequest request, Database database) => Save(database, "AbnahmestelleStrom", "Zaehlpunk", (await Body(request))?["Strom"] as JsonObject, true));
        app.MapGet("/api/GasAbnahmestelle/Get", (long? aSID, Database database) => Get(database, "AbnahmestelleGas", "Zaehlpunkt", aSID));
        app.MapPost("/api/GasAbnahmestelle/Update", async (HttpRequest request, Database database) => Save(database, "AbnahmestelleGas", "Zaehlpunkt", (await Body(request))?["Gas"] as JsonObject, false));
        app.MapPost("/api/GasAbnahmestelle/Create", async (HttpRequest request, Database database) => Save(database, "AbnahmestelleGas", "Zaehlpunkt", (await Body(request))?["Gas"] as JsonObject, true));
        app.MapPost("/api/Aufschlag/InsertUpdateAufschlaege", async (HttpRequest request, Database database) => InsertUpdateAufschlag(database, await Body(request)));
        foreach (var (route, table, key, wert, antwortKey, liste) in new[]
        {
            ("AbnahmestelleHandlingFee", "tblAbnahmestelleHandlingFee", "AbnahmestelleHandlingFeeID", "HandlingFee", "AbnahmestelleHandlingFeeID", "GetAbnahmestelleHandlingFees"),
            ("AbnahmestelleRisikoZuschlag", "tblAbnahmestelleRisikoZuschlag", "AbnahmestelleRisikoZuschlagID", "RisikoZuschlag", "AbnahmestellRisikoZuschlagID", "GetAbnahmestelleRisikoZuschlaege"),
        })
        {
            app.MapPost($"/api/{route}/{liste}", async (HttpRequest request, Database database)
                => Results.Json(Zuschlaege(database, table, key, wert, antwortKey, (int?)(await Body(request))?["AbnahmestelleID"] ?? 0)));
            app.MapPost($"/api/{route}/Insert{route}", async (HttpRequest request, Database database)
                => Zuschlag(database, table, key, wert, antwortKey, await Body(request), null));
            app.MapPost($"/api/{route}/Update{route}", async (HttpRequest request, Database database) =>
            {
                JsonObject body = await Body(request);
                return Zuschlag(database, table, key, wert, antwortKey, body, (int?)body?[antwortKey] ?? 0);
            });
            app.MapPost($"/api/{route}/Delete{route}", async (HttpRequest request, Database database) =>
            {
                database.Query($"DELETE FROM {table} WHERE {key} = $1", (int?)(await Body(request))?[key] ?? 0);
                return Results.Ok();
            });
        }
    }

    // The handling fees and risk surcharges of a delivery point (frmPreisliste, HandlingFeeRisikoZuschlagEditForm): its
    // rows, newest validity first, under the response's member names.
    private static List<JsonObject> Zuschlaege(Database database, string table, string key, string wert, string antwortKey, int asid)
        => database.Query($"SELECT {key}, AbnahmestelleID, {wert}, GueltigVon, GueltigBis, Aktiv FROM {table} WHERE AbnahmestelleID = $1 "
            + $"ORDER BY GueltigVon DESC, {key} DESC", asid).Rows.Cast<DataRow>().Select(r => new JsonObject
            {
                [antwortKey] = Convert.ToInt32(r[0]), ["AbnahmestelleID"] = Convert.ToInt32(r[1]), [wert] = Convert.ToDecimal(r[2]),
                ["GueltigVon"] = (DateTime)r[3], ["GueltigBis"] = (DateTime)r[4], ["Aktiv"] = (bool)r[5],
            }).ToList();

    // Inserts (id null) or updates a fee or surcharge from the request and answers the stored row; 404 for an unknown
    // row. DateTime.MaxValue (an open end) is kept to the microsecond PostgreSQL stores.
    private static IResult Zuschlag(Database database, string table, string key, string wert, string antwortKey, JsonObject body, int? id)
    {
        static DateTime Datum(JsonNode node) { DateTime d = (DateTime?)node ?? DateTime.Today; return d.AddTicks(-(d.Ticks % 10)); }
        object[] werte = { (int?)body?["AbnahmestelleID"] ?? 0, (decimal?)body?[wert] ?? 0m, Datum(body?["GueltigVon"]), Datum(body?["GueltigBis"]), (bool?)body?["Aktiv"] ?? false };
        DataTable row = id == null
            ? database.Query($"INSERT INTO {table} (AbnahmestelleID, {wert}, GueltigVon, GueltigBis, Aktiv) VALUES ($1, $2, $3, $4, $5) RETURNING {key}", werte)
            : database.Query($"UPDATE {table} SET AbnahmestelleID = $1, {wert} = $2, GueltigVon = $3, GueltigBis = $4, Aktiv = $5 WHERE {key} = $6 RETURNING {key}", werte.Append(id).ToArray());
        if (row.Rows.Count == 0)
        {
            return Results.NotFound(new { UserMessage = "Eintrag " + id + " nicht gefunden.", ExceptionMessage = "Kein Eintrag " + id });
        }
        return Results.Json(Zuschlaege(database, table, key, wert, antwortKey, (int)werte[0]).First(z => (int)z[antwortKey] == Convert.ToInt32(row.Rows[0][0])));
    }

    // A billing surcharge from frmPreisliste: valid from the first of GueltigAb's month; a surcharge of the delivery point
    // from the same day is overwritten, otherwise the new one is added and the active one before it ends the day before.
    // Answers AufschlagResult.Erfolgreich (4).
    private static IResult InsertUpdateAufschlag(Database database, JsonObject body)
    {
        string table = (int?)body?["Produkt"] == 2 ? "tblGasAbrechnungsaufschlag" : "tblAbrechnungsaufschlag";
        long asid = (long?)body?["AsId"] ?? 0;
        DateTime ab = ((DateTime?)body?["GueltigAb"] ?? DateTime.Today).Date;
        object wert = (decimal?)body?["AufschlagsWert"], user = (long?)body?["UserId"], art = (int?)body?["Leistungsentgelt"];
        if (database.Query($"UPDATE {table} SET EoptAufschlagInCent = $3, IDUser = $4, LeistungsentgeltArtID = $5, Erstelldatum = now() "
            + "WHERE IDAbnahmestelle = $1 AND Von = $2 RETURNING ID", asid, ab, wert, user, art).Rows.Count == 0)
        {
            database.Query($"UPDATE {table} SET Aktiv = false, Bis = $2::timestamp - interval '1 day' WHERE IDAbnahmestelle = $1 AND Aktiv AND (Von IS NULL OR Von < $2)", asid, ab);
            database.Query($"INSERT INTO {table} (IDAbnahmestelle, Aktiv, Von, EoptAufschlagInCent, Erstelldatum, IDUser, LeistungsentgeltArtID) "
                + "VALUES ($1, true, $2, $3, now(), $4, $5)", asid, ab, wert, user, art);
        }
        return Results.Json(4);
    }

    // The request body as it is sent: the record has members whose names differ only in case (einreichenab), which
    // the case-insensitive binding refuses.
    private static async Task<JsonObject> Body(HttpRequest request)
        => JsonNode.Parse(await new StreamReader(request.Body).ReadToEndAsync()) as JsonObject;

    // The record; 404 for an unknown delivery point.
    private static IResult Get(Database database, string table, string zaehlpunktName, long? asid)
    {
        JsonObject record = Record(database, table, zaehlpunktName, asid ?? 0);
        return record == null
            ? Results.NotFound(new { UserMessage = "Abnahmestelle " + asid + " nicht gefunden.", ExceptionMessage = "Keine Abnahmestelle " + asid })
            : Results.Json(record);
    }

    // The record: its JSON with the column values laid over it; null for an unknown delivery point (also read by the
    // SOAP copy of a delivery point).
    internal static JsonObject Record(Database database, string table, string zaehlpunktName, long asid)
    {
        DataTable rows = database.Query($"SELECT a.IDAbnahmestelle, a.IDFirma, a.IDAsstatus, a.MarktId, a.Bemerkung, p.Anlagennummer, p.Daten::text AS Daten "
            + $"FROM Abnahmestelle a JOIN {table} p ON p.IDAbnahmestelle = a.IDAbnahmestelle WHERE a.IDAbnahmestelle = $1", asid);
        if (rows.Rows.Count == 0)
        {
            return null;
        }
        DataRow row = rows.Rows[0];
        JsonObject record = JsonNode.Parse(row["daten"] as string ?? "{}") as JsonObject ?? new JsonObject();
        record["ID"] = Convert.ToInt64(row["idabnahmestelle"]);
        record["IDFirma"] = row["idfirma"] == DBNull.Value ? null : Convert.ToInt64(row["idfirma"]);
        record["ASStatusID"] = row["idasstatus"] == DBNull.Value ? 0 : Convert.ToInt32(row["idasstatus"]);
        record["MarktlokationsID"] = row["marktid"] as string;
        record[zaehlpunktName] = row["anlagennummer"] as string;
        return record;
    }

    // Writes the record: the key columns from its members, the whole record as JSON. A new record gets the next key
    // of the seed range and is answered with that key.
    private static IResult Save(Database database, string table, string zaehlpunktName, JsonObject record, bool neu)
    {
        if (record == null)
        {
            return Results.BadRequest(new { UserMessage = "Keine Abnahmestelle übergeben.", ExceptionMessage = "Leere Anfrage" });
        }
        long? idFirma = (long?)record["IDFirma"];
        int status = (int?)record["ASStatusID"] ?? 0;
        string marktId = (string)record["MarktlokationsID"];
        string zaehlpunkt = (string)record[zaehlpunktName];
        long id;
        if (neu)
        {
            id = Convert.ToInt64(database.Query("INSERT INTO Abnahmestelle (IDAbnahmestelle, IDFirma, IDAsstatus, MarktId, ASTyp) "
                + "SELECT COALESCE(MAX(IDAbnahmestelle), 20000) + 1, $1, $2, $3, $4 FROM Abnahmestelle WHERE IDAbnahmestelle BETWEEN 20000 AND 29999 "
                + "RETURNING IDAbnahmestelle", idFirma, status, marktId, table == "AbnahmestelleStrom" ? "S" : "G").Rows[0][0]);
            record["ID"] = id;
            database.Query($"INSERT INTO {table} (IDAbnahmestelle, Anlagennummer, Daten) VALUES ($1, $2, $3::jsonb)", id, zaehlpunkt, record.ToJsonString());
            return Results.Json(record);
        }
        id = (long?)record["ID"] ?? 0;
        DataTable updated = database.Query("UPDATE Abnahmestelle SET IDFirma = $2, IDAsstatus = $3, MarktId = $4 WHERE IDAbnahmestelle = $1 RETURNING IDAbnahmestelle",
            id, idFirma, status, marktId);
        if (updated.Rows.Count == 0)
        {
            return Results.NotFound(new { UserMessage = "Abnahmestelle " + id + " nicht gefunden.", ExceptionMessage = "Keine Abnahmestelle " + id });
        }
        database.Query($"UPDATE {table} SET Anlagennummer = $2, Daten = $3::jsonb WHERE IDAbnahmestelle = $1", id, zaehlpunkt, record.ToJsonString());
        return Results.Ok();
    }
}
