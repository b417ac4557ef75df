namespace Lanneno.Common.Api.Models.User
{
	// User models of the API (Lanneno.Common.Api.Models was never shipped). The callers use them only as
	// parameter, property and return types; no member is read or set.
	public class UserModel
	{
	}

	public class SessionUserModel
	{
	}

	public class OidcUserModel
	{
	}
}
