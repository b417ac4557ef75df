using lanneno.enums.Bonitaet;

namespace Lanneno.Api.Model.Filter.Grading
{
    /// <summary>
    /// Selects a credit check product.
    /// </summary>
    public class BonitaetProduktFilter
    {
        public BonitaetProdukt? BonitaetProdukt { get; set; }
    }
}
