using System;

namespace lanneno.Data.Models.Aufschlag
{
    /// <summary>
    /// Surcharge for one member over a validity range from Von to Bis. Both bounds are
    /// non-nullable, so an open-ended range cannot be expressed here and needs a concrete date.
    /// </summary>
    public class FirstsaleAufschlag
    {
        /// <summary>
        /// <b>AS_ID:</b> Mitgliedsnummer
        /// </summary>
        public long ASID { get; set; }
        /// <summary>
        /// <b>a.GueltigAb:</b> Gültig Ab
        /// </summary>
        public DateTime Von { get; set; }
        /// <summary>
        /// <b>a.GueltigBis:</b> Gültig Bis
        /// </summary>
        public DateTime Bis { get; set; }
        /// <summary>
        /// <b>a.Aufschlag:</b> Aufschlag
        /// </summary>
        public decimal Aufschlag { get; set; }
        /// <summary>
        /// <b>a.AufschlagenartT_ID:</b> FK Aufschlagarttyp
        /// </summary>
        public int AufschlagArtID { get; set; }
        /// <summary>
        /// <b>aa.V_AufschlagArt:</b> FK Aufschlagarttyp - Bezeichner
        /// </summary>
        public string AufschlagArt { get; set; }
        /// <summary>
        /// <b>aa.T_ID_Leistungsentgelt:</b> Fremdschlüssel Leistungsentgelt
        /// </summary>
        public int LeistungsentgeltArtID { get; set; }
    }
}
