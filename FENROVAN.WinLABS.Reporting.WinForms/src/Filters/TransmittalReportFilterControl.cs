/*
 * Shows a transmittal report filter as two radio-button groups and writes the user's choice back
 * into it. LoadData keeps the given filter and checks the buttons that match its FilterType and
 * GroupBy; GetFilters writes the checked buttons into that same object and returns it, so LoadData
 * must be called first.
 */
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    /// <summary>
    /// Which transmittal report to print (summary, detail or both) and how it is grouped.
    /// </summary>
    public partial class TransmittalReportFilterControl : UserControl, IReportFilterControl
    {
        /// <summary>
        /// The instance handed to LoadData; GetFilters changes and returns this same object rather
        /// than a copy.
        /// </summary>
        private TransmittalReportFilter _reportFilter;

        public TransmittalReportFilterControl()
        {
            InitializeComponent();
        }

        public string ConnectionString { get; set; }

        public void LoadData(TransmittalReportFilter filter)
        {
            _reportFilter = filter;
            radioButtonSummary.Checked = _reportFilter.FilterType == TransmittalReportFilterType.Summary;
            radioButtonDetail.Checked = _reportFilter.FilterType == TransmittalReportFilterType.Detail;
            radioButtonBoth.Checked = _reportFilter.FilterType == TransmittalReportFilterType.Both;
            radioButtonProduct.Checked = _reportFilter.GroupBy == TransmittalReportGroupBy.Product;
            radioButtonLeague.Checked = _reportFilter.GroupBy == TransmittalReportGroupBy.League;
        }

        public ReportFilter GetFilters()
        {
            // If no report button is checked, FilterType keeps the value it had when loaded.
            if (radioButtonSummary.Checked)
            {
                _reportFilter.FilterType = TransmittalReportFilterType.Summary;
            }

            if (radioButtonDetail.Checked)
            {
                _reportFilter.FilterType = TransmittalReportFilterType.Detail;
            }

            if (radioButtonBoth.Checked)
            {
                _reportFilter.FilterType = TransmittalReportFilterType.Both;
            }

            // Product is the fallback whenever League is unchecked, including when neither
            // grouping button is checked.
            _reportFilter.GroupBy = radioButtonLeague.Checked ? TransmittalReportGroupBy.League : TransmittalReportGroupBy.Product;
            return _reportFilter;
        }
    }
}
