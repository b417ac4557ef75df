/*
 * Search result: the matched ident, the companies found, records of the provider calls made, and
 * error details.
 */
using Lanneno.Company.Api.Model.Models;

namespace Lanneno.Company.Api.Model.Responses
{
    public class SearchCompanyResponse
    {
        public CompanyIdent CompanyIdent { get; set; }
        public Models.Company[] Companies { get; set; }
        public ApiRequest[] ApiRequests { get; set; }
        
        public ErrorDetails ErrorDetails { get; set; }
    }
}
