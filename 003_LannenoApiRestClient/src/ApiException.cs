using System;
using System.Collections.Generic;

namespace Lanneno.Api.Rest.Client {
    /// <summary>
    /// Thrown by MelnorioClient for every response it does not turn into a result: the status
    /// code, the body text and the response headers travel with it.
    /// </summary>
    public partial class ApiException: Exception
    {
        public int StatusCode { get; private set; }

        public string Response { get; private set; }

        public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; private set; }

        public ApiException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + ((response == null) ? "(null)" : response.Substring(0, response.Length >= 512 ? 512 : response.Length)), innerException)
        {
            StatusCode = statusCode;
            Response = response;
            Headers = headers;
        }
    }

    /// <summary>
    /// ApiException carrying the deserialized error body: LannenoApiExceptionModel for 400, 401,
    /// 403 and 404, the text for 500.
    /// </summary>
    public partial class ApiException<TResult>: ApiException
    {
        public TResult Result { get; private set; }

        public ApiException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, TResult result, Exception innerException)
            : base(message, statusCode, response, headers, innerException)
        {
            Result = result;
        }
    }
}
