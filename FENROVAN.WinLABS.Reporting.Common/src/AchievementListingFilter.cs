/*
 * Builds SQL WHERE fragments and a readable summary that limit an achievement listing to rows
 * available on one chosen date. GetFilterList and GetSelectionCriteriaDisplayList each clear a
 * list held by the ReportFilter base, refill it and return that same list, so calling either again
 * replaces what it returned before.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;

namespace FENROVAN.WinLABS.Reporting.Common
{
    [Serializable]
    public class AchievementListingFilter : ReportFilter, IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper
    {
        public AchievementListingFilter()
        {
            Name = "AchievementListingFilter";
            TabName = "Achievement Criteria";
            // Defaults to today so the date filter is on; setting ValidFromDate to null makes
            // GetFilterList return no clauses at all, including the sponsor clause.
            ValidFromDate = DateTime.Today;
        }

        public DateTime? ValidFromDate { get; set; }

        public List<string> GetFilterList()
        {
            FilterList.Clear();

            if (ValidFromDate.HasValue)
            {
                // A NULL or 1/1/1900 bound counts as open, so such rows pass. The date is inserted
                // as DateTime's default text for the current culture, including the time part.
                AddFilter(
                    string.Format(
                        "(a.AvailableFrom IS NULL OR a.AvailableFrom = '1/1/1900' OR a.AvailableFrom <= '{0}')",
                        ValidFromDate.Value));
                AddFilter(
                    string.Format(
                        "(a.AvailableThru IS NULL OR a.AvailableThru = '1/1/1900' OR a.AvailableThru >= '{0}')",
                        ValidFromDate.Value));
                AddFilter("Sponsor IN (SELECT Choice FROM fn_GetSponsorChoices())");
            }

            return FilterList;
        }


        public List<string> GetSelectionCriteriaDisplayList()
        {
            SelectionCriteriaDisplayList.Clear();

            if (ValidFromDate.HasValue)
            {
                SelectionCriteriaDisplayList.Add(string.Format("Achievements available on {0}",
                    ValidFromDate.Value.ToString("MM/dd/yy")));
            }

            return SelectionCriteriaDisplayList;
        }
    }
}
