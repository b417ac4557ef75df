/*
 * Company search response holding the DienstleisterIdent, the ApiRequestID and an array of
 * results. Each result pairs a Company with a nullable AssignedBusinessPartnerID.
 */
using Lanneno.Api.Model.Models.Dienstleister;
using Lanneno.Api.Model.Models.Dienstleister.Responses;
using Lanneno.Company.Api.Model.Models;
using FluentValidation;

namespace Lanneno.Api.Model.Responses.Company
{
    public class SearchCompanyResponse
    {
        public DienstleisterIdent DienstleisterIdent { get; set; }

        public SearchCompanyResult[] Companies { get; set; }
        public int ApiRequestID { get; set; }
    }

    public class SearchCompanyResult
    {
        public Lanneno.Company.Api.Model.Models.Company Company { get; set; }
        /// <summary>
        /// Null when no business partner ID is assigned to this company.
        /// </summary>
        public int? AssignedBusinessPartnerID { get; set; }
    }
}
