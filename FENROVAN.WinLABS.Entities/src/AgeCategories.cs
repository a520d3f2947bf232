/*
 * Holds three shared age categories in collection "AC", plus helpers that map a name or an integer
 * age onto them. Names are matched by case-insensitive substring.
 */
using System;
using System.Linq;

namespace FENROVAN.WinLABS.Entities
{
    public class AgeCategories : Choice
    {
        public static AgeCategories Adult = new AgeCategories() { Collection = "AC", Code = "A", Value = null, Rank = 1, Name = "Adult" };

        public static AgeCategories Youth = new AgeCategories() { Collection = "AC", Code = "Y", Value = null, Rank = 2, Name = "Youth" };

        public static AgeCategories Unknown = new AgeCategories() { Collection = "AC", Code = "U", Value = null, Rank = 3, Name = "Unknown" };

        /// <summary>
        /// True when Name contains "adult" in any case, so "Adult" and "Young Adult" both match. A
        /// null or empty Name gives false.
        /// </summary>
        public bool IsAdult
        {
            get
            {
                var result = false;
                if (!string.IsNullOrEmpty(this.Name) && this.Name.ToLower().Contains("adult"))
                    result = true;
                return result;
            }
        }

        /// <summary>
        /// Same test as IsAdult but with "youth"; a Name holding both words makes both properties
        /// true.
        /// </summary>
        public bool IsYouth
        {
            get
            {
                var result = false;
                if (!string.IsNullOrEmpty(this.Name) && this.Name.ToLower().Contains("youth"))
                    result = true;
                return result;
            }
        }

        /// <summary>
        /// Checks "adult" before "youth", so a name containing both returns Adult. Null, empty or
        /// unmatched names return Unknown.
        /// </summary>
        public static AgeCategories GetAgeType(string name)
        {
            if (string.IsNullOrEmpty(name))
                return AgeCategories.Unknown;
            if (name.ToLower().Contains("adult"))
                return AgeCategories.Adult;
            if (name.ToLower().Contains("youth"))
                return AgeCategories.Youth;
            return Unknown;
        }

        /// <summary>
        /// The cut-off is inclusive: 18 returns true and 17 returns false. Negative ages are not
        /// rejected; they simply return false.
        /// </summary>
        public static bool IsAdultAge(int age)
        {
            return age >= 18;
        }
    }
}
