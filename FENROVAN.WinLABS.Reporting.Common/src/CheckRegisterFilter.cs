/*
 * Carries a tournament choice and a tournament lookup table for a check register report. Only the
 * connection-string constructor loads that lookup, through FilterHelper. Both helper methods
 * return the base class lists without adding anything to them.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace FENROVAN.WinLABS.Reporting.Common
{
    [Serializable]
    public class CheckRegisterFilter : ReportFilter, Filters.Core.IReportFilterQueryHelper, Filters.Core.IReportFilterSelectionCriteriaHelper
    {
        #region Initialization

        public CheckRegisterFilter()
        {
            Name = "CheckRegisterFilter";
        }

        /// <summary>
        /// Chains to the parameterless constructor so Name is set first. It then stores the
        /// connection string before LoadTournaments runs, because that load reads it.
        /// </summary>
        public CheckRegisterFilter(string connectionString)
            : this()
        {
            ConnectionString = connectionString;
            LoadTournaments();
        }

        #endregion

        #region Protected Properties

        public string ConnectionString { get; set; }

        public string Tournament { get; set; }

        public DataTable Tournaments { get; set; }    // For lookup

        #endregion

        private void LoadTournaments()
        {
            Tournaments = FilterHelper.LoadTournaments(ConnectionString);
        }

        #region IReportFilterQueryHelper Members

        /// <summary>
        /// No conditions are built here, so the result is whatever the inherited FilterList already
        /// holds.
        /// </summary>
        public List<string> GetFilterList()
        {
            return FilterList;
        }

        #endregion

        #region IReportFilterSelectionCriteriaHelper Members

        public List<string> GetSelectionCriteriaDisplayList()
        {
            return SelectionCriteriaDisplayList;
        }


        #endregion
    } // End: CheckRegisterFilter
}
