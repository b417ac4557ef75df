using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace lanneno.Net.DiscovergyConnectionAPI
{
    /// <summary>
    /// OAuth 1.0a client (HMAC-SHA1): signs a request with the consumer key and secret and, when set,
    /// the token and token secret held in _params, and sends it.
    /// </summary>
    public class Manager
    {
        public readonly Dictionary<string, string> _params = new Dictionary<string, string>();

        public OAuthResponse AcquireRequestToken(string uri, string method)
        {
            return new OAuthResponse(Send(uri, method, new Dictionary<string, string> { { "oauth_callback", "oob" } }));
        }

        public OAuthResponse AcquireAccessToken(string uri, string method, string pin)
        {
            return new OAuthResponse(Send(uri, method, new Dictionary<string, string> { { "oauth_verifier", pin } }));
        }

        /// <summary>
        /// Signed call with the access token; returns the body of the reply.
        /// </summary>
        public string AcquireWebAccessToken(string uri, string method)
        {
            return Send(uri, method, new Dictionary<string, string>());
        }

        private string Send(string uri, string method, Dictionary<string, string> extra)
        {
            var request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.Headers[HttpRequestHeader.Authorization] = GetAuthorizationHeader(new Uri(uri), method, extra);
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        private string GetAuthorizationHeader(Uri uri, string method, Dictionary<string, string> extra)
        {
            var oauth = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                { "oauth_consumer_key", Get("oauth_consumer_key") },
                { "oauth_nonce", Guid.NewGuid().ToString("N") },
                { "oauth_signature_method", "HMAC-SHA1" },
                { "oauth_timestamp", ((long)(DateTime.UtcNow - DiscovergyRequest.epochUtc).TotalSeconds).ToString() },
                { "oauth_version", "1.0" }
            };
            if (!string.IsNullOrEmpty(Get("oauth_token"))) oauth["oauth_token"] = Get("oauth_token");
            foreach (var item in extra) oauth[item.Key] = item.Value;

            // The signature covers the oauth fields and the query's fields, sorted by name.
            var all = oauth.Select(p => Encode(p.Key) + "=" + Encode(p.Value)).ToList();
            if (uri.Query.Length > 1)
            {
                foreach (var pair in uri.Query.Substring(1).Split('&'))
                {
                    var parts = pair.Split(new[] { '=' }, 2);
                    all.Add(Encode(Uri.UnescapeDataString(parts[0])) + "=" + Encode(parts.Length > 1 ? Uri.UnescapeDataString(parts[1]) : ""));
                }
            }
            all.Sort(StringComparer.Ordinal);
            var baseUrl = uri.Scheme + "://" + uri.Authority + uri.AbsolutePath;
            var baseString = method.ToUpperInvariant() + "&" + Encode(baseUrl) + "&" + Encode(string.Join("&", all));
            var key = Encode(Get("oauth_consumer_secret")) + "&" + Encode(Get("oauth_token_secret"));
            using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(key)))
            {
                oauth["oauth_signature"] = Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString)));
            }

            return "OAuth " + string.Join(", ", oauth.Select(p => Encode(p.Key) + "=\"" + Encode(p.Value) + "\""));
        }

        private string Get(string name)
        {
            return _params.TryGetValue(name, out var value) ? value ?? "" : "";
        }

        private static string Encode(string value)
        {
            return Uri.EscapeDataString(value ?? "");
        }
    }
}
