using System;

namespace lanneno.Exceptions;

/// <summary>
/// Raised by a switch over an enum when it meets a value it has no branch for; the message names the
/// enum type and the value.
/// </summary>
public class UnhandledEnumValueException : Exception
{
	public UnhandledEnumValueException(object value)
		: base(string.Format("Der Wert {0} von {1} wird nicht behandelt.", value, value?.GetType().Name))
	{
	}
}
