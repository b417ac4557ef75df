/*
 * Pairs an authenticated user model with a newly issued JWT string.
 */
using Lanneno.Common.Api.Models.User;

namespace Lanneno.Common.Api.Core.Models
{
	public class AuthenticateUserResult
	{
		public UserModel User { get; set; }
		public string NewJwtToken { get; set; }
	}
}
