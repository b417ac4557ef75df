/*
 * Holds a Vorlage string with two IDs. Unlike the other classes here, it has no TableName or key
 * attribute.
 */
namespace lanneno.Data.Entities.Gutschrift
{
    public class VPGutschriftVorlage
    {
        public int ID { get; set; }

        public int? tblProdukt_ID { get; set; }

        public int? tblVPGutschriftTyp_ID { get; set; }

        public string Vorlage { get; set; }
    }
}
