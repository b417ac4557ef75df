/*
 * Holds a table name that is fixed through the constructor; it is allowed only on classes and is
 * not inherited by derived classes.
 */
using System;

namespace lanneno.Data.Attributes;

[AttributeUsage(AttributeTargets.Class, Inherited = false)]
public class TableNameAttribute : Attribute
{
	private readonly string _TableName;

	public string TableName => _TableName;

	public TableNameAttribute(string tableName)
	{
		_TableName = tableName;
	}
}
