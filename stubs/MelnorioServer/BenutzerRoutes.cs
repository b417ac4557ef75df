// Stands in for the business-partner operations of the application server's REST API (003 MelnorioClient
// Geschaeftspartner_Get/Create/Update/ValidateDelete/Delete; 016 GeschaeftspartnerEditForm and the partner overview)
// over tblGeschaeftspartner (master data, address, e-mail) and its assignments to customers and delivery points.
using System.Data;
using System.Text.Json;

namespace MelnorioServer;

public static class BenutzerRoutes
{
    public static void MapBenutzer(this WebApplication app)
    {
        app.MapGet("/api/Geschaeftspartner/Get", (int geschaeftspartnerID, bool? skipVertraege, Database database) =>
            Geschaeftspartner(database, geschaeftspartnerID, skipVertraege ?? false));

        app.MapPost("/api/Geschaeftspartner/Create", (JsonElement request, Database database) => Save(database, request, true));
        app.MapPost("/api/Geschaeftspartner/Update", (JsonElement request, Database database) => Save(database, request, false));

        // A partner may be deleted while no customer or delivery point is assigned to it any more.
        app.MapGet("/api/Geschaeftspartner/ValidateDelete", (int[] geschaeftspartnerIDs, Database database) =>
            geschaeftspartnerIDs.ToDictionary(id => id.ToString(), id =>
            {
                DataTable zuordnungen = database.Query("SELECT (SELECT count(*) FROM tblGeschaeftspartnerZuFirma WHERE GeschaeftspartnerID = $1 AND NOT Inaktiv) "
                    + "+ (SELECT count(*) FROM tblGeschaeftspartnerZuAbnahmestelle WHERE GeschaeftspartnerID = $1 AND NOT Inaktiv)", id);
                long anzahl = Convert.ToInt64(zuordnungen.Rows[0][0]);
                return new
                {
                    Success = anzahl == 0,
                    ErrorMessages = anzahl == 0 ? new List<string>() : new List<string> { $"Dem Geschäftspartner {id} sind noch {anzahl} Kunden oder Abnahmestellen zugeordnet." }
                };
            }));

        app.MapGet("/api/Geschaeftspartner/Delete", (int geschaeftspartnerID, long? userID, Database database) =>
        {
            database.Query("DELETE FROM tblGeschaeftspartnerZuFirma WHERE GeschaeftspartnerID = $1", geschaeftspartnerID);
            database.Query("DELETE FROM tblGeschaeftspartnerZuAbnahmestelle WHERE GeschaeftspartnerID = $1", geschaeftspartnerID);
            database.Query("DELETE FROM tblGeschaeftspartner WHERE GeschaeftspartnerID = $1", geschaeftspartnerID);
            return Results.Ok();
        });
    }

