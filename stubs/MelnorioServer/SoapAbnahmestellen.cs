using System.Data;
using System.ServiceModel;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace MelnorioServer;

// Stands for the SOAP operations the electricity and gas delivery-point editors call (frmStromAS, frmGasAS).
public partial interface IMelnorioService
{
    [OperationContract(Action = "http://tempuri.org/IstKooperationFirmaUndBenutzerZugewiesen")]
    bool IstKooperationFirmaUndBenutzerZugewiesen(long idFirma, long idUser);

    [OperationContract(Action = "http://tempuri.org/GetStromAufschlaege")]
    string GetStromAufschlaege(long asid);

    [OperationContract(Action = "http://tempuri.org/GetGasAufschlaege")]
    string GetGasAufschlaege(long asid);

    [OperationContract(Action = "http://tempuri.org/AufschlagPruefen")]
    string AufschlagPruefen(string produktJson, int? kategorieID, long? summeJahresVerbrauch, decimal aufschlag);

    [OperationContract(Action = "http://tempuri.org/GetOraDataSetAsByteArray")]
    byte[] GetOraDataSetAsByteArray(string sql);

    [OperationContract(Action = "http://tempuri.org/GetStromGasAbnahmestelle")]
    string GetStromGasAbnahmestelle(string zielFirmaJson, long asId, int produkt);

    [OperationContract(Action = "http://tempuri.org/AbnahmestelleKopieren")]
    void AbnahmestelleKopieren(string zielFirmaJson, long ursprungAsid, int produkt, long neueAS);

    [OperationContract(Action = "http://tempuri.org/IstFirmaVorhanden")]
    bool IstFirmaVorhanden(long idFirma);
}

public sealed partial class MelnorioSoapService
{
    /// <summary>
    /// True when the customer's cooperation (its special-condition contract for power or gas, Firmen.IDMitgliederkategorie
    /// and IDGasMitgliederkategorie) is one assigned to the user (tblUserMitgliederkategorie, tblGasUserMitgliederkategorie).
    /// </summary>
    public bool IstKooperationFirmaUndBenutzerZugewiesen(long idFirma, long idUser)
        => _database.Query("SELECT 1 FROM Firmen f WHERE f.ID = $1 AND (EXISTS (SELECT 1 FROM tblUserMitgliederkategorie u "
            + "WHERE u.ad_user_id = $2 AND u.SonderkonditionenID = f.IDMitgliederkategorie) OR EXISTS (SELECT 1 FROM tblGasUserMitgliederkategorie g "
            + "WHERE g.ad_user_id = $2 AND g.SonderkonditionenID = f.IDGasMitgliederkategorie))", idFirma, idUser).Rows.Count > 0;

    /// <summary>
    /// The billing surcharges of an electricity delivery point (frmPreisliste): tblAbrechnungsaufschlag rows by
    /// IDAbnahmestelle, newest validity first, with the creating user's name (AngelegtVon).
    /// </summary>
    public string GetStromAufschlaege(long asid) => Aufschlaege("tblAbrechnungsaufschlag", asid);

    /// <summary>The billing surcharges of a gas delivery point (tblGasAbrechnungsaufschlag), as GetStromAufschlaege.</summary>
    public string GetGasAufschlaege(long asid) => Aufschlaege("tblGasAbrechnungsaufschlag", asid);

    private string Aufschlaege(string table, long asid)
        => EntityRows.Json(_database.Query($"SELECT a.*, u.UserID AS AngelegtVon FROM {table} a LEFT JOIN tblUser u ON u.ID = a.IDUser "
            + "WHERE a.IDAbnahmestelle = $1 ORDER BY a.Von DESC NULLS LAST, a.ID DESC", asid));

    /// <summary>
    /// Checks a surcharge (ct/kWh) against the product's limits (AufschlagGrenze): AufschlagResult Gueltig (9) inside
    /// them, UeberschreitetGrenzen (11) outside, with the limits; Fehler (8) for a product without limits.
    /// </summary>
    public string AufschlagPruefen(string produktJson, int? kategorieID, long? summeJahresVerbrauch, decimal aufschlag)
    {
        DataTable grenze = _database.Query("SELECT MinAufschlag, MaxAufschlag FROM AufschlagGrenze WHERE Produkt = $1",
            int.TryParse(produktJson?.Trim('"'), out int produkt) ? produkt : 0);
        if (grenze.Rows.Count == 0)
        {
            return JsonSerializer.Serialize(new { AufschlagResult = 8, MinimalerAufschlag = (decimal?)null, MaximalerAufschlag = (decimal?)null });
        }
        decimal min = Convert.ToDecimal(grenze.Rows[0][0]), max = Convert.ToDecimal(grenze.Rows[0][1]);
        return JsonSerializer.Serialize(new { AufschlagResult = aufschlag < min || aufschlag > max ? 11 : 9, MinimalerAufschlag = min, MaximalerAufschlag = max });
    }

    /// <summary>
    /// A query on the billing (Oracle) database, as frmStromVerbrauch sends it: here its tables (tblProdukt,
    /// tblproduktenergie, …) stand in the one PostgreSQL database, so the answer is GetDataSetAsByteArray's.
    /// </summary>
    public byte[] GetOraDataSetAsByteArray(string sql) => GetDataSetAsByteArray(sql);

    /// <summary>
    /// A delivery point as the copy for another customer (frmAbnahmestelleKopieren): the stored record of product 1
    /// (electricity) or 2 (gas) with the target customer (zielFirmaJson's ID) as its customer; null for an unknown point.
    /// </summary>
    public string GetStromGasAbnahmestelle(string zielFirmaJson, long asId, int produkt)
    {
        JsonObject record = produkt == 2 ? AbnahmestellenRoutes.Record(_database, "AbnahmestelleGas", "Zaehlpunkt", asId)
            : AbnahmestellenRoutes.Record(_database, "AbnahmestelleStrom", "Zaehlpunk", asId);
        if (record == null)
        {
            return null;
        }
        record["IDFirma"] = (long?)JsonNode.Parse(zielFirmaJson ?? "{}")?["ID"];
        return record.ToJsonString();
    }

    /// <summary>
    /// Links the copy (neueAS, already inserted for the target customer) to its original: it takes the original's remark
    /// and the target customer (zielFirmaJson's ID). Without a new point (0) there is nothing to link.
    /// </summary>
    public void AbnahmestelleKopieren(string zielFirmaJson, long ursprungAsid, int produkt, long neueAS)
        => _database.Query("UPDATE Abnahmestelle n SET IDFirma = $3, Bemerkung = o.Bemerkung FROM Abnahmestelle o "
            + "WHERE n.IDAbnahmestelle = $1 AND o.IDAbnahmestelle = $2", neueAS, ursprungAsid, (long?)JsonNode.Parse(zielFirmaJson ?? "{}")?["ID"]);

    /// <summary>Whether a customer (Firmen row) with the ID exists (the copy dialog's target customer).</summary>
    public bool IstFirmaVorhanden(long idFirma) => _database.Query("SELECT 1 FROM Firmen WHERE ID = $1", idFirma).Rows.Count > 0;
}
