namespace FENROVAN.WinLABS.Reporting.Common.Filters
{
    using System;
    using System.Collections.Generic;

    using FENROVAN.WinLABS.Reporting.Common.Filters.Core;

    /// <summary>
    /// A NatlAwardFulfillmentFilter instance holds the filter criteria used in the
    /// National Award Fulfillment Report.
    /// </summary>
    [Serializable]
    public class NatlAwardFulfillmentFilter : ReportFilter, IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper
    {
        /// <summary>
        /// Initializes a new instance of the NatlAwardFulfillmentFilter class.
        /// </summary>
        public NatlAwardFulfillmentFilter()
        {
            // Only Name and TabName are set; the minimum-day values start at 0.
            Name = "NatlAwardFulfillmentFilter";
            TabName = "Selection Criteria";
        }

        /// <summary>
        /// Gets or sets the minimum number of approved days.
        /// </summary>
        public double MinimumApprovedDays { get; set; }

        /// <summary>
        /// Gets or sets the minimum number of shipped days.
        /// </summary>
        public double MinimumShippedDays { get; set; }

        /// <summary>
        /// Gets or sets the minimum number of received days.
        /// </summary>
        public double MinimumReceivedDays { get; set; }

        /// <summary>
        /// Returns a list of filter text for use in the sql query.
        /// </summary>
        /// <returns>A list of sql query filter text.</returns>
        public List<string> GetFilterList()
        {
            // No conditions are built here. FilterList is returned as it stands, and the
            // constructor leaves it empty.
            return FilterList;
        }

        /// <summary>
        /// Returns a list of filter criteria for use for use in the user interface.
        /// </summary>
        /// <returns>A list of user interface selection criteria.</returns>
        public List<string> GetSelectionCriteriaDisplayList()
        {
            // Likewise returned without adding any display text.
            return SelectionCriteriaDisplayList;
        }
    }
}
