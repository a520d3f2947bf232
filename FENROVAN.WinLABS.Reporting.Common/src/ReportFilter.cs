/*
 * Provides the shared base for report filters: a name, a tab name and two string lists that a
 * derived filter clears and refills. The protected AddFilter overloads turn a field name and value
 * into one SQL condition. They skip null or empty values. They quote and escape string and char
 * values. They all pass through the single-text overload, which drops exact duplicates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace FENROVAN.WinLABS.Reporting.Common
{
    using FENROVAN.WinLABS.Reporting.WinForms.Filters;

    [Serializable]
    public abstract class ReportFilter : IReportFilter
    {
        /// <summary>
        /// Both lists are created here, so the Contains and Add calls in AddFilter never run on a
        /// null list.
        /// </summary>
        protected ReportFilter()
        {
            FilterList = new List<string>();
            SelectionCriteriaDisplayList = new List<string>();
        }

        public string Name { get; set; }

        public string TabName { get; set; }

        public List<string> FilterList { get; internal set; }

        public List<string> SelectionCriteriaDisplayList { get; internal set; }

        /// <summary>
        /// Aggregate has no seed here, so an empty table throws InvalidOperationException. For rows
        /// "A", "B", "C" with delimiter "," the result is "A,B,C".
        /// </summary>
        public string ConvertSingleColumnTableToDelimitedList(DataTable table, string columnName, string delimiter)
        {
            string s = table.AsEnumerable().Select(row => row[columnName].ToString()).Aggregate((s1, s2) => s1 + (delimiter + s2));

            return s;
        }

        /// <summary>
        /// The duplicate test uses exact, case-sensitive string equality, so "p.ID = 5" added twice
        /// is kept once.
        /// </summary>
        protected void AddFilter(string filterText)
        {
            if (!FilterList.Contains(filterText))
            {
                FilterList.Add(filterText);
            }
        }

        protected void AddFilter(string fieldName, string value, string comparisonOperator = "=")
        {
            if (!String.IsNullOrEmpty(value))
            {
                // Single quotes are doubled before quoting: the value O'Neil with "=" becomes
                // "p.Name = 'O''Neil'".
                string filterText = String.Format("{0} {1} '{2}'", fieldName, comparisonOperator, value.Replace("'", "''"));
                AddFilter(filterText);
            }
        }

        protected void AddFilter(string fieldName, bool? value)
        {
            if (value != null && value.HasValue)
            {
                // Convert.ToInt16 maps true to 1 and false to 0, so ("p.Active", false) gives
                // "p.Active = 0".
                string filterText = String.Format("{0} = {1}", fieldName, Convert.ToInt16(value));
                AddFilter(filterText);
            }
        }

        protected void AddFilter(string fieldName, char? value, string comparisonOperator = "=")
        {
            if (value != null && value.HasValue)
            {
                string filterText = String.Format("{0} {1} '{2}'", fieldName, comparisonOperator, value.Value.ToString().Replace("'", "''"));
                AddFilter(filterText);
            }
        }

        /// <summary>
        /// A two-argument int call binds here rather than to the next overload, because C# prefers
        /// the candidate with no omitted optional parameter; the number is left unquoted.
        /// </summary>
        protected void AddFilter(string fieldName, int? value)
        {
            if (value.HasValue)
            {
                string filterText = string.Format("{0} = {1}", fieldName, value);
                AddFilter(filterText);
            }
        }

        protected void AddFilter(string fieldName, int? value, string comparisonOperator = "=")
        {
            if (value != null && value.HasValue)
            {
                // Unlike the overload above, the number is quoted: ("mp.IncludesLocal", 0, "<>")
                // gives "mp.IncludesLocal <> '0'".
                string filterText = String.Format("{0} {1} '{2}'", fieldName, comparisonOperator, value.Value);
                AddFilter(filterText);
            }
        }

        protected void AddFilter(string fieldName, long? value)
        {
            if (value != null && value.HasValue)
            {
                string filterText = String.Format("{0} = {1}", fieldName, value);
                AddFilter(filterText);
            }
        }

        protected void AddFilter(string fieldName, DateTime? value, string comparisonOperator = "=")
        {
            // A null value adds nothing. The date is formatted with the current
            // culture.
            if (value.HasValue)
            {
                string filterText = String.Format("{0} {1} '{2}'", fieldName, comparisonOperator, value);
                AddFilter(filterText);
            }
        }

        protected void AddNullFilter(string fieldName)
        {
            string filterText = String.Format("{0} IS NULL", fieldName);
            AddFilter(filterText);
        }

        protected void AddNullOrEmptyStringFilter(string fieldName)
        {
            // The parentheses keep the OR grouped if this text is combined with other conditions.
            string filterText = String.Format("({0} IS NULL OR {0} = '')", fieldName);
            AddFilter(filterText);
        }
    }
}
