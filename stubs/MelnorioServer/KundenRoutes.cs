// Stands in for the customer (Mitglied) operations of the application server's REST API (003 Mitglied_Get, _Update,
// _Create; 016 KundeClient) and its categories (Kundenkategorie_Get): the customer model read from and written to Firmen.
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
}
