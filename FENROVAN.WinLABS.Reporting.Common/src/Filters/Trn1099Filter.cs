using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;

namespace FENROVAN.WinLABS.Reporting.Common.Filters
{
    /// <summary>
    /// Trn1099Filter class for the filters for Tournament 1099
    /// </summary>
    [Serializable]
    public class Trn1099Filter : ReportFilter, IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper
    {
        #region Initialization

        public Trn1099Filter()
        {
            Name = "Trn1099Filter";
            TabName = "Selection Criteria";
        }
        
        #endregion

        #region IReportFilterQueryHelper Members

        /// <summary>
        /// Gets the filter list.
        /// </summary>
        /// <returns></returns>
        public List<string> GetFilterList()
        {
            FilterList.Clear();

            // Excludes checks with status 'D' and keeps only checks dated in the chosen year.
            FilterList.Add("TCH.CheckStatus <> 'D'");
            // YearFor1099 is an int, so it is inserted as a plain number; a value of 0 matches no
            // rows.
            FilterList.Add(string.Format("DATEPART(YEAR, TCH.CheckDate) = {0}", YearFor1099));

            return this.FilterList;
        }

        /// <summary>
        /// Gets the having list.
        /// </summary>
        /// <returns>A list of having condition strings</returns>
        public List<string> GetHavingList()
        {
            // Applies after grouping: only payees whose summed cash reaches MinimumAmount are
            // kept; for example, 600 keeps totals of 600.00 or more.
            List<string> havingList = new List<string> { string.Format("SUM(TDP.CashAmount) >= {0}", MinimumAmount) };
            return havingList;
        }

        #endregion

        #region IReportFilterSelectionCriteriaHelper Members

        /// <summary>
        /// Gets the selection criteria display list.
        /// </summary>
        /// <returns>A list of selection criteria strings</returns>
        public List<string> GetSelectionCriteriaDisplayList()
        {
            // Returns the list unchanged; nothing here fills it.
            return SelectionCriteriaDisplayList;
        }

        #endregion

        #region Protected Properties

        /// <summary>
        /// Gets or sets YearFor1099 (Tournament Check Date).
        /// </summary>
        /// <value>The year of the tournament check date.</value>
        public int YearFor1099 { get; set; }

        /// <summary>
        /// Gets or sets the Minimum Amount.
        /// </summary>
        /// <value>The Minimum Amount.</value>
        public double MinimumAmount { get; set; }

        #endregion
    } // End of Trn1099Filter
} // End of namespace FENROVAN.WinLABS.Reporting.Common.Filters
