/*
 * Wraps an outcome as a success flag, an optional value of type T, a comment, an exception and a
 * nullable error code. Each longer constructor chains to a shorter one and then sets one more
 * field. The non-generic subclass fixes T to object and offers the same overloads without a result
 * value.
 */
using System;

namespace lanneno.Data.CommentedResult;

public class CommentedResult<T>
	where T : new()
{
	public T Result { get; set; }

	public bool Success { get; set; }

	public string Comment { get; set; }

	public Exception Exception { get; set; }

	public int? ErrorCode { get; set; }

	public CommentedResult()
		: this(success: true)
	{
	}

	public CommentedResult(bool success)
	{
		// The parameterless constructor chains here with true, so a default instance reports
		// success.
		Success = success;
	}

	public CommentedResult(bool success, T result)
		: this(success)
	{
		Result = result;
	}

	public CommentedResult(bool success, T result, string comment)
		: this(success, result)
	{
		Comment = comment;
	}

	public CommentedResult(bool success, T result, Exception exception)
		: this(success, result)
	{
		Exception = exception;
	}

	public CommentedResult(bool success, T result, Exception exception, int errorCode)
		: this(success, result, exception)
	{
		// ErrorCode stays null unless this overload is used.
		ErrorCode = errorCode;
	}
}
public class CommentedResult : CommentedResult<object>
{
	public CommentedResult()
		: this(success: true)
	{
	}

	public CommentedResult(bool success)
	{
		// The implicit base() call first sets Success to true, and this line then overwrites it
		// with the given value.
		base.Success = success;
	}

	public CommentedResult(bool success, string comment)
		: this(success)
	{
		base.Comment = comment;
	}

	public CommentedResult(bool success, Exception exception)
		: this(success)
	{
		base.Exception = exception;
	}

	public CommentedResult(bool success, Exception exception, int errorCode)
		: this(success, exception)
	{
		base.ErrorCode = errorCode;
	}
}
