/*
 * Filter and paging input for a Risiko query: a RisikoVon/RisikoBis date range, KundenStatus list,
 * product, optional partner, Firma, Mitgliedsnummer, ASID and name filters, an Inaktiv flag, and
 * Page/PageSize.
 */
using System;
using System.Collections.Generic;

namespace Lanneno.Api.Model.Requests.Risiko
{
    public class RisikoBewertungGeschaeftspartnerRequest
    {
        public DateTime RisikoVon { get; set; }

        public DateTime RisikoBis { get; set; }

        /// <summary>
        /// Not initialised, so it is null unless the caller sets it.
        /// </summary>
        public List<int> KundenStatus { get; set; }

        public int Produkt { get; set; }

        /// <summary>
        /// The nullable filters stay null when unset, which lets a receiver tell an absent filter
        /// from a zero value.
        /// </summary>
        public int? GeschaeftspartnerID { get; set; }

        public long? FirmaID { get; set; }

        public int? Mitgliedsnummer { get; set; }

        public long? ASID { get; set; }

        public string Name { get; set; }

        public bool Inaktiv { get; set; }

        /// <summary>
        /// No defaults or bounds are applied here, so an unset Page and PageSize are both 0.
        /// </summary>
        public int Page { get; set; }

        public int PageSize { get; set; }
    }
}
