/*
 * Maps rows of tblVPGutschrift_Verbrauch. Like VPGutschriftPrivFP, it pairs a Betrag with a
 * VerbrauchVon–VerbrauchBis span, IDProdukt and IDGutschritsart, and it adds an unmarked ID and a
 * GueltigVon–GueltigBis date range.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.Gutschrift
{
    [TableName("tblVPGutschrift_Verbrauch")]
    public class VPGutschriftVerbrauch
    {
        public int? ID { get; set; }

        public int? IDProdukt { get; set; }

        public int? VerbrauchVon { get; set; }

        public int? VerbrauchBis { get; set; }

        public decimal? Betrag { get; set; }

        public int? IDGutschritsart { get; set; }

        public DateTime? GueltigVon { get; set; }

        public DateTime? GueltigBis { get; set; }
    }
}
