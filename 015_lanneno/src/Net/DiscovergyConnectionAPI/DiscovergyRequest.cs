/*
 * Wraps the Discovergy public API's OAuth 1 flow and data calls as static methods. The parameter
 * types set the order: reqConsumer yields a Consumer, reqOAuth1Token turns its key and secret into
 * a request token, AuthorizeRequestToken trades that token plus email and password for a verifier,
 * obtainAccessToken exchanges all three for an access token, and getMeters or getWebsiteAccessCode
 * use the consumer with that access token. The OAuth calls hand their credentials to a new Manager
 * each time, while the plain HTTP calls go through the private builders and readers at the end.
 */
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace lanneno.Net.DiscovergyConnectionAPI
{
    public static class DiscovergyRequest
    {
        public static readonly DateTime epochUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private static readonly Microsoft.Extensions.Logging.ILogger logger = ServiceFactory.LoggerFactory.CreateLogger(typeof(DiscovergyRequest));
        /// <summary>
        /// Sent as the value of a User-Agent form field in reqConsumer's POST body, not as an HTTP
        /// header.
        /// </summary>
        private static readonly string CallbackUrl = "oob";
        /// <summary>
        /// Puts the request token and the escaped email and password into the authorize URL's
        /// query, sends a GET and takes the verifier from the reply text; a null email or password
        /// becomes an empty string first.
        /// </summary>
        public static oauthVerifier AuthorizeRequestToken(OAuth1Token oAuthToken, string email, string password)
        {
            oauthVerifier result = new oauthVerifier();
            StringBuilder sb2 = new StringBuilder();
            sb2.Append("https://api.discovergy.com/public/v1/oauth1/authorize");
            sb2.Append("?oauth_token=").Append(oAuthToken.Token).Append("&");
            sb2.Append("email_address=").Append(Uri.EscapeDataString(email ?? "")).Append("&");
            sb2.Append("password=").Append(Uri.EscapeDataString(password ?? ""));
            var targetURI2 = new Uri(sb2.ToString());

            HttpWebRequest webRequest3 = MakeGetRequest(targetURI2);
            string webResponse2 = "";
            try
            {
                webResponse2 = GetResponseForGet(webRequest3.GetResponse());
            }
            catch (Exception e)
            {
                // Exceptions are logged and swallowed here, so webResponse2 keeps its empty
                // starting value.
                logger.LogError(e, "Dalretia authorization for Discovergy not successfull");
            }
            // Pin is the text between the first and second '=': a reply of "x=abc" gives "abc".
            result.Pin = webResponse2.Split('=')[1];
            return result;
        }

        /// <summary>
        /// Loads the consumer key/secret and access token/secret into Manager's parameters and
        /// stores whatever AcquireWebAccessToken returns for the meters endpoint as the result's
        /// Code.
        /// </summary>
        public static WebsiteAccessCode getMeters(Consumer consumer, oAuthAccessToken AccToken)
        {
            WebsiteAccessCode result = new WebsiteAccessCode();
            StringBuilder sb3 = new StringBuilder();
            sb3.Append("https://api.discovergy.com/public/v1/meters");
            var targetURI3 = new Uri(sb3.ToString());
            Manager manager = new Manager();
            manager._params["oauth_consumer_key"] = consumer.Key;
            manager._params["oauth_consumer_secret"] = consumer.Secret;
            manager._params["oauth_token_secret"] = AccToken.Secret;
            manager._params["oauth_token"] = AccToken.Token;
            result.Code = manager.AcquireWebAccessToken(targetURI3.ToString(), "GET");
            return result;
        }

        /// <summary>
        /// Same steps as getMeters against the context endpoint, with CustomerEmail escaped into
        /// the user parameter; a null CustomerEmail makes Uri.EscapeDataString throw
        /// ArgumentNullException.
        /// </summary>
        public static WebsiteAccessCode getWebsiteAccessCode(string CustomerEmail, Consumer consumer, oAuthAccessToken AccToken)
        {
            WebsiteAccessCode result = new WebsiteAccessCode();
            StringBuilder sb3 = new StringBuilder();
            sb3.Append("https://api.discovergy.com/public/v1/context?user=").Append(Uri.EscapeDataString(CustomerEmail));
            var targetURI3 = new Uri(sb3.ToString());
            Manager manager = new Manager();
            manager._params["oauth_consumer_key"] = consumer.Key;
            manager._params["oauth_consumer_secret"] = consumer.Secret;
            manager._params["oauth_token_secret"] = AccToken.Secret;
            manager._params["oauth_token"] = AccToken.Token;
            result.Code = manager.AcquireWebAccessToken(targetURI3.ToString(), "GET");
            return result;
        }

        /// <summary>
        /// Needs the request token that AuthorizeRequestToken approved; its Pin goes to
        /// AcquireAccessToken, and the reply's oauth_token and oauth_token_secret become the access
        /// token.
        /// </summary>
        public static oAuthAccessToken obtainAccessToken(Consumer consumer, OAuth1Token oAuthToken, oauthVerifier Verifier)
        {
            oAuthAccessToken result = new oAuthAccessToken();
            Manager manager = new Manager();
            manager._params["oauth_consumer_key"] = consumer.Key;
            manager._params["oauth_consumer_secret"] = consumer.Secret;
            manager._params["oauth_token_secret"] = oAuthToken.Secret;
            manager._params["oauth_token"] = oAuthToken.Token;
            OAuthResponse response = manager.AcquireAccessToken("https://api.discovergy.com/public/v1/oauth1/access_token", "GET", Verifier.Pin);
            result.Token = response["oauth_token"];
            result.Secret = response["oauth_token_secret"];
            return result;
        }

        /// <summary>
        /// POSTs the form body to the customers endpoint with no extra headers and deserializes the
        /// JSON reply into a Consumer; errors from GetResponse reach the caller.
        /// </summary>
        public static Consumer reqConsumer()
        {
            var targetURI = new Uri("https://api.discovergy.com/public/v1/customers");
            RequestValues myHeader = new RequestValues();
            RequestValues myPostValue = new RequestValues() {
                { "User-Agent", CallbackUrl }
            };

            //post consumer info here
            HttpWebRequest webRequest = MakeHeader(targetURI, myHeader, myPostValue);
            WebResponse webResponse = webRequest.GetResponse();
            string response = GetResponseForGet(webResponse);
            return JsonConvert.DeserializeObject<Consumer>(response);
        }

        /// <summary>
        /// Only the consumer key and secret go into Manager, since no token exists yet at this
        /// step.
        /// </summary>
        public static OAuth1Token reqOAuth1Token(Consumer consumer)
        {
            OAuth1Token result = new OAuth1Token();
            Manager manager = new Manager();
            manager._params["oauth_consumer_key"] = consumer.Key;
            manager._params["oauth_consumer_secret"] = consumer.Secret;
            OAuthResponse response = manager.AcquireRequestToken("https://api.discovergy.com/public/v1/oauth1/request_token", "GET");
            //return the oAuth token
            result.Secret = response["oauth_token_secret"];
            result.Token = response["oauth_token"];
            return result;
        }
        #region private
        /// <summary>
        /// Returns an unsent GET asking for JSON; the request goes out when the caller invokes
        /// GetResponse.
        /// </summary>
        private static HttpWebRequest MakeGetRequest(Uri targetUri)
        {
            var webRequest = (HttpWebRequest)WebRequest.Create(targetUri.ToString());
            webRequest.Method = "GET";
            webRequest.Accept = "application/json";
            return webRequest;
        }

        /// <summary>
        /// Writes the form body before returning, so the caller only has to call GetResponse.
        /// </summary>
        private static HttpWebRequest MakeHeader(Uri targetUri, RequestValues headers, RequestValues postValues)
        {
            // Changes the process-wide ServicePointManager setting, so later connections are
            // affected too.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var webRequest = (HttpWebRequest)WebRequest.Create(targetUri.ToString());
            webRequest.Method = "POST";
            webRequest.Accept = "application/json";
            webRequest.ContentType = "application/x-www-form-urlencoded";

            webRequest.Headers.Add(headers);
            // ContentLength must be the UTF-8 byte count, not the character count, since
            // HttpWebRequest checks the bytes written against it.
            byte[] byteArray = Encoding.UTF8.GetBytes(postValues.toPostString());
            webRequest.ContentLength = byteArray.Length;
            using (Stream postStream = webRequest.GetRequestStream())
            {
                postStream.Write(byteArray, 0, byteArray.Length);
            }

            return webRequest;
        }
        private static string GetResponseForGet(WebResponse response)
        {
            return GetResponseForGet(response.GetResponseStream());
        }

        /// <summary>
        /// StreamReader detects a byte order mark and otherwise decodes UTF-8; disposing it also
        /// closes the response stream.
        /// </summary>
        private static string GetResponseForGet(Stream webResponse)
        {
            string result = "";
            using (var sr = new StreamReader(webResponse))
            {
                result = sr.ReadToEnd();
            }
            return result;
        }
        #endregion
    }
}
