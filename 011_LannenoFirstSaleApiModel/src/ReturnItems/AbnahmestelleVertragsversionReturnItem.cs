/*
 * Implements IReturnItem over AbnahmestelleVertragsversion, holding the results in a Data array
 * beside an ErrorMessage.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class AbnahmestelleVertragsversionReturnItem : IReturnItem<AbnahmestelleVertragsversion>
    {
        public AbnahmestelleVertragsversion[] Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
