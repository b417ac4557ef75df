/*
 * Flat response describing one DienstleisterIdent: its IDs and names, the owning Dienstleister and
 * Geschaeftspartner, the AbfrageDatum and the period from GueltigVon to GueltigBis.
 */
using System;

namespace Lanneno.Api.Model.Responses.Dienstleister
{
    public class DienstleisterIdentResponse
    {
        public int DienstleisterIdentID { get; set; }
        public int DienstleisterID { get; set; }
        public string DienstleisterName { get; set; }
        public int GeschaeftspartnerID { get; set; }
        public string DienstleisterIdentNr { get; set; }
        public string DienstleisterIdentName { get; set; }
        public DateTime AbfrageDatum { get; set; }
        public DateTime GueltigVon { get; set; }
        public DateTime GueltigBis { get; set; }
    }
}
