/*
 * A marker with no members, allowed only on properties, that tags an auto-increment primary key
 * property.
 */
using System;

namespace lanneno.Data.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class PrimaryKeyAutoIncrementAttribute : Attribute
{
}
