/*
 * Keyed by IDFirma, it carries four two-letter text fields, each paired with an int field that has
 * the same name plus the suffix UserGruppe.
 */
using lanneno.Data.Entities.Kunden;

namespace lanneno.Data.Entities.Kunden
{
    public class KundenStempel
    {
        public long IDFirma { get; set; }
        public string GL { get; set; }
        public string RL { get; set; }
        public string RD { get; set; }
        public string VD { get; set; }
        public int GLUserGruppe { get; set; }
        public int RLUserGruppe { get; set; }
        public int RDUserGruppe { get; set; }
        public int VDUserGruppe { get; set; }
    }
}
