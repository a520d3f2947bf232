
/*
 * Supplies bowler-filter pieces for reports: a filter fragment for queries and the text lines
 * describing the chosen criteria. Both methods cast the incoming filter to BowlerFilter, so
 * passing any other filter type throws an InvalidCastException.
 */
namespace FENROVAN.WinLABS.Reports.FiltersData
{
    using FENROVAN.WinLABS.Reporting.Common;
    using FENROVAN.WinLABS.Reporting.Common.Filters.Core;
    using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
    using FENROVAN.WinLABS.Reporting.WinForms.Filters;
    using System.Collections.Generic;

    public class BowlerFilterQueryService : FilterQueryServiceBase, IBowlerFilterQueryService
    {
        /// <summary>
        /// Always returns an empty string; the id list is built but not used.
        /// </summary>
        public string GetFilterInClause(string connectionString, IReportFilter reportFilter, string obsessionIdField)
        {
            var bowlerFilter = (BowlerFilter)reportFilter;

            string filter = string.Empty;

            var idFilters = new List<string>();

            if (bowlerFilter.BowlerOrMemberId != null)
            {
                idFilters.Add("p.ID");
            }

            return filter;
        }

        public List<string> GetSelectionCriteriaDisplayList(IReportFilterSelectionCriteriaHelper reportFilter, IReportFilter bowlerFilter)
        {
            var bowlerReportFilter = (BowlerFilter)bowlerFilter;
            var list = new List<string>();

            // With a single bowler chosen, that bowler's name replaces all other selection
            // criteria in the display.
            if (bowlerReportFilter.UseOneBowlerOrMember && bowlerReportFilter.BowlerOrMemberId != null)
            {
                // The line is the stored name followed by " only"; the check needs both the flag
                // and an id, so a flag without an id falls through to the full list.
                list.Add(string.Format("{0} only", bowlerReportFilter.BowlerOrMemberName));
            }
            else
            {
                // Shared criteria from the helper come first, then the bowler filter's own entries
                // are appended after them.
                list = reportFilter.GetSelectionCriteriaDisplayList();
                list.AddRange(bowlerReportFilter.GetSelectionCriteriaDisplayList());
            }

            return list;
        }
    }
}
