/*
 * Adds a nullable decimal WertHochrechnung and a BerechnungLog string to the inherited error code
 * and message.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class HochrechnungReturnItem : ErrorMessageReturnItem
    {
        public decimal? WertHochrechnung { get; set; }
        public string BerechnungLog { get; set; }
    }
}
