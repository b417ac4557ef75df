/*
 * Claims principal that carries the API user's id, email, name, GUID and roles.
 */
using System;

namespace Lanneno.Common.Api.Core.Models
{
	public class LannenoApiUser : System.Security.Claims.ClaimsPrincipal
	{
		/// <summary>
		/// The identity name falls back to the user id as text when username is null, so null and
		/// 42 give the name "42". Username itself stays null.
		/// </summary>
		public LannenoApiUser(string username, long userId) : base(new System.Security.Principal.GenericIdentity(username ?? userId.ToString()))
		{
			Username = username;
			UserId = userId;
		}

		public long UserId { get; set; }
		public string Email { get; set; }
		public string Username { get; set; }
		public System.Guid UserGuid { get; set; }
		public UserRole[] UserRoles { get; set; }
	}
}
