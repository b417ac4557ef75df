/*
 * Element type of MesswertregisterReturnItem, carrying MdwhVertragId, MdwhMessungId and the
 * MdwhMesswertregisterId that Messwert and Zaehlerstand also hold. Vorkommastellen and
 * Nachkommastellen are plain integers, and each text label comes with an integer id.
 */
namespace Lanneno.FirstSale.Api.Model.Models
{
    public class Messwertregister
    {
        public int MdwhVertragId { get; set; }
        public int MdwhMessungId { get; set; }
        public int MdwhMesswertregisterId { get; set; }
        public string Zaehlernummer { get; set; }
        public string OBIS { get; set; }
        public string Tarifzeit { get; set; }
        public string RegisterTyp { get; set; }
        public int RegisterTypId { get; set; }
        public string Groesse { get; set; }
        public int GroessenId { get; set; }
        public int Vorkommastellen { get; set; }
        public int Nachkommastellen { get; set; }
        public string Abgrenzungsverfahren { get; set; }
        public int AbgrenzungsverfahrenId { get; set; }
    }
}
