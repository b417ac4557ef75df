using System.Linq;

namespace Verwaltung
{
    internal static class IsOneOfExtension
    {
        /// <summary>
        /// True when the value equals one of the given values.
        /// </summary>
        internal static bool IsOneOf<T>(this T value, params T[] values)
        {
            return values.Contains(value);
        }
    }
}
