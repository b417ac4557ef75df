/*
 * Data holder for a DHL street record, tied to a place by IDALORT and PLZ, with a house-number
 * range and type.
 */
namespace lanneno.Data.Entities.DHL
{
    public class DHLStrasse
    {
        [DisplayOnly]
        public string Ort { get; set; }

        public string Code { get; set; }

        public string HNr1000 { get; set; }

        public string HNrBis { get; set; }

        public string HNrTyp { get; set; }

        /// <summary>
        /// Both range bounds are strings, not numbers.
        /// </summary>
        public string HNrVon { get; set; }

        public int? ID { get; set; }

        public string IDALORT { get; set; }

        public string PLZ { get; set; }

        public string Status { get; set; }

        public string Strasse { get; set; }
    }
}
