/*
 * Wraps one page of RisikoBewertungGeschaeftspartner entries. Its only constructor requires that
 * paging data, so the class has no parameterless form.
 */
using Lanneno.Api.Model.Models.Paging;
using Lanneno.Api.Model.Models.Risiko;

namespace Lanneno.Api.Model.Responses.Risiko
{
    public class RisikoBewertungGeschaeftspartnerResponse
    {
        public RisikoBewertungGeschaeftspartnerResponse(PagingData<RisikoBewertungGeschaeftspartner> data)
        {
            Data = data;
        }

        public PagingData<RisikoBewertungGeschaeftspartner> Data { get; set; }
    }
}
