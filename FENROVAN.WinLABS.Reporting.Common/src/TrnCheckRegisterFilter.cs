/*
 * Builds the query conditions and display text for a tournament check register. GetFilterList
 * writes raw SQL condition strings into the base FilterList. It adds the tournament id when one is
 * set, then one check status condition that allows printed and not-printed checks, and also
 * reconciled checks when PrintReconciledChecks is on. Status codes come from casting
 * TournamentCheckStatus values to char.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

namespace FENROVAN.WinLABS.Reporting.Common
{
    [Serializable]
    public class TrnCheckRegisterFilter : ReportFilter,
        IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper, ITournamentSelectionFilter
    {
        public TrnCheckRegisterFilter()
        {
            Name = "TrnCheckRegisterFilter";
            TabName = "Tournament";
        }

        public long? TournamentId { get; set; }
        public string Tournament { get; set; }
        public bool PrintReconciledChecks { get; set; }

        /// <summary>
        /// A null TournamentId reads as 0 through this interface.
        /// </summary>
        long ITournamentSelectionFilter.TournamentId
        {
            get { return TournamentId.GetValueOrDefault(); }
            set { TournamentId = value; }
        }

        /// <summary>
        /// Casts the enum value straight to char, so each member's underlying value is the code
        /// compared against chck.CheckStatus.
        /// </summary>
        public char GetTournamentCheckStatus(TournamentCheckStatus status)
        {
            return (char)status;
        }

        #region IReportFilterQueryHelper Methods

        public List<string> GetFilterList()
        {
            FilterList.Clear();

            #region TournamentCheckStatus Filtering

            if (TournamentId.HasValue)
            {
                // Written directly rather than through AddFilter. With no tournament chosen, no id
                // condition is added and the tournament is not limited.
                FilterList.Add(string.Format("s.Id = {0}", TournamentId));
            }
            char printed = GetTournamentCheckStatus(TournamentCheckStatus.Printed);
            char notPrinted = GetTournamentCheckStatus(TournamentCheckStatus.NotPrinted);
            char reconciled;
            // Reconciled adds a third OR term. The OR terms sit inside parentheses so they stay
            // one unit when joined with the tournament condition.
            if (PrintReconciledChecks)
            {
                reconciled = GetTournamentCheckStatus(TournamentCheckStatus.Reconciled);
                FilterList.Add(string.Format("(chck.CheckStatus = '{0}' OR  chck.CheckStatus = '{1}' OR  chck.CheckStatus = '{2}')",
                    printed, notPrinted, reconciled));
            }
            else
            {
                FilterList.Add(string.Format("(chck.CheckStatus = '{0}' OR chck.CheckStatus = '{1}')",
                printed, notPrinted));
            }
            #endregion

            return FilterList;
        }

        #endregion

        #region IReportFilterSelectionCriteriaHelper Methods

        public List<string> GetSelectionCriteriaDisplayList()
        {
            SelectionCriteriaDisplayList.Clear();
            if (!string.IsNullOrEmpty(Tournament))
                SelectionCriteriaDisplayList.Add(Tournament);

            return SelectionCriteriaDisplayList;
        }

        #endregion
    }
}
