using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace lanneno.Net.DiscovergyConnectionAPI
{
    /// <summary>
    /// Owner entry of the consumer registration JSON; no field of it is read.
    /// </summary>
    public class Principal
    {
    }

    /// <summary>
    /// Request token and secret of the first OAuth 1 step.
    /// </summary>
    public class OAuth1Token
    {
        public string Token { get; set; }

        public string Secret { get; set; }
    }

    /// <summary>
    /// Access token and secret of the last OAuth 1 step.
    /// </summary>
    public class oAuthAccessToken
    {
        public string Token { get; set; }

        public string Secret { get; set; }
    }

    /// <summary>
    /// Verifier that authorizes the request token.
    /// </summary>
    public class oauthVerifier
    {
        public string Pin { get; set; }
    }

    /// <summary>
    /// Body of a signed API call.
    /// </summary>
    public class WebsiteAccessCode
    {
        public string Code { get; set; }
    }

    /// <summary>
    /// Form fields or headers of a request; as a post body "key=value&amp;..." with escaped values.
    /// </summary>
    public class RequestValues : NameValueCollection
    {
        public string toPostString()
        {
            return string.Join("&", AllKeys.Select(key => System.Uri.EscapeDataString(key) + "=" + System.Uri.EscapeDataString(this[key] ?? "")));
        }
    }

    /// <summary>
    /// Fields of a form-encoded OAuth reply, e.g. "oauth_token=a&amp;oauth_token_secret=b".
    /// </summary>
    public class OAuthResponse
    {
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public OAuthResponse(string text)
        {
            foreach (var pair in (text ?? "").Split('&'))
            {
                var parts = pair.Split(new[] { '=' }, 2);
                if (parts[0].Length > 0)
                    _values[System.Uri.UnescapeDataString(parts[0])] = parts.Length > 1 ? System.Uri.UnescapeDataString(parts[1]) : "";
            }
        }

        public string this[string name] => _values.TryGetValue(name, out var value) ? value : null;
    }
}
