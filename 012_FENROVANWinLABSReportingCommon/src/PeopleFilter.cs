using System;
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
    }
}
