using System;
using System.Collections.Generic;
using System.Linq;

namespace FENROVAN.WinLABS.Common
{
    public static class Extensions
    {
        public static IEnumerable<T> DistinctBy<T>(this IEnumerable<T> list, Func<T, object> propertySelector)
        {
            // Keeps the first item of each key in the order the source gives it. Keys are compared
            // with object.Equals, so boxed values with equal contents match.
            return list.GroupBy(propertySelector).Select(x => x.First());
        }

        /// <summary>
        /// Compare two strings and returns true if they match.
        /// This method handles cases if either of the strings are null or empty.
        /// </summary>
        /// <param name="originalValue">String to compare.</param>
        /// <param name="value">String to compare to.</param>
        /// <returns>True if strings match, false if they do not match.</returns>
        public static bool IsMatch(this string originalValue, string value)
        {
            if (string.IsNullOrEmpty(originalValue))
            {
                return false;
            }
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            // ToLower uses the current culture, so the result can change with culture, for example
            // the Turkish dotted and dotless i.
            if (originalValue.ToLower() == value.ToLower())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Compare two strings and returns true if the first contains the second.
        /// This method handles cases if either of the strings are null or empty.
        /// </summary>
        /// <param name="originalValue">String to compare.</param>
        /// <param name="value">String to compare to.</param>
        /// <returns>True if strings match, false if they do not match.</returns>
        public static bool ContainsMatch(this string originalValue, string value)
        {
            if (string.IsNullOrEmpty(originalValue))
            {
                return false;
            }
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            // Two null or empty strings never match, even though an empty string is contained in
            // any string.
            if (originalValue.ToLower().Contains(value.ToLower()))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true if the object is the type that is passed in.
        /// </summary>
        public static bool IsA<T>(this object obj)
        {
            return obj is T;
        }

        /// <summary>
        /// Returns true if the object is NOT the type that is passed in.
        /// </summary>
        public static bool IsNotA<T>(this object obj)
        {
            return !IsA<T>(obj);
        }

        /// <summary>
        /// Adding 153 days moves 1 August to 1 January of the next year, so the season year becomes
        /// the year after the shift. IsSameSeasonYear uses the same offset.
        /// </summary>
        public static DateTime AddSeasonDays(this DateTime date)
        {
            return date.AddDays(153);
        }

        public static string GetFileStamp(this DateTime date)
        {
            // "HH" is the 24-hour clock, so 01:00 and 13:00 on the same day give different stamps.
            return date.ToString("yyyyMMddHHmmss");

        }


        /// <summary>
        /// Checks if the current date and the date to check are in the same season year.
        /// Note: The season year runs from August 1st of one year to July 31st of the following year.
        /// </summary>
        /// <param name="currentDate"></param>
        /// <param name="dateToCheck"></param>
        /// <returns></returns>
        public static bool IsSameSeasonYear(this DateTime currentDate, DateTime dateToCheck)
        {
            //season end date
            var currentSeasonEndDate = currentDate.AddDays(153);
            // Examples: 31 July 2020 plus 153 gives 31 December 2020, and 1 August 2020 gives 1
            // January 2021. So those two dates fall in different season years. In leap-year
            // seasons the shifted boundary can move by one day.
            var dateToCheckSeasonEndDate = dateToCheck.AddDays(153);

            var currentSeasonEndDateYear = currentSeasonEndDate.Year;
            var dateToCheckSeasonEndDateYear = dateToCheckSeasonEndDate.Year;

            if (currentSeasonEndDateYear == dateToCheckSeasonEndDateYear)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// By default the range is half-open, [start, end), so adjacent ranges do not overlap.
        /// </summary>
        public static bool IsInRange(this DateTime dateToCheck, DateTime startDate, DateTime endDate, bool inclusiveStart = true, bool inclusiveEnd=false)
        {
            if( inclusiveStart && inclusiveEnd)
                return dateToCheck >= startDate && dateToCheck <= endDate;
            if (inclusiveStart)
                return dateToCheck >= startDate && dateToCheck < endDate;
            if (inclusiveEnd)
                return dateToCheck > startDate && dateToCheck <= endDate;

            //exlusive start, exlusive end
            return dateToCheck > startDate && dateToCheck < endDate;
        }

        /// <summary>
        /// A null start or end leaves that side open. Both null hands the decision to
        /// areNullDatesInRange; a null date to check always gives false.
        /// </summary>
        public static bool IsInRange(this DateTime? datetoCheck, DateTime? startDate, DateTime? endDate, bool isInclusive, bool areNullDatesInRange)
        {
            //if the date to check is null, then the date is not valid in the range
            if (!datetoCheck.HasValue)
                return false;

            //If the start/end dates are both null, areNullDatesInRange decides
            if (!startDate.HasValue && !endDate.HasValue)
                return areNullDatesInRange;

            if (startDate.HasValue && endDate.HasValue)//checking both dates have a value
            {
                // Here "inclusive" rejects values equal to the bounds, so the checks below use >=
                // and <=. The non-inclusive branch allows equal values. This reads opposite to the
                // parameter name.
                if (isInclusive)
                {
                    if (startDate >= datetoCheck || datetoCheck >= endDate)
                        return false;
                }
                else
                {
                    if (startDate > datetoCheck || datetoCheck > endDate)
                        return false;
                }

                
            }

            // if the date to check is not in the range, return false
            if (startDate.HasValue)
            {
                if(  isInclusive )
                {
                    if(startDate >= datetoCheck )
                        return false;
                }
                else 
                {
                    if (startDate > datetoCheck)
                        return false;
                }

            }


            if (endDate.HasValue)
            {
                if(  isInclusive )
                {
                    if (endDate <= datetoCheck)
                        return false;
                }
                else
                {
                    if (endDate < datetoCheck)
                        return false;
                }
                 
            }
                

            //if made it here, and it is valid
            return true;
        }

        /// <summary>
        /// Unlike the DateTime? overload, these numeric overloads use inclusive flags in the usual
        /// sense: start is inclusive and end exclusive by default.
        /// </summary>
        public static bool IsInRange(this Byte valueToCheck, Byte start, Byte end, bool inclusiveStart = true, bool inclusiveEnd = false)
        {
            if (inclusiveStart && inclusiveEnd)
                return valueToCheck >= start && valueToCheck <= end;
            if (inclusiveStart)
                return valueToCheck >= start && valueToCheck < end;
            if (inclusiveEnd)
                return valueToCheck > start && valueToCheck <= end;

            //exlusive start, exlusive end
            return valueToCheck > start && valueToCheck < end;
        }

        public static bool IsInRange(this Int16 valueToCheck, Int16 start, Int16 end, bool inclusiveStart = true, bool inclusiveEnd = false)
        {
            if (inclusiveStart && inclusiveEnd)
                return valueToCheck >= start && valueToCheck <= end;
            if (inclusiveStart)
                return valueToCheck >= start && valueToCheck < end;
            if (inclusiveEnd)
                return valueToCheck > start && valueToCheck <= end;

            //exlusive start, exlusive end
            return valueToCheck > start && valueToCheck < end;
        }

        public static bool IsInRange(this Int32 valueToCheck, Int32 start, Int32 end, bool inclusiveStart = true, bool inclusiveEnd = false)
        {
            if (inclusiveStart && inclusiveEnd)
                return valueToCheck >= start && valueToCheck <= end;
            if (inclusiveStart)
                return valueToCheck >= start && valueToCheck < end;
            if (inclusiveEnd)
                return valueToCheck > start && valueToCheck <= end;

            //exlusive start, exlusive end
            return valueToCheck > start && valueToCheck < end;
        }

        public static bool IsInRange(this Int64 valueToCheck, Int64 start, Int64 end, bool inclusiveStart = true, bool inclusiveEnd = false)
        {
            if (inclusiveStart && inclusiveEnd)
                return valueToCheck >= start && valueToCheck <= end;
            if (inclusiveStart)
                return valueToCheck >= start && valueToCheck < end;
            if (inclusiveEnd)
                return valueToCheck > start && valueToCheck <= end;

            //exlusive start, exlusive end
            return valueToCheck > start && valueToCheck < end;
        }

        /// <summary>
        /// Any comparison with NaN is false, so a NaN value or bound always gives false.
        /// </summary>
        public static bool IsInRange(this double valueToCheck, double start, double end, bool inclusiveStart = true, bool inclusiveEnd = false)
        {
            if (inclusiveStart && inclusiveEnd)
                return valueToCheck >= start && valueToCheck <= end;
            if (inclusiveStart)
                return valueToCheck >= start && valueToCheck < end;
            if (inclusiveEnd)
                return valueToCheck > start && valueToCheck <= end;

            //exlusive start, exlusive end
            return valueToCheck > start && valueToCheck < end;
        }

        public static bool IsInRange(this decimal valueToCheck, decimal start, decimal end, bool inclusiveStart = true, bool inclusiveEnd = false)
        {
            if (inclusiveStart && inclusiveEnd)
                return valueToCheck >= start && valueToCheck <= end;
            if (inclusiveStart)
                return valueToCheck >= start && valueToCheck < end;
            if (inclusiveEnd)
                return valueToCheck > start && valueToCheck <= end;

            //exlusive start, exlusive end
            return valueToCheck > start && valueToCheck < end;
        }

        public static bool IsInRange(this float valueToCheck, float start, float end, bool inclusiveStart = true, bool inclusiveEnd = false)
        {
            if (inclusiveStart && inclusiveEnd)
                return valueToCheck >= start && valueToCheck <= end;
            if (inclusiveStart)
                return valueToCheck >= start && valueToCheck < end;
            if (inclusiveEnd)
                return valueToCheck > start && valueToCheck <= end;

            //exlusive start, exlusive end
            return valueToCheck > start && valueToCheck < end;
        }

        /// <summary>
        /// A negative length makes Substring throw ArgumentOutOfRangeException. Null input gives an
        /// empty string, not null.
        /// </summary>
        public static string Right(this string value, int length)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;
            return value.Length <= length ? value : value.Substring(value.Length - length);
        }

        public static string Left(this string value, int length)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;
            return value.Length <= length ? value : value.Substring(0, length);
        }

        public static string Mid(this string value, int startingIndex, int length)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;
            // startingIndex counts from 1, so "123004567".Mid(4, 2) is "00"; text past the end is
            // left off.
            return value.Length < startingIndex ? string.Empty : value.Substring(startingIndex - 1, Math.Min(length, value.Length - startingIndex + 1));
        }

