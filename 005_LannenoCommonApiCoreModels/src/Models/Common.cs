using System.Collections.Generic;

namespace Lanneno.Common.Api.Models.Common
{
	/// <summary>
	/// Error body the API returns with 400, 401, 403 and 404; shown to the user by LannenoExceptionHandler.
	/// ValidationMessages holds the messages of each invalid field, keyed by field name.
	/// </summary>
	public class LannenoApiExceptionModel
	{
		public string UserMessage { get; set; }
		public string ExceptionMessage { get; set; }
		public string StackTrace { get; set; }
		public IDictionary<string, string[]> ValidationMessages { get; set; }
	}

	/// <summary>
	/// Base of the paged result models; the callers use no member of it.
	/// </summary>
	public class PageResultModel<T>
	{
	}

	public class HistoryEntryPageModel
	{
	}

	public class ApiVersionModel
	{
	}
}
