/*
 * Forwards a special condition's commission record and its bank records to the REST API client and
 * returns the result unchanged, with no error handling. The overloads of Insert and Update pick
 * their endpoint by argument type.
 */
using lanneno.Data.Entities.Provision.Sonderkondition;
using lanneno.Services;

namespace Verwaltung.Clients.Kundenbetreuer
{
    internal class SonderkonditionenProvisionClient
    {
        /// <summary>
        /// Declared nullable, so callers must handle the case where no commission record comes
        /// back.
        /// </summary>
        public SonderkonditionenProvision? GetSonderkonditionenProvision(int sonderkonditionID)
        {
            return LannenoApplication.Instance.MelnorioClient.Provision_GetSonderkonditionenProvision(sonderkonditionID);
        }

        /// <summary>
        /// Inserting a commission record goes through a Bankverbindung endpoint. So do both Update
        /// overloads and the bank delete; only the getter uses a Provision endpoint.
        /// </summary>
        public SonderkonditionenProvision Insert(SonderkonditionenProvision sonderkonditionenProvision)
        {
            return LannenoApplication.Instance.MelnorioClient.Bankverbindung_InsertSonderkonditionenProvision(sonderkonditionenProvision);
        }

        public SonderkonditionenBank Insert(SonderkonditionenBank sonderkonditionenBank)
        {
            return LannenoApplication.Instance.MelnorioClient.Bankverbindung_InsertSonderkonditionenBank(sonderkonditionenBank);
        }

        public void DeleteSonderkonditionenBank(SonderkonditionenBank sonderkonditionenBank)
        {
            LannenoApplication.Instance.MelnorioClient.Bankverbindung_DeleteSonderkonditionenBank(sonderkonditionenBank);
        }

        public SonderkonditionenProvision Update(SonderkonditionenProvision sonderkonditionenProvision)
        {
            return LannenoApplication.Instance.MelnorioClient.Bankverbindung_UpdateSonderkonditionenProvision(sonderkonditionenProvision);
        }

        public SonderkonditionenBank Update(SonderkonditionenBank sonderkonditionenBank)
        {
            return LannenoApplication.Instance.MelnorioClient.Bankverbindung_UpdateSonderkonditionenBank(sonderkonditionenBank);
        }
    }
}
