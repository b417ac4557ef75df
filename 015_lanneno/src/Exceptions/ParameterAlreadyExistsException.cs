/*
 * Defines the exception raised when a parameter name is already present, reporting that name and
 * the value being added.
 */
using System;

namespace lanneno.Exceptions;

public class ParameterAlreadyExistsException : Exception
{
	private readonly string _name;

	private readonly object _value;

	/// <summary>
	/// The German text is built on each read; a null value formats as empty.
	/// </summary>
	public override string Message => string.Format("Der Parameter {0} ist bereits im Dictionary vorhanden.  (Value: {1})", _name, _value);

	public ParameterAlreadyExistsException(string parameterName, object parameterValue)
	{
		_name = parameterName;
		_value = parameterValue;
	}
}
