// Stand-in for the Dynamite.Extensions dynamic sort: List<T>.Sort(string), written from its two callers in the DA.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Dynamite.Extensions
{
    public static class ListSortExtensions
    {
        /// <summary>
        /// Sorts the list in place by a comma list of property names, each optionally followed by
        /// ASC or DESC (e.g. "Generation, Name DESC"). The sort is stable: equal items keep their order.
        /// </summary>
        public static void Sort<T>(this List<T> list, string sortExpression)
        {
            if (list == null || list.Count < 2 || string.IsNullOrWhiteSpace(sortExpression)) return;

            var keys = new List<KeyValuePair<PropertyInfo, bool>>();
            foreach (string part in sortExpression.Split(','))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                PropertyInfo prop = typeof(T).GetProperty(words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (prop == null) throw new ArgumentException("No property '" + words[0] + "' on " + typeof(T).Name);
                bool descending = words.Length > 1 && words[1].Equals("DESC", StringComparison.OrdinalIgnoreCase);
                keys.Add(new KeyValuePair<PropertyInfo, bool>(prop, descending));
            }

            // index the items so that ties keep their original order (List.Sort alone is unstable)
            var indexed = new List<KeyValuePair<int, T>>(list.Count);
            for (int i = 0; i < list.Count; i++) indexed.Add(new KeyValuePair<int, T>(i, list[i]));

            indexed.Sort((a, b) =>
            {
                foreach (var key in keys)
                {
                    int result = Comparer<object>.Default.Compare(key.Key.GetValue(a.Value, null), key.Key.GetValue(b.Value, null));
                    if (result != 0) return key.Value ? -result : result;
                }
                return a.Key.CompareTo(b.Key);
            });

            for (int i = 0; i < list.Count; i++) list[i] = indexed[i].Value;
        }
    }
}
