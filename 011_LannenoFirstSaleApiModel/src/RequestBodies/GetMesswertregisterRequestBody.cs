/*
 * Input of a MessungId and an ASID, plus an optional MesswertregisterDatum that stays null when
 * omitted.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.RequestBodies
{
    public class GetMesswertregisterRequestBody
    {
        public int MessungId { get; set; }
        public long ASID { get; set; }
        public DateTime? MesswertregisterDatum { get; set; }
    }
}
