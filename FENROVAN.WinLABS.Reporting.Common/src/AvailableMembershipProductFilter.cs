using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;

namespace FENROVAN.WinLABS.Reporting.Common
{
    /// <summary>
    /// Make this class serializable in the event that it is used for a cached report
    /// </summary>
    [Serializable]
    public class AvailableMembershipProductFilter : ReportFilter, IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper
    {
        public AvailableMembershipProductFilter()
        {
            Name = "AvailableMembershipProductFilter";
            TabName = "Membership Product Criteria";
            // Defaults to today, so without any change the report lists products available now.
            ValidFromDate = DateTime.Today; // defaults to today's date
        }

        public DateTime ValidFromDate { get; set; }

        public List<string> GetFilterList()
        {
            FilterList.Clear();

            // Hidden products are always left out, even if the date checks would let them through.
            AddFilter("mp.Hidden <> 1");

            // ALWAYS include memberships that are available to the WinLABS application
            AddFilter("mp.ProductOwner IN (SELECT Choice FROM fn_GetMembershipProductChoices())");

            // specified date used to look up for memberships available on/after specified date
            if (ValidFromDate != default(DateTime))
            {
                AddFilter(
                    string.Format(
                        "(mp.AvailableFrom IS NULL OR mp.AvailableFrom = '' OR mp.AvailableFrom <= '{0}') AND (mp.AvailableThru IS NULL OR mp.AvailableThru = '' OR mp.AvailableThru >= '{0}')",
                        ValidFromDate));
            }

            return FilterList;
        }

        public List<string> GetSelectionCriteriaDisplayList()
        {
            SelectionCriteriaDisplayList.Clear();

            SelectionCriteriaDisplayList.Add(string.Format("Memberships available on {0}", ValidFromDate.ToShortDateString()));

            return SelectionCriteriaDisplayList;
        }
    }
}
