/*
 * Joins URL segments with single slashes: one trailing slash is cut from the base and every slash
 * inside a segment is removed, so Combine("api/", "v1/", "items") gives "api/v1/items".
 */
using System;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Common.Deployment.Utilities
    {
    public class UriUtility
        {
        private static string CombineStrings(string baseUrl, string[] subStrings)
            {
            var combinedValue = baseUrl;

            // baseUrl must be non-empty, since Substring at length minus one throws on an empty
            // string.
            if (combinedValue.Substring(combinedValue.Length - 1, 1) == @"/")
                {
                combinedValue = combinedValue.Remove(combinedValue.Length - 1);
                }

            foreach (var value in subStrings)
                {
                combinedValue += @"/" + value.Replace(@"/", "");
                }
            return combinedValue;
            }


        public static string Combine(string baseUrl, params string[] subStrings)
            {
            return CombineStrings(baseUrl, subStrings);
            }
        }
    }
