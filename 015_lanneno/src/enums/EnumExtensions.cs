/*
 * Reads an enum value's DescriptionAttribute text by reflection on its named field; values with no
 * such field or attribute, such as undefined numbers, fall back to ToString.
 */
namespace lanneno.enums
{
    using System;
    using System.ComponentModel;
    using System.Reflection;

    public static class EnumExtensions
    {
        public static string GetDescription(this Enum value)
        {
            var attrs = value.GetType().GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>();
            if (attrs != null) { return attrs.Description; }

            return value.ToString();
        }
    }
}
