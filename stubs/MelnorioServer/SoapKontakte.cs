using System.ServiceModel;

namespace MelnorioServer;

// Stands in for the application server's operations of the contacts, letters and e-mail jobs
// (J19-J21): cover letters, contacts and mail sending.
public partial interface IMelnorioService
{
    [OperationContract(Action = "http://tempuri.org/GetFirstSaleAnschreiben")]
    string GetFirstSaleAnschreiben();

    [OperationContract(Action = "http://tempuri.org/DeleteFirstSaleAnschreiben")]
    void DeleteFirstSaleAnschreiben(int[] firstSaleAnschreibenIds);
}

public sealed partial class MelnorioSoapService
{
    /// <summary>
    /// The first-sale cover letters as a JSON list (015 FirstSaleAnschreiben), each with the name of its
    /// queue priority.
    /// </summary>
    public string GetFirstSaleAnschreiben()
        => EntityRows.Json(_database.Query("SELECT a.*, p.Bezeichnung AS MailQueuePrioritaet FROM tblFirstSaleAnschreiben a "
            + "LEFT JOIN tblMailQueuePrioritaet p ON p.ID = a.VersandPrioritaet ORDER BY a.Stichwort"));

    /// <summary>
    /// Deletes the cover letters with the given keys.
    /// </summary>
    public void DeleteFirstSaleAnschreiben(int[] firstSaleAnschreibenIds)
        => _database.Query("DELETE FROM tblFirstSaleAnschreiben WHERE ID = ANY($1)", firstSaleAnschreibenIds ?? new int[0]);
}
