using System.Data;
using System.ServiceModel;

namespace MelnorioServer;

// Stands in for the application server's operations of the contacts, letters and e-mail jobs
// (J19-J21, J41): phone numbers, contacts, cover letters and mail sending.
public partial interface IMelnorioService
{
    [OperationContract(Action = "http://tempuri.org/GetFullNumber")]
    string GetFullNumber(long? landesvorwahlID, string number);
}

public sealed partial class MelnorioSoapService
{
    /// <summary>
    /// The number with its country's dialling code ("+49" and the number, as 015
    /// KundeTelefonNrService.GetFullNumber builds it); null without a known country.
    /// </summary>
    public string GetFullNumber(long? landesvorwahlID, string number)
    {
        DataTable table = _database.Query("SELECT Landesvorwahl FROM tblLaenderkennzeichen WHERE ID = $1", (object)landesvorwahlID ?? DBNull.Value);
        return table.Rows.Count == 0 ? null : "+" + table.Rows[0][0] + number;
    }
}
