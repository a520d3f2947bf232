/*
 * Copies the three day limits of a NatlAwardFulfillmentFilter into three spin boxes and back.
 * LoadData keeps the filter object and converts each double to decimal for display. GetFilters
 * writes the spin boxes' values into that same object as doubles and returns it, so LoadData has
 * to run first.
 */
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    /// <summary>
    /// The three day limits of the national award fulfillment report: awards not approved,
    /// shipped or received within that many days.
    /// </summary>
    public partial class NalAwardFulfillmentFilterControl : UserControl, IReportFilterControl
    {
        private NatlAwardFulfillmentFilter _reportFilter;

        public NalAwardFulfillmentFilterControl()
        {
            InitializeComponent();
        }

        public string ConnectionString { get; set; }

        public void LoadData(NatlAwardFulfillmentFilter filter)
        {
            _reportFilter = filter;
            // The designer limits each box to 0 through 9999. A stored limit outside that range
            // makes this assignment throw ArgumentOutOfRangeException.
            numericApprovedDays.Value = (decimal)_reportFilter.MinimumApprovedDays;
            numericShippedDays.Value = (decimal)_reportFilter.MinimumShippedDays;
            numericReceivedDays.Value = (decimal)_reportFilter.MinimumReceivedDays;
        }

        public ReportFilter GetFilters()
        {
            // A box showing 30 stores 30.0 here.
            _reportFilter.MinimumApprovedDays = (double)numericApprovedDays.Value;
            _reportFilter.MinimumShippedDays = (double)numericShippedDays.Value;
            _reportFilter.MinimumReceivedDays = (double)numericReceivedDays.Value;
            return _reportFilter;
        }
    }
}
