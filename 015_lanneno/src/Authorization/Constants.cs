using System;

namespace lanneno.Authorization;

public static class Constants
{
    /// <summary>
    /// Marked Obsolete, so any use of this constant raises a compiler warning.
    /// </summary>
    [Obsolete("Please use Lanneno.Common.Api.Constants.JwtAuthorizationHeaderName")]
    public const string JwtAuthorizationHeaderName = "X-LANNENO-Authorization";
    
    /// <summary>
    /// The name under which the principal is stored among the claims.
    /// </summary>
    public const string ClaimsItemName = "principal";
}
