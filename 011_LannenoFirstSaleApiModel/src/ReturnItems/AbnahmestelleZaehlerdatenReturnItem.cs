/*
 * Implements IReturnItem over AbnahmestelleZaehlerdaten, holding the results in a Data array
 * beside an ErrorMessage.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class AbnahmestelleZaehlerdatenReturnItem : IReturnItem<AbnahmestelleZaehlerdaten>
    {
        public AbnahmestelleZaehlerdaten[] Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
