/*
 * Holds one planned reading with the metering point it belongs to.
 */
namespace lanneno.Data.Services.FirstSale.Views
{
    public class GeplanteAblesungImport
    {
        public string ZaehlpunktMarktlokation { get; set; }
        public string GeplanteAblesung { get; set; }
    }
}
