/*
 * ASIDFilter is a non-nullable long, while WiedervorlageVonFilter and WiedervorlageBisFilter are
 * nullable and stay null when omitted.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.RequestBodies
{
    public class GetWiedervorlagenAbnahmestelleRequestBody
    {
        public long ASIDFilter { get; set; }
        public DateTime? WiedervorlageVonFilter { get; set; }
        public DateTime? WiedervorlageBisFilter { get; set; }
    }
}
