/*
 * Reads and deletes Sonderkonditionen_Provision rows by SonderkonditionID through SqlAccessor; the
 * single instance is created on the first access to Current.
 */
using lanneno.Data.Entities.Provision.Sonderkondition;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kooperationen
{
    public class SonderkonditionenProvisionRepository : ISonderkonditionenProvisionRepository
    {
        private static SonderkonditionenProvisionRepository mInstance;

        private SonderkonditionenProvisionRepository() { }

        public static SonderkonditionenProvisionRepository Current => mInstance ?? (mInstance = new SonderkonditionenProvisionRepository());

        /// <summary>
        /// Removes every commission row of the special condition;
        /// SonderkonditionenRepository.Delete calls this before it removes the special condition
        /// itself.
        /// </summary>
        public void Delete(int sonderkonditionId)
        {
            SqlAccessor.Execute($" DELETE FROM Sonderkonditionen_Provision WHERE SonderkonditionID = {sonderkonditionId} ");
        }

        /// <summary>
        /// The result is mapped to a SonderkonditionenProvision by SqlAccessor.GetEntity.
        /// </summary>
        public SonderkonditionenProvision Get(int sonderkonditionId)
        {
            return SqlAccessor.GetEntity<SonderkonditionenProvision>($" SELECT * FROM Sonderkonditionen_Provision WHERE SonderkonditionID = {sonderkonditionId} ");
        }
    }
}
