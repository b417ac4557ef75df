using System.ServiceModel;

namespace MelnorioServer;

// Stands for the SOAP operations the electricity and gas delivery-point editors call (frmStromAS, frmGasAS).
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
