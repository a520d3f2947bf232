using System;
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLABS.Entities.Attributes
{
    /// <summary>
    /// Attribute for SQL Dates in SQL Server 2005.
    /// </summary>
    public partial class SQLDateAttribute : RangeAttribute
    {
        /// <summary>
        /// Lowest date accepted as a SQL date, public so callers can use it as a floor or
        /// placeholder.
        /// </summary>
        public static DateTime MinDate = new DateTime(1900, 01, 01);
        private readonly DateTime _minimumDate;
        private readonly DateTime _maximumDate;
        private readonly bool _isNullable;
        /// <summary>
        /// Shared instance used by IsDateValid so each check does not build a new attribute.
        /// </summary>
        private static readonly SQLDateAttribute DefaultInstance = new SQLDateAttribute();

        /// <summary>
        /// Initializes a new instance of the SQLDateAttribute class that accepts dates from MinDate
        /// to the last day SQL Server stores (9999-12-31); a null value is not valid.
        /// </summary>
        public SQLDateAttribute()
            : base(typeof(DateTime), "1900-01-01", "9999-12-31")
        {
            _minimumDate = MinDate;
            _maximumDate = new DateTime(9999, 12, 31, 23, 59, 59);
        }

        /// <summary>
        /// Initializes a new instance of the SQLDateAttribute class with the given nullability.
        /// </summary>
        public SQLDateAttribute(bool nullable)
            : this()
        {
            _isNullable = nullable;
        }

        /// <summary>
        /// Determines whether a specified object is valid.
        /// </summary>
        /// <returns>
        /// true if the specified object is valid; otherwise, false.
        /// </returns>
        /// <param name="value">The object to validate.</param>
        public override bool IsValid(object value)
        {
            if (_isNullable && value == null)
            {
                return true;
            }
          
            if (value == null)
            {
                return false;
            }

            DateTime d = new DateTime();
            bool isDate = DateTime.TryParse(value.ToString(), out d);

            if (isDate == false)
            {
                return false;
            }

            if (d >= _minimumDate && d <= _maximumDate)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks a DateTime against the range of the shared default instance.
        /// </summary>
        public static bool IsDateValid(DateTime value)
        {
            return DefaultInstance.IsValid(value);
        }
    }
}
