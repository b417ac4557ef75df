/*
 * Implements IReturnItem over Abnahmestelle, with a Data array and an ErrorMessage string.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class AbnahmestelleReturnItem : IReturnItem<Abnahmestelle>
    {
        public Abnahmestelle[] Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
