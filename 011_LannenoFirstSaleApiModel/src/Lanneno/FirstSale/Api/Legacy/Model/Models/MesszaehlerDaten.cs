/*
 * Flat record of integer ids, text labels, a Von/Bis date range and creation and update
 * timestamps. It is the element type of MesszaehlerDatenReturnItem, which sits outside this Legacy
 * namespace.
 */
using System;

namespace Lanneno.FirstSale.Api.Legacy.Model.Models
{
    public class MesszaehlerDaten
    {
        public int AID { get; set; }
        public int SpartenID { get; set; }
        public string GeraeteNummer { get; set; }
        public string Messtechnik { get; set; }
        public int MesstechnikID { get; set; }
        public string GeraeteArt { get; set; }
        public int GeraeteArtID { get; set; }
        public string Messlokation { get; set; }
        public DateTime Von { get; set; }
        public DateTime Bis { get; set; }
        public DateTime AngelegtAm { get; set; }
        public DateTime AktualisiertAm { get; set; }
    }
}
