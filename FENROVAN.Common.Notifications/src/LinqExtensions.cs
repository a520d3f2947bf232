/*
 * Adds a lazy DistinctBy that keeps the first element for each key.
 */
using System;
using System.Collections.Generic;

namespace FENROVAN.Common.Notifications
{
    public static class LinqExtensions
    {
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            var knownKeys = new HashSet<TKey>();
            foreach (TSource element in source)
            {
                // HashSet.Add returns false for a repeated key, so later duplicates are skipped.
                if (knownKeys.Add(keySelector(element)))
                    yield return element;
            }
        }
    }
}
