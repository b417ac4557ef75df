// Stands in for the customer (Mitglied) operations of the application server's REST API (003 Mitglied_Get, _Update,
// _Create; 016 KundeClient) and its categories (Kundenkategorie_Get): the customer model read from and written to Firmen;
// the business partners assigned to a customer or delivery point (LannenoGeschaeftspartner_GeschaeftspartnerSuchen);
// the tariff add-ons chosen in a customer's special condition per product and billing kind (Tarifzusatz_SonderkonditionKunde*).
using System.Data;
using System.Text.Json;

namespace MelnorioServer;

public static class KundenRoutes
{
    /// <summary>The model's properties kept under other column names of Firmen (01-schema.sql).</summary>
    private static readonly (string Property, string Column)[] Umbenannt = { ("Firmenname", "Firma"), ("Telefon1", "Telefon"), ("Fax", "Telefax"), ("Name", "Nachname") };

    public static void MapKunden(this WebApplication app)
    {
        // The customer categories, narrowed to the given ID or name where one is given.
        app.MapGet("/api/Kundenkategorie/Get", (int? kundenkategorieID, string kundenkategorieName, Database database) =>
            EntityRows.List(database.Query("SELECT ID, Bezeichnung FROM Kundenkategorie WHERE ($1::integer IS NULL OR ID = $1) "
                + "AND ($2::text IS NULL OR Bezeichnung = $2) ORDER BY ID", kundenkategorieID, kundenkategorieName)));

        // The business partners assigned to the request's customer (AlleGeschaeftspartnerInFirmenID), delivery point and
        // products (tblGeschaeftspartnerZuFirma, tblGeschaeftspartnerZuAbnahmestelle), one page of them.
        app.MapPost("/api/LannenoGeschaeftspartner/GeschaeftspartnerSuchen", (JsonElement request, Database database) =>
        {
            long? Zahl(string name) => request.TryGetProperty(name, out JsonElement v) && v.ValueKind == JsonValueKind.Number ? v.GetInt64() : null;
            bool nachFirma = request.TryGetProperty("AlleGeschaeftspartnerInFirmenID", out JsonElement alle) && alle.ValueKind == JsonValueKind.True;
            int[] produkte = request.TryGetProperty("Produkte", out JsonElement p) && p.ValueKind == JsonValueKind.Array
                ? p.EnumerateArray().Select(e => e.GetInt32()).ToArray() : new int[0];
            int page = (int)(Zahl("Page") ?? 1), pageSize = (int)(Zahl("PageSize") ?? 0);
            var rows = EntityRows.List(database.Query("SELECT g.* FROM tblGeschaeftspartner g WHERE ($4::integer IS NULL OR g.GeschaeftspartnerID = $4) "
                + "AND ($1::bigint IS NULL OR EXISTS (SELECT 1 FROM tblGeschaeftspartnerZuFirma z WHERE z.GeschaeftspartnerID = g.GeschaeftspartnerID "
                + "AND z.FirmaID = $1 AND NOT z.Inaktiv)) AND ($2::bigint IS NULL AND cardinality($3::integer[]) = 0 OR EXISTS (SELECT 1 FROM "
                + "tblGeschaeftspartnerZuAbnahmestelle a WHERE a.GeschaeftspartnerID = g.GeschaeftspartnerID AND NOT a.Inaktiv "
                + "AND ($2::bigint IS NULL OR a.ASID = $2) AND (cardinality($3::integer[]) = 0 OR a.ProduktID = ANY($3)))) "
                + "ORDER BY g.GeschaeftspartnerID", nachFirma ? Zahl("FirmaID") : null, Zahl("ASID"), produkte, (int?)Zahl("GeschaeftspartnerID")));
            var seite = pageSize > 0 ? rows.Skip((Math.Max(page, 1) - 1) * pageSize).Take(pageSize).ToList() : rows;
            return Results.Ok(new { Data = new { NumberOfAllElements = rows.Count, Elements = seite } });
        });

        // Each tariff add-on (tblTarifzusaetze), marked when chosen in the request's special condition for its product and
        // billing kind (none for a condition not yet stored).
        app.MapPost("/api/Tarifzusatz/SonderkonditionKundeZuordnungen", (JsonElement request, Database database) =>
            Results.Ok(new
            {
                TarifzusatzZuordnungen = database.Query("SELECT t.TarifzusatzID, t.Beschreibung, t.Aktiv, EXISTS (SELECT 1 FROM tblSonderkonditionKundeTarifzusatz z "
                    + "WHERE z.SonderkonditionKundeID = $1 AND z.ProduktID = $2 AND z.AbrechnungsartID = $3 AND z.TarifzusatzID = t.TarifzusatzID) "
                    + "FROM tblTarifzusaetze t ORDER BY t.TarifzusatzID", Zahl(request, "SonderkonditionKundeID") ?? 0, Zahl(request, "ProduktID") ?? 0,
                    Zahl(request, "AbrechnungsartID") ?? 0).Rows.Cast<DataRow>().Select(row => new
                    {
                        TarifzusatzID = Convert.ToInt32(row[0]), TarifzusatzBezeichnung = (string)row[1], Aktiv = (bool)row[2], Selected = (bool)row[3],
                    }).ToList(),
            }));

        // Stores the chosen add-ons of the request's special condition for its product and billing kind.
        app.MapPost("/api/Tarifzusatz/SonderkonditionKundeZuordnungenSpeichern", (JsonElement request, Database database) =>
        {
            object[] schluessel = { Zahl(request, "SonderkonditionKundeID") ?? 0, Zahl(request, "ProduktID") ?? 0, Zahl(request, "AbrechnungsartID") ?? 0 };
            database.Query("DELETE FROM tblSonderkonditionKundeTarifzusatz WHERE SonderkonditionKundeID = $1 AND ProduktID = $2 AND AbrechnungsartID = $3", schluessel);
            foreach (JsonElement zuordnung in request.TryGetProperty("TarifzusatzZuordnungen", out JsonElement liste) && liste.ValueKind == JsonValueKind.Array
                ? liste.EnumerateArray() : Enumerable.Empty<JsonElement>())
            {
                if (zuordnung.TryGetProperty("Selected", out JsonElement gewaehlt) && gewaehlt.ValueKind == JsonValueKind.True)
                {
                    database.Query("INSERT INTO tblSonderkonditionKundeTarifzusatz (SonderkonditionKundeID, ProduktID, AbrechnungsartID, TarifzusatzID) "
                        + "VALUES ($1, $2, $3, $4)", schluessel.Append(Zahl(zuordnung, "TarifzusatzID") ?? 0).ToArray());
                }
            }
            return Results.Ok();
        });

        // The customer with the request's FirmaID, or 404 for an unknown one.
        app.MapPost("/api/Mitglied/Get", (JsonElement request, Database database) =>
        {
            long id = request.TryGetProperty("FirmaID", out JsonElement firmaID) ? firmaID.GetInt64() : 0;
            Dictionary<string, object> firma = Lesen(database, id);
            return firma == null
                ? Results.NotFound(new { UserMessage = "Fehler beim Abrufen einer Firma", ExceptionMessage = $"Firma {id} nicht gefunden." })
                : Results.Ok(firma);
        });

        // The request's customer written over its stored row (404 for an unknown one).
        app.MapPost("/api/Mitglied/Update", (JsonElement request, Database database) =>
        {
            JsonElement firma = request.GetProperty("Firma");
            long id = firma.TryGetProperty("ID", out JsonElement key) ? key.GetInt64() : 0;
            if (Lesen(database, id) == null)
            {
                return Results.NotFound(new { UserMessage = "Fehler beim Speichern einer Firma", ExceptionMessage = $"Firma {id} nicht gefunden." });
            }
            EntityRows.Save(database, "Firmen", "ID", firma, Umbenannte(firma));
            return Results.Ok();
        });

        // The request's customer as a new row (its ID from firmen_id_seq); the stored customer is the answer.
        app.MapPost("/api/Mitglied/Create", (JsonElement request, Database database) =>
        {
            JsonElement firma = request.GetProperty("Firma");
            var values = Umbenannte(firma);
            values["ID"] = database.Query("SELECT nextval('firmen_id_seq')").Rows[0][0];
            long id = EntityRows.Save(database, "Firmen", "ID", firma, values);
            return Results.Ok(Lesen(database, id));
        });
    }

    private static Dictionary<string, object> Lesen(Database database, long id)
    {
        DataTable table = database.Query("SELECT * FROM Firmen WHERE ID = $1", id);
        if (table.Rows.Count == 0)
        {
            return null;
        }
        Dictionary<string, object> firma = EntityRows.List(table)[0];
        foreach ((string property, string column) in Umbenannt)
        {
            firma[property] = firma[column.ToLowerInvariant()];
        }
        return firma;
    }

    private static Dictionary<string, object> Umbenannte(JsonElement firma)
    {
        var values = new Dictionary<string, object>();
        foreach ((string property, string column) in Umbenannt)
        {
            if (firma.TryGetProperty(property, out JsonElement value))
            {
                values[column] = value.ValueKind == JsonValueKind.String ? value.GetString() : null;
            }
        }
        return values;
    }

    private static long? Zahl(JsonElement element, string name)
        => element.ValueKind == JsonValueKind.Object && element.TryGetProperty(name, out JsonElement v) && v.ValueKind == JsonValueKind.Number ? v.GetInt64() : null;
}
