/*
 * A marker with no members, allowed only on properties, that tags a primary key property.
 */
using System;

namespace lanneno.Data.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class PrimaryKeyAttribute : Attribute
{
}
