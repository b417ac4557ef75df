// Stands in for the application server's REST operations behind the customer file's own buttons (016 frmFirma):
// the duplicate search of the business partners (003 MelnorioClient Geschaeftspartner_GetGeschaeftspartnerDuplikate,
// opened by btnDuplikatssuche) over tblGeschaeftspartner (60-benutzer.sql).
using System.Data;

namespace MelnorioServer;

public static class FirmaHandlerRoutes
{
    public static void MapFirmaHandler(this WebApplication app)
    {
        // The active partners of the given customer type that may be the same as the given customer: the name equal to or
        // beginning with the given one (a private partner's name is first and last name), or the same street, house number
        // and postcode; letter case ignored.
        app.MapGet("/api/Geschaeftspartner/GetGeschaeftspartnerDuplikate", (int? kundenTypID, string firmenname, string vorname,
            string nachname, string strasse, string hausNummer, string postfach, string pLZ, string ort, Database database) =>
        {
            string name = string.IsNullOrWhiteSpace(firmenname) ? string.Join(" ", new[] { vorname, nachname }.Where(t => !string.IsNullOrWhiteSpace(t))) : firmenname;
            return EntityRows.List(database.Query("SELECT g.* FROM tblGeschaeftspartner g WHERE NOT g.Inaktiv AND ($1::integer IS NULL OR g.KundenTypID = $1) "
                + "AND ($2 <> '' AND lower(g.GeschaeftspartnerName) LIKE lower($2) || '%' "
                + "OR $3 <> '' AND lower(g.Strasse) = lower($3) AND g.Hausnr = $4 AND g.PLZ = $5) ORDER BY g.GeschaeftspartnerName",
                kundenTypID, name.Trim(), (strasse ?? "").Trim(), (hausNummer ?? "").Trim(), (pLZ ?? "").Trim()));
        });
    }
}
