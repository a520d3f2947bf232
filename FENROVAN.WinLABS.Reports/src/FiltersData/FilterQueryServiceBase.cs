/*
 * Builds filter expressions for subclasses: each AddFilter overload appends a "field = value"
 * clause to the shared FilterList only when a value is supplied. A helper joins the distinct
 * non-empty values of one table column with a delimiter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace FENROVAN.WinLABS.Reports.FiltersData
{
    public abstract class FilterQueryServiceBase
    {
        #region CONSTRUCTOR
        protected FilterQueryServiceBase()
        {
            this.FilterList = new List<string>();
        }
        #endregion

        #region PROPERTIES
        public List<string> FilterList { get; set; }
        #endregion

        #region METHODS
        protected string ConvertSingleColumnTableToDelimitedList(DataTable table, string columnName, string delimiter)
        {
            // Rows whose value is blank are dropped and duplicates are removed, so values A,
            // empty, A, B with "," give "A,B"; Aggregate has no seed, so it throws
            // InvalidOperationException when no values remain.
            string result = table.AsEnumerable().Where(x => !string.IsNullOrEmpty(x[columnName].ToString()))
                  .Select(row => row[columnName].ToString())
                  .Distinct().Aggregate((s1, s2) => s1 + delimiter + s2);

            return result;
        }

        protected void AddFilter(string fieldName, string value)
        {
            // A null or empty string adds no clause.
            if (!string.IsNullOrEmpty(value))
            {
                // Single quotes are doubled so the value stays inside its literal, e.g. O'Neil
                // becomes 'O''Neil'.
                this.FilterList.Add(string.Format("{0} = '{1}'", fieldName, value.Replace("'", "''")));
            }
        }

        protected void AddFilter(string fieldName, bool? value)
        {
            if (value != null)
            {
                // Converts true to 1 and false to 0, giving for example "Active = 1".
                this.FilterList.Add(string.Format("{0} = {1}", fieldName, Convert.ToInt16(value)));
            }
        }

        protected void AddFilter(string fieldName, int? value)
        {
            if (value != null)
            {
                this.FilterList.Add(string.Format("{0} = {1}", fieldName, value));
            }
        }

        protected void AddFilter(string fieldName, long? value)
        {
            if (value != null)
            {
                this.FilterList.Add(string.Format("{0} = {1}", fieldName, value));
            }
        }
        #endregion
    }
}
