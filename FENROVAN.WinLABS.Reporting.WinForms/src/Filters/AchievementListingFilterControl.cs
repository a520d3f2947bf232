/*
 * Edits the one date of a loaded AchievementListingFilter: LoadData shows its ValidFromDate in the
 * date picker, and GetFilters copies the picker's value back into the same filter object and
 * returns it.
 */
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    /// <summary>
    /// The one date on which the listed items must be available.
    /// </summary>
    public partial class AchievementListingFilterControl : UserControl, IReportFilterControl
    {
        private AchievementListingFilter _reportFilter;

        public AchievementListingFilterControl()
        {
            InitializeComponent();
        }

        public string ConnectionString { get; set; }

        public void LoadData(AchievementListingFilter filter)
        {
            _reportFilter = filter;
            dateFilter.Value = _reportFilter.ValidFromDate;
        }

        public ReportFilter GetFilters()
        {
            // This writes into the filter that LoadData stored, so LoadData must have run first.
            _reportFilter.ValidFromDate = dateFilter.Value;
            return _reportFilter;
        }
    }
}
