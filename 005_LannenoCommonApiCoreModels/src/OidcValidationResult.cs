/*
 * Holds the outcome of OIDC token checks as nullable flags, along with the validity window, the
 * parsed token, the principal and the OIDC user. IsValid folds the flags into one answer.
 */
using System;
using Lanneno.Common.Api.Models;
using Lanneno.Common.Api.Models.User;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;

namespace Lanneno.Common.Api.Core.Models
{
	public class OidcValidationResult
	{
		public bool? IsTokenFormatValid { get; set; }
		public bool? IsSignatureValid { get; set; }
		public bool? IsPayloadValid { get; set; }
		/// <summary>
		/// This matches the JWT result except for the audience check. An unset IsAudienceValid
		/// passes, and only an explicit false fails. Every other flag must be set, so IsExpired
		/// being null gives false.
		/// </summary>
		public bool IsValid =>
			(IsTokenFormatValid.HasValue && IsTokenFormatValid.Value == true) &&
			(IsSignatureValid.HasValue && IsSignatureValid.Value == true) &&
			(IsPayloadValid.HasValue && IsPayloadValid.Value == true) &&
			(IsExpired.HasValue && IsExpired.Value == false) &&
			(IsNotValidYet.HasValue && IsNotValidYet.Value == false) &&
			(!IsAudienceValid.HasValue || IsAudienceValid.Value == true) &&
			(IsIssuerValid.HasValue && IsIssuerValid.Value == true);

		public bool? IsExpired { get; set; }
		public bool? IsNotValidYet { get; set; }
		public bool? IsAudienceValid { get; set; }
		public bool? IsIssuerValid { get; set; }
		public DateTime? ValidFrom { get; set; }
		public DateTime? ValidTo { get; set; }
		
		// Providing these down for now as well, may or may not be a useful design.
		public JwtSecurityToken JwtSecurityToken { get; set; }
		public ClaimsPrincipal ClaimsPrincipal { get; set; }
		public OidcUserModel User { get; set; }
	}
}
