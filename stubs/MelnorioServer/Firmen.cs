using System.Data;

namespace MelnorioServer;

/// <summary>
/// Finds the company of a calling phone number (SOAP GetIDFirma), as the client's own customer
/// service does it (015 KundeService.GetIDFirma, KundenRepository.GetFirmaID): a leading "+" is
/// added, the first country code the number starts with is taken off, and the rest is looked up in
/// Firmen.Telefon, Telefax and MobilTelefon of that country.
/// </summary>
public sealed class Firmen
{
    private readonly Database _database;

    public Firmen(Database database)
    {
        _database = database;
    }

    public long? GetIDFirma(string telNr)
    {
        if (telNr == null)
        {
            return null;
        }
        telNr = telNr.Trim();
        if (!telNr.StartsWith('+'))
        {
            telNr = "+" + telNr;
        }
        DataRow vorwahl = _database.Query("SELECT ID, Landesvorwahl FROM tblLaenderkennzeichen ORDER BY ID").Rows
            .Cast<DataRow>()
            .FirstOrDefault(row => row["landesvorwahl"] is string code && telNr.StartsWith("+" + code));
        if (vorwahl == null)
        {
            return null;
        }
        string number = telNr.Replace("+" + (string)vorwahl["landesvorwahl"], "");
        DataTable firma = _database.Query(
            "SELECT ID FROM Firmen WHERE LaenderkennzeichenID = $1 AND $2 <> '' AND $2 IN (Telefon, Telefax, MobilTelefon) ORDER BY ID LIMIT 1",
            Convert.ToInt64(vorwahl["id"]), number);
        return firma.Rows.Count > 0 ? Convert.ToInt64(firma.Rows[0][0]) : null;
    }
}
