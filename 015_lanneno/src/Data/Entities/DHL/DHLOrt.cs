/*
 * Data holder for a DHL place record: postcode, place name and suffix, delivery type, letter and
 * freight centres, and a flag for places with several postcodes.
 */
namespace lanneno.Data.Entities.DHL
{
    public class DHLOrt
    {
        /// <summary>
        /// Only this field carries DisplayOnly among the record's fields.
        /// </summary>
        [DisplayOnly]
        public string Strasse { get; set; }

        public string Auslieferungsart { get; set; }

        public string Briefzentrum { get; set; }

        public string Frachtzentrum { get; set; }

        public int? ID { get; set; }

        public string IDALORT { get; set; }

        public bool MehrerePLZ { get; set; }

        public string Ort { get; set; }

        public string Ortszusatz { get; set; }

        public string PLZ { get; set; }

        public string PLZOrtcode { get; set; }
    }
}
