/*
 * Maps rows of tblVPGutschrift_Zusatz with no key property. Betrag and Diff are int?, so unlike
 * the decimal Betrag elsewhere they hold whole numbers only.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Gutschrift
{
    [TableName("tblVPGutschrift_Zusatz")]
    public class VPGutschriftZusatz
    {
        public int? IDProdukt { get; set; }

        public int? IDVerbrauchKategorie { get; set; }

        public int? Betrag { get; set; }

        public int? Diff { get; set; }

        public int? IDGutschritsart { get; set; }

        public int? UserGruppe { get; set; }
    }
}
