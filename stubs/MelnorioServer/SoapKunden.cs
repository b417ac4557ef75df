// Stands in for the customer operations of the application server's SOAP MelnorioService (016 KundeClient and the
// customer file): whether a customer's cooperation is assigned to a user.
using System.ServiceModel;

namespace MelnorioServer;

public partial interface IMelnorioService
{
    [OperationContract(Action = "http://tempuri.org/IstKooperationFirmaUndBenutzerZugewiesen")]
    bool IstKooperationFirmaUndBenutzerZugewiesen(long idFirma, long idUser);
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
}
