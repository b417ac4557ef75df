/*
 * Plain data holder pairing two long identifiers, ID and IDFirma, without logic.
 */
namespace lanneno.Data.Entities.AS
{
    public class ASFirmaZuordnung
    {
        public long ID { get; set; }
        public long IDFirma { get; set; }
        public ASFirmaZuordnung()
        {

        }
    }
}
