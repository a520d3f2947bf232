/*
 * Holds the tournament chosen for a tournament confirmation report and produces its query
 * conditions and a one-line display. The connection-string constructor also loads the tournament
 * list through FilterHelper.LoadTournaments. The parameterless constructor leaves Tournaments
 * null. The class also exposes four static single-letter status codes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

namespace FENROVAN.WinLABS.Reporting.Common
{
    [Serializable]
    public class TrnConfirmationFilter : ReportFilter,
        IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper, ITournamentSelectionFilter
    {
        public bool PrintReconciledChecks { get; set; }
        public long? TournamentId { get; set; }
        public string Association { get; set; }
        public string Tournament { get; set; }
        public DataTable Tournaments { get; set; }

        public string ConnectionString { get; set; }

        long ITournamentSelectionFilter.TournamentId
        {
            get { return TournamentId.GetValueOrDefault(); }
            set { TournamentId = value; }
        }

        public TrnConfirmationFilter()
        {
            // TabName is not assigned here.
            Name = "TournamentFilter";
        }

        public TrnConfirmationFilter(string connectionString)
            : this()
        {
            ConnectionString = connectionString;
            LoadTournaments();
        }

        private void LoadTournaments()
        {
            // Needs ConnectionString to be set first; the result replaces any earlier Tournaments
            // table.
            Tournaments = FilterHelper.LoadTournaments(ConnectionString);
        }

        #region IReportFilterQueryHelper Members

        public List<string> GetFilterList()
        {
            FilterList.Clear();

            // Only the owner type and the tournament are filtered; events and divisions are not
            // limited.
            AddFilter("ob.OBType", "T", "=");
            AddFilter("s.Id", TournamentId);

            return FilterList;
        }

        #endregion

        #region IReportFilterSelectionCriteriaHelper Members

        public List<string> GetSelectionCriteriaDisplayList()
        {
            SelectionCriteriaDisplayList.Clear();
            if (!string.IsNullOrEmpty(Tournament))
                SelectionCriteriaDisplayList.Add(Tournament);

            return SelectionCriteriaDisplayList;
        }

        #endregion

        /// <summary>
        /// These codes are strings, and this class's own filter methods never read them.
        /// </summary>
        public static string NotPrinted = "A";   // Not Printed
        public static string Printed = "B";      // Printed
        public static string Voided = "C";       // Voided
        public static string Reconciled = "D";   // Reconciled
    }
}
