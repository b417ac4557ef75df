using System.Data;
using System.ServiceModel;
using System.Text.Json.Nodes;

namespace MelnorioServer;

// Stands for the SOAP operations the electricity editor's jobs call (frmStromAS's PV button, frmPvAnlage).
public partial interface IMelnorioService
{
    [OperationContract(Action = "http://tempuri.org/GetPhotovoltaikAnlage")]
    string GetPhotovoltaikAnlage(long refId, int refType);

    [OperationContract(Action = "http://tempuri.org/SavePhotovoltaikAnlage")]
    string SavePhotovoltaikAnlage(string pVAnlageInfoJson, long userID);
}

public sealed partial class MelnorioSoapService
{
    /// <summary>
    /// The photovoltaic system of a record (015 PVAnlageInfo, table tblPV_Anlage_Info; a delivery point is refId with its
    /// reference type): its stored fields with ID, RefID and Reftype; JSON null when the record has none (the client reads it as none).
    /// </summary>
    public string GetPhotovoltaikAnlage(long refId, int refType)
        => PvAnlage(_database.Query("SELECT ID, RefID, Reftype, Daten::text FROM tblPV_Anlage_Info WHERE RefID = $1 AND Reftype = $2",
            refId, refType));

    /// <summary>
    /// Stores the photovoltaic system of its RefID/Reftype (a new row for a record without one, else the record's row),
    /// with the saving user and time, and answers it as GetPhotovoltaikAnlage does.
    /// </summary>
    public string SavePhotovoltaikAnlage(string pVAnlageInfoJson, long userID)
    {
        JsonObject info = JsonNode.Parse(pVAnlageInfoJson ?? "{}")?.AsObject() ?? new JsonObject();
        long refId = (long?)info["RefID"] ?? 0;
        int refType = (int?)info["Reftype"] ?? 0;
        foreach (string key in new[] { "ID", "RefID", "Reftype" })
        {
            info.Remove(key);
        }
        _database.Query("INSERT INTO tblPV_Anlage_Info (RefID, Reftype, Daten, IDUser, GeaendertAm) VALUES ($1, $2, $3::jsonb, $4, LOCALTIMESTAMP) "
            + "ON CONFLICT (RefID, Reftype) DO UPDATE SET Daten = EXCLUDED.Daten, IDUser = EXCLUDED.IDUser, GeaendertAm = EXCLUDED.GeaendertAm",
            refId, refType, info.ToJsonString(), userID);
        return GetPhotovoltaikAnlage(refId, refType);
    }

    private static string PvAnlage(DataTable rows)
    {
        if (rows.Rows.Count == 0)
        {
            return "null";
        }
        DataRow row = rows.Rows[0];
        JsonObject info = JsonNode.Parse(Convert.ToString(row[3]) ?? "{}")?.AsObject() ?? new JsonObject();
        info["ID"] = Convert.ToInt32(row[0]);
        info["RefID"] = Convert.ToInt64(row[1]);
        info["Reftype"] = Convert.ToInt32(row[2]);
        return info.ToJsonString();
    }
}
