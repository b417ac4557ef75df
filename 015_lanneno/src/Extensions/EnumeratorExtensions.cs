/*
 * Wraps an enumerator as a lazy sequence that pulls items from its current position, so a second
 * pass yields nothing more.
 */
using System.Collections.Generic;

namespace lanneno.Extensions
{
    public static class EnumeratorExtensions
    {
        public static IEnumerable<T> AsIEnumerable<T>(this IEnumerator<T> enumerator)
        {
            while (enumerator.MoveNext())
            {
                yield return enumerator.Current;
            }
        }
    }
}
