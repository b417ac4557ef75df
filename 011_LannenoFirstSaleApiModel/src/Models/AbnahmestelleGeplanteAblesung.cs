/*
 * Record of two strings and the element type of AbnahmestelleGeplanteAblesungReturnItem; both stay
 * null unless assigned.
 */
namespace Lanneno.FirstSale.Api.Model.Models
{
    public class AbnahmestelleGeplanteAblesung
    {
        public string ZaehlpunktMarktlokation { get; set; }
        public string GeplanteAblesung { get; set; }
    }
}
