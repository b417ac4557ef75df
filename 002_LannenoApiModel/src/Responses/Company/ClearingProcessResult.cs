/*
 * Groups the outcome of a company clearing step: a list of FirmenSucheErgebnisse, each holding a
 * Company with its result ID and an optional partner ID, plus one ProcessStateClearingResult.
 */
using System.Collections.Generic;
using Lanneno.Company.Api.Model.Models;

namespace Lanneno.Api.Model.Responses.Company
{
    public class ClearingProcessResult
    {
        public List<SearchCompanyClearingProcessResult> FirmenSucheErgebnisse { get; set; }
        public ProcessStateClearingResult ProcessStateClearingResult { get; set; }
    }

    public class SearchCompanyClearingProcessResult
    {
        public Lanneno.Company.Api.Model.Models.Company Firma { get; set; }
        public int FirmenSucheErgebnisID { get; set; }
        /// <summary>
        /// Nullable; null means no Geschaeftspartner ID is set for this hit.
        /// </summary>
        public int? ZugewieseneGeschaeftspartnerID { get; set; }
    }

    public class ProcessStateClearingResult
    {
        public int ProzessStatusKlaerfallID { get; set; }

        public int DienstleisterID { get; set; }
    }
}
