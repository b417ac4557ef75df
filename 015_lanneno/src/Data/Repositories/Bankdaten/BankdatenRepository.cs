/*
 * Two singleton repositories over the bank tables, each passing SQL text to SqlAccessor and saving
 * through it. One reads bank master data from two tables, and the other reads single
 * Bankverbindungen rows by id.
 */
using lanneno.Data.Entities.Bank;
using lanneno.Data.Entities.Bankdaten;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.Bankdaten
{
    public class BankdatenRepository : IBankdatenRepository
    {
        private BankdatenRepository()
        {
        }

        private static BankdatenRepository _instance;
        public static BankdatenRepository Current => _instance ?? (_instance = new BankdatenRepository());

        public List<Entities.Bankdaten.Bankdaten> Get()
        {
            // Returns the whole Banken table, sorted by Bankleitzahl.
            return SqlAccessor.GetList<Entities.Bankdaten.Bankdaten>("select * from Banken order by Bankleitzahl");
        }

        public Entities.Bankdaten.Bankdaten Get(int bankleitzahl)
        {
            // Looks up a row in Banken by Bankleitzahl, while GetBank below reads BASE_BANKDATEN
            // by its own id, so the two getters use different tables.
            return SqlAccessor.GetEntity<Entities.Bankdaten.Bankdaten>("select * from Banken where bankleitzahl = " + bankleitzahl);
        }

        public Entities.Bankdaten.Bankdaten GetBank(int bankdatenID)
        {
            return SqlAccessor.GetEntity<Entities.Bankdaten.Bankdaten>("select * from BASE_BANKDATEN where bankdaten_Id = " + bankdatenID);
        }

        public void Save(Entities.Bankdaten.Bankdaten bank)
        {
            SqlAccessor.Save(bank);
        }
    }

    public class BankverbindungRepository : IBankverbindungRepository
    {
        private BankverbindungRepository()
        {
        }

        private static BankverbindungRepository _instance;
        public static BankverbindungRepository Current => _instance ?? (_instance = new BankverbindungRepository());

        public Bankverbindungen Get(long bankverbindungenID)
        {
            // BASE_BANKVERBINDUNGEN is the same table that AbnahmestelleBankRepository joins
            // through BANKVERBINDUNGEN_ID.
            return SqlAccessor.GetEntity<Bankverbindungen>("select * from BASE_BANKVERBINDUNGEN where bankverbindungen_Id = " + bankverbindungenID);
        }

        public void Save(Bankverbindungen bank)
        {
            SqlAccessor.Save(bank);
        }
    }
}
