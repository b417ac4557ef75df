using System;

namespace lanneno.Extensions
{
    /// <summary>
    /// Narrowing to short for month/year values (MonatspreisStromEditForm); out-of-range values throw.
    /// </summary>
    public static class ShortExtensions
    {
        public static short ToShort(this int value) => Convert.ToInt16(value);
    }
}