    /// <summary>
    /// A partner as 002 GetGeschaeftspartnerResponse: its row, its master data (1 business: the name; 2 private:
    /// salutation, first and last name; the other type's empty), its assignments, its e-mail (communication type 1) and its
    /// address; contracts are not kept here (an empty list).
    /// </summary>
    private static object Geschaeftspartner(Database database, int id, bool skipVertraege)
    {
        DataTable table = database.Query("SELECT g.*, t.Bezeichnung AS KundenTyp, a.UserID AS AngelegtBenutzer, b.UserID AS BearbeitetBenutzer, "
            + "l.ID AS LaenderkennzeichenID FROM tblGeschaeftspartner g LEFT JOIN tblGeschaeftspartnerKundenTyp t ON t.ID = g.KundenTypID "
            + "LEFT JOIN tblUser a ON a.ID = g.AngelegtVon LEFT JOIN tblUser b ON b.ID = g.BearbeitetVon "
            + "LEFT JOIN tblLaenderkennzeichen l ON l.LKZ = g.LKZ OR (g.LKZ = 'D' AND l.LKZ = 'DE') WHERE g.GeschaeftspartnerID = $1", id);
        if (table.Rows.Count == 0)
        {
            return Results.NotFound();
        }
        DataRow row = table.Rows[0];
        int kundenTyp = Convert.ToInt32(row["KundenTypID"]);
        string email = row["Email"] as string;
        DataTable privat = database.Query("SELECT AnredeID, Vorname, Nachname FROM PrivatkundeStammdaten WHERE GeschaeftspartnerID = $1", id);
        return new
        {
            Geschaeftspartner = EntityRows.List(table)[0],
            GeschaeftspartnerZuStammdaten = new
            {
                GeschaeftspartnerStammdatenID = id,
                GeschaeftspartnerID = id,
                KundenTypID = kundenTyp,
                GewerbekundeStammdaten = new { GeschaeftspartnerName = kundenTyp == 2 ? null : row["GeschaeftspartnerName"] as string },
                PrivatkundeStammdaten = privat.Rows.Count > 0 ? EntityRows.List(privat)[0] : new Dictionary<string, object> { ["AnredeID"] = 0 }
            },
            GeschaeftspartnerZuFirmen = EntityRows.List(database.Query("SELECT * FROM tblGeschaeftspartnerZuFirma WHERE GeschaeftspartnerID = $1 AND NOT Inaktiv ORDER BY 1", id)),
            GeschaeftspartnerZuAbnahmestellen = EntityRows.List(database.Query("SELECT * FROM tblGeschaeftspartnerZuAbnahmestelle WHERE GeschaeftspartnerID = $1 AND NOT Inaktiv ORDER BY 1", id)),
            GeschaeftspartnerZuKommunikationsTypen = string.IsNullOrEmpty(email) ? new List<object>()
                : new List<object> { new { KommunikationsTyp = 1, KommunikationsWert = new { Wert = email }, Geloescht = false } },
            DienstleisterIdentAdresse = new
            {
                DienstleisterIdentAdresseID = id,
                Strasse = row["Strasse"] as string,
                HausNummer = row["Hausnr"] as string,
                HausNummerZusatz = row["HausNummerZusatz"] as string,
                Postfach = row["Postfach"] as string,
                PLZ = row["PLZ"] as string,
                Ort = row["Ort"] as string,
                AdressZusatz = row["AdressZusatz"] as string,
                LaenderkennzeichenID = row["LaenderkennzeichenID"] == DBNull.Value ? 0L : Convert.ToInt64(row["LaenderkennzeichenID"]),
                LKZ = row["LKZ"] as string
            },
            Vertraege = skipVertraege ? null : new List<object>()
        };
    }

    /// <summary>
    /// Writes a partner from 002 Create/UpdateGeschaeftspartnerRequest: validity and inactive flag always, master data,
    /// e-mail and address where sent (an update sends only what changed), new assignments (ID 0) added; returns the
    /// partner as Get shows it.
    /// </summary>
    private static object Save(Database database, JsonElement request, bool neu)
    {
        long user = request.TryGetProperty("UserID", out JsonElement u) ? u.GetInt64() : 0;
        JsonElement partner = request.GetProperty("Geschaeftspartner");
        int id = neu ? 0 : partner.GetProperty("GeschaeftspartnerID").GetInt32();
        DateTime von = partner.GetProperty("GueltigVon").GetDateTime(), bis = partner.GetProperty("GueltigBis").GetDateTime();
        bool inaktiv = partner.TryGetProperty("Inaktiv", out JsonElement i) && i.ValueKind == JsonValueKind.True;
        if (neu)
        {
            id = Convert.ToInt32(database.Query("INSERT INTO tblGeschaeftspartner (GeschaeftspartnerName, KundenTypID, GueltigVon, GueltigBis, Inaktiv, AngelegtVon, BearbeitetVon) "
                + "VALUES ('', 1, $1, $2, $3, $4, $4) RETURNING GeschaeftspartnerID", von, bis, inaktiv, user).Rows[0][0]);
        }
        else
        {
            database.Query("UPDATE tblGeschaeftspartner SET GueltigVon = $2, GueltigBis = $3, Inaktiv = $4, BearbeitetVon = $5, BearbeitetAm = LOCALTIMESTAMP "
                + "WHERE GeschaeftspartnerID = $1", id, von, bis, inaktiv, user);
        }

        if (Sent(request, "GeschaeftspartnerZuStammdaten", out JsonElement stammdaten))
        {
            int kundenTyp = stammdaten.GetProperty("KundenTypID").GetInt32();
            if (kundenTyp == 2 && Sent(stammdaten, "PrivatkundeStammdaten", out JsonElement privat))
            {
                string vorname = Text(privat, "Vorname"), nachname = Text(privat, "Nachname");
                database.Query("DELETE FROM GewerbekundeStammdaten WHERE GeschaeftspartnerID = $1", id);
                database.Query("INSERT INTO PrivatkundeStammdaten VALUES ($1, $2, $3, $4) ON CONFLICT (GeschaeftspartnerID) DO UPDATE "
                    + "SET AnredeID = EXCLUDED.AnredeID, Vorname = EXCLUDED.Vorname, Nachname = EXCLUDED.Nachname", id, privat.GetProperty("AnredeID").GetInt32(), vorname, nachname);
                database.Query("UPDATE tblGeschaeftspartner SET KundenTypID = 2, GeschaeftspartnerName = trim(coalesce($2, '') || ' ' || coalesce($3, '')) "
                    + "WHERE GeschaeftspartnerID = $1", id, vorname, nachname);
            }
            else if (Sent(stammdaten, "GewerbekundeStammdaten", out JsonElement gewerbe))
            {
                string name = Text(gewerbe, "GeschaeftspartnerName") ?? "";
                database.Query("DELETE FROM PrivatkundeStammdaten WHERE GeschaeftspartnerID = $1", id);
                database.Query("INSERT INTO GewerbekundeStammdaten VALUES ($1, $2) ON CONFLICT (GeschaeftspartnerID) DO UPDATE SET GeschaeftspartnerName = EXCLUDED.GeschaeftspartnerName",
                    id, name);
                database.Query("UPDATE tblGeschaeftspartner SET KundenTypID = $2, GeschaeftspartnerName = $3 WHERE GeschaeftspartnerID = $1", id, kundenTyp, name);
            }
        }

