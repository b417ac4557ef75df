/*
 * Keeps the current user's JWT in memory together with an authenticated flag, and reads
 * application identity values from AssemblyHelper. UpdateToken stores the first comma-separated
 * part of the given string when it is non-empty and differs from the stored token. It then marks
 * the service as authenticated and passes the token's expiry to an optional AutoLogOutManager.
 * InvalidateToken resets both the token and the flag. GetCurrentUser reads the Username claim from
 * the stored token.
 */
using System;
using System.Linq;
using System.Security.Claims;
using lanneno.User;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;
using Lanneno.Common.Standard.Helpers;

namespace LANNENO.UI.Winforms.Authentication
{
    public class AuthenticationService : IAuthenticationService
    {
        string token = string.Empty;
        private bool isAuthenticated = false;

        public string GetApplicationGuid()
        {
            return AssemblyHelper.GetAppGuidOfEntryOrExecutingAssembly();
        }

        public string GetApplicationName()
        {
            return AssemblyHelper.GetManifestModuleNameWithoutExtension();
        }

        public string GetCurrentUserJwt()
        {
            return this.token;
        }

        public void InvalidateToken()
        {
            token = string.Empty;
            isAuthenticated = false;
        }

        public void UpdateToken(string tokenString, AutoLogOutManager? autoLogOutManager)
        {
            // For example, "aaa.bbb.ccc,extra" yields "aaa.bbb.ccc"; a null input yields null and
            // returns early.
            string? jwtString = tokenString?.Split(',').FirstOrDefault();

            // Receiving the same token again changes nothing, so the logout manager is not sent
            // the same expiry again.
            if (string.IsNullOrEmpty(jwtString) || jwtString.Equals(token))
                return;

            this.token = jwtString;
            isAuthenticated = true;

            autoLogOutManager?.UpdateValidTo(GetValidToUtcFromJwt());
        }

        internal string GetCurrentUser()
        {
            if (isAuthenticated)
            {
                // ReadJwtToken only parses the token and checks no signature; a malformed token
                // throws here.
                Claim? usernameClaim = new ClaimsIdentity(new JwtSecurityTokenHandler().ReadJwtToken(token).Claims).FindFirst("Username");
                if (usernameClaim != null)
                {
                    return usernameClaim.Value;
                }
            }
            return string.Empty;
        }

        private DateTime GetValidToUtcFromJwt()
        {
            if (string.IsNullOrEmpty(token))
            {
                // With no token stored, the expiry is reported as the current time.
                return DateTime.UtcNow;
            }

            JwtSecurityToken jwt = new JwtSecurityToken(token);
            // ValidTo is the UTC time from the token's exp claim.
            return jwt.ValidTo;
        }
    }
}
