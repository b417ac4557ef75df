/*
 * ASIDFilter is required as a non-nullable long, while VerbrauchVonFilter and VerbrauchBisFilter
 * are nullable and stay null when omitted.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.RequestBodies
{
    public class GetVerbraeucheInZeitraumAbnahmestelleRequestBody
    {
        public long ASIDFilter { get; set; }
        public DateTime? VerbrauchVonFilter { get; set; }
        public DateTime? VerbrauchBisFilter { get; set; }
    }
}
