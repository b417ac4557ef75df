/*
 * Declares async sending of a partner-updated message, returning a bool per send. There is a plain
 * overload and one that adds asid and produktID, both with an optional CancellationToken.
 */
using System.Threading;
using System.Threading.Tasks;
namespace lanneno.Data.Services.Geschaeftspartner.Interfaces
{
    using lanneno.Data.Entities.Geschaeftspartner;

    public interface IGeschaeftspartnerMessagingService
    {
        Task<bool> SendGeschaeftspartnerAktualisiert(
            LannenoGeschaeftspartner geschaeftspartner,
            CancellationToken cancellationToken = default);

        Task<bool> SendGeschaeftspartnerAktualisiert(
            LannenoGeschaeftspartner geschaeftspartner,
            long asid,
            int produktID,
            CancellationToken cancellationToken = default);
    }
}
