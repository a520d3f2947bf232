/*
 * Turns a person-listing selection into SQL condition strings through GetFilterList and into
 * readable lines through GetSelectionCriteriaDisplayList. Both methods clear and refill a list
 * held by the base class and return that same list, so each call rebuilds it from the current
 * property values. The conditions refer to the person table by the alias p.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;

namespace FENROVAN.WinLABS.Reporting.Common
{
    /// <summary>
    /// Defaults include every gender, with no age limits, and leave out suspended and deceased
    /// bowlers.
    /// </summary>
    [Serializable]
    public class PeopleFilter : ReportFilter,
        IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper
    {
        public PeopleFilter()
        {
            Name = "PeopleFilter";
            Gender = "Both";
            MinimumAge = string.Empty;
            MaximumAge = string.Empty;
            // Parsed with the current culture, so this relies on a format the culture reads the
            // same way.
            MinimumBirthDate = Convert.ToDateTime("01/01/1900");
            // Taken when the filter is built, so a filter kept for later still uses the old time
            // as its upper bound.
            MaximumBirthDate = DateTime.Now;
            ExcludeOptOuts = false;
            ExcludeSuspendedBowlers = true;
            ExcludeDeceasedBowlers = true;
            TabName = "People Listing";
        }

        /// <summary>
        /// Chaining to the parameterless constructor sets every default first, so only the
        /// connection string differs between the two constructors.
        /// </summary>
        public PeopleFilter(string connectionString)
            : this()
        {
            ConnectionString = connectionString;
        }
        
        public string Gender { get; set; }
        public string MinimumAge { get; set; }
        public string MaximumAge { get; set; }
        public DateTime MinimumBirthDate { get; set; }
        public DateTime MaximumBirthDate { get; set; }
        public bool ExcludeOptOuts { get; set; }
        public bool ExcludeSuspendedBowlers { get; set; }
        public bool ExcludeDeceasedBowlers { get; set; }

        public string ConnectionString { get; set; }
        public DataTable Genders { get; set; }

        #region IReportFilterQueryHelper Members

        public List<string> GetFilterList()
        {
            FilterList.Clear();

            // Any Gender other than exactly "Male" or "Female", including the default "Both", adds
            // no gender condition, because the comparison is case-sensitive.
            if (Gender == "Male")
            {
                AddFilter("p.Gender", "M", "=");
            }

            if (Gender == "Female")
            {
                AddFilter("p.Gender", "F", "=");
            }

            // The ages are kept as text; only whole numbers reach the conditions.
            int age;
            if (Int32.TryParse(MinimumAge, out age))
            {
                // Style 112 renders dates as yyyymmdd, and multiplying by 1 makes the text
                // numeric, so the difference divided by 10000 gives whole years. A birthday not
                // yet reached this year leaves the difference just short of the next 10000, for
                // example 339995 / 10000 gives 33.
                AddFilter(string.Format("(CONVERT(CHAR, CURRENT_TIMESTAMP, 112) * 1 - CONVERT(CHAR, p.BirthDate, 112)) / 10000 >= {0}", age));
            }

            // The age variable is reused here; an unparsable MaximumAge adds nothing, even though
            // TryParse sets age to 0.
            if (Int32.TryParse(MaximumAge, out age))
            {
                AddFilter(string.Format("(CONVERT(CHAR, CURRENT_TIMESTAMP, 112) * 1 - CONVERT(CHAR, p.BirthDate, 112)) / 10000 <= {0}", age));
            }

            // Both birth date bounds are always added, so even an untouched filter limits rows to
            // the range set in the constructor.
            AddFilter("p.BirthDate", MinimumBirthDate, ">=");
            AddFilter("p.BirthDate", MaximumBirthDate, "<=");

            if (ExcludeOptOuts)
            {
                // Only rows whose ExcludeFromMailings is 0 remain when opt-outs are excluded.
                AddFilter("p.ExcludeFromMailings", 0);
            }

            if (ExcludeSuspendedBowlers)
            {
                AddFilter("p.SuspensionType", "B", "<>");
            }

            if (ExcludeDeceasedBowlers)
            {
                AddNullOrEmptyStringFilter("p.DeceasedDate");
            }

            return FilterList;
        }

        #endregion

        #region IReportFilterSelectionCriteriaHelper Members

        public List<string> GetSelectionCriteriaDisplayList()
        {
            SelectionCriteriaDisplayList.Clear();

            // The display list covers gender, ages and the three exclusions; the birth date range
            // is never shown.
            if (Gender == "Male")
            {
                SelectionCriteriaDisplayList.Add("Males");
            }

            if (Gender == "Female")
            {
                SelectionCriteriaDisplayList.Add("Females");
            }

            // Ages are shown as entered; with 18 and 30 the line reads "Ages from 18 through 30",
            // and only one side set gives the shorter wording.
            if (!string.IsNullOrEmpty(MinimumAge) && !string.IsNullOrEmpty(MaximumAge))
            {
                SelectionCriteriaDisplayList.Add(string.Format("Ages from {0} through {1}", MinimumAge, MaximumAge));
            }
            else if (!string.IsNullOrEmpty(MinimumAge))
            {
                SelectionCriteriaDisplayList.Add(string.Format("Ages from {0}", MinimumAge));
            }
            else if (!string.IsNullOrEmpty(MaximumAge))
            {
                SelectionCriteriaDisplayList.Add(string.Format("Ages through {0}", MaximumAge));
            }

            if (ExcludeOptOuts)
            {
                SelectionCriteriaDisplayList.Add("People not wanting 3rd party mailings excluded");
            }

            if (ExcludeSuspendedBowlers)
            {
                SelectionCriteriaDisplayList.Add("Suspended people excluded");
            }

            if (ExcludeDeceasedBowlers)
            {
                SelectionCriteriaDisplayList.Add("Deceased people excluded");
            }

            return SelectionCriteriaDisplayList;
        }

        #endregion
    }
}
