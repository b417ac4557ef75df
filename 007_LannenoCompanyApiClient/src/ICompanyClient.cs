namespace Lanneno.Company.Api.Client {

	using Lanneno.Company.Api.Model.Responses;
	using System = global::System;

	[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial interface ICompanyClient
	{
		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<AutoCompleteResponse> AutoCompleteAsync(string needle);
		
		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<AutoCompleteResponse> AutoCompleteAsync(string needle, System.Threading.CancellationToken cancellationToken);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<SearchCompanyResponse> SearchAsync(Lanneno.Company.Api.Model.Requests.SearchCompanyRequest companySearchRequest);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<SearchCompanyResponse> SearchAsync(Lanneno.Company.Api.Model.Requests.SearchCompanyRequest companySearchRequest, System.Threading.CancellationToken cancellationToken);
	}
}
