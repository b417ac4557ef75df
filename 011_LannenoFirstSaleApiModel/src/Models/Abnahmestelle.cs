/*
 * Mutable data record with no logic, returned in batches through AbnahmestelleReturnItem. Several
 * text fields come paired with an integer id: Produkt/ProduktId, Messtechnik/MesstechnikId,
 * Messungsart/MessungsartId, Konstrukt/KonstruktTypId and KonstruktRolle/KonstruktRollenId.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.Models
{
    public class Abnahmestelle
    {
        public int Mitgliedsnummer { get; set; }
        public long ASID { get; set; }
        public DateTime Vertragsbeginn { get; set; }
        public DateTime Vertragsende { get; set; }
        public string Produkt { get; set; }
        public int ProduktId { get; set; }
        public string Marktlokation { get; set; }
        public string Lieferadresse { get; set; }
        public string Rechnungsadresse { get; set; }
        public string ZaehlerNummer { get; set; }
        public DateTime ZaehlerEinbaudatum { get; set; }
        /// <summary>
        /// Every DateTime here is non-nullable, so a date that was never set reads as
        /// DateTime.MinValue and cannot be told apart from that value.
        /// </summary>
        public DateTime ZaehlerAusbaudatum { get; set; }
        public string Messlokation { get; set; }
        public string Messtechnik { get; set; }
        public int MesstechnikId { get; set; }
        public string Messungsart { get; set; }
        public int MessungsartId { get; set; }
        public int MdhwVertragId { get; set; }
        public int MdhwMessungId { get; set; }
        public string Konstrukt { get; set; }
        public int KonstruktTypId { get; set; }
        public string KonstruktRolle { get; set; }
        public int KonstruktRollenId { get; set; }
    }
}
