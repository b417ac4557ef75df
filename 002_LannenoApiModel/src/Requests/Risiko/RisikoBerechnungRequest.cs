/*
 * Carries a user ID and a read-only collection of GeschaeftspartnerIDs, which stays null unless
 * assigned.
 */
using System.Collections.Generic;

namespace Lanneno.Api.Model.Requests.Risiko
{
    public class RisikoBerechnungRequest
    {
        public long UserID { get; set; }

        public IReadOnlyCollection<int> GeschaeftspartnerIDs { get; set; }
    }
}
