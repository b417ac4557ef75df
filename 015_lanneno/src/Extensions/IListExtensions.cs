/*
 * Overwrites, in place, the first list item that matches a predicate with a new item.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Extensions
{
    public static class IListExtensions
    {
        public static void Replace<T>(this IList<T> source, Func<T, bool> predicate, T newItem)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // First throws InvalidOperationException when no item matches, so the list is left
            // unchanged.
            var itemToReplace = source.First(predicate);
            var indexOfItemToReplace = source.IndexOf(itemToReplace);
            // The slot keeps its position; the list length does not change.
            source[indexOfItemToReplace] = newItem;
        }
    }
}
