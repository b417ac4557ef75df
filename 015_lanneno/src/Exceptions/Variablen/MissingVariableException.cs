/*
 * Exception for a missing variable, carrying only the caller's message.
 */
using System;

namespace lanneno.Exceptions.Variablen;

public class MissingVariableException : Exception
{
	public MissingVariableException(string message)
		: base(message)
	{
	}
}
