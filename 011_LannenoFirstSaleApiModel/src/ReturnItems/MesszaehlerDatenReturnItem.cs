/*
 * Implements IReturnItem over MesszaehlerDaten, which comes from the Legacy.Model.Models
 * namespace, while this class sits in Model.ReturnItems.
 */
using Lanneno.FirstSale.Api.Legacy.Model.Models;
using Lanneno.FirstSale.Api.Model.ReturnItems;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class MesszaehlerDatenReturnItem : IReturnItem<MesszaehlerDaten>
    {
        public MesszaehlerDaten[] Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
