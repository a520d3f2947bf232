using System;
using System.Globalization;

namespace FENROVAN.WinLABS.Reporting.Common
{
    public static class ReportingDataConverter
    {
        #region Private Methods

        /// <summary>
        /// 1 January 1900 is the value used in place of a missing or unreadable date.
        /// </summary>
        static DateTime DefaultDate { get; set; }

        static ReportingDataConverter()
        {
            DefaultDate = new DateTime(1900, 01, 01);
        }

        /// <summary>
        /// Checks to see if the data read from the database is a null value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>true if the value is null, false otherwise.</returns>
        private static bool IsNull(object value)
        {
            if (value == null || value == DBNull.Value)
                return true;

            string s = value as string;
            if (s != null && String.IsNullOrEmpty(s))
                return true;

            return false;
        }

        #endregion
        #region Get Methods

        /// <summary>
        /// Retrieves an id value and returns a long.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>the id, or -1 when the value is null.</returns>
        public static Int64 GetIdInt(object value)
        {
            long theData = 0;

            if (IsNull(value))
            {
                theData = -1L;
            }
            else
            {
                Int64.TryParse(value.ToString(), out theData);
            }

            return theData;
        }

        /// <summary>
        /// Unlike the numeric getters, an empty string comes back as it is and is not treated as
        /// null.
        /// </summary>
        public static String GetString(object value)
        {
            if (value != null && value != DBNull.Value)
            {
                return value.ToString();
            }

            return String.Empty;
        }

        /// <summary>
        /// Retrieves a short value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>default(short).</returns>
        public static Int16 GetShort(object value)
        {
            short theData = 0;
            if (!IsNull(value))
            {
                Int16.TryParse(value.ToString(), out theData);
            }

            return theData;
        }

        /// <summary>
        /// Retrieves an integer value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>default(int).</returns>
        public static Int32 GetInt(object value)
        {
            int theData = 0;
            if (!IsNull(value))
            {
                Int32.TryParse(value.ToString(), out theData);
            }

            return theData;
        }

        /// <summary>
        /// Retrieves a long value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>default(long).</returns>
        public static Int64 GetLong(object value)
        {
            long theData = 0;
            if (!IsNull(value))
            {
                Int64.TryParse(value.ToString(), out theData);
            }

            return theData;
        }

        /// <summary>
        /// Retrieves a float value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>default(float).</returns>
        public static float GetFloat(object value)
        {
            float theData = 0;
            if (!IsNull(value))
            {
                float.TryParse(value.ToString(), out theData);
            }

            return theData;
        }

        /// <summary>
        /// Retrieves a double value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>default(double).</returns>
        public static double GetDouble(object value)
        {
            double theData = 0;
            if (!IsNull(value))
            {
                double.TryParse(value.ToString(), out theData);
            }

            return theData;
        }

        /// <summary>
        /// Retrieves a decimal value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>default(decimal).</returns>
        public static decimal GetDecimal(object value)
        {
            decimal theData = 0;
            if (!IsNull(value))
            {
                decimal.TryParse(value.ToString(), out theData);
            }

            return theData;
        }

        /// <summary>
        /// Retrieves a bool value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>default(bool).</returns>
        public static bool GetBool(object value)
        {
            bool theBool = false;
            if (!IsNull(value))
            {
                int tempInt = 0;
                int.TryParse(value.ToString(), out tempInt);

                // bool.TryParse writes false when it fails, so it runs before the -1 check.
                bool.TryParse(value.ToString(), out theBool);

                if (tempInt == -1)
                    theBool = true;

                // This switch runs last, so T, TRUE and Y give true whatever the earlier checks
                // found.
                switch (value.ToString().ToUpper())
                {
                    case "T":
                    case "TRUE":
                    case "Y":
                        theBool = true;
                        break;
                }

            }

            return theBool;
        }

        /// <summary>
        /// Retrieves a DateTime value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>the date, or 1/1/1900 for null values.</returns>
        public static DateTime GetDateTime(object value)
        {
            // Null or invalid date values return '1/1/1900'.
            DateTime theData = DefaultDate;
            // Unlike IsNull, this check also covers values whose ToString gives an empty string.
            if (value != null && !string.IsNullOrEmpty(value.ToString()) && value != DBNull.Value)
            {
                theData = InternalConvertDateTime(value);
            }

            return theData;
        }

        #endregion

        #region Get Nullable Methods

        /// <summary>
        /// Retrieves a nullable string value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>default(string).</returns>
        public static string GetNullableString(object value)
        {
            string theData = null;

            if (value != null && value != DBNull.Value)
            {
                theData = value.ToString();
            }

            return theData;
        }

        /// <summary>
        /// Retrieves a nullable short value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>default(short?).</returns>
        public static short? GetNullableShort(object value)
        {
            short? theData = null;
            short parsedValue = 0;
            if (!IsNull(value))
            {
                if (short.TryParse(value.ToString(), out parsedValue))
                    theData = new short?(parsedValue);
            }

            return theData;
        }

