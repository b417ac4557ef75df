namespace Lanneno.Api.Model.Models.Geschaeftspartner
{
    /// <summary>
    /// The value of a communication type.
    /// </summary>
    public class KommunikationsWert
    {
        public string Wert { get; set; }
    }
}
