namespace Lanneno.Common.Api.Client
{
	using System = global::System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Linq;
	using System.Net.Http;
	using System.Text;
	using System.Threading;
	using System.Threading.Tasks;
	using Lanneno.Common.Api.Models.Common;
	using Newtonsoft.Json;

	/// <summary>
	/// Request plumbing shared by the API clients of 007, 010 and 012, following the route rule of ROUTES.md:
	/// "api/{route}", simple arguments in the query, the complex argument as JSON body (then POST, else GET).
	/// Status handling as in MelnorioClient: 200 gives the result, 400/401/403/404 throw
	/// ApiException&lt;LannenoApiExceptionModel&gt;, 500 throws ApiException&lt;string&gt;, any other status ApiException.
	/// </summary>
	public static class ApiRequest
	{
		public static async Task<T> SendAsync<T>(HttpClient httpClient, HttpMethod method, string route, object body, CancellationToken cancellationToken, params (string Name, object Value)[] query)
		{
			var text = await SendAsync(httpClient, method, route, body, cancellationToken, query).ConfigureAwait(false);
			var result = Deserialize<T>(text, 200);
			if (result == null)
			{
				throw new ApiException("Response was null which was not expected.", 200, text, null);
			}
			return result;
		}

		/// <summary>
		/// Sends the request and returns the body text of a 200 answer; throws for every other status.
		/// </summary>
		public static async Task<string> SendAsync(HttpClient httpClient, HttpMethod method, string route, object body, CancellationToken cancellationToken, params (string Name, object Value)[] query)
		{
			var uri = new StringBuilder("api/").Append(route).Append('?');
			foreach (var (name, value) in query)
			{
				var values = value is IEnumerable list && !(value is string) ? list.Cast<object>() : new[] { value };
				foreach (var item in values.Where(v => v != null))
				{
					uri.Append(System.Uri.EscapeDataString(name)).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item))).Append('&');
				}
			}
			uri.Length--;

			using (var request = new HttpRequestMessage(method, new System.Uri(uri.ToString(), System.UriKind.RelativeOrAbsolute)))
			{
				request.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
				if (method == HttpMethod.Post)
				{
					request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
				}

				using (var response = await httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
				{
					var status = (int)response.StatusCode;
					var text = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
					switch (status)
					{
						case 200:
							return text;
						case 400:
						case 401:
						case 403:
						case 404:
							var model = Deserialize<LannenoApiExceptionModel>(text, status);
							if (model == null)
							{
								throw new ApiException("Response was null which was not expected.", status, text, null);
							}
							throw new ApiException<LannenoApiExceptionModel>("A server side error occurred.", status, text, model, null);
						case 500:
							var message = Deserialize<string>(text, status);
							if (message == null)
							{
								throw new ApiException("Response was null which was not expected.", status, text, null);
							}
							throw new ApiException<string>("A server side error occurred.", status, text, message, null);
						default:
							throw new ApiException("The HTTP status code of the response was not expected (" + status + ").", status, text, null);
					}
				}
			}
		}

		private static T Deserialize<T>(string text, int status)
		{
			try
			{
				return string.IsNullOrEmpty(text) ? default(T) : JsonConvert.DeserializeObject<T>(text);
			}
			catch (JsonException exception)
			{
				throw new ApiException("Could not deserialize the response body string as " + typeof(T).FullName + ".", status, text, exception);
			}
		}

		/// <summary>
		/// Query text with invariant culture: bool in lower case, enum by name, date and time as ISO 8601.
		/// </summary>
		private static string ConvertToString(object value)
		{
			switch (value)
			{
				case bool b:
					return b ? "true" : "false";
				case System.Enum e:
					return e.ToString();
				case System.DateTime d:
					return d.ToString("s", CultureInfo.InvariantCulture);
				case System.DateTimeOffset o:
					return o.ToString("o", CultureInfo.InvariantCulture);
				case System.IFormattable f:
					return f.ToString(null, CultureInfo.InvariantCulture);
				default:
					return value.ToString();
			}
		}
	}
}
