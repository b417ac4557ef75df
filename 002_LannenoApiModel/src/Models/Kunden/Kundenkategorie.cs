namespace Lanneno.Api.Model.Models.Kunden
{
    /// <summary>
    /// A customer category.
    /// </summary>
    public class Kundenkategorie
    {
        public int ID { get; set; }
        public string Bezeichnung { get; set; }
    }
}
