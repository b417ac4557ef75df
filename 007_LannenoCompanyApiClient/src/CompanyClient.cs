namespace Lanneno.Company.Api.Client
{
	using System = global::System;
	using Lanneno.Common.Api.Client;
	using System.Net.Http;
	using System.Threading;
	using System.Threading.Tasks;
	using Lanneno.Company.Api.Model.Responses;

	/// <summary>
	/// Typed HttpClient client of ICompanyClient. The HttpClient brings the base address and the request headers
	/// (Authorization, apguid, appname); each operation goes through ApiRequest by the route rule of ROUTES.md.
	/// </summary>
	public partial class CompanyClient : ICompanyClient
	{
		private readonly HttpClient _httpClient;

		public CompanyClient(HttpClient httpClient)
		{
			_httpClient = httpClient;
		}

		public virtual System.Threading.Tasks.Task<AutoCompleteResponse> AutoCompleteAsync(string needle) => AutoCompleteAsync(needle, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<AutoCompleteResponse> AutoCompleteAsync(string needle, CancellationToken cancellationToken) => ApiRequest.SendAsync<AutoCompleteResponse>(_httpClient, HttpMethod.Get, "Company/AutoComplete", null, cancellationToken, ("needle", needle));

		public virtual System.Threading.Tasks.Task<SearchCompanyResponse> SearchAsync(Lanneno.Company.Api.Model.Requests.SearchCompanyRequest companySearchRequest) => SearchAsync(companySearchRequest, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<SearchCompanyResponse> SearchAsync(Lanneno.Company.Api.Model.Requests.SearchCompanyRequest companySearchRequest, CancellationToken cancellationToken) => ApiRequest.SendAsync<SearchCompanyResponse>(_httpClient, HttpMethod.Post, "Company/Search", companySearchRequest, cancellationToken);
	}
}
