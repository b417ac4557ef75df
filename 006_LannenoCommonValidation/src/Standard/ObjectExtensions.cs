using System;

namespace Lanneno.Common.Standard.Extensions
{
    // Lanneno.Common.Standard was never shipped; only the members the callers use.
    public static class ObjectExtensions
    {
        /// <summary>
        /// Throws ArgumentNullException naming the argument when the value is null.
        /// </summary>
        public static void Check4ArgumentNull<T>(this T value, string argumentName)
        {
            if (value == null)
            {
                throw new ArgumentNullException(argumentName);
            }
        }
    }
}
