using System;

namespace lanneno.Extensions
{
    /// <summary>
    /// Argument checks and conversions that keep "no value" apart: null, DBNull and blank text give
    /// null instead of a default.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// The value of the public instance property of that name; throws when there is none.
        /// </summary>
        public static object GetPropertyValue(this object value, string propertyName)
        {
            var property = value.GetType().GetProperty(propertyName);
            if (property == null)
            {
                throw new ArgumentException("Unknown property " + propertyName, nameof(propertyName));
            }
            return property.GetValue(value);
        }

        public static void Check4ArgumentNull(this object value, string parameterName)
        {
            if (value == null)
                throw new ArgumentNullException(parameterName);
        }

        public static int? ToIntNullableAware(this object value)
        {
            return StringExtensions.IsEmpty(value) ? (int?)null : value.ToInt();
        }

        public static long? ToLongNullableAware(this object value)
        {
            return StringExtensions.IsEmpty(value) ? (long?)null : value.ToLong();
        }

        public static short? ToShortNullableAware(this object value)
        {
            return StringExtensions.IsEmpty(value) ? (short?)null : Convert.ToInt16(value);
        }

        public static byte? ToByteNullableAware(this object value)
        {
            return StringExtensions.IsEmpty(value) ? (byte?)null : Convert.ToByte(value);
        }

        public static decimal? ToDecimalNullableAware(this object value)
        {
            return StringExtensions.IsEmpty(value) ? (decimal?)null : value.ToDecimal();
        }

        public static DateTime? ToDateTimeNullableAware(this object value)
        {
            return StringExtensions.IsEmpty(value) ? (DateTime?)null : value.ToDateTime();
        }

        public static bool? ToBoolNullableAware(this object value)
        {
            return StringExtensions.IsEmpty(value) ? (bool?)null : value.ToBool();
        }

        /// <summary>
        /// The value converted to T: null and DBNull give default(T) (null for a nullable T),
        /// enums are made from their number, other values go through Convert.ChangeType with
        /// the nullable's underlying type.
        /// </summary>
        public static T ToGenericTypeNullableAware<T>(this object value)
        {
            if (value == null || value == DBNull.Value)
                return default(T);
            if (value is T typed)
                return typed;
            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (target.IsEnum)
                return (T)Enum.ToObject(target, value);
            return (T)Convert.ChangeType(value, target);
        }

        public static string ToStringNullableAware(this object value)
        {
            return value == null || value == DBNull.Value ? null : value.ToString();
        }
    }
}