        /// <summary>
        /// Retrieves a nullable integer value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>default(int?).</returns>
        public static int? GetNullableInt(object value)
        {
            int? theData = null;
            int parsedValue = 0;
            if (!IsNull(value))
            {
                if (int.TryParse(value.ToString(), out parsedValue))
                    theData = new int?(parsedValue);
            }

            return theData;
        }

        /// <summary>
        /// Retrieves a nullable long value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>default(long?).</returns>
        public static long? GetNullableLong(object value)
        {
            long? theData = null;
            long parsedValue = 0;
            if (!IsNull(value))
            {
                if (long.TryParse(value.ToString(), out parsedValue))
                    theData = new long?(parsedValue);
            }

            return theData;
        }

        /// <summary>
        /// Retrieves a nullable float value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>default(float?).</returns>
        public static float? GetNullableFloat(object value)
        {
            float? theData = null;
            float parsedValue = 0;
            if (!IsNull(value))
            {
                if (float.TryParse(value.ToString(), out parsedValue))
                    theData = new float?(parsedValue);
            }

            return theData;
        }

        /// <summary>
        /// Retrieves a nullable double value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>default(double?).</returns>
        public static double? GetNullableDouble(object value)
        {
            double? theData = null;
            double parsedValue = 0;
            if (!IsNull(value))
            {
                if (double.TryParse(value.ToString(), out parsedValue))
                    theData = new double?(parsedValue);
            }

            return theData;
        }

        /// <summary>
        /// Retrieves a nullable decimal value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>default(decimal?).</returns>
        public static decimal? GetNullableDecimal(object value)
        {
            decimal? theData = null;
            decimal parsedValue = 0;
            if (!IsNull(value))
            {
                if (decimal.TryParse(value.ToString(), out parsedValue))
                    theData = new decimal?(parsedValue);
            }

            return theData;
        }

        /// <summary>
        /// Retrieves a nullable bool value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>default(bool?).</returns>
        public static bool? GetNullableBool(object value)
        {
            bool? theData = null;
            bool parsedValue = false;
            if (!IsNull(value))
            {
                if (bool.TryParse(value.ToString(), out parsedValue))
                    theData = new bool?(parsedValue);
            }

            return theData;
        }

        /// <summary>
        /// Retrieves a nullable DateTime value.
        /// </summary>
        /// <param name="value">data returned from the database.</param>
        /// <returns>default(DateTime?).</returns>
        public static DateTime? GetNullableDateTime(object value)
        {
            DateTime? theData = null;
            if (value != null && !string.IsNullOrEmpty(value.ToString()) && value != DBNull.Value)
            {
                DateTime temp = InternalConvertDateTime(value);
                theData = temp;
                if (temp.Year == 1901 && temp.Month == 1 && temp.Day == 1)
                {
                    theData = null;
                }
                if (temp.Year == 1900 && temp.Month == 1 && temp.Day == 1)
                {
                    theData = null;
                }
            }

            return theData;
        }



        /// <summary>
        /// Tries the fixed formats first, then falls back to a culture-dependent parse. For example
        /// "12312020" gives 31 December 2020 and "20201231" gives the same date; any result before
        /// 1900 becomes 1 January 1900.
        /// </summary>
        private static DateTime InternalConvertDateTime(object value)
        {
            DateTime theData;

            // Because MMddyyyy is tried before ddMMyyyy, an eight-digit value that is valid both
            // ways, such as 01022020, is read as 2 January.
            bool parse = DateTime.TryParseExact(value.ToString(), "MMddyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out theData);
            //it is also possible to get good returns for days/hours/seconds/miliseconds, but to avoid bottlenecks, we are bypassing that
            //9/1/1900 was to avoid null DateTime database fields, but if we get a good date that isn't in range, then we 
            //fail!
            if (theData.Year < 1900)
            {
                parse = false;
            }
            if (!parse)
            {
                parse = DateTime.TryParseExact(value.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out theData);
                if (theData.Year < 1900)
                {
                    parse = false;
                }
            }
            if (!parse)
            {
                parse = DateTime.TryParseExact(value.ToString(), "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out theData);
                if (theData.Year < 1900)
                {
                    parse = false;
                }
            }
            if (!parse)
            {
                // Accepts an hour with or without a leading zero; a single-digit hour is padded.
                string padded = value.ToString();
                if (padded.Length == 13)
                    padded = padded.Insert(8, "0");
                parse = DateTime.TryParseExact(padded, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out theData);
            }
            if (!parse)
            {
                parse = DateTime.TryParseExact(value.ToString(), "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out theData);
            }
            if (!parse)
            {
                // The general parse uses the current culture, so the same text can give different
                // dates on differently configured machines.
                if (!DateTime.TryParse(value.ToString(), out theData))
                {
                    theData = DefaultDate;
                }
            }
            if (theData.Year < 1900)
            {
                theData = DefaultDate;
            }

            return theData;
        }
        #endregion
    }
}
