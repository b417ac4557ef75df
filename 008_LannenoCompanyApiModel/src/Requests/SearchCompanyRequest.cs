/*
 * Search input: the calling business partner, either a company ident or a company filter, the
 * target provider, a requested data size and a country.
 */
using Lanneno.Company.Api.Model.Models;

namespace Lanneno.Company.Api.Model.Requests
{
    public class SearchCompanyRequest
    {
        public int BusinessPartnerID { get; set; }
        public CompanyIdent CompanyIdent { get; set; }
        public Models.Company Company { get; set; }
        public Dienstleister RequestedDienstleister { get; set; }
        public int RequestedDataSize { get; set; }
        public CountryCode CountryCode { get; set; } = CountryCode.DE;
        public bool ValidateSingleResult { get; set; } = true;
    }
}
