using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Lanneno.Api.Rest.Client {
    /// <summary>
    /// The request plumbing the operations of MelnorioClient share: the HttpClient given at
    /// construction, the JSON settings, the hooks around each request, reading the JSON body and
    /// turning the status codes into results or ApiExceptions.
    /// </summary>
    public partial class MelnorioClient
    {
        /// <summary>
        /// Response header in which the server sends the renewed JWT (see ROUTES.md).
        /// </summary>
        private const string JwtResponseHeaderName = "X-New-Jwt";

        private System.Net.Http.HttpClient _httpClient;
        private static System.Lazy<Newtonsoft.Json.JsonSerializerSettings> _settings = new System.Lazy<Newtonsoft.Json.JsonSerializerSettings>(CreateSerializerSettings, true);

        /// <summary>
        /// Raised with the renewed token whenever a response carries one in its JWT header.
        /// </summary>
        public event EventHandler<string> NewJwtReceived;

        /// <summary>
        /// The client is used as given and never disposed here; relative routes are resolved
        /// against its BaseAddress, which must end in a slash.
        /// </summary>
        public MelnorioClient(System.Net.Http.HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        private static Newtonsoft.Json.JsonSerializerSettings CreateSerializerSettings()
        {
            return new Newtonsoft.Json.JsonSerializerSettings();
        }

        protected Newtonsoft.Json.JsonSerializerSettings JsonSerializerSettings {
            get { return _settings.Value; }
        }

        /// <summary>
        /// Hook called with the final relative URI before each request is sent.
        /// </summary>
        partial void PrepareRequest(System.Net.Http.HttpClient client, System.Net.Http.HttpRequestMessage request, string url);

        /// <summary>
        /// Called for every response before its status is inspected. A renewed token in the JWT
        /// header is handed to NewJwtReceived; the header's values are joined with commas.
        /// </summary>
        private void ProcessResponse(System.Net.Http.HttpClient client, System.Net.Http.HttpResponseMessage response)
        {
            if (response.Headers.TryGetValues(JwtResponseHeaderName, out IEnumerable<string> values)) {
                string token = string.Join(",", values);
                if (!string.IsNullOrEmpty(token)) {
                    NewJwtReceived?.Invoke(this, token);
                }
            }
        }

        /// <summary>
        /// Sends one request: the route with the non-null query values appended (a collection
        /// value gives the name once per item), the body as JSON when hasBody is set, and
        /// Accept: application/json. 200 returns the deserialized body (a null body throws) or,
        /// when hasResult is false, nothing; 400/401/403/404 throw
        /// ApiException&lt;LannenoApiExceptionModel&gt;, 500 ApiException&lt;string&gt;, any other
        /// status ApiException with the raw body.
        /// </summary>
        private async Task<T> SendAsync<T>(string method, string route, (string Name, object Value)[] query, object body, bool hasBody, bool hasResult, CancellationToken cancellationToken)
        {
            System.Net.Http.HttpClient httpClient = _httpClient;
            using (System.Net.Http.HttpRequestMessage httpRequestMessage = new System.Net.Http.HttpRequestMessage()) {
                if (hasBody) {
                    httpRequestMessage.Content = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings), System.Text.Encoding.UTF8, "application/json");
                }
                httpRequestMessage.Method = new System.Net.Http.HttpMethod(method);
                httpRequestMessage.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                stringBuilder.Append(route);
                stringBuilder.Append('?');
                if (query != null) {
                    foreach ((string name, object value) in query) {
                        if (value == null) {
                            continue;
                        }
                        if (value is System.Collections.IEnumerable items && !(value is string)) {
                            foreach (object item in items) {
                                stringBuilder.Append(System.Uri.EscapeDataString(name)).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                            }
                        }
                        else {
                            stringBuilder.Append(System.Uri.EscapeDataString(name)).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(value, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                        }
                    }
                }
                // Drops the trailing '?' or '&'.
                stringBuilder.Length--;
                string requestUri_ = stringBuilder.ToString();
                httpRequestMessage.RequestUri = new System.Uri(requestUri_, System.UriKind.RelativeOrAbsolute);
                PrepareRequest(httpClient, httpRequestMessage, requestUri_);
                using (System.Net.Http.HttpResponseMessage httpResponseMessage = await httpClient.SendAsync(httpRequestMessage, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(continueOnCapturedContext: false)) {
                    System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>> responseHeaders = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                    foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> header in httpResponseMessage.Headers) {
                        responseHeaders[header.Key] = header.Value;
                    }
                    if (httpResponseMessage.Content != null && httpResponseMessage.Content.Headers != null) {
                        foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> header2 in httpResponseMessage.Content.Headers) {
                            responseHeaders[header2.Key] = header2.Value;
                        }
                    }
                    ProcessResponse(httpClient, httpResponseMessage);
                    int status_ = (int)httpResponseMessage.StatusCode;
                    switch (status_) {
                        case 200: {
                                if (!hasResult) {
                                    return default(T);
                                }
                                ObjectResponseResult<T> objectResponse2 = await ReadObjectResponseAsync<T>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                if (objectResponse2.Object == null) {
                                    throw new ApiException("Response was null which was not expected.", status_, objectResponse2.Text, responseHeaders, null);
                                }
                                return objectResponse2.Object;
                            }
                        case 404:
                        case 401:
                        case 403:
                        case 400: {
                                ObjectResponseResult<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel> objectResponse3 = await ReadObjectResponseAsync<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                if (objectResponse3.Object == null) {
                                    throw new ApiException("Response was null which was not expected.", status_, objectResponse3.Text, responseHeaders, null);
                                }
                                throw new ApiException<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>("A server side error occurred.", status_, objectResponse3.Text, responseHeaders, objectResponse3.Object, null);
                            }
                        case 500: {
                                ObjectResponseResult<string> objectResponse = await ReadObjectResponseAsync<string>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                if (objectResponse.Object == null) {
                                    throw new ApiException("Response was null which was not expected.", status_, objectResponse.Text, responseHeaders, null);
                                }
                                throw new ApiException<string>("A server side error occurred.", status_, objectResponse.Text, responseHeaders, objectResponse.Object, null);
                            }
                        default: {
                                string responseData = ((httpResponseMessage.Content != null) ? (await httpResponseMessage.Content.ReadAsStringAsync().ConfigureAwait(continueOnCapturedContext: false)) : null);
                                throw new ApiException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData, responseHeaders, null);
                            }
                    }
                }
            }
        }

        /// <summary>
        /// The body as text together with the object it deserializes to.
        /// </summary>
        protected struct ObjectResponseResult<T>
        {
            public ObjectResponseResult(T responseObject, string responseText)
            {
                this.Object = responseObject;
                this.Text = responseText;
            }

            public T Object { get; }

            public string Text { get; }
        }

        /// <summary>
        /// Reads the whole body as text and deserializes it with the client's JSON settings. A
        /// body that is not valid JSON for T throws ApiException carrying the text.
        /// </summary>
        protected virtual async Task<ObjectResponseResult<T>> ReadObjectResponseAsync<T>(System.Net.Http.HttpResponseMessage response, System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>> headers, CancellationToken cancellationToken)
        {
            if (response == null || response.Content == null) {
                return new ObjectResponseResult<T>(default(T), string.Empty);
            }
            string responseText = await response.Content.ReadAsStringAsync().ConfigureAwait(continueOnCapturedContext: false);
            try {
                T typedBody = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(responseText, JsonSerializerSettings);
                return new ObjectResponseResult<T>(typedBody, responseText);
            }
            catch (Newtonsoft.Json.JsonException exception) {
                string message = "Could not deserialize the response body string as " + typeof(T).FullName + ".";
                throw new ApiException(message, (int)response.StatusCode, responseText, headers, exception);
            }
        }

        /// <summary>
        /// Formats a query value as ROUTES.md says: enums by name, bools as true/false, dates as
        /// yyyy-MM-ddTHH:mm:ss, everything else with the given culture.
        /// </summary>
        private string ConvertToString(object value, System.Globalization.CultureInfo cultureInfo)
        {
            if (value == null) {
                return "";
            }
            if (value is System.Enum) {
                return System.Convert.ToString(value, cultureInfo);
            }
            if (value is bool) {
                return System.Convert.ToString((bool)value, cultureInfo).ToLowerInvariant();
            }
            if (value is System.DateTimeOffset) {
                return ((System.DateTimeOffset)value).ToString("yyyy-MM-ddTHH:mm:ss", cultureInfo);
            }
            if (value is System.DateTime) {
                return ((System.DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss", cultureInfo);
            }
            string result = System.Convert.ToString(value, cultureInfo);
            return result == null ? "" : result;
        }
    }
}
