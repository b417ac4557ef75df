using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace lanneno.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// True for null or a sequence without items (a string counts by its characters).
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> source)
        {
            return source == null || !source.Any();
        }

        /// <summary>
        /// Runs the action on every item, in order.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }

        /// <summary>
        /// Every combination that takes one value from each list, in list order (the cartesian
        /// product); the first list varies slowest.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> GetAllCombinations<T>(this IEnumerable<IEnumerable<T>> lists)
        {
            IEnumerable<IEnumerable<T>> result = new[] { Enumerable.Empty<T>() };
            foreach (var list in lists)
            {
                var current = list;
                result = result.SelectMany(prefix => current.Select(item => prefix.Concat(new[] { item }).ToList()));
            }
            return result.ToList();
        }

        /// <summary>
        /// Cuts a sequence into consecutive parts of at most partSize items, keeping the order; used to
        /// keep SQL IN lists short.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> SplitList<T>(this IEnumerable<T> source, int partSize)
        {
            var part = new List<T>(partSize);
            foreach (var item in source)
            {
                part.Add(item);
                if (part.Count == partSize)
                {
                    yield return part;
                    part = new List<T>(partSize);
                }
            }
            if (part.Count > 0)
                yield return part;
        }

        /// <summary>
        /// Cuts the list into the given number of consecutive parts whose sizes differ by at most
        /// one, the larger parts first (10 items in 3 parts: 4, 3, 3).
        /// </summary>
        public static List<List<T>> DivideIntoEqualParts<T>(this List<T> list, int parts)
        {
            var result = new List<List<T>>();
            if (parts < 1) parts = 1;
            var start = 0;
            for (var i = 0; i < parts && start < list.Count; i++)
            {
                var size = list.Count / parts + (i < list.Count % parts ? 1 : 0);
                result.Add(list.GetRange(start, size));
                start += size;
            }
            return result;
        }

        /// <summary>
        /// Cuts the list into consecutive parts of the given size; the last part may be smaller.
        /// </summary>
        public static List<List<T>> DivideIntoEqualSize<T>(this List<T> list, int size)
        {
            if (size < 1) size = 1;
            return list.SplitList(size).Select(part => part.ToList()).ToList();
        }

        /// <summary>
        /// One column per public readable property of T (nullable types by their underlying type),
        /// one row per item in sequence order; null values become DBNull.
        /// </summary>
        public static DataTable ToDataTable<T>(this IEnumerable<T> source)
        {
            var table = new DataTable(typeof(T).Name);
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
            foreach (var property in properties)
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            foreach (var item in source)
            {
                var row = table.NewRow();
                foreach (var property in properties)
                    row[property.Name] = property.GetValue(item, null) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
