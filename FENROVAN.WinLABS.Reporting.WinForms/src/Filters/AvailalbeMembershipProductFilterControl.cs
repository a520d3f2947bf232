/*
 * Edits one date of an AvailableMembershipProductFilter through a single date picker. LoadData
 * stores the filter, then copies its ValidFromDate into the picker under a fixed caption.
 * GetFilters writes the picker's date back into that same object and returns it, so LoadData must
 * run before GetFilters.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.WinForms.Filters;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    public partial class AvailalbeMembershipProductFilterControl : UserControl, IReportFilterControl
    {
        /// <summary>
        /// Filter passed in through LoadData; GetFilters changes and returns this same instance
        /// rather than a new one.
        /// </summary>
        private AvailableMembershipProductFilter _reportFilter;

        public AvailalbeMembershipProductFilterControl()
        {
            InitializeComponent();          
        }

        public string ConnectionString { get; set; }

        #region Load the filters controls from the filter 

        public void LoadData(AvailableMembershipProductFilter availableMembershipProductFilter)
        {
            _reportFilter = availableMembershipProductFilter;
            LoadControls();
        }
       
        #endregion

        #region load the filter object from the over controls

        public ReportFilter GetFilters()
        {
            // When the picker holds no date, ValidFromDate keeps the value that LoadData brought
            // in.
            if (dateFilter1.Value != null)
                _reportFilter.ValidFromDate = (DateTime)dateFilter1.Value;

            return _reportFilter;
        }

        #endregion

        #region Configure Available Membership Product Control

        private void LoadControls()
        {
            dateFilter1.DateLabelText = "All membership products available on: ";
            dateFilter1.Value = _reportFilter.ValidFromDate;
        }

        #endregion
    }
}
