namespace Lanneno.Common.Api.Client
{
	using System = global::System;

	/// <summary>
	/// Thrown by the clients of this part for every answer other than 200; Response holds the body text.
	/// </summary>
	public partial class ApiException : System.Exception
	{
		public int StatusCode { get; private set; }

		public string Response { get; private set; }

		public ApiException(string message, int statusCode, string response, System.Exception innerException)
			: base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + ((response == null) ? "(null)" : response.Substring(0, response.Length >= 512 ? 512 : response.Length)), innerException)
		{
			StatusCode = statusCode;
			Response = response;
		}
	}

	/// <summary>
	/// ApiException carrying the deserialized error body (LannenoApiExceptionModel for 400, 401, 403, 404; string for 500).
	/// </summary>
	public partial class ApiException<TResult> : ApiException
	{
		public TResult Result { get; private set; }

		public ApiException(string message, int statusCode, string response, TResult result, System.Exception innerException)
			: base(message, statusCode, response, innerException)
		{
			Result = result;
		}
	}
}
