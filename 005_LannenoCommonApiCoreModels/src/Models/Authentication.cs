namespace Lanneno.Common.Api.Models.Authentication
{
	// Request and result models of the authentication operations (Lanneno.Common.Api.Models was never shipped).
	// The callers use them only as parameter and return types of the API clients; no member is read or set.
	public class ApiKeyAuthenticationParameterModel
	{
	}

	public class ApplicationAuthenticationParameterModel
	{
	}

	public class AuthenticateApplicationGuidModel
	{
	}

	public class AuthenticateApplicationGuidResult
	{
	}

	public class AuthenticateDifferentUserModel
	{
	}

	public class AuthenticateDifferentUserResult
	{
	}

	public class AuthenticateNetworkCredentialModel
	{
	}

	public class AuthenticateOidcTokenModel
	{
	}

	public class AuthenticateUserApiKeyModel
	{
	}

	public class AuthenticateUserModel
	{
	}

	public class BasicAuthenticationParameterModel
	{
	}

	public class JwtAuthenticationParameterModel
	{
	}

	public class OidcAuthenticationParameterModel
	{
	}

	public class RefreshJwtTokenModel
	{
	}

	public class RefreshJwtTokenResult
	{
	}

	public class ValidateJwtTokenRequestModel
	{
	}

	public class ValidateJwtTokenResultModel
	{
	}

	public class ValidateOidcTokenRequestModel
	{
	}

	public class ValidateOidcTokenResultModel
	{
	}
}
