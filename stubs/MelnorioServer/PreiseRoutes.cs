// Stands in for the application server's REST operations of the risk configuration (003 MelnorioClient
// VersicherungsbetragRundung_*, RisikoKategorie_* and the smallest Dienstleister_GetDienstleister its edit forms read),
// over the risk tables of db/70-preise.sql.
using System.Data;
using System.Globalization;
using System.Text.Json;

namespace MelnorioServer;

public static class PreiseRoutes
{
    public static void MapPreise(this WebApplication app)
    {
        // The roundings of the insured amount: valid on gueltigAb (if given) and active/inactive as asked; with
        // historieAnzeigen all of them.
        app.MapGet("/api/VersicherungsbetragRundung/GetVersicherungsbetragRundungen", (string gueltigAb, bool? inaktiv, bool? historieAnzeigen, Database database) =>
        {
            DateTime? stichtag = DateTime.TryParse(gueltigAb, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : null;
            bool alle = historieAnzeigen == true;
            return EntityRows.List(database.Query("SELECT * FROM tblVersicherungsbetragRundung WHERE ($1 OR (($2::timestamp IS NULL OR $2::timestamp::date BETWEEN GueltigVon::date AND GueltigBis::date) "
                + "AND ($3::boolean IS NULL OR Inaktiv = $3))) ORDER BY DienstleisterID, RisikoBetragVon, GueltigVon", alle, (object)stichtag, (object)inaktiv));
        });

        app.MapPost("/api/VersicherungsbetragRundung/ValidateCreateVersicherungsbetragRundung", (JsonElement request, Database database) =>
        {
            List<string> fehler = RundungPruefen(request.GetProperty("VersicherungsbetragRundung"), database);
            return new { Success = fehler.Count == 0, ErrorMessages = fehler };
        });

        app.MapPost("/api/VersicherungsbetragRundung/CreateVersicherungsbetragRundung", (JsonElement request, Database database) =>
        {
            JsonElement rundung = request.GetProperty("VersicherungsbetragRundung");
            long id = EntityRows.Save(database, "tblVersicherungsbetragRundung", "PrimaryKeyID", rundung,
                new Dictionary<string, object> { ["PrimaryKeyID"] = 0 });
            return EntityRows.List(database.Query("SELECT * FROM tblVersicherungsbetragRundung WHERE PrimaryKeyID = $1", (int)id))[0];
        });

        app.MapGet("/api/VersicherungsbetragRundung/SetVersicherungsbetragRundungInaktiv", (int? primaryKeyID, Database database) =>
            EntityRows.List(database.Query("UPDATE tblVersicherungsbetragRundung SET Inaktiv = true, BearbeitetAm = LOCALTIMESTAMP WHERE PrimaryKeyID = $1 RETURNING *", primaryKeyID ?? 0)).FirstOrDefault());

        // The credit-check products of the risk categories.
        app.MapGet("/api/RisikoKategorie/GetBonitaetProdukte", (Database database) =>
            EntityRows.List(database.Query("SELECT BonitaetProduktID, Bezeichnung, DienstleisterID FROM tblBonitaetProdukt ORDER BY BonitaetProduktID")));

        // The category checks of the edit form, for the customer type and credit product of the request: the same
        // range and period (exists), overlapping ranges in an overlapping period, the same range starting within
        // the period, and the same range starting after it.
        app.MapPost("/api/RisikoKategorie/RisikoKategorieExists", (KategorieAnfrage r, Database database) =>
            database.Query(KategorieSql + "AND RisikoBetragVon = $3 AND RisikoBetragBis = $4 AND GueltigVon::date = $6::date AND GueltigBis::date = $7::date", r.Werte()).Rows.Count > 0);
        app.MapPost("/api/RisikoKategorie/KategorieUeberschneidungenErmitteln", (KategorieAnfrage r, Database database) =>
            EntityRows.List(database.Query(KategorieSql + "AND RisikoBetragVon < $4 AND RisikoBetragBis > $3 AND NOT (RisikoBetragVon = $3 AND RisikoBetragBis = $4) "
                + "AND GueltigVon::date <= $7::date AND GueltigBis::date >= $6::date", r.Werte())));
        app.MapPost("/api/RisikoKategorie/KategorieZeitraeumeUeberschneidungenErmitteln", (KategorieAnfrage r, Database database) =>
            EntityRows.List(database.Query(KategorieSql + "AND RisikoBetragVon = $3 AND RisikoBetragBis = $4 AND GueltigVon::date > $6::date AND GueltigVon::date <= $7::date", r.Werte())));
        app.MapPost("/api/RisikoKategorie/ZukuenftigeKategorienErmitteln", (KategorieAnfrage r, Database database) =>
            EntityRows.List(database.Query(KategorieSql + "AND RisikoBetragVon = $3 AND RisikoBetragBis = $4 AND GueltigVon::date > $7::date ORDER BY GueltigVon", r.Werte())));

        // The service providers asked for (all of them for an empty list).
        app.MapPost("/api/Dienstleister/GetDienstleister", (DienstleisterAnfrage request, Database database) =>
            EntityRows.List(database.Query("SELECT DienstleisterID, Name, Beschreibung, GueltigVon, GueltigBis FROM tblDienstleister "
                + "WHERE cardinality($1::int[]) = 0 OR DienstleisterID = ANY($1) ORDER BY DienstleisterID", (request.Dienstleister ?? new List<int>()).ToArray())));
    }

    private const string KategorieSql = "SELECT * FROM vwRisikoKategorie WHERE KundenTypID = $1 AND BonitaetProduktID = $2 AND RisikoKategorieID <> $5 AND NOT Inaktiv ";

    // A new rounding needs a range from below to above and may not overlap an active one of the provider in an
    // overlapping period.
    private static List<string> RundungPruefen(JsonElement rundung, Database database)
    {
        var fehler = new List<string>();
        decimal von = rundung.GetProperty("RisikoBetragVon").GetDecimal(), bis = rundung.GetProperty("RisikoBetragBis").GetDecimal();
        if (bis <= von)
        {
            fehler.Add("Der Risikobetrag bis muss größer sein als der Risikobetrag von.");
        }
        if (database.Query("SELECT 1 FROM tblVersicherungsbetragRundung WHERE DienstleisterID = $1 AND NOT Inaktiv AND RisikoBetragVon < $3 AND RisikoBetragBis > $2 "
                + "AND GueltigVon::date <= $5::date AND GueltigBis::date >= $4::date", rundung.GetProperty("DienstleisterID").GetInt32(), von, bis,
                rundung.GetProperty("GueltigVon").GetDateTime(), rundung.GetProperty("GueltigBis").GetDateTime()).Rows.Count > 0)
        {
            fehler.Add("Für diesen Dienstleister gibt es im Zeitraum bereits eine Rundung für diesen Risikobetrag.");
        }
        return fehler;
    }

    private sealed record KategorieAnfrage(int KundenTypID, int BonitaetProduktID, decimal BetragVon, decimal BetragBis, int PrimaryKey, DateTime GueltigVon, DateTime GueltigBis)
    {
        public object[] Werte() => new object[] { KundenTypID, BonitaetProduktID, BetragVon, BetragBis, PrimaryKey,
            DateTime.SpecifyKind(GueltigVon, DateTimeKind.Unspecified), DateTime.SpecifyKind(GueltigBis, DateTimeKind.Unspecified) };
    }

    private sealed record DienstleisterAnfrage(List<int> Dienstleister);
}
