namespace Lanneno.Api.Model.Models.Grading
{
    /// <summary>
    /// A credit check product of a service provider.
    /// </summary>
    public class BonitaetProdukt
    {
        public int BonitaetProduktID { get; set; }
        public string Bezeichnung { get; set; }
        public int DienstleisterID { get; set; }
    }
}
