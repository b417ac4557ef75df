/*
 * Input of a MesswertregisterId and a Datum; neither is nullable, so omitted values read 0 and
 * DateTime.MinValue.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.RequestBodies
{
    public class GetHochrechnungRequestBody
    {
        public int MesswertregisterId { get; set; }
        public DateTime Datum { get; set; }
    }
}
