using System.Security.Claims;
using System.Text;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace MelnorioServer;

/// <summary>
/// Issues and reads the session token: an HS256 JWT with the claim Username and an expiry (exp).
/// The clients send it back bare (REST: Authorization; SOAP: the proxy's JWT header) and take
/// the renewed one from the response headers named in JwtHeaders.
/// </summary>
public sealed class JwtIssuer
{
    /// <summary>
    /// X-New-Jwt is read by 003 MelnorioClient (ROUTES.md). The SOAP proxy
    /// (016 AuthenticatedMelnorioService) sends and reads its JWT under a hidden header name,
    /// which this build's string decoder gives as "#585720"; the server uses that name too.
    /// </summary>
    public static readonly string[] JwtHeaders = { "X-New-Jwt", "#585720" };

    /// <summary>The request headers a client's current JWT may come in.</summary>
    public static readonly string[] RequestJwtHeaders = { "Authorization", "#585720" };

    /// <summary>HttpContext.Items key under which a login operation leaves the signed-in user name.</summary>
    public const string SignedInUserKey = "MelnorioServer.SignedInUser";

    private readonly SymmetricSecurityKey _key;
    private readonly TimeSpan _lifetime;
    private readonly JsonWebTokenHandler _handler = new();

    public JwtIssuer(IConfiguration configuration)
    {
        _key = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(configuration["Jwt:Key"]));
        _lifetime = TimeSpan.FromMinutes(configuration.GetValue("Jwt:LifetimeMinutes", 60));
    }

    public string Issue(string userName)
    {
        return _handler.CreateToken(new SecurityTokenDescriptor
        {
            Subject = new ClaimsIdentity(new[] { new Claim("Username", userName) }),
            Expires = DateTime.UtcNow.Add(_lifetime),
            SigningCredentials = new SigningCredentials(_key, SecurityAlgorithms.HmacSha256)
        });
    }

    /// <summary>
    /// The user name of a valid, unexpired token of this server; null for anything else.
    /// </summary>
    public string UserOf(string token)
    {
        if (string.IsNullOrWhiteSpace(token))
        {
            return null;
        }
        token = token.Split(',')[0].Trim();
        if (token.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
        {
            token = token.Substring(7).Trim();
        }
        TokenValidationResult result = _handler.ValidateTokenAsync(token, new TokenValidationParameters
        {
            ValidateIssuer = false,
            ValidateAudience = false,
            IssuerSigningKey = _key,
            ClockSkew = TimeSpan.Zero
        }).GetAwaiter().GetResult();
        return result.IsValid && result.Claims.TryGetValue("Username", out object name) ? name as string : null;
    }

    /// <summary>
    /// The user of the valid token the request came with, or null.
    /// </summary>
    public string RequestUser(HttpContext context)
    {
        string user = null;
        foreach (string header in RequestJwtHeaders)
        {
            user ??= UserOf(context.Request.Headers[header].ToString());
        }
        return user;
    }

    /// <summary>
    /// Every answer except 401 carries a JWT: a fresh one for the user a login operation signed
    /// in, else a renewed one for the valid token the request came with, else none.
    /// </summary>
    public Task AddRenewedToken(HttpContext context)
    {
        if (context.Response.StatusCode == StatusCodes.Status401Unauthorized)
        {
            return Task.CompletedTask;
        }
        string user = context.Items[SignedInUserKey] as string ?? RequestUser(context);
        if (user != null)
        {
            string token = Issue(user);
            foreach (string header in JwtHeaders)
            {
                context.Response.Headers[header] = token;
            }
        }
        return Task.CompletedTask;
    }
}
