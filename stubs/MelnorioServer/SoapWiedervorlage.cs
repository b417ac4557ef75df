using System.ServiceModel;
using System.Text.Json;

namespace MelnorioServer;

// Stands in for the application server's operations behind the resubmissions' "Mitarbeiter wechseln" (016
// frmWiederVorlage, KontaktClient, UserClient): a user found by his login name, and contacts handed to another employee
// as 015 KontakteRepository.UpdateMitarbeiterInKontakte writes them (tblKontakt; BearbeitetVon the user who changed it).
public partial interface IMelnorioService
{
    [OperationContract(Action = "http://tempuri.org/UserAnhandUserIDErmitteln")]
    string UserAnhandUserIDErmitteln(string userID);

    [OperationContract(Action = "http://tempuri.org/KontakteMitarbeiterUmschreiben")]
    bool KontakteMitarbeiterUmschreiben(long neuerMitarbeiterID, string kontakteJson);
}

public sealed partial class MelnorioSoapService
{
    /// <summary>
    /// The user with this login name (tblUser.UserID) as JSON (015 UserEntity), or null.
    /// </summary>
    public string UserAnhandUserIDErmitteln(string userID)
        => EntityRows.FirstJson(_database.Query("SELECT * FROM tblUser WHERE UserID = $1", userID ?? ""));

    /// <summary>
    /// Gives the contacts of the JSON list of keys the new employee, changed by the signed-in user; true once written.
    /// </summary>
    public bool KontakteMitarbeiterUmschreiben(long neuerMitarbeiterID, string kontakteJson)
    {
        long[] kontakte = JsonSerializer.Deserialize<long[]>(string.IsNullOrEmpty(kontakteJson) ? "[]" : kontakteJson) ?? new long[0];
        string userName = new HttpContextAccessor().HttpContext is HttpContext context
            ? context.RequestServices.GetRequiredService<JwtIssuer>().RequestUser(context) : null;
        _database.Query("UPDATE tblKontakt SET MitarbeiterID = $1, GeaendertAm = LOCALTIMESTAMP, "
            + "BearbeitetVon = coalesce((SELECT ID FROM tblUser WHERE UserID = $2), 0) WHERE ID = ANY($3)",
            neuerMitarbeiterID, userName ?? "", kontakte);
        return true;
    }
}
