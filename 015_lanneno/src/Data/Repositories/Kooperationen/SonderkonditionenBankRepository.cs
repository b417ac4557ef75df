/*
 * Implements IBankMappingRepository for Sonderkonditionen_Provision_Bank, where the mapping id is
 * compared with SonderkonditionID. Get builds a SonderkonditionenBank through
 * SqlAccessor.GetEntity, and Delete removes the rows with that id.
 */
using lanneno.Data.Entities.Provision.Sonderkondition;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kooperationen
{
    public class SonderkonditionenBankRepository : IBankMappingRepository
    {
        private static SonderkonditionenBankRepository mInstance;

        private SonderkonditionenBankRepository() { }

        public static SonderkonditionenBankRepository Current => mInstance ?? (mInstance = new SonderkonditionenBankRepository());

        /// <summary>
        /// Removes every bank row of the special condition; SonderkonditionenRepository.Delete
        /// calls this as one of its steps.
        /// </summary>
        public void Delete(int mappingID)
        {
            SqlAccessor.Execute($" DELETE FROM Sonderkonditionen_Provision_Bank  WHERE SonderkonditionID = {mappingID} ");
        }

        public IBankMapping Get(int mappingID)
        {
            return SqlAccessor.GetEntity<SonderkonditionenBank>($" SELECT * FROM Sonderkonditionen_Provision_Bank WHERE SonderkonditionID = {mappingID}");
        }

        /// <summary>
        /// The explicit interface member forwards to the public Get, so both paths run the same
        /// query.
        /// </summary>
        IBankMapping IBankMappingRepository.Get(int mappingID)
        {
            return Get(mappingID);
        }
    }
}
