/*
 * Report filter that holds a filter type and a grouping choice for a transmittal report,
 * defaulting to Summary grouped by Product.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;

namespace FENROVAN.WinLABS.Reporting.Common
{
    [Serializable]
    public class TransmittalReportFilter : ReportFilter, IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper
    {
        public TransmittalReportFilterType FilterType { get; set; }

        public TransmittalReportGroupBy GroupBy { get; set; }

        /// <summary>
        /// Unlike the listing filters, Name is not assigned here; only TabName and the two choices
        /// are set.
        /// </summary>
        public TransmittalReportFilter()
        {
            TabName = "Transmittal Report Criteria";
            FilterType = TransmittalReportFilterType.Summary;
            GroupBy = TransmittalReportGroupBy.Product;
        }

        public List<string> GetFilterList()
        {
            throw new NotImplementedException();
        }

        public List<string> GetSelectionCriteriaDisplayList()
        {
            throw new NotImplementedException();
        }
    }
}
