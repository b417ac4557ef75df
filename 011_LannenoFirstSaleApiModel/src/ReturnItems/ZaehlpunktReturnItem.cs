/*
 * Has the same Data and ErrorMessage shape as the other result types, holding
 * GeschaeftspartnerZaehlpunkt elements, but does not implement IReturnItem.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class ZaehlpunktReturnItem
    {
        public GeschaeftspartnerZaehlpunkt[] Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