        if (Sent(request, "GeschaeftspartnerZuKommunikationsTypen", out JsonElement kommunikation))
        {
            string email = kommunikation.EnumerateArray().Where(k => k.GetProperty("KommunikationsTyp").GetInt32() == 1
                    && !(k.TryGetProperty("Geloescht", out JsonElement g) && g.ValueKind == JsonValueKind.True))
                .Select(k => Sent(k, "KommunikationsWert", out JsonElement wert) ? Text(wert, "Wert") : null).FirstOrDefault();
            database.Query("UPDATE tblGeschaeftspartner SET Email = $2 WHERE GeschaeftspartnerID = $1", id, email);
        }

        if (Sent(request, "DienstleisterIdentAdresse", out JsonElement adresse))
        {
            long land = adresse.TryGetProperty("LaenderkennzeichenID", out JsonElement l) && l.ValueKind == JsonValueKind.Number ? l.GetInt64() : 0;
            database.Query("UPDATE tblGeschaeftspartner SET Strasse = $2, Hausnr = $3, HausNummerZusatz = $4, Postfach = $5, PLZ = $6, Ort = $7, AdressZusatz = $8, "
                + "LKZ = coalesce((SELECT LKZ FROM tblLaenderkennzeichen WHERE ID = $9), LKZ), Land = coalesce((SELECT Land FROM tblLaenderkennzeichen WHERE ID = $9), Land) "
                + "WHERE GeschaeftspartnerID = $1", id, Text(adresse, "Strasse"), Text(adresse, "HausNummer"), Text(adresse, "HausNummerZusatz"),
                Text(adresse, "Postfach"), Text(adresse, "PLZ"), Text(adresse, "Ort"), Text(adresse, "AdressZusatz"), land);
        }

        if (Sent(request, "GeschaeftspartnerZuFirmen", out JsonElement firmen))
        {
            foreach (JsonElement firma in firmen.EnumerateArray().Where(f => f.GetProperty("GeschaeftspartnerZuFirmaID").GetInt32() == 0))
            {
                database.Query("INSERT INTO tblGeschaeftspartnerZuFirma (FirmaID, GeschaeftspartnerID, GueltigVon, AngelegtVon, BearbeitetVon) VALUES ($1, $2, $3, $4, $4)",
                    firma.GetProperty("FirmaID").GetInt64(), id, firma.GetProperty("GueltigVon").GetDateTime(), user);
            }
        }
        if (Sent(request, "GeschaeftspartnerZuAbnahmestellen", out JsonElement stellen))
        {
            foreach (JsonElement stelle in stellen.EnumerateArray().Where(s => s.GetProperty("GeschaeftspartnerZuAbnahmestelleID").GetInt32() == 0))
            {
                database.Query("INSERT INTO tblGeschaeftspartnerZuAbnahmestelle (ASID, ProduktID, GeschaeftspartnerID, GueltigVon, AngelegtVon, BearbeitetVon) "
                    + "VALUES ($1, $2, $3, $4, $5, $5)", stelle.GetProperty("ASID").GetInt64(), stelle.GetProperty("ProduktID").GetInt32(), id,
                    stelle.GetProperty("GueltigVon").GetDateTime(), user);
            }
        }
        return Geschaeftspartner(database, id, true);
    }

    private static bool Sent(JsonElement element, string name, out JsonElement value)
        => element.TryGetProperty(name, out value) && value.ValueKind != JsonValueKind.Null;

    private static string Text(JsonElement element, string name)
        => element.TryGetProperty(name, out JsonElement value) && value.ValueKind == JsonValueKind.String ? value.GetString() : null;
}
