using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;

namespace FENROVAN
{
    /// <summary>
    /// Text helpers the reports use on field values: null-safe strings, names, addresses, phone
    /// numbers, averages and amounts in words. Empty parts are left out together with their
    /// separators. Names follow NameCreator, and codes are read through DataUtility.
    /// </summary>
    public static class Data
    {
        public const string SelectionCriteriaTabName = "Selection Criteria";

        private static readonly string[] Ones =
        {
            "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten",
            "eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen"
        };

        private static readonly string[] Tens =
        {
            "", "", "twenty", "thirty", "forty", "fifty", "sixty", "seventy", "eighty", "ninety"
        };

        private static readonly string[] Thousands = { "", " thousand", " million", " billion" };

        /// <summary>
        /// The value's text; null and DBNull give an empty string.
        /// </summary>
        public static string ObjectToString(object value)
        {
            return value == null || value is DBNull ? string.Empty : value.ToString();
        }

        /// <summary>
        /// For example, ("Detroit", "MI", ", ") gives "Detroit, MI" and ("Detroit", "", ", ") gives "Detroit".
        /// </summary>
        public static string Concat(string first, string second, string separator = " ")
        {
            return Join(separator, first, second);
        }

        public static string ConcatWithNewLine(string first, string second)
        {
            return Join(Environment.NewLine, first, second);
        }

        /// <summary>
        /// For example, "Smith, John Q. Jr", or "Smith, John, Jr" without a middle initial.
        /// emptyName is given back when the person has neither first nor last name.
        /// </summary>
        public static string GetLastNameFirst(string firstName, string middleInit, string lastName, string lineage, string emptyName = null)
        {
            var source = new NamedSource(firstName, middleInit, lastName, lineage);
            return source.IsEmpty ? emptyName ?? string.Empty : NameCreator.FullNameLastFirstWithInitialAndLineage(source);
        }

        /// <summary>
        /// For example, "John Q. Smith, Jr".
        /// </summary>
        public static string GetFirstNameFirst(string firstName, string middleInit, string lastName, string lineage, string emptyName = null)
        {
            var source = new NamedSource(firstName, middleInit, lastName, lineage);
            return source.IsEmpty ? emptyName ?? string.Empty : NameCreator.GetFirstNameFirst(source);
        }

        /// <summary>
        /// The stored number after its kind, as the phonebook writes it: "Day:313/555-1234",
        /// "Eve:313/555-1234". A blank number gives an empty string.
        /// </summary>
        public static string GetPhoneNumber(string phoneNumber, PhoneNumberType phoneNumberType)
        {
            if (string.IsNullOrWhiteSpace(phoneNumber))
            {
                return string.Empty;
            }

            switch (phoneNumberType)
            {
                case PhoneNumberType.Daytime:
                    return "Day:" + phoneNumber.Trim();
                case PhoneNumberType.Evening:
                    return "Eve:" + phoneNumber.Trim();
                case PhoneNumberType.Fax:
                    return "Fax:" + phoneNumber.Trim();
                default:
                    return phoneNumber.Trim();
            }
        }

        /// <summary>
        /// "City, ST 12345".
        /// </summary>
        public static string GetCityStateZip(string city, string state, string zip)
        {
            return Join(" ", Join(", ", city, state), zip);
        }

        /// <summary>
        /// The address lines, then the city line, one to a line.
        /// </summary>
        public static string GetFullAddress(string address1, string address2, string city, string state, string zip)
        {
            return Join(Environment.NewLine, address1, address2, GetCityStateZip(city, state, zip));
        }

        /// <summary>
        /// A whole-number average; no average, or one of zero, gives an empty string.
        /// </summary>
        public static string GetAverageFromFieldsObject(object average)
        {
            decimal value;
            if (!decimal.TryParse(ObjectToString(average), out value) || value <= 0)
            {
                return string.Empty;
            }

            return Math.Truncate(value).ToString("0");
        }

        public static int BoolToBit(bool value)
        {
            return value ? 1 : 0;
        }

        public static T IFF<T>(bool condition, T truePart, T falsePart)
        {
            return condition ? truePart : falsePart;
        }

        public static string GetYesNo(bool value)
        {
            return value ? "Yes" : "No";
        }

        public static int Max(params int[] values)
        {
            return values.Length == 0 ? 0 : values.Max();
        }

        public static string GetGender(string code)
        {
            return DataUtility.GetGender(code);
        }

        public static string GetSeason(string code)
        {
            return DataUtility.GetSeason(code);
        }

        public static string GetPOwner(string code)
        {
            return DataUtility.GetPOwner(code);
        }

        public static string GetHand(string code)
        {
            return DataUtility.GetHand(code);
        }

        public static string GetMixType(string code)
        {
            return DataUtility.GetMixType(code);
        }

        public static string GetWeekDay(string code)
        {
            return DataUtility.GetWeekDay(code);
        }

        public static string GetWeekDayAbbreviation(string code)
        {
            return DataUtility.GetWeekDayAbbreviation(code);
        }

        public static string FirstCharToUpper(string text)
        {
            return string.IsNullOrEmpty(text) ? text : char.ToUpper(text[0]) + text.Substring(1);
        }

        /// <summary>
        /// An amount as a check writes it: 1234.5 gives "one thousand two hundred thirty-four and
        /// 50/100".
        /// </summary>
        public static string ToWords(double amount)
        {
            var cents = (long)Math.Round(Math.Abs(amount) * 100, MidpointRounding.AwayFromZero);
            var dollars = cents / 100;

            return string.Format("{0} and {1:00}/100", NumberToWords(dollars), cents % 100);
        }

        private static string NumberToWords(long number)
        {
            if (number == 0)
            {
                return Ones[0];
            }

            var groups = new List<string>();
            for (var i = 0; number > 0 && i < Thousands.Length; i++, number /= 1000)
            {
                var group = (int)(number % 1000);
                if (group > 0)
                {
                    groups.Insert(0, HundredsToWords(group) + Thousands[i]);
                }
            }

            return string.Join(" ", groups);
        }

        private static string HundredsToWords(int number)
        {
            var words = new List<string>();
            if (number >= 100)
            {
                words.Add(Ones[number / 100] + " hundred");
                number %= 100;
            }

            if (number >= 20)
            {
                words.Add(number % 10 > 0 ? Tens[number / 10] + "-" + Ones[number % 10] : Tens[number / 10]);
            }
            else if (number > 0)
            {
                words.Add(Ones[number]);
            }

            return string.Join(" ", words);
        }

        private static string Join(string separator, params string[] parts)
        {
            return string.Join(separator, parts.Where(p => !string.IsNullOrWhiteSpace(p)).Select(p => p.Trim()));
        }

        private class NamedSource : INamedSource
        {
            public NamedSource(string firstName, string middleInit, string lastName, string lineage)
            {
                FirstName = (firstName ?? string.Empty).Trim();
                MiddleInit = (middleInit ?? string.Empty).Trim();
                LastName = (lastName ?? string.Empty).Trim();
                Lineage = (lineage ?? string.Empty).Trim();
            }

            public bool IsEmpty
            {
                get { return FirstName.Length == 0 && LastName.Length == 0; }
            }

            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string MiddleInit { get; set; }
            public string Lineage { get; set; }
        }
    }
}
