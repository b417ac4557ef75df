/*
 * Describes a contact type by ID, colour, and short and long descriptions.
 */
namespace lanneno.Data.Entities.Kontakt
{
    public class Kontaktart
    {
        public string Farbe { get; set; }
        public long ID { get; set; }
        public string Kurz_beschreibung { get; set; }
        public string Long_beschreibung { get; set; }
    }
}
