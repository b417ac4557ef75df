/*
 * Link record tagged for tblDatenschutzVertragsstrafeZuordnungAbnahmestelle, tying one
 * Vertragsstrafe to an Abnahmestelle and a product; instances of this type fill
 * DatenschutzVertragsstrafe.ZuordnungenAbnahmestellen.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.DSGVO
{
    [TableName("tblDatenschutzVertragsstrafeZuordnungAbnahmestelle")]
    public class DatenschutzVertragsstrafeZuordnungAbnahmestelle
    {
        private long mAbnahmestelleID;
        private int mProduktID;
        private int mVertragsstrafeID;
        private int mVertragsstrafeZuordnungID;
        /// <summary>
        /// AbnahmestelleID is a long while ProduktID and VertragsstrafeID are ints, so these keys
        /// are not interchangeable without conversion.
        /// </summary>
        public long AbnahmestelleID { get => mAbnahmestelleID; set => mAbnahmestelleID = value; }
        public int ProduktID { get => mProduktID; set => mProduktID = value; }
        public int VertragsstrafeID { get => mVertragsstrafeID; set => mVertragsstrafeID = value; }
        [PrimaryKeyAutoIncrement]
        public int VertragsstrafeZuordnungID { get => mVertragsstrafeZuordnungID; set => mVertragsstrafeZuordnungID = value; }
    }
}
