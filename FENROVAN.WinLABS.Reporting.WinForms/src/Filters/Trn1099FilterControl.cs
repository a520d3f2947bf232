/*
 * Edits a 1099 filter. LoadData keeps the caller's Trn1099Filter and shows its minimum amount as
 * currency, and GetFilters parses both text boxes back into that same object. The amount box holds
 * a plain number while focused and currency text otherwise.
 */
#region

using System;
using System.Globalization;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common.Filters;

#endregion

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    public partial class Trn1099FilterControl : UserControl, IReportFilterControl
    {
        private Trn1099Filter _reportFilter;
        public string ConnectionString { get; set; }

        public Trn1099FilterControl()
        {
            InitializeComponent();
        }

        public void LoadData(Trn1099Filter reportFilter)
        {
            _reportFilter = reportFilter;
            LoadControls();
        }

        /// <summary>
        /// Only the amount is shown, e.g. 600 becomes "$600.00" under en-US; the year box stays as
        /// it was.
        /// </summary>
        public void LoadControls()
        {
            textBoxMinimumAmount.Text = string.Format(CultureInfo.CurrentCulture, "{0:C2}", _reportFilter.MinimumAmount);
        }

        public Reporting.Common.ReportFilter GetFilters()
        {
            int iYear = 0;
            // Unparsable text leaves the filter's previous year and amount in place.
            if (Int32.TryParse(textBoxYearFor1099.Text, out iYear))
            {
                _reportFilter.YearFor1099 = iYear;
            }
            double dMinAmt = 0.00;
            // The currency symbol is removed before parsing, so "$1,234.50" is read as 1234.5.
            if (Double.TryParse(textBoxMinimumAmount.Text.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, ""), out dMinAmt))
            {
                _reportFilter.MinimumAmount = dMinAmt;
            }
            return _reportFilter;
        }


        private void textBoxYearFor1099_Leave(object sender, EventArgs e)
        {
            int iYear = 0;
            if (!Int32.TryParse(textBoxYearFor1099.Text, out iYear))
            {
                textBoxYearFor1099.Text = string.Empty;
            }
        }

        private void textBoxMinimumAmount_Enter(object sender, EventArgs e)
        {
            textBoxMinimumAmount.Text = textBoxMinimumAmount.Text.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
        }

        private void textBoxMinimumAmount_Leave(object sender, EventArgs e)
        {
            double dMinAmt = 0.00;
            Double.TryParse(textBoxMinimumAmount.Text, out dMinAmt);
            // Text that fails to parse leaves dMinAmt at 0, so the box shows "$0.00".
            textBoxMinimumAmount.Text = string.Format(CultureInfo.CurrentCulture, "{0:C2}", dMinAmt);
        }
    }
}
