/*
 * Bank account record: ids, bank name, BIC, IBAN and holder; BankID is an int, while
 * BankverbindungenID is a long.
 */
namespace lanneno.Data.Entities.Bank;

public interface IBankverbindungen
{
        int BankID
        {
            get;
            set;
        }

        string Bankname
        {
            get;
            set;
        }

        long BankverbindungenID
        {
            get;
            set;
        }

        string BIC
        {
            get;
            set;
        }

        string IBAN
        {
            get;
            set;
        }

        string Kontoinhaber
        {
            get;
            set;
        }
}
