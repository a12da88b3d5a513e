/*
 * Extension methods over IEnumerable<T> for running actions on items, filtering out nulls or
 * finding repeats, turning sequences into a BindingList, Collection, CSV text or DataTable, and
 * copying ICloneable items. The converters build on the Action-based ForEach overloads, which
 * enumerate at once. The Func-based ForEach overloads and the duplicate and null filters are
 * deferred and do their work only when their result is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;

namespace NorlaDor.Alromex.Checkup2.Common.Helper
{
    public static class EnumerableHelper
    {
        public static IEnumerable<T> Concat<T>(this IEnumerable<T> first, T second)
        {
            return first.Concat(new T[] { second });
        }

        public static T FirstOrNull<T>(this IEnumerable<T> src) where T : class
        {
            // Yields the first item, or null when the sequence is empty.
            return src.DefaultIfEmpty(null).FirstOrDefault();
        }

        public static void ForEach<T>(this IEnumerable<T> src, Action<T> action)
        {
            foreach (T item in src)
            {
                action(item);
            }
        }

        public static void ForEach<T>(this IEnumerable<T> src, Action<T, int> action)
        {
            int idx = 0;
            foreach (T item in src)
            {
                // The index starts at 0 and rises after each call, so the first item gets 0.
                action(item, idx++);
            }
        }

        /// <summary>
        /// Unlike the Action overloads, func runs only as the returned sequence is enumerated.
        /// </summary>
        public static IEnumerable<TResult> ForEach<T, TResult>(this IEnumerable<T> src, Func<T, TResult> func)
        {
            return src.Select(func);
        }

        public static IEnumerable<TResult> ForEach<T, TResult>(this IEnumerable<T> src, Func<T, int, TResult> func)
        {
            return src.Select(func);
        }

        public static IEnumerable<T> GetDuplicatedItems<T>(this IEnumerable<T> src)
        {
            HashSet<T> checkedItems = new HashSet<T>();
            // HashSet.Add returns false for a value already seen, so Where passes only second and
            // later occurrences and Distinct reports each once; {1,2,1,1,3,2} yields 1 then 2.
            foreach (T duplicate in src.Where<T>(item => !checkedItems.Add(item)).Distinct())
            {
                yield return duplicate;
            }
        }

        public static Type GetItemType<T>(this IEnumerable<T> enumerableType)
        {
            // Returns the static type argument, not the runtime item types: an IEnumerable<object>
            // holding strings gives object.
            return typeof(T);
        }

        public static IEnumerable<T> IgnoreNullValues<T>(this IEnumerable<T> src)
        {
            // Because this is an iterator, the check runs on enumeration; a null source gives an
            // empty sequence.
            if (src == null)
            {
                yield break;
            }

            foreach (T item in src.Where<T>(x => x != null))
            {
                yield return item;
            }
        }

        public static bool IsNullOrEmpty<T>(this IEnumerable<T> src)
        {
            return ((src == null) || (!src.Any<T>()));
        }

        public static BindingList<T> ToBindingList<T>(this IEnumerable<T> src)
        {
            BindingList<T> list = new BindingList<T>();
            ForEach<T>(src, item => list.Add(item));
            return list;
        }

        public static Collection<T> ToCollection<T>(this IEnumerable<T> src)
        {
            Collection<T> collection = new Collection<T>();
            ForEach<T>(src, item => collection.Add(item));
            return collection;
        }

        public static string ToCsvString<T>(this IEnumerable<T> src, char separator = ',')
        {
            if (src == null)
            {
                return string.Empty;
            }

            StringBuilder csv = new StringBuilder();
            src.ForEach<T>(x => csv.AppendFormat("{0}{1}", x, separator));
            // Every item is followed by a separator, so the last character is dropped: {1,2,3}
            // builds "1,2,3," and returns "1,2,3".
            return csv.Length == 0 ? string.Empty : csv.ToString(0, csv.Length - 1);
        }

        public static DataTable ToDataTable<T>(this IEnumerable<T> src)
        {
            DataTable table = new DataTable();
            // A source that is already an IList is used as is; otherwise it is copied into a list.
            // An empty list gives a table with no columns.
            IList<T> list = (src as IList<T>) ?? src.ToList<T>();

            if (list.IsNullOrEmpty())
            {
                return table;
            }

            PropertyInfo[] properties = null;
            foreach (T item in list)
            {
                // Columns come from the runtime type of the first item, and later items are read
                // through those same PropertyInfo objects.
                if (properties.IsNullOrEmpty())
                {
                    properties = item.GetType().GetProperties();
                    properties.ForEach(pi =>
                    {
                        Type type = pi.PropertyType;
                        // Nullable<X> properties become X columns; their nulls are stored as
                        // DBNull below.
                        if (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(Nullable<>)))
                        {
                            type = type.GetGenericArguments()[0];
                        }
                        table.Columns.Add(new DataColumn(pi.Name, type));
                    });
                }

                DataRow dr = table.NewRow();
                properties.ForEach<PropertyInfo>(pi => dr[pi.Name] = pi.GetValue(item, null) ?? DBNull.Value);
                table.Rows.Add(dr);
            }

            return table;
        }

        public static IEnumerable<T> Clone<T>(this IEnumerable<T> list) where T : ICloneable
        {
            // ToList makes the copies now, so enumerating the result again does not clone again.
            return list.Select<T, T>(x => (T)x.Clone()).ToList<T>();
        }
    }
}
