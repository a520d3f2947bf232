/*
 * Holds the year chosen for a first-year members report and sets the name and tab label of its
 * base filter. Its selection criteria method returns the base class's display list as it stands.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;

namespace FENROVAN.WinLABS.Reporting.Common.Filters
{
    [Serializable]
    public class FirstYearMembersFilter : ReportFilter,
        IReportFilterSelectionCriteriaHelper
    {
        public FirstYearMembersFilter()
        {
            Name = "FirstYearMembersFilter";
            TabName = "Selection Criteria";
        }

        public int Year { get; set; }

        #region IReportFilterSelectionCriteriaHelper Implementation

        public List<string> GetSelectionCriteriaDisplayList()
        {
            // Returns the inherited list without clearing or adding to it, so it holds whatever
            // other code last put there.
            return SelectionCriteriaDisplayList;
        }

        #endregion
    }
}
