namespace Lanneno.Company.Api.Client {
	using Lanneno.Company.Api.Model.Responses;
	using System = global::System;

	[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial interface IAuthenticationClient
	{
		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.SessionUserModel> GetAuthenticatedUserAsync();

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.SessionUserModel> GetAuthenticatedUserAsync(System.Threading.CancellationToken cancellationToken);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.JwtAuthenticationParameterModel> GetJwtAuthenticationParameterAsync();

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.JwtAuthenticationParameterModel> GetJwtAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenResultModel> ValidateJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenRequestModel requestModel);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenResultModel> ValidateJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenRequestModel requestModel, System.Threading.CancellationToken cancellationToken);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenResult> RefreshJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenModel requestModel);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenResult> RefreshJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenModel requestModel, System.Threading.CancellationToken cancellationToken);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.OidcAuthenticationParameterModel> GetOidcAuthenticationParameterAsync();

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.OidcAuthenticationParameterModel> GetOidcAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateOidcTokenModel requestModel);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateOidcTokenModel requestModel, System.Threading.CancellationToken cancellationToken);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenResultModel> ValidateOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenRequestModel requestModel);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenResultModel> ValidateOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenRequestModel requestModel, System.Threading.CancellationToken cancellationToken);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.BasicAuthenticationParameterModel> GetBasicAuthenticationParameterAsync();

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.BasicAuthenticationParameterModel> GetBasicAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByUserNamePasswordAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserModel requestModel);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByUserNamePasswordAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserModel requestModel, System.Threading.CancellationToken cancellationToken);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByNetworkCredentialAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateNetworkCredentialModel requestModel);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByNetworkCredentialAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateNetworkCredentialModel requestModel, System.Threading.CancellationToken cancellationToken);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserResult> AuthenticateDifferentUserAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserModel requestModel);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserResult> AuthenticateDifferentUserAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserModel requestModel, System.Threading.CancellationToken cancellationToken);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ApiKeyAuthenticationParameterModel> GetApiKeyAuthenticationParameterAsync();

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ApiKeyAuthenticationParameterModel> GetApiKeyAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByApiKeyAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserApiKeyModel requestModel);

		/// <returns>Success</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByApiKeyAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserApiKeyModel requestModel, System.Threading.CancellationToken cancellationToken);
	}
}
