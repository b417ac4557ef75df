/*
 * Flat record for tblBankdaten under an int auto-increment BankdatenID. Bankleitzahl, PLZ,
 * Datensatznummer and NachfolgeBankleitzahl are stored as numbers, not text.
 */
using lanneno.Data.Attributes;
namespace lanneno.Data.Entities.Bankdaten;
[TableName("tblBankdaten")]
public class Bankdaten
{
    [PrimaryKeyAutoIncrement]
    public int BankdatenID { get; set; }

    public int Bankleitzahl { get; set; }

    public int Merkmal { get; set; }

    public string Bezeichnung { get; set; }

    public int PLZ { get; set; }

    public string Ort { get; set; }

    public string Kurzbezeichnung { get; set; }

    /// <summary>
    /// PAN is the only nullable number in this record, so a missing PAN reads as null while the
    /// other int columns fall back to 0.
    /// </summary>
    public int? PAN { get; set; }

    public string BIC { get; set; }

    public string PruefzifferBerechnungMethode { get; set; }

    public int Datensatznummer { get; set; }

    public string Aenderungskennzeichen { get; set; }

    public bool Bankleitzahlloeschung { get; set; }

    public int NachfolgeBankleitzahl { get; set; }
}
