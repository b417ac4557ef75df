/*
 * Plain record for tblBankverbindung that holds an account holder, IBAN and BIC under a long
 * auto-increment key, plus a BankID and a Bankname marked DisplayOnly.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Bank;

[TableName("tblBankverbindung")]
public class Bankverbindungen : IBankverbindungen
{
    [PrimaryKeyAutoIncrement]
    public long BankverbindungenID { get; set; }

    public string Kontoinhaber { get; set; }

    public string IBAN { get; set; }

    public string BIC { get; set; }

    public int BankID { get; set; }
    [DisplayOnly]
    public string Bankname { get; set; }

}
