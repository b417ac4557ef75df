/*
 * Input of a MesswertregisterId, a MesswertDatum and a decimal Messwert; none is nullable, so
 * omitted values read 0 or DateTime.MinValue.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.RequestBodies
{
    public class GetMesswertPlausibilitaetRequestBody
    {
        public int MesswertregisterId { get; set; }
        public DateTime MesswertDatum { get; set; }
        public decimal Messwert { get; set; }
    }
}
