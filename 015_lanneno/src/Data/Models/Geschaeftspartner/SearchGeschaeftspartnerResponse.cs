/*
 * Wraps one page of GeschaeftspartnerView search results in a single response object.
 */
using lanneno.Data.Entities.Paging;
using lanneno.Data.Services.Geschaeftspartner.Views;

namespace lanneno.Data.Models.Geschaeftspartner
{
    public class SearchGeschaeftspartnerResponse
    {
        public PagingData<GeschaeftspartnerView> Data { get; set; }

        /// <summary>
        /// Keeps the passed paging data as given, null included.
        /// </summary>
        public SearchGeschaeftspartnerResponse(PagingData<GeschaeftspartnerView> data)
        {
            this.Data = data;
        }
    }
}
