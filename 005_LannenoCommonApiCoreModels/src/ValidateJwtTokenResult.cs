/*
 * Wraps the JWT validation result model together with a freshly issued token string.
 */
using Lanneno.Common.Api.Models.Authentication;

namespace Lanneno.Common.Api.Core.Models
{
    public class ValidateJwtTokenResult
    {
		public ValidateJwtTokenResultModel ValidateJwtTokenResultModel { get; set; }
		public string NewJwtToken { get; set; }
	}
}
