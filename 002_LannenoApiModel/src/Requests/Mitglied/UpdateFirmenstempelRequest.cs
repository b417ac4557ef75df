/*
 * Holds the current and new VpTyp values plus a string VPID for a Firmenstempel update.
 */
using lanneno.enums.VP;

namespace Lanneno.Api.Model.Requests.Mitglied
{
    public class UpdateFirmenstempelRequest
    {
        public VpTyp AktuelleVertriebshierarchie { get; set; }

        public VpTyp NeueVertriebshierarchie { get; set; }

        public string VPID { get; set; }
    }
}
