/*
 * Maps rows of tblVPGutschrift_Priv_FP, each pairing a Betrag with a VerbrauchVon–VerbrauchBis
 * span, IDProdukt and IDGutschritsart; no property is marked as a key.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Gutschrift
{
    [TableName("tblVPGutschrift_Priv_FP")]
    public class VPGutschriftPrivFP
    {
        public int? IDProdukt { get; set; }

        public int? VerbrauchVon { get; set; }

        public int? VerbrauchBis { get; set; }

        public decimal? Betrag { get; set; }

        public int? IDGutschritsart { get; set; }
    }
}
