/*
 * Three plain data classes with identical shapes, each holding an optional description text and an
 * optional integer ID; either may be null.
 */
namespace lanneno.Data.Entities.AS
{
    public class Gassorte
    {
        public string? Beschreibung { get; set; }
        public int? ID { get; set; }
    }

    public class SMAGB
    {
        public string? Beschreibung { get; set; }
        public int? ID { get; set; }
    }

    public class SMKuendigungsgrund
    {
        public string? Beschreibung { get; set; }
        public int? ID { get; set; }
    }
}
