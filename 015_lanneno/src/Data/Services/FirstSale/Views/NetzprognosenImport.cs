/*
 * Data holder that pairs an ASID with a nullable decimal Prognosewert.
 */
namespace lanneno.Data.Services.FirstSale.Views
{
    public class NetzprognosenImport
    {
        public decimal? Prognosewert { get; set; }
        public long ASID { get; set; }
    }
}
