/*
 * Wraps the OIDC token validation result model, with no new token string.
 */
using Lanneno.Common.Api.Models.Authentication;

namespace Lanneno.Common.Api.Core.Models
{
	public class ValidateOidcTokenResult
	{
		public ValidateOidcTokenResultModel ValidateOidcTokenResultModel { get; set; }
	}
}
