// Stands in for the application server's REST operations of the delivery-point list, the mass change and the
// reassignment of delivery points (003 MelnorioClient Abnahmestelle_*, Leistungsentgelt_Leistungsentgelte, and the smallest Mitglied_Get the
// reassignment's target check reads), over the billing tables of db/40-asliste.sql.
using System.Data;

namespace MelnorioServer;

public static class AsListeRoutes
{
    public static void MapAsListe(this WebApplication app)
    {
        // Whether the company holds the delivery point (through the delivery-point table of its product);
        // isDeleted given: only points with that deleted flag count.
        app.MapGet("/api/Abnahmestelle/AbnahmestelleExistiert", (long? firmaID, long? aSID, bool? isDeleted, Database database) =>
        {
            string lieferstelle = LieferstellenTabelle(aSID ?? 0);
            if (lieferstelle == null)
            {
                return false;
            }
            return database.Query($"SELECT 1 FROM ABNAHMESTELLE an JOIN {lieferstelle} lief ON lief.ID_LIEFERSTELLE = an.ID_LIEFERSTELLE "
                + "WHERE an.ID_ABNAHMESTELLEN = $1 AND lief.ID_FIRMA = $2 AND ($3::boolean IS NULL OR (an.GELOESCHT <> 0) = $3)",
                aSID ?? 0, firmaID ?? 0, (object)isDeleted).Rows.Count > 0;
        });

        // Moves the delivery point from its current company to the new one, as 015 ASUmschreibenService describes
        // the steps: the company of the product's delivery-point row and of the point's contracts, the trusted
        // suppliers copied to the new company where missing, and a history entry for each company (activity 35).
        app.MapPost("/api/Abnahmestelle/Umschreiben", (UmschreibenRequest request, Database database) =>
        {
            string lieferstelle = LieferstellenTabelle(request.ASID);
            if (lieferstelle == null || request.NeueFirmaID == request.AktuelleFirmaID)
            {
                return Results.BadRequest(new { UserMessage = "Die Abnahmestelle kann so nicht umgeschrieben werden.", ExceptionMessage = "Ungültige Anfrage." });
            }
            DataTable moved = database.Query($"UPDATE {lieferstelle} lief SET ID_FIRMA = $3 FROM ABNAHMESTELLE an "
                + "WHERE an.ID_LIEFERSTELLE = lief.ID_LIEFERSTELLE AND an.ID_ABNAHMESTELLEN = $1 AND lief.ID_FIRMA = $2 RETURNING lief.ID_LIEFERSTELLE",
                request.ASID, request.AktuelleFirmaID, request.NeueFirmaID);
            if (moved.Rows.Count == 0)
            {
                return Results.NotFound(new { UserMessage = "Die Abnahmestelle gehört nicht zur bisherigen Firma.", ExceptionMessage = "Nicht gefunden." });
            }
            var vertraege = new List<string>();
            foreach (string vertragsTabelle in new[] { "LIEFERVERTRAG", "STROMVERTRAG", "STROMDIREKTVERTRAG" })
            {
                foreach (DataRow row in database.Query($"UPDATE {vertragsTabelle} SET ID_KUNDE = $3 WHERE ID_ABNAHMESTELLE = $1 AND ID_KUNDE = $2 RETURNING ID_VERTRAG",
                    request.ASID, request.AktuelleFirmaID, request.NeueFirmaID).Rows)
                {
                    vertraege.Add("Vertrag " + row[0] + "; ");
                }
            }
            database.Query("INSERT INTO LIEFERANT_MITVERTRAUENSSTELLUNG (ID_LIEFERANT, ID_FIRMA, ID_USER_NEU, DATUM_NEU) "
                + "SELECT l1.ID_LIEFERANT, $2, $3, LOCALTIMESTAMP FROM LIEFERANT_MITVERTRAUENSSTELLUNG l1 "
                + "WHERE l1.ID_FIRMA = $1 AND NOT EXISTS (SELECT 1 FROM LIEFERANT_MITVERTRAUENSSTELLUNG l2 WHERE l2.ID_LIEFERANT = l1.ID_LIEFERANT AND l2.ID_FIRMA = $2)",
                request.AktuelleFirmaID, request.NeueFirmaID, request.UserID);
            string text = $"Kontakt Abnahmestelle: (AS-ID: {request.ASID}) ";
            string verträge = "Verträge: " + string.Concat(vertraege);
            database.Query("INSERT INTO tblHistorie (IDAktivität, IDUser, Zeit, Bemerkung, IDFirma, Herkunft) VALUES "
                + "(35, $1, LOCALTIMESTAMP, $2, $3, 'Kontakt Abnahmestelle gelöscht'), (35, $1, LOCALTIMESTAMP, $4, $5, 'Kontakt Abnahmestelle hinzugefügt')",
                request.UserID,
                text + $"Firma (ID:{request.AktuelleFirmaID}) ersetzt durch Firma (ID:{request.NeueFirmaID}); " + verträge, request.AktuelleFirmaID,
                text + $"Firma (ID:{request.NeueFirmaID}) übernimmt von Firma (ID:{request.AktuelleFirmaID}); " + verträge, request.NeueFirmaID);
            return Results.Ok();
        });

        // The kinds of service fee (Leistungsentgelt) the mass change offers, in their order.
        app.MapGet("/api/Leistungsentgelt/Leistungsentgelte", (Database database) =>
            database.Query("SELECT LeistungsentgeltArtID, Bezeichnung FROM LeistungsentgeltArt ORDER BY LeistungsentgeltArtID").Rows.Cast<DataRow>()
                .Select(row => new { LeistungsentgeltArtID = Convert.ToInt32(row["leistungsentgeltartid"]), Bezeichnung = row["bezeichnung"] as string }));
    }

    /// <summary>
    /// The delivery-point table of the point's product, from its ID range (015 LannenoReference.GetASRefType,
    /// ASUmschreibenService.GetTableName); null for an ID of no product.
    /// </summary>
    private static string LieferstellenTabelle(long asID)
    {
        if (asID >= 1 && asID <= 499999) return "STROMDIREKTLIEFERSTELLE";
        if ((asID >= 500000 && asID <= 4999999) || asID > 8000000) return "LIEFERSTELLE";
        if (asID >= 5000000 && asID <= 7999999) return "LIEFERSTELLE_INTELLIGENTER_MESSSYSTEM";
        return null;
    }

    internal record UmschreibenRequest(long ASID, long NeueFirmaID, long AktuelleFirmaID, long UserID);
}
