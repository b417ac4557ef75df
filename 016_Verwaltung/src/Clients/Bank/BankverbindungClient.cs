/*
 * Passes bank connection lookups and changes straight to the SqlDB client with no JSON step, so
 * typed entities go in and typed objects come back. Both lookups take a special-condition id. The
 * constructor calls ClientIdentifierService.SetIdentifiers before any call on the instance.
 */
using lanneno.Data.Entities.Bank;
using lanneno.Data.Entities.Provision.Sonderkondition;

namespace Verwaltung.Clients.Bank
{
    /// <summary>
    /// Diese Klasse ist für das Laden der Bankdaten verantwortlich
    /// </summary>
    public class BankverbindungClient
    {
        public Bankverbindungen GetBankverbindung(int sonderkonditionId)
        {
            return Program.apiClients.SqlDB.Bankverbindung_GetBankverbindung(sonderkonditionId);
        }

        public SonderkonditionenBank GetSonderkonditionenBank(int sonderkonditionId)
        {
            return Program.apiClients.SqlDB.Bankverbindung_GetSonderkonditionenBank(sonderkonditionId);
        }

        /// <summary>
        /// Insert and Update return the object the SqlDB client gives back, so callers should go on
        /// with that instance rather than the one they passed.
        /// </summary>
        public Bankverbindungen Insert(Bankverbindungen bankverbindungen)
        {
            return Program.apiClients.SqlDB.Bankverbindung_InsertBankverbindungen(bankverbindungen);
        }

        public Bankverbindungen Update(Bankverbindungen bankverbindungen)
        {
            return Program.apiClients.SqlDB.Bankverbindung_UpdateBankverbindungen(bankverbindungen);
        }

        public void Delete(Bankverbindungen bankverbindungen)
        {
            Program.apiClients.SqlDB.Bankverbindung_DeleteBankverbindungen(bankverbindungen);
        }
        
        public BankverbindungClient()
        {
            ClientIdentifierService.SetIdentifiers();
        }
    }

}
