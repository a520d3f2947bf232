/*
 * Builds SQL WHERE fragments and a display line that limit an award listing to awards available on
 * ValidFromDate and to sponsors returned by fn_GetMembershipProductChoices. Both methods clear and
 * refill lists from the ReportFilter base and return those same instances.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;

namespace FENROVAN.WinLABS.Reporting.Common
{
    [Serializable]
    public class AwardListingFilter : ReportFilter, IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper
    {
        public DateTime? ValidFromDate { get; set; }

        public AwardListingFilter()
        {
            Name = "AwardListingFilter";
            TabName = "Selection Criteria";
            ValidFromDate = DateTime.Today;
        }

        public List<string> GetFilterList()
        {
            FilterList.Clear();
            // Added before the date check, so the sponsor clause stays even when ValidFromDate is
            // null.
            AddFilter("aw.Sponsor IN (SELECT Choice FROM fn_GetMembershipProductChoices())");

            if (ValidFromDate.HasValue)
            {
                // An empty string or NULL bound counts as open, so such awards pass either date
                // clause.
                AddFilter(
                    string.Format(
                        "(aw.AvailableFrom <= '{0}' OR (aw.AvailableFrom = '' OR aw.AvailableFrom IS NULL))",
                        ValidFromDate.Value));
                AddFilter(
                    string.Format(
                        "(aw.AvailableThru >= '{0}' OR (aw.AvailableThru = '' OR aw.AvailableThru IS NULL))",
                        ValidFromDate.Value));
            }

            return FilterList;
        }

        public List<string> GetSelectionCriteriaDisplayList()
        {
            SelectionCriteriaDisplayList.Clear();

            if (ValidFromDate.HasValue)
            {
                // ToShortDateString follows the current culture's short date pattern.
                SelectionCriteriaDisplayList.Add(string.Format("Awards available on {0}", ValidFromDate.Value.ToShortDateString()));
            }

            return SelectionCriteriaDisplayList;
        }
    }
}
