/*
 * Adds a nullable decimal PlausibiliaetResult and a BerechnungLog string to the inherited error
 * code and message.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class MesswertPlausibilitaetReturnItem : ErrorMessageReturnItem
    {
        public decimal? PlausibiliaetResult { get; set; }
        public string BerechnungLog { get; set; }
    }
}
