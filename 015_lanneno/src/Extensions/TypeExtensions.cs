using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace lanneno.Extensions
{
    /// <summary>
    /// Attribute look-ups on entity types, as the SQL accessor maps entities to tables.
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>
        /// Names of the public instance properties that carry the attribute.
        /// </summary>
        public static List<string> GetPropertyNamesWithAttribute(this Type type, Type attributeType)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.IsDefined(attributeType, true))
                .Select(p => p.Name)
                .ToList();
        }

        /// <summary>
        /// The one public instance property carrying the attribute, null when none does; more than
        /// one throws InvalidOperationException.
        /// </summary>
        public static PropertyInfo GetSinglePropertyWithAttribute(this Type type, Type attributeType, bool inherit)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .SingleOrDefault(p => p.IsDefined(attributeType, inherit));
        }

        /// <summary>
        /// The value of the attribute's first property of type T (e.g. TableNameAttribute.TableName),
        /// or defaultValue when the type does not carry the attribute.
        /// </summary>
        public static T GetAttributeValue<T>(this Type type, Type attributeType, T defaultValue)
        {
            var attribute = type.GetCustomAttributes(attributeType, false).FirstOrDefault();
            if (attribute == null)
                return defaultValue;
            var property = attributeType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(p => p.PropertyType == typeof(T));
            return property == null ? defaultValue : (T)property.GetValue(attribute, null);
        }
    }
}
