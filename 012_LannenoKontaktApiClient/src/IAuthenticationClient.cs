namespace Lanneno.Kontakt.Api.Client
{
	using System = global::System;

	[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public interface IAuthenticationClient
	{
		/// <summary>
		/// Get authenticated user
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.SessionUserModel> GetAuthenticatedUserAsync();

		/// <summary>
		/// Get authenticated user
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.SessionUserModel> GetAuthenticatedUserAsync(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Get parameter for JWT Authorization
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.JwtAuthenticationParameterModel> GetJwtAuthenticationParameterAsync();

		/// <summary>
		/// Get parameter for JWT Authorization
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.JwtAuthenticationParameterModel> GetJwtAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Validate a JWT token
		/// </summary>
		/// <param name="requestModel">Request model</param>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenResultModel> ValidateJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenRequestModel requestModel);

		/// <summary>
		/// Validate a JWT token
		/// </summary>
		/// <param name="requestModel">Request model</param>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenResultModel> ValidateJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateJwtTokenRequestModel requestModel, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Refresh a JWT token
		/// </summary>
		/// <param name="requestModel">Request model</param>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenResult> RefreshJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenModel requestModel);

		/// <summary>
		/// Refresh a JWT token
		/// </summary>
		/// <param name="requestModel">Request model</param>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenResult> RefreshJwtTokenAsync(Lanneno.Common.Api.Models.Authentication.RefreshJwtTokenModel requestModel, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Get parameter for OIDC Authorization
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.OidcAuthenticationParameterModel> GetOidcAuthenticationParameterAsync();

		/// <summary>
		/// Get parameter for OIDC Authorization
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.OidcAuthenticationParameterModel> GetOidcAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Authenticate user by OIDC token
		/// </summary>
		/// <param name="requestModel">Request model</param>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateOidcTokenModel requestModel);

		/// <summary>
		/// Authenticate user by OIDC token
		/// </summary>
		/// <param name="requestModel">Request model</param>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateOidcTokenModel requestModel, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Validate a OIDC token
		/// </summary>
		/// <param name="requestModel">Request model</param>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenResultModel> ValidateOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenRequestModel requestModel);

		/// <summary>
		/// Validate a OIDC token
		/// </summary>
		/// <param name="requestModel">Request model</param>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenResultModel> ValidateOidcTokenAsync(Lanneno.Common.Api.Models.Authentication.ValidateOidcTokenRequestModel requestModel, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Get parameter for Basic Authentication Authorization
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.BasicAuthenticationParameterModel> GetBasicAuthenticationParameterAsync();

		/// <summary>
		/// Get parameter for Basic Authentication Authorization
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.BasicAuthenticationParameterModel> GetBasicAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Authenticate user by username and password (only if Authentication type is basic)
		/// </summary>
		/// <param name="requestModel">Request model</param>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByUserNamePasswordAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserModel requestModel);

		/// <summary>
		/// Authenticate user by username and password (only if Authentication type is basic)
		/// </summary>
		/// <param name="requestModel">Request model</param>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByUserNamePasswordAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserModel requestModel, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Authenticate user by network credentials or username and password (only if Authentication type is basic)
		/// </summary>
		/// <param name="requestModel">Request model</param>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByNetworkCredentialAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateNetworkCredentialModel requestModel);

		/// <summary>
		/// Authenticate user by network credentials or username and password (only if Authentication type is basic)
		/// </summary>
		/// <param name="requestModel">Request model</param>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByNetworkCredentialAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateNetworkCredentialModel requestModel, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Authenticates a different user (only if Authentication type is basic)
		/// </summary>
		/// <param name="requestModel">Request model</param>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserResult> AuthenticateDifferentUserAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserModel requestModel);

		/// <summary>
		/// Authenticates a different user (only if Authentication type is basic)
		/// </summary>
		/// <param name="requestModel">Request model</param>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserResult> AuthenticateDifferentUserAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateDifferentUserModel requestModel, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Gets the parameter for API key Authorization (only if Authentication type is api key)
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ApiKeyAuthenticationParameterModel> GetApiKeyAuthenticationParameterAsync();

		/// <summary>
		/// Gets the parameter for API key Authorization (only if Authentication type is api key)
		/// </summary>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.Authentication.ApiKeyAuthenticationParameterModel> GetApiKeyAuthenticationParameterAsync(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Authenticate user by api key (only if Authentication type is api key)
		/// </summary>
		/// <param name="requestModel">Request model</param>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByApiKeyAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserApiKeyModel requestModel);

		/// <summary>
		/// Authenticate user by api key (only if Authentication type is api key)
		/// </summary>
		/// <param name="requestModel">Request model</param>
		/// <returns>Success</returns>
		/// <exception cref="BaseServiceApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<Lanneno.Common.Api.Models.User.UserModel> AuthenticateByApiKeyAsync(Lanneno.Common.Api.Models.Authentication.AuthenticateUserApiKeyModel requestModel, System.Threading.CancellationToken cancellationToken);

	}

}
