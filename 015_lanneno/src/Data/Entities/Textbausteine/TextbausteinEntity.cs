/*
 * Carries one text block record with a name, subject, description and optional owner, area and
 * category IDs, without any table attribute.
 */
namespace lanneno.Data.Entities.Textbausteine
{
    public class TextbausteinEntity
    {
        public string Beschreibung { get; set; }
        /// <summary>
        /// Besitzer, FachbereichID and TextbausteinKategorieID are nullable, so a block may lack
        /// any of them.
        /// </summary>
        public int? Besitzer { get; set; }
        public string Betreff { get; set; }
        public int ID { get; set; }
        public int? FachbereichID { get; set; }
        public string Name { get; set; }

        public int? TextbausteinKategorieID { get; set; }
    }
}
