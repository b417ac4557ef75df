namespace Lanneno.Api.Model.Models.Sonderkonditionen
{
    /// <summary>
    /// A type of service charge.
    /// </summary>
    public class Leistungsentgelt
    {
        public int LeistungsentgeltArtID { get; set; }
        public string Bezeichnung { get; set; }
    }
}
