/*
 * Adds a nullable decimal VorgangId to the inherited error code and message.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class HauptvorgangReturnItem : ErrorMessageReturnItem
    {
        public decimal? VorgangId { get; set; }
    }
}
