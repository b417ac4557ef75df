using System.Data;

namespace MelnorioServer;

// The SOAP operations of the cooperation, commission and sales jobs (issue 24): the full phone number the cooperation
// list shows (GetFullNumber).
public partial interface IMelnorioService
{
    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetFullNumber")]
    string GetFullNumber(long? landesvorwahlID, string number);
}

public sealed partial class MelnorioSoapService
{
    /// <summary>
    /// The number with the country's dialling code (tblLaenderkennzeichen.Landesvorwahl) in front: "+49 4215550200";
    /// the number alone without a known country, empty without a number.
    /// </summary>
    public string GetFullNumber(long? landesvorwahlID, string number)
    {
        if (string.IsNullOrWhiteSpace(number))
        {
            return "";
        }
        DataTable table = _database.Query("SELECT Landesvorwahl FROM tblLaenderkennzeichen WHERE ID = $1", landesvorwahlID ?? 0);
        return table.Rows.Count > 0 && table.Rows[0][0] is string vorwahl ? "+" + vorwahl + " " + number.Trim() : number.Trim();
    }
}
