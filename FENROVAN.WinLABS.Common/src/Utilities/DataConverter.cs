/*
 * Converts loosely typed values, such as database fields that may be null or DBNull, into numbers,
 * strings, booleans and dates. IsNull treats null, DBNull and empty strings alike, and they map to
 * the settable statics DefaultNumber and DefaultDate, or to null in the nullable variants. On a
 * failed conversion, GetIdInt, GetInt, GetLong, GetFloat and GetDouble log through
 * Logger.ApplicationException and throw its result. The other converters log and fall back to a
 * default or null, except GetNullableShort, which returns null without logging. Dates are tried
 * against several fixed digit formats before a culture-dependent general conversion.
 */
using System;
using System.Globalization;
using FENROVAN.WinLABS.Common.Logging;

namespace FENROVAN.WinLABS.Common.Utilities
{
    public static class DataConverter
    {
        /// <summary>
        /// Both defaults are public settable statics, so changing one alters every method below
        /// that falls back to it, across the whole process.
        /// </summary>
        static DataConverter()
        {
            DefaultNumber = 0;
            DefaultDate = new DateTime(1900, 1, 1);
        }

        public static short DefaultNumber { get; set; }

        public static DateTime DefaultDate { get; set; }

        /// <summary>
        /// Values that represent an ID should be called with this method to deal with empty DB values
        /// </summary>
        public static long GetIdInt(this object value)
        {
            // IDs fall back to -1 instead of DefaultNumber, so an empty value can be told apart
            // from a real ID of 0.
            if (IsNull(value)) return -1;

            try
            {
                return Convert.ToInt64(value);
            }
            catch (Exception exc)
            {
                throw Logger.ApplicationException(exc, "Error in DataConverter.GetLong : Attempting to convert -  {0}", value);
            }
        }

        public static string GetString(object value)
        {
            if ((value == null) || (value == DBNull.Value))
                return string.Empty;
            return value.ToString();
        }

        /// <summary>
        /// Values that represent a SLIGHTLY SMALLER NUMBER
        /// </summary>
        public static short GetShort(this object value)
        {
            if (IsNull(value)) return DefaultNumber;

            try
            {
                // A value outside the short range, such as 40000, throws OverflowException. That
                // exception is logged and DefaultNumber is returned in place of rethrowing, so the
                // result is 0.
                return Convert.ToInt16(value);
            }
            catch (Exception exc)
            {
                Logger.ApplicationException(exc, "Error in DataConverter.GetNullableInt : Attempting to convert - {0}", value);
            }

            return DefaultNumber;
        }

        public static int GetInt(this object value)
        {
            if (IsNull(value)) return DefaultNumber;

            try
            {
                // Unlike GetShort, a failure here is rethrown, so input such as "abc" reaches the
                // caller as an exception.
                return Convert.ToInt32(value);
            }
            catch (Exception exc)
            {
                throw Logger.ApplicationException(exc, "Error in DataConverter.GetInt : Attempting to convert - {0}", value);
            }
        }

        public static long GetLong(this object value)
        {
            if (IsNull(value)) return DefaultNumber;

            try
            {
                return Convert.ToInt64(value);
            }
            catch (Exception exc)
            {
                throw Logger.ApplicationException(exc, "Error in DataConverter.GetLong : Attempting to convert -  {0}", value);
            }
        }

        public static float GetFloat(object value)
        {
            if (IsNull(value)) return DefaultNumber;

            try
            {
                return Convert.ToSingle(value);
            }
            catch (Exception exc)
            {
                throw Logger.ApplicationException(exc, "Error in DataConverter.GetFloat : Attempting to convert - {0}", value);
            }
        }

        public static double GetDouble(object value)
        {
            if (IsNull(value)) return DefaultNumber;

            try
            {
                return Convert.ToDouble(value);
            }
            catch (Exception exc)
            {
                throw Logger.ApplicationException(exc, "Error in DataConverter.GetDouble : Attempting to convert - {0}", value);
            }
        }

        public static decimal GetDecimal(object value)
        {
            if (IsNull(value)) return DefaultNumber;

            try
            {
                return Convert.ToDecimal(value);
            }
            catch (Exception exc)
            {
                Logger.ApplicationException(exc, "Error in DataConverter.GetDecimal : Attempting to convert - {0}", value);
            }

            return DefaultNumber;
        }

        public static bool GetBool(object value)
        {
            if (IsNull(value))
                return false;

            // Matching is case-insensitive through ToUpper but covers only these six spellings.
            // Text such as "yes" falls through to the parses below and ends up false.
            switch (value.ToString().ToUpper())
            {
                case "T":
                case "TRUE":
                case "Y":
                    return true;
                case "F":
                case "FALSE":
                case "N":
                    return false;
            }

            try
            {
                int result;

                if (Int32.TryParse(value.ToString(), out result))
                {
                    // -1 counts as true, and any other nonzero number does too through
                    // Convert.ToBoolean: "2" gives true and "0" gives false.
                    if (result == -1)
                        return true;

                    return Convert.ToBoolean(result);
                }

                bool boolResult;

                // Reached only for text that is neither a listed word nor an integer. For example,
                // " true " with spaces misses the switch but parses here as true.
                return Boolean.TryParse(value.ToString(), out boolResult) && boolResult;
            }
            catch (Exception exc)
            {
                Logger.ApplicationException(exc, "Error in DataConverter.GetBool : Attempting to convert - {0}", value);
            }

            return false;
        }

        public static DateTime GetDateTime(object value)
        {
            if (value != null && !string.IsNullOrEmpty(value.ToString()) && value != DBNull.Value)
                return InternalConvertDateTime(value);

            return DefaultDate;
        }

