namespace Lanneno.Company.Api.Client
{
	using System = global::System;
	using Lanneno.Common.Api.Client;
	using System.Net.Http;
	using System.Threading;
	using System.Threading.Tasks;
	using Lanneno.Company.Api.Model.Responses;

	/// <summary>
	/// Typed HttpClient client of IAuthenticationClient. The HttpClient brings the base address and the request headers
	/// (Authorization, apguid, appname); each operation goes through ApiRequest by the route rule of ROUTES.md.
	/// </summary>
	public partial class AuthenticationClient : IAuthenticationClient
	{
		private readonly HttpClient _httpClient;

		public AuthenticationClient(HttpClient httpClient)
		{
			_httpClient = httpClient;
		}

		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.SessionUserModel> GetAuthenticatedUserAsync() => GetAuthenticatedUserAsync(CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.SessionUserModel> GetAuthenticatedUserAsync(CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Common.Api.Models.User.SessionUserModel>(_httpClient, HttpMethod.Get, "Authentication/GetAuthenticatedUser", null, cancellationToken);

		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.JwtAuthenticationParameterModel> GetJwtAuthenticationParameterAsync() => GetJwtAuthenticationParameterAsync(CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.JwtAuthenticationParameterModel> GetJwtAuthenticationParameterAsync(CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Common.Api.Models.Authentication.JwtAuthenticationParameterModel>(_httpClient, HttpMethod.Get, "Authentication/GetJwtAuthenticationParameter", null, cancellationToken);

		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenResultModel> ValidateJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenRequestModel requestModel) => ValidateJwtTokenAsync(requestModel, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenResultModel> ValidateJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenRequestModel requestModel, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenResultModel>(_httpClient, HttpMethod.Post, "Authentication/ValidateJwtToken", requestModel, cancellationToken);

		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenResult> RefreshJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenModel requestModel) => RefreshJwtTokenAsync(requestModel, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenResult> RefreshJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenModel requestModel, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenResult>(_httpClient, HttpMethod.Post, "Authentication/RefreshJwtToken", requestModel, cancellationToken);

		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.OidcAuthenticationParameterModel> GetOidcAuthenticationParameterAsync() => GetOidcAuthenticationParameterAsync(CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.OidcAuthenticationParameterModel> GetOidcAuthenticationParameterAsync(CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Common.Api.Models.Authentication.OidcAuthenticationParameterModel>(_httpClient, HttpMethod.Get, "Authentication/GetOidcAuthenticationParameter", null, cancellationToken);

		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateOidcTokenModel requestModel) => AuthenticateByOidcTokenAsync(requestModel, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateOidcTokenModel requestModel, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Common.Api.Models.User.UserModel>(_httpClient, HttpMethod.Post, "Authentication/AuthenticateByOidcToken", requestModel, cancellationToken);

		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenResultModel> ValidateOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenRequestModel requestModel) => ValidateOidcTokenAsync(requestModel, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenResultModel> ValidateOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenRequestModel requestModel, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenResultModel>(_httpClient, HttpMethod.Post, "Authentication/ValidateOidcToken", requestModel, cancellationToken);

		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.BasicAuthenticationParameterModel> GetBasicAuthenticationParameterAsync() => GetBasicAuthenticationParameterAsync(CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.BasicAuthenticationParameterModel> GetBasicAuthenticationParameterAsync(CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Common.Api.Models.Authentication.BasicAuthenticationParameterModel>(_httpClient, HttpMethod.Get, "Authentication/GetBasicAuthenticationParameter", null, cancellationToken);

		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByUserNamePasswordAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserModel requestModel) => AuthenticateByUserNamePasswordAsync(requestModel, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByUserNamePasswordAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserModel requestModel, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Common.Api.Models.User.UserModel>(_httpClient, HttpMethod.Post, "Authentication/AuthenticateByUserNamePassword", requestModel, cancellationToken);

		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByNetworkCredentialAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateNetworkCredentialModel requestModel) => AuthenticateByNetworkCredentialAsync(requestModel, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByNetworkCredentialAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateNetworkCredentialModel requestModel, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Common.Api.Models.User.UserModel>(_httpClient, HttpMethod.Post, "Authentication/AuthenticateByNetworkCredential", requestModel, cancellationToken);

		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserResult> AuthenticateDifferentUserAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserModel requestModel) => AuthenticateDifferentUserAsync(requestModel, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserResult> AuthenticateDifferentUserAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserModel requestModel, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserResult>(_httpClient, HttpMethod.Post, "Authentication/AuthenticateDifferentUser", requestModel, cancellationToken);

		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ApiKeyAuthenticationParameterModel> GetApiKeyAuthenticationParameterAsync() => GetApiKeyAuthenticationParameterAsync(CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ApiKeyAuthenticationParameterModel> GetApiKeyAuthenticationParameterAsync(CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Common.Api.Models.Authentication.ApiKeyAuthenticationParameterModel>(_httpClient, HttpMethod.Get, "Authentication/GetApiKeyAuthenticationParameter", null, cancellationToken);

		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByApiKeyAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserApiKeyModel requestModel) => AuthenticateByApiKeyAsync(requestModel, CancellationToken.None);
		public virtual System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByApiKeyAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserApiKeyModel requestModel, CancellationToken cancellationToken) => ApiRequest.SendAsync<Lanneno.Common.Api.Models.User.UserModel>(_httpClient, HttpMethod.Post, "Authentication/AuthenticateByApiKey", requestModel, cancellationToken);
	}
}
