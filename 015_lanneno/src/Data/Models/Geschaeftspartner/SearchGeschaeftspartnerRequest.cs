using System.Collections.Generic;

namespace lanneno.Data.Models.Geschaeftspartner
{
    /// <summary>
    /// Paged partner search. Null filters and unset flags leave that criterion open; Page starts at
    /// 1, so 0 is not a valid first page.
    /// </summary>
    public class SearchGeschaeftspartnerRequest : Allgemein.IPagingData
    {
        /// <summary>
        /// Die Firmen-ID in der sich die Geschäftspartner befinden
        /// </summary>
        public long? FirmaID { get; set; }
        /// <summary>
        /// Liefert Geschäftspartner in allen Firmen mit den gefunden Nachnamen, Vornamen oder Kundennummern
        /// </summary>
        public bool AlleGeschaeftspartnerInFirmenID { get; set; }
        /// <summary>
        /// Id die o der m e.g. 400126
        /// </summary>
        public long? ASID { get; set; }
        /// <summary>
        /// Die eindeutige Mitgliedsnummer
        /// </summary>
        public int? Mitgliedsnummer { get; set; }
        /// <summary>
        /// Liefert Geschäftspartner in allen Firmen mit der gefunden Mitgliedsnummer
        /// </summary>
        public bool AlleGeschaeftspartnerInMitgliedsnummer { get; set; }
        /// <summary>
        /// Der Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Gibt die gewünschten Produktbeziehungen vor
        /// </summary>
        public ICollection<int> Produkte { get; set; }
        /// <summary>
        /// Gibt die gewünschten Zahlungsstati vor
        /// </summary>
        public IEnumerable<int> ASStatus { get; set; }
        /// <summary>
        /// Gibt die gewünschten Kundenstati vor
        /// </summary>
        public ICollection<int> KundenStatus { get; set; }
        /// <summary>
        /// Gibt die gewünschten Kundentypen vor
        /// </summary>
        public ICollection<int> KundenTypen { get; set; }
        /// <summary>
        /// Die Nummer des Geschaeftpartners
        /// </summary>
        public int? GeschaeftspartnerID { get; set; }
        /// <summary>
        /// Die Identifikationsnummer des Geschaeftpartners
        /// </summary>
        public string IdentifikationsNummer { get; set; }
        /// <summary>
        /// Die Seitennummer für die Paginierung (startet immer bei 1)
        /// </summary>
        public int Page { get; set; }
        /// <summary>
        /// Die Seitengröße
        /// </summary>
        public int PageSize { get; set; }
    }
}