        private static DateTime InternalConvertDateTime(object value)
        {
            DateTime result;
            // Formats are tried in a fixed order, and the first one that parses to a year of 1900
            // or later wins. An ambiguous 03041999 is therefore read month-first as March 4.
            // 25121999 fails the first two formats and becomes 25 December 1999 through ddMMyyyy.
            bool success = DateTime.TryParseExact(value.ToString(), "MMddyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
            if (result.Year < 1900)
                success = false;

            if (!success)
            {
                success = DateTime.TryParseExact(value.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
                if (result.Year < 1900)
                    success = false;
            }

            if (!success)
            {
                success = DateTime.TryParseExact(value.ToString(), "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
                if (result.Year < 1900)
                    success = false;
            }

            if (!success)
            {
                string padded = value.ToString();
                // A 13-character value gets a 0 inserted at index 8, where the hour starts, so a
                // one-digit hour parses: 2020010193015 becomes 20200101093015, which is 09:30:15.
                if (padded.Length == 13)
                    padded = padded.Insert(8, "0");
                success = DateTime.TryParseExact(padded, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
            }

            if (!success)
            {
                success = DateTime.TryParseExact(value.ToString(), "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
            }

            try
            {
                // As a last resort, Convert.ToDateTime parses by the current culture, so the same
                // text can give different dates under different regional settings. A failure is
                // logged and DefaultDate returned.
                if (!success)
                    result = Convert.ToDateTime(value);
            }
            catch (Exception exc)
            {
                Logger.ApplicationException(exc, "Error in DataConverter.GetNullableDateTime : Attempting to convert - {0}", value);
                return DefaultDate;
            }

            // Every result before 1900 becomes DefaultDate, including one from Convert.ToDateTime,
            // so the returned date is either from 1900 on or DefaultDate.
            if (result.Year < 1900)
                result = DefaultDate;

            return result;
        }

        public static string GetNullableString(object value)
        {
            if ((value == null) || (value == DBNull.Value))
                return null;
            return value.ToString();
        }

        public static short? GetNullableShort(object value)
        {
            if (IsNull(value)) return null;

            short result;
            // The failure here is silent: "abc" and "70000" give null without logging. Because
            // parsing works on ToString, 5.0 (shown as "5") parses but 5.5 does not.
            if (Int16.TryParse(value.ToString(), out result))
                return result;

            return null;
        }

        public static int? GetNullableInt(object value)
        {
            if (IsNull(value)) return null;

            try
            {
                return Convert.ToInt32(value);
            }
            catch (Exception exc)
            {
                Logger.ApplicationException(exc, "Error in DataConverter.GetNullableInt : Attempting to convert - {0}", value);
            }

            return null;
        }

        public static long? GetNullableLong(object value)
        {
            if (IsNull(value)) return null;

            try
            {
                return Convert.ToInt64(value);
            }
            catch (Exception exc)
            {
                Logger.ApplicationException(exc, "Error in DataConverter.GetNullableLong : Attempting to convert - {0}", value);
            }

            return null;
        }

        public static float? GetNullableFloat(object value)
        {
            if (IsNull(value)) return null;

            try
            {
                return Convert.ToSingle(value);
            }
            catch (Exception exc)
            {
                Logger.ApplicationException(exc, "Error in DataConverter.GetNullableFloat : Attempting to convert - {0}", value);
            }

            return null;
        }

        public static double? GetNullableDouble(object value)
        {
            if (IsNull(value)) return null;

            try
            {
                return Convert.ToDouble(value);
            }
            catch (Exception exc)
            {
                Logger.ApplicationException(exc, "Error in DataConverter.GetNullableDouble : Attempting to convert - {0}", value);
            }

            return null;
        }

        public static decimal? GetNullableDecimal(object value)
        {
            if (IsNull(value)) return null;

            try
            {
                return Convert.ToDecimal(value);
            }
            catch (Exception exc)
            {
                Logger.ApplicationException(exc, "Error in DataConverter.GetNullableDecimal : Attempting to convert - {0}", value);
            }

            return null;
        }

        public static bool? GetNullableBool(object value)
        {
            if (IsNull(value)) return null;

            try
            {
                // Convert.ToBoolean on strings accepts only true or false text, so "Y" or "1"
                // fail, are logged, and return null, unlike GetBool.
                return Convert.ToBoolean(value);
            }
            catch (Exception exc)
            {
                Logger.ApplicationException(exc, "Error in DataConverter.GetNullableBool : Attempting to convert - {0}", value);
            }

            return null;
        }

        public static DateTime? GetNullableDateTime(object value)
        {
            if (value != null && !string.IsNullOrEmpty(value.ToString()) && value != DBNull.Value)
            {
                DateTime dtValue = InternalConvertDateTime(value);

                // These two exact dates come back as null. This also covers the 1900-01-01
                // DefaultDate that InternalConvertDateTime falls back to on failure, as long as
                // DefaultDate is unchanged.
                if (dtValue.Year == 1901 && dtValue.Month == 1 && dtValue.Day == 1)
                    return null;

                if (dtValue.Year == 1900 && dtValue.Month == 1 && dtValue.Day == 1)
                    return null;

                return dtValue;
            }

            return null;
        }

        private static bool IsNull(object value)
        {
            if (value == null || value == DBNull.Value)
                return true;

            // Only an empty string counts. Whitespace such as " " is not null here, so it reaches
            // Convert and usually fails there.
            if (value is string && string.IsNullOrEmpty((string)value))
                return true;

            return false;
        }
    }
}
