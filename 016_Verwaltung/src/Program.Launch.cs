using System;
using System.IdentityModel.Tokens.Jwt;
using lanneno.Launch;

namespace Verwaltung
{
    /// <summary>
    /// The members of Program that read Program.cs's start state: the launch options and the
    /// expiry of the current token.
    /// </summary>
    static partial class Program
    {
        public static LaunchManager LaunchOptions => Launcher;

        public static AccessTokenInfo AccessToken => new AccessTokenInfo(AuthService.GetCurrentUserJwt());

        /// <summary>
        /// The current JWT's expiry; null while there is no token.
        /// </summary>
        public class AccessTokenInfo
        {
            public AccessTokenInfo(string jwt)
            {
                ValidToUtc = string.IsNullOrEmpty(jwt) ? (DateTime?)null : new JwtSecurityToken(jwt).ValidTo;
            }

            public DateTime? ValidToUtc { get; }
        }
    }
}
