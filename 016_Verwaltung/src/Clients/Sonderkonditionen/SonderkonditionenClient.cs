using System.Collections.Generic;
using System.Threading.Tasks;
using lanneno.Data.Entities.Provision.Sonderkondition;
using lanneno.Services;
using Lanneno.Api.Model.Models.Sonderkonditionen;
using Lanneno.Api.Rest.Client;

namespace Verwaltung.Clients
{
    /// <summary>
    /// Bank link, commission and service-fee calls of a special-terms contract, through the REST
    /// client. Without a client passed in, the application's shared client is used.
    /// </summary>
    public class SonderkonditionenClient
    {
        private readonly IMelnorioClient _melnorioClient;

        public SonderkonditionenClient()
            : this(LannenoApplication.Instance.MelnorioClient)
        {
        }

        public SonderkonditionenClient(IMelnorioClient melnorioClient)
        {
            _melnorioClient = melnorioClient;
        }

        /// <summary>
        /// Insert is overloaded for bank and commission records; the argument type picks the
        /// endpoint. The returned object carries the stored state, including the new key.
        /// </summary>
        public SonderkonditionenBank Insert(SonderkonditionenBank sonderkonditionenBank)
        {
            return _melnorioClient.Bankverbindung_InsertSonderkonditionenBank(sonderkonditionenBank);
        }

        public void Delete(SonderkonditionenBank sonderkonditionenBank)
        {
            _melnorioClient.Bankverbindung_DeleteSonderkonditionenBank(sonderkonditionenBank);
        }

        public SonderkonditionenProvision Insert(SonderkonditionenProvision sonderkonditionenProvision)
        {
            return _melnorioClient.Bankverbindung_InsertSonderkonditionenProvision(sonderkonditionenProvision);
        }

        public SonderkonditionenProvision Update(SonderkonditionenProvision sonderkonditionenProvision)
        {
            return _melnorioClient.Bankverbindung_UpdateSonderkonditionenProvision(sonderkonditionenProvision);
        }

        public Task<ICollection<Leistungsentgelt>> GetLeistungsentgeltarten()
        {
            return _melnorioClient.Leistungsentgelt_LeistungsentgelteAsync();
        }
    }
}
