/*
 * Credit-agency subset of a row in tblBonitaetDaten, the table BonitaetDaten also maps to. It can
 * be built from a BonitaetDaten and turned back into one by that class's explicit cast.
 */
namespace lanneno.Data.Entities.Bonität
{
    using lanneno.Data.Attributes;

    [TableName("tblBonitaetDaten")]
    public class BonitaetCreditreform : BonitaetMetaDaten
    {
        public int? Ampelauskunft { get; set; }

        public string Crefonummer { get; set; }

        public int? Kurzauskunft { get; set; }

        public int? Privatauskunft { get; set; }

        public int? Wirtschaftsauskunft { get; set; }

        public BonitaetCreditreform()
        {
        }

        /// <summary>
        /// Copies only the five agency fields; a null argument leaves all five null instead of
        /// throwing, because each read uses the null-conditional operator.
        /// </summary>
        public BonitaetCreditreform(BonitaetDaten boniDaten)
        {
            this.Ampelauskunft = boniDaten?.Ampelauskunft;
            this.Kurzauskunft = boniDaten?.Kurzauskunft;
            this.Wirtschaftsauskunft = boniDaten?.Wirtschaftsauskunft;
            this.Privatauskunft = boniDaten?.Privatauskunft;
            this.Crefonummer = boniDaten?.Crefonummer;
        }
    }
}
