/*
 * Element type of MesswertReturnItem. It carries MdwhMessungId and MdwhMesswertregisterId, which
 * Messwertregister and Zaehlerstand also hold, along with a Standdatum, a decimal StandKwh, an int
 * Wandlerfaktor, status labels with ids, and the difference to the previous value.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.Models
{
    public class Messwert
    {
        public int MdwhMessungId { get; set; }
        public int MdwhMesswertregisterId { get; set; }
        public int MdwhMesswertId { get; set; }
        public string Zaehlernummer { get; set; }
        public string OBIS { get; set; }
        public string Tarifzeit { get; set; }
        public DateTime Standdatum { get; set; }
        public decimal StandKwh { get; set; }
        public int Wandlerfaktor { get; set; }
        /// <summary>
        /// DifferenzVorgaenger and DiffVorgaengerTage are stored values; nothing here derives
        /// either of them from StandKwh or from the dates.
        /// </summary>
        public decimal DifferenzVorgaenger { get; set; }
        public string Quelle { get; set; }
        public string Qualitaet { get; set; }
        public string Messlokation { get; set; }
        public DateTime MesswertVon { get; set; }
        public DateTime MesswertBis { get; set; }
        public int DiffVorgaengerTage { get; set; }
        public string Abrechnungsstatus { get; set; }
        public int AbrechnungsstatusId { get; set; }
        public string Ablesegrund { get; set; }
        public DateTime WertAngelegtAm { get; set; }
        public string Messwertstatus { get; set; }
        public int MesswertstatusId { get; set; }
    }
}
