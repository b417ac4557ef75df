/*
 * Element type of WiedervorlageReturnItem. It holds text, a status id with its label, an optional
 * WiedervorlageDatum, creator and creation time, and an MdwhVertragId.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.Models
{
    public class Wiedervorlage
    {
        public string Betreff { get; set; }
        public string BenutzerBeschreibung { get; set; }
        public int StatusId { get; set; }
        public string StatusBeschreibung { get; set; }
        public string Zustaendig { get; set; }
        public DateTime? WiedervorlageDatum { get; set; }
        public string AngelegtVon { get; set; }
        public DateTime AngelegtAm { get; set; }
        public int WiedervorlagenId { get; set; }
        public int MdwhVertragId { get; set; }
    }
}
