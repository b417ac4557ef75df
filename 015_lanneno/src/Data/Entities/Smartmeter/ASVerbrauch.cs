/*
 * A property bag keyed by a long ID. It holds six nullable long kWh values, three plain and three
 * prefixed Neu, each split into total, HT and NT variants, plus a Profil string.
 */
namespace lanneno.Data.Entities.Smartmeter
{
    public class ASVerbrauch
    {
        public long ID { get; set; }
        public long? JahresverbrauchInKwh { get; set; }
        public long? JahresverbrauchInKwhHT { get; set; }
        public long? JahresverbrauchInKwhNT { get; set; }
        public long? NeuJahresverbrauchInKwh { get; set; }
        public long? NeuJahresverbrauchInKwhHT { get; set; }
        public long? NeuJahresverbrauchInKwhNT { get; set; }
        public string Profil { get; set; }
    }
}
