/*
 * Implements the partner messaging interface as a placeholder that refuses all work: both
 * overloads of the update notification throw NotSupportedException synchronously instead of
 * returning a task, so callers fail at the call itself rather than when awaiting a result.
 */
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Services.Geschaeftspartner.Interfaces;
using System.Threading;
using System.Threading.Tasks;

namespace lanneno.Data.Services.Geschaeftspartner
{
    public class GeschaeftspartnerMessagingNotSupportedService : IGeschaeftspartnerMessagingService
    {
        public Task<bool> SendGeschaeftspartnerAktualisiert(LannenoGeschaeftspartner geschaeftspartner, CancellationToken cancellationToken = default)
        {
            throw new System.NotSupportedException("SendGeschaeftspartnerAktualisiert is not supported");
        }

        public Task<bool> SendGeschaeftspartnerAktualisiert(LannenoGeschaeftspartner geschaeftspartner, long asid, int produktID, CancellationToken cancellationToken = default)
        {
            throw new System.NotSupportedException("SendGeschaeftspartnerAktualisiert is not supported");
        }
    }
}
