/*
 * Wraps four GET endpoints of a REST API, plus the short form of a save call, as typed C# calls
 * that all share the one HttpClient kept in _httpClient. Each endpoint has three entry points. The
 * first is an overload without a token that passes CancellationToken.None. The second is a
 * blocking variant that runs the async call on the thread pool and waits for it. The third is the
 * full async method that does the work. That method builds a relative URI, lets PrepareRequest
 * adjust the request, sends it, collects the response headers and passes the response to
 * ProcessResponse. It then turns the status code into either the parsed result, on 200 only, or an
 * ApiException that carries the raw body text and the headers. ReadObjectResponseAsync parses the
 * body and returns both the object and the text it was read from.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using lanneno.Data.Entities.Postfach;
using lanneno.Data.Entities.Provision.Sonderkondition;
using lanneno.Data.Entities.Prozess;

namespace Lanneno.Api.Rest.Client {
    public partial class MelnorioClient: IMelnorioClient
    {
        /// <summary>
        /// Forwards to the token-taking overload with CancellationToken.None, so a caller of this
        /// form has no way to cancel the request or the body read.
        /// </summary>
        public virtual Task<ICollection<Postfach>> Postfachverwaltung_GetAlleAsync()
        {
            return Postfachverwaltung_GetAlleAsync(CancellationToken.None);
        }
        /// <summary>
        /// Blocking variant. Task.Run starts the async call on a thread-pool thread, so the wait
        /// below does not block a caller's single-threaded synchronization context.
        /// GetAwaiter().GetResult() rethrows an ApiException as it is, not wrapped in an
        /// AggregateException, so catch blocks work the same as for the async form.
        /// </summary>
        public virtual ICollection<Postfach> Postfachverwaltung_GetAlle()
        {
            return System.Threading.Tasks.Task.Run(async () => {
                return await Postfachverwaltung_GetAlleAsync(CancellationToken.None);
            }).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Reads the whole collection from api/Postfachverwaltung, with no query string. Only
        /// status 200 with a body that parses to an object returns a value. Every other outcome
        /// throws, so the caller gets either a collection or an exception, never null.
        /// </summary>
        public virtual async Task<ICollection<Postfach>> Postfachverwaltung_GetAlleAsync(CancellationToken cancellationToken)
        {
            // Uses the client kept on the instance rather than a new one per call.
            // httpClientDisposed stays false, so the finally at the end leaves this client open
            // for later calls.
            System.Net.Http.HttpClient httpClient = _httpClient;
            bool httpClientDisposed = false;
            try {
                // The request message is created per call. The using block disposes it once the
                // response has been handled or an exception leaves the block.
                using (System.Net.Http.HttpRequestMessage httpRequestMessage = new System.Net.Http.HttpRequestMessage()) {
                    httpRequestMessage.Method = new System.Net.Http.HttpMethod("GET");
                    // Asks the server for a JSON body; a server may still answer with something
                    // else, which ReadObjectResponseAsync then has to handle.
                    httpRequestMessage.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                    stringBuilder.Append("api/Postfachverwaltung");
                    string requestUri_ = stringBuilder.ToString();
                    // RelativeOrAbsolute takes the path as a relative URI. HttpClient combines a
                    // relative URI with its BaseAddress when sending, so the client needs one
                    // unless PrepareRequest sets an absolute URI.
                    httpRequestMessage.RequestUri = new System.Uri(requestUri_, System.UriKind.RelativeOrAbsolute);
                    // Called after the method, Accept header and URI are set and before sending,
                    // so it receives the final request together with the URI string.
                    PrepareRequest(httpClient, httpRequestMessage, requestUri_);
                    // With ResponseHeadersRead, SendAsync returns as soon as the headers arrive
                    // and the body is read later in the switch. That is why the response may only
                    // be disposed after the switch has finished.
                    System.Net.Http.HttpResponseMessage httpResponseMessage = await httpClient.SendAsync(httpRequestMessage, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    // Set to true, so the finally below disposes the response and its body on
                    // every path, including each throw inside the switch.
                    bool httpResponseMessageIsDisposed = true;
                    try {
                        // Collects all headers into one dictionary, which goes to
                        // ReadObjectResponseAsync and to every ApiException. Content headers are
                        // written after the message headers, so a name present in both ends up
                        // with the content header's values.
                        System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>> responseHeaders = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> header in httpResponseMessage.Headers) {
                            responseHeaders[header.Key] = header.Value;
                        }
                        // Content may be null, so content headers are only merged when there is
                        // content.
                        if (httpResponseMessage.Content != null && httpResponseMessage.Content.Headers != null) {
                            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> header2 in httpResponseMessage.Content.Headers) {
                                responseHeaders[header2.Key] = header2.Value;
                            }
                        }
                        // Runs before the status is checked, so it sees every response, success or
                        // error, while the body is still unread.
                        ProcessResponse(httpClient, httpResponseMessage);
                        // The status is cast to int so the switch can match plain numbers,
                        // including codes that have no named HttpStatusCode member.
                        int status_ = (int)httpResponseMessage.StatusCode;
                        switch (status_) {
                            // Only 200 counts as success. Any other 2xx code, such as 201 or 204,
                            // falls to default and throws.
                            case 200: {
                                    ObjectResponseResult<ICollection<Postfach>> objectResponse2 = await ReadObjectResponseAsync<System.Collections.Generic.ICollection<lanneno.Data.Entities.Postfach.Postfach>>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    // If ReadObjectResponseAsync yields no object, the raw text
                                    // goes into a plain ApiException instead of null being
                                    // returned.
                                    if (objectResponse2.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse2.Text, responseHeaders, null);
                                    }
                                    return objectResponse2.Object;
                                }
                            // 404, 401, 403 and 400 all expect a LannenoApiExceptionModel body
                            // and always throw. If the model parses, it goes into the typed
                            // ApiException; if it is null, the plain ApiException carries the raw
                            // text instead.
                            case 404: {
                                    // The typed exception carries both the parsed model and the
                                    // text it came from, so a handler can read the server's fields
                                    // or log the original body.
                                    ObjectResponseResult<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel> objectResponse3 = await ReadObjectResponseAsync<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse3.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse3.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>("A server side error occurred.", status_, objectResponse3.Text, responseHeaders, objectResponse3.Object, null);
                                }
                            case 401: {
                                    ObjectResponseResult<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel> objectResponse4 = await ReadObjectResponseAsync<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse4.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse4.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>("A server side error occurred.", status_, objectResponse4.Text, responseHeaders, objectResponse4.Object, null);
                                }
                            case 403: {
                                    ObjectResponseResult<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel> objectResponse5 = await ReadObjectResponseAsync<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse5.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse5.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>("A server side error occurred.", status_, objectResponse5.Text, responseHeaders, objectResponse5.Object, null);
                                }
                            case 400: {
                                    ObjectResponseResult<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel> objectResponse6 = await ReadObjectResponseAsync<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse6.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse6.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>("A server side error occurred.", status_, objectResponse6.Text, responseHeaders, objectResponse6.Object, null);
                                }
                            // A 500 body is read as a plain string, not as the error model. A
                            // non-null string becomes the payload of ApiException<string>, next to
                            // the same raw text.
                            case 500: {
                                    ObjectResponseResult<string> objectResponse = await ReadObjectResponseAsync<string>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<string>("A server side error occurred.", status_, objectResponse.Text, responseHeaders, objectResponse.Object, null);
                                }
                            // Handles every code not listed above. For example, a 502 throws with
                            // the message "The HTTP status code of the response was not expected
                            // (502)." and carries the unparsed body.
                            default: {
                                    // The body is read as raw text without parsing; with no
                                    // content, the exception gets null as its response data. This
                                    // read is not given the cancellation token, so cancelling does
                                    // not stop it.
                                    string responseData = ((httpResponseMessage.Content != null) ? (await httpResponseMessage.Content.ReadAsStringAsync().ConfigureAwait(continueOnCapturedContext: false)) : null);
                                    throw new ApiException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData, responseHeaders, null);
                                }
                        }
                    }
                    finally {
                        // Runs after a return or a throw from the switch, so no response stream
                        // stays open after the method ends.
                        if (httpResponseMessageIsDisposed) {
                            httpResponseMessage.Dispose();
                        }
                    }
                }
            }
            finally {
                // The flag is still false here, so the shared client is not disposed and later
                // calls on this instance can keep using it.
                if (httpClientDisposed) {
                    httpClient.Dispose();
                }
            }
        }
        /// <summary>
        /// Forwards id with CancellationToken.None. A null id is passed on as it is, and the URI is
        /// then built without a query.
        /// </summary>
        public virtual Task<Postfach> Postfachverwaltung_GetAsync(long? id)
        {
            return Postfachverwaltung_GetAsync(id, CancellationToken.None);
        }
        /// <summary>
        /// Blocking form of the id lookup. Task.Run and GetResult work as in
        /// Postfachverwaltung_GetAlle, and exceptions come out unwrapped.
        /// </summary>
        public virtual Postfach Postfachverwaltung_Get(long? id)
        {
            return System.Threading.Tasks.Task.Run(async () => {
                return await Postfachverwaltung_GetAsync(id, CancellationToken.None);
            }).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Reads one entry by id. The path ends in the literal segment id, and the value goes in
        /// the query parameter named id, not in the path. The steps from PrepareRequest to the
        /// status switch match Postfachverwaltung_GetAlleAsync; only the URI and the 200 result
        /// type differ.
        /// </summary>
        public virtual async Task<Postfach> Postfachverwaltung_GetAsync(long? id, CancellationToken cancellationToken)
        {
            System.Net.Http.HttpClient httpClient = _httpClient;
            bool httpClientDisposed = false;
            try {
                using (System.Net.Http.HttpRequestMessage httpRequestMessage = new System.Net.Http.HttpRequestMessage()) {
                    httpRequestMessage.Method = new System.Net.Http.HttpMethod("GET");
                    httpRequestMessage.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                    stringBuilder.Append("api/Postfachverwaltung/id");
                    // The '?' is always appended and one character is trimmed below, so the same
                    // code gives a valid URI whether id is set or not.
                    stringBuilder.Append('?');
                    // A null id leaves out the parameter entirely, so the request reaches the same
                    // path with no id at all.
                    if (id != null) {
                        // Both name and value are percent-escaped. ConvertToString gets
                        // InvariantCulture, so the value's formatting does not depend on the
                        // current thread's culture. The trailing '&' keeps the pattern the same
                        // for every parameter, and the trim below removes it.
                        stringBuilder.Append(System.Uri.EscapeDataString("id")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(id, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // Drops the last character. With id = 42 the builder holds
                    // api/Postfachverwaltung/id?id=42& and ends as
                    // api/Postfachverwaltung/id?id=42. With id null it holds
                    // api/Postfachverwaltung/id? and the '?' is removed.
                    stringBuilder.Length--;
                    string requestUri_ = stringBuilder.ToString();
                    httpRequestMessage.RequestUri = new System.Uri(requestUri_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(httpClient, httpRequestMessage, requestUri_);
                    // ResponseHeadersRead again leaves the body unread until the switch, which is
                    // why the response is disposed only in the finally below.
                    System.Net.Http.HttpResponseMessage httpResponseMessage = await httpClient.SendAsync(httpRequestMessage, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    bool httpResponseMessageIsDisposed = true;
                    try {
                        // Content headers overwrite message headers with the same name, exactly as
                        // in the collection call.
                        System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>> responseHeaders = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> header in httpResponseMessage.Headers) {
                            responseHeaders[header.Key] = header.Value;
                        }
                        if (httpResponseMessage.Content != null && httpResponseMessage.Content.Headers != null) {
                            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> header2 in httpResponseMessage.Content.Headers) {
                                responseHeaders[header2.Key] = header2.Value;
                            }
                        }
                        // ProcessResponse runs before the status check, so it also sees the error
                        // responses for this id.
                        ProcessResponse(httpClient, httpResponseMessage);
                        int status_ = (int)httpResponseMessage.StatusCode;
                        switch (status_) {
                            // Returns a single Postfach. A body that yields no object throws, so
                            // callers get either an entry or an exception.
                            case 200: {
                                    ObjectResponseResult<Postfach> objectResponse2 = await ReadObjectResponseAsync<lanneno.Data.Entities.Postfach.Postfach>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse2.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse2.Text, responseHeaders, null);
                                    }
                                    return objectResponse2.Object;
                                }
                            // 404, 401, 403 and 400 follow the same two-step rule as in the
                            // collection call: a typed exception with the model, or a plain one
                            // with the raw text.
                            case 404: {
                                    ObjectResponseResult<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel> objectResponse3 = await ReadObjectResponseAsync<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse3.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse3.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>("A server side error occurred.", status_, objectResponse3.Text, responseHeaders, objectResponse3.Object, null);
                                }
                            case 401: {
                                    ObjectResponseResult<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel> objectResponse4 = await ReadObjectResponseAsync<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse4.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse4.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>("A server side error occurred.", status_, objectResponse4.Text, responseHeaders, objectResponse4.Object, null);
                                }
                            case 403: {
                                    ObjectResponseResult<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel> objectResponse5 = await ReadObjectResponseAsync<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse5.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse5.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>("A server side error occurred.", status_, objectResponse5.Text, responseHeaders, objectResponse5.Object, null);
                                }
                            case 400: {
                                    ObjectResponseResult<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel> objectResponse6 = await ReadObjectResponseAsync<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse6.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse6.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>("A server side error occurred.", status_, objectResponse6.Text, responseHeaders, objectResponse6.Object, null);
                                }
                            // 500 uses the string payload here too, so handlers written for the
                            // collection call catch it the same way.
                            case 500: {
                                    ObjectResponseResult<string> objectResponse = await ReadObjectResponseAsync<string>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<string>("A server side error occurred.", status_, objectResponse.Text, responseHeaders, objectResponse.Object, null);
                                }
                            // Every other code, including other 2xx codes, throws with the code in
                            // the message and the raw body attached.
                            default: {
                                    string responseData = ((httpResponseMessage.Content != null) ? (await httpResponseMessage.Content.ReadAsStringAsync().ConfigureAwait(continueOnCapturedContext: false)) : null);
                                    throw new ApiException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData, responseHeaders, null);
                                }
                        }
                    }
                    finally {
                        // The response is disposed on every path out of the switch.
                        if (httpResponseMessageIsDisposed) {
                            httpResponseMessage.Dispose();
                        }
                    }
                }
            }
            finally {
                // The shared client is left open, as in the other calls.
                if (httpClientDisposed) {
                    httpClient.Dispose();
                }
            }
        }
        /// <summary>
        /// Forwards sonderkonditionId with CancellationToken.None. A null value is sent on and
        /// produces a URI without a query.
        /// </summary>
        public virtual Task<SonderkonditionenProvision> Provision_GetSonderkonditionenProvisionAsync(int? sonderkonditionId)
        {
            return Provision_GetSonderkonditionenProvisionAsync(sonderkonditionId, CancellationToken.None);
        }
        /// <summary>
        /// Blocking form; it waits on a thread-pool task so the caller's context is not needed to
        /// finish the call.
        /// </summary>
        public virtual SonderkonditionenProvision Provision_GetSonderkonditionenProvision(int? sonderkonditionId)
        {
            return System.Threading.Tasks.Task.Run(async () => {
                return await Provision_GetSonderkonditionenProvisionAsync(sonderkonditionId, CancellationToken.None);
            }).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Reads one SonderkonditionenProvision, selected by the optional query parameter
        /// sonderkonditionId. Building, sending and status handling follow the same order as the
        /// other calls.
        /// </summary>
        public virtual async Task<SonderkonditionenProvision> Provision_GetSonderkonditionenProvisionAsync(int? sonderkonditionId, CancellationToken cancellationToken)
        {
            System.Net.Http.HttpClient httpClient = _httpClient;
            bool httpClientDisposed = false;
            try {
                using (System.Net.Http.HttpRequestMessage httpRequestMessage = new System.Net.Http.HttpRequestMessage()) {
                    httpRequestMessage.Method = new System.Net.Http.HttpMethod("GET");
                    httpRequestMessage.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                    // The path string is sent exactly as written, with the action name appearing
                    // twice.
                    stringBuilder.Append("api/Provision/GetSonderkonditionenProvision/GetSonderkonditionenProvision");
                    // The '?' is added up front and removed again below if no parameter follows.
                    stringBuilder.Append('?');
                    // Only a non-null sonderkonditionId adds a query pair. The int is formatted
                    // through ConvertToString with InvariantCulture and then percent-escaped.
                    if (sonderkonditionId != null) {
                        stringBuilder.Append(System.Uri.EscapeDataString("sonderkonditionId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(sonderkonditionId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // With sonderkonditionId = 7 the builder ends in ?sonderkonditionId=7& and
                    // loses the '&'. With null it ends in ? and loses the '?', leaving the bare
                    // path.
                    stringBuilder.Length--;
                    string requestUri_ = stringBuilder.ToString();
                    httpRequestMessage.RequestUri = new System.Uri(requestUri_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(httpClient, httpRequestMessage, requestUri_);
                    // The token reaches SendAsync and the parsing calls below, but not the raw
                    // read in default.
                    System.Net.Http.HttpResponseMessage httpResponseMessage = await httpClient.SendAsync(httpRequestMessage, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    bool httpResponseMessageIsDisposed = true;
                    try {
                        System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>> responseHeaders = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> header in httpResponseMessage.Headers) {
                            responseHeaders[header.Key] = header.Value;
                        }
                        if (httpResponseMessage.Content != null && httpResponseMessage.Content.Headers != null) {
                            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> header2 in httpResponseMessage.Content.Headers) {
                                responseHeaders[header2.Key] = header2.Value;
                            }
                        }
                        // The response hook runs for every status before the switch chooses a
                        // result or an exception.
                        ProcessResponse(httpClient, httpResponseMessage);
                        int status_ = (int)httpResponseMessage.StatusCode;
                        switch (status_) {
                            case 200: {
                                    // Parses the single object on 200. No object means
                                    // ApiException, so this method never returns null.
                                    ObjectResponseResult<SonderkonditionenProvision> objectResponse2 = await ReadObjectResponseAsync<lanneno.Data.Entities.Provision.Sonderkondition.SonderkonditionenProvision>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse2.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse2.Text, responseHeaders, null);
                                    }
                                    return objectResponse2.Object;
                                }
                            case 404: {
                                    ObjectResponseResult<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel> objectResponse3 = await ReadObjectResponseAsync<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse3.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse3.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>("A server side error occurred.", status_, objectResponse3.Text, responseHeaders, objectResponse3.Object, null);
                                }
                            case 401: {
                                    ObjectResponseResult<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel> objectResponse4 = await ReadObjectResponseAsync<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse4.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse4.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>("A server side error occurred.", status_, objectResponse4.Text, responseHeaders, objectResponse4.Object, null);
                                }
                            case 403: {
                                    ObjectResponseResult<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel> objectResponse5 = await ReadObjectResponseAsync<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse5.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse5.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>("A server side error occurred.", status_, objectResponse5.Text, responseHeaders, objectResponse5.Object, null);
                                }
                            case 400: {
                                    ObjectResponseResult<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel> objectResponse6 = await ReadObjectResponseAsync<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse6.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse6.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>("A server side error occurred.", status_, objectResponse6.Text, responseHeaders, objectResponse6.Object, null);
                                }
                            // The 500 body is again read as a string and thrown as
                            // ApiException<string>.
                            case 500: {
                                    ObjectResponseResult<string> objectResponse = await ReadObjectResponseAsync<string>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<string>("A server side error occurred.", status_, objectResponse.Text, responseHeaders, objectResponse.Object, null);
                                }
                            // Unlisted codes throw with the raw text and the code in the message,
                            // for example "(503)".
                            default: {
                                    string responseData = ((httpResponseMessage.Content != null) ? (await httpResponseMessage.Content.ReadAsStringAsync().ConfigureAwait(continueOnCapturedContext: false)) : null);
                                    throw new ApiException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData, responseHeaders, null);
                                }
                        }
                    }
                    finally {
                        // Disposing here also releases the body stream left open by
                        // ResponseHeadersRead.
                        if (httpResponseMessageIsDisposed) {
                            httpResponseMessage.Dispose();
                        }
                    }
                }
            }
            finally {
                if (httpClientDisposed) {
                    httpClient.Dispose();
                }
            }
        }
        /// <summary>
        /// Forwards with CancellationToken.None, so this form cannot be cancelled.
        /// </summary>
        public virtual Task<ICollection<ProzessStatusArt>> Prozess_GetProzessStatusArtenAsync()
        {
            return Prozess_GetProzessStatusArtenAsync(CancellationToken.None);
        }
        /// <summary>
        /// Blocking form. Exceptions from the async call come out unwrapped through GetResult.
        /// </summary>
        public virtual ICollection<ProzessStatusArt> Prozess_GetProzessStatusArten()
        {
            return System.Threading.Tasks.Task.Run(async () => {
                return await Prozess_GetProzessStatusArtenAsync(CancellationToken.None);
            }).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Reads the list of ProzessStatusArt entries. With no parameters, the URI is the bare path
        /// and there is no '?' to append or trim. Any status other than 200 throws.
        /// </summary>
        public virtual async Task<ICollection<ProzessStatusArt>> Prozess_GetProzessStatusArtenAsync(CancellationToken cancellationToken)
        {
            System.Net.Http.HttpClient httpClient = _httpClient;
            bool httpClientDisposed = false;
            try {
                using (System.Net.Http.HttpRequestMessage httpRequestMessage = new System.Net.Http.HttpRequestMessage()) {
                    httpRequestMessage.Method = new System.Net.Http.HttpMethod("GET");
                    httpRequestMessage.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                    // A fixed relative path, resolved against the client's BaseAddress unless
                    // PrepareRequest makes it absolute.
                    stringBuilder.Append("api/Prozess/GetProzessStatusArten");
                    string requestUri_ = stringBuilder.ToString();
                    httpRequestMessage.RequestUri = new System.Uri(requestUri_, System.UriKind.RelativeOrAbsolute);
                    PrepareRequest(httpClient, httpRequestMessage, requestUri_);
                    // Returns once the headers are in; the body stays on the open response until
                    // the switch reads it.
                    System.Net.Http.HttpResponseMessage httpResponseMessage = await httpClient.SendAsync(httpRequestMessage, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    bool httpResponseMessageIsDisposed = true;
                    try {
                        System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>> responseHeaders = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        // Message headers go in first, so content headers with the same name
                        // replace them below.
                        foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> header in httpResponseMessage.Headers) {
                            responseHeaders[header.Key] = header.Value;
                        }
                        if (httpResponseMessage.Content != null && httpResponseMessage.Content.Headers != null) {
                            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>> header2 in httpResponseMessage.Content.Headers) {
                                responseHeaders[header2.Key] = header2.Value;
                            }
                        }
                        // The response hook sees the status and headers of this call before the
                        // switch decides the outcome.
                        ProcessResponse(httpClient, httpResponseMessage);
                        int status_ = (int)httpResponseMessage.StatusCode;
                        switch (status_) {
                            case 200: {
                                    // Deserializes the whole collection at once. A body that
                                    // yields no object throws rather than returning an empty
                                    // collection or null.
                                    ObjectResponseResult<ICollection<ProzessStatusArt>> objectResponse2 = await ReadObjectResponseAsync<System.Collections.Generic.ICollection<lanneno.Data.Entities.Prozess.ProzessStatusArt>>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse2.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse2.Text, responseHeaders, null);
                                    }
                                    return objectResponse2.Object;
                                }
                            case 404: {
                                    ObjectResponseResult<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel> objectResponse3 = await ReadObjectResponseAsync<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse3.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse3.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>("A server side error occurred.", status_, objectResponse3.Text, responseHeaders, objectResponse3.Object, null);
                                }
                            case 401: {
                                    ObjectResponseResult<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel> objectResponse4 = await ReadObjectResponseAsync<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse4.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse4.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>("A server side error occurred.", status_, objectResponse4.Text, responseHeaders, objectResponse4.Object, null);
                                }
                            case 403: {
                                    ObjectResponseResult<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel> objectResponse5 = await ReadObjectResponseAsync<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse5.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse5.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>("A server side error occurred.", status_, objectResponse5.Text, responseHeaders, objectResponse5.Object, null);
                                }
                            // 400 needs a parsable error model for the typed exception, as in the
                            // other calls. If none can be parsed, the raw text goes into a plain
                            // ApiException.
                            case 400: {
                                    ObjectResponseResult<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel> objectResponse6 = await ReadObjectResponseAsync<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse6.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse6.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<Lanneno.Common.Api.Models.Common.LannenoApiExceptionModel>("A server side error occurred.", status_, objectResponse6.Text, responseHeaders, objectResponse6.Object, null);
                                }
                            case 500: {
                                    ObjectResponseResult<string> objectResponse = await ReadObjectResponseAsync<string>(httpResponseMessage, responseHeaders, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (objectResponse.Object == null) {
                                        throw new ApiException("Response was null which was not expected.", status_, objectResponse.Text, responseHeaders, null);
                                    }
                                    throw new ApiException<string>("A server side error occurred.", status_, objectResponse.Text, responseHeaders, objectResponse.Object, null);
                                }
                            // Other 2xx codes, redirects the handler did not follow and all
                            // unlisted error codes end up here and throw.
                            default: {
                                    string responseData = ((httpResponseMessage.Content != null) ? (await httpResponseMessage.Content.ReadAsStringAsync().ConfigureAwait(continueOnCapturedContext: false)) : null);
                                    throw new ApiException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData, responseHeaders, null);
                                }
                        }
                    }
                    finally {
                        // The response is disposed whether the method returns the list or throws.
                        if (httpResponseMessageIsDisposed) {
                            httpResponseMessage.Dispose();
                        }
                    }
                }
            }
            finally {
                // The shared client stays open so this instance can make later calls.
                if (httpClientDisposed) {
                    httpClient.Dispose();
                }
            }
        }
        /// <summary>
        /// Forwards prozessStatus to the token-taking overload with CancellationToken.None and
        /// returns that overload's task unchanged, so awaiting this task awaits the save itself.
        /// </summary>
        public virtual Task<bool> Prozess_SaveProzessStatusAsync(ProzessStatus prozessStatus)
        {
            return Prozess_SaveProzessStatusAsync(prozessStatus, CancellationToken.None);
        }
    }
}
