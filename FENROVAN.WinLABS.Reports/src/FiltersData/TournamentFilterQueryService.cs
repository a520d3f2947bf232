
/*
 * Turns a tournament filter into its query condition and supplies an empty list of display
 * criteria.
 */
namespace FENROVAN.WinLABS.Reports.FiltersData
{
    using Reporting.Common;
    using Reporting.Common.Filters.Shared;
    using Reporting.WinForms.Filters;
    using System.Collections.Generic;

    public class TournamentFilterQueryService : FilterQueryServiceBase, ITournamentFilterQueryService
    {
        /// <summary>
        /// Adds the tournament-type condition to the filter's own FilterList and returns an empty
        /// string.
        /// </summary>
        public string CreateFilter(string connectionString, IReportFilter reportFilter, string obsessionIdField)
        {
            var tournamentFilter = (TournamentFilter)reportFilter;
            var filter = "";

            // Nothing checks for an existing copy, so each call appends the condition again; the
            // caller reads it back from FilterList rather than from the return value.
            tournamentFilter.FilterList.Add("ob.OBType = 'T'");

            return filter;
        }

        public List<string> GetSelectionCriteriaDisplayList(IReportFilter reportFilter)
        {
            // The argument must be a TournamentEventReportFilter or this cast throws.
            var tournamentEventFilter = (TournamentEventReportFilter)reportFilter;

            var list = new List<string>();

            return list;
        }
    }
}