        public static string GetNumbers(this string input)
        {
            if (string.IsNullOrEmpty(input))
                return "";

            // char.IsDigit also accepts Unicode decimal digits from other scripts, not only 0 to
            // 9.
            return new string(input.Where(char.IsDigit).ToArray());
        }



        public static bool HasNonZeroValue(this int ? value)
        {
            // The null test and the value test decide the result: null or 0 gives false. For float
            // and double, NaN counts as non-zero.
            if (value != null && (value != 0 || ((value == null))))
            {
                return true;
            }
            return false;
        }

        public static bool HasNonZeroValue(this float? value)
        {
            if (value != null && (value != 0 || ((value == null))))
            {
                return true;
            }
            return false;
        }

        public static bool HasNonZeroValue(this short? value)
        {
            if (value != null && (value != 0 || ((value == null))))
            {
                return true;
            }
            return false;
        }

        public static bool HasNonZeroValue(this Int64? value)
        {
            if (value != null && (value != 0 || ((value == null))))
            {
                return true;
            }
            return false;
        }

        public static bool HasNonZeroValue(this double? value)
        {
            if (value != null && (value != 0 || ((value == null))))
            {
                return true;
            }
            return false;
        }

        public static bool MissingNonZeroValue(this int? value)
        {
            return !value.HasNonZeroValue();
        }

        public static bool MissingNonZeroValue(this float? value)
        {
            return !value.HasNonZeroValue();
        }

        public static bool MissingNonZeroValue(this short? value)
        {
            return !value.HasNonZeroValue();
        }

        public static bool MissingNonZeroValue(this Int64? value)
        {
            return !value.HasNonZeroValue();
        }

        public static bool MissingNonZeroValue(this double? value)
        {
            return !value.HasNonZeroValue();
        }

        public static bool HasNullValue(this int? value)
        {
            if (value == null)
            {
                return true;
            }
            return false;
        }

        public static bool HasNullValue(this float? value)
        {
            if (value == null)
            {
                return true;
            }
            return false;
        }

        public static bool HasNullValue(this short? value)
        {
            if (value == null)
            {
                return true;
            }
            return false;
        }

        public static bool HasNullValue(this Int64? value)
        {
            if (value == null)
            {
                return true;
            }
            return false;
        }

        public static bool HasNullValue(this double? value)
        {
            if (value == null)
            {
                return true;
            }
            return false;
        }

    }
}
