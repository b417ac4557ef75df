/*
 * Element type of ZaehlerstandReturnItem. It joins register fields such as RegisterTyp, Groesse,
 * Vorkommastellen, Nachkommastellen and Abgrenzungsverfahren with reading fields such as
 * Standdatum, StandKwh, Wandlerfaktor, the differences, and the source, quality and status data.
 * It also carries the Mdwh ids found on Messwertregister and Messwert. Unlike Messwert, it gives
 * Quelle and Qualitaet their own integer ids.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.Models
{
    public class Zaehlerstand
    {
        public string Zaehlernummer { get; set; }
        public string OBIS { get; set; }
        public string RegisterTyp { get; set; }
        public int RegisterTypId { get; set; }
        public string Tarifzeit { get; set; }
        public string Groesse { get; set; }
        public int GroesseId { get; set; }
        public DateTime Standdatum { get; set; }
        public decimal StandKwh { get; set; }
        public int Wandlerfaktor { get; set; }
        public decimal DifferenzVorgaenger { get; set; }
        public int QuelleId { get; set; }
        public string Quelle { get; set; }
        public int QualitaetId { get; set; }
        public string Qualitaet { get; set; }
        public string Messlokation { get; set; }
        public int Vorkommastellen { get; set; }
        public int Nachkommastellen { get; set; }
        public string Abgrenzungsverfahren { get; set; }
        public int AbgrenzungsverfahrenId { get; set; }
        public int MdwhVertragId { get; set; }
        public int MdwhMessungId { get; set; }
        public int MdwhMesswertregisterId { get; set; }
        public int MdwhMesswertId { get; set; }
        public DateTime MesswertVon { get; set; }
        public DateTime MesswertBis { get; set; }
        /// <summary>
        /// DiffVorgaengerTage is an integer count stored beside DifferenzVorgaenger; the class
        /// computes neither.
        /// </summary>
        public int DiffVorgaengerTage { get; set; }
        public string Abrechnungsstatus { get; set; }
        public int AbrechnungsstatusId { get; set; }
        public string Ablesegrund { get; set; }
        public DateTime WertAngelegtAm { get; set; }
        public int MesswertstatusId { get; set; }
        /// <summary>
        /// Only Messwertstatus starts as string.Empty; every other string property starts null.
        /// </summary>
        public string Messwertstatus { get; set; } = string.Empty;
    }
}
