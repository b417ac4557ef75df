/*
 * Adds items to a collection only when Contains reports them absent, giving set-like inserts on
 * any ICollection.
 */
using System.Collections.Generic;

namespace lanneno.Extensions
{
    public static class ICollectionExtensions
    {
        public static void AddAndCheckRange<T>(this ICollection<T> collection, ICollection<T> addRangeCollection)
        {
            foreach (T value in addRangeCollection)
            {
                // Duplicates within addRangeCollection are skipped too, since each value is
                // checked against the growing collection.
                collection.AddAndCheckValue<T>(value);
            }
        }

        public static void AddAndCheckValue<T>(this ICollection<T> collection, T value)
        {
            if (!collection.Contains(value))
            {
                collection.Add(value);
            }
        }
    }
}
