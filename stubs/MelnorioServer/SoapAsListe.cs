using System.Data;

namespace MelnorioServer;

// Stands in for the SOAP operations of the delivery-point list (frmASListe): the delivery-point stati
// (table AbnahmestellenStatus of db/40-asliste.sql).
public partial interface IMelnorioService
{
    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AlleAbnahmestellenStatusErmitteln")]
    string AlleAbnahmestellenStatusErmitteln();
}

public sealed partial class MelnorioSoapService
{
    /// <summary>
    /// Every delivery-point status as the JSON list of 015 AbnahmestellenStatus (Entities.AS), in their order.
    /// </summary>
    public string AlleAbnahmestellenStatusErmitteln()
    {
        var stati = new List<Dictionary<string, object>>();
        foreach (DataRow row in _database.Query("SELECT ID, Name, Aktiv, CubewareID, IstFirstSaleAutoWorkflowStatus FROM AbnahmestellenStatus ORDER BY Sortierung, ID").Rows)
        {
            stati.Add(new Dictionary<string, object>
            {
                ["ASStatusID"] = row["id"],
                ["Name"] = row["name"] as string,
                ["Aktiv"] = row["aktiv"],
                ["CubewareID"] = row["cubewareid"] == DBNull.Value ? 0 : row["cubewareid"],
                ["IstFirstSaleAutoWorkflowStatus"] = row["istfirstsaleautoworkflowstatus"]
            });
        }
        return System.Text.Json.JsonSerializer.Serialize(stati, PascalCase);
    }
}
