/*
 * Builds the query conditions and display text for printing tournament prize payout checks.
 * GetFilterList always adds the owner-type and tournament conditions, and may add a check-number
 * range. It then adds a status condition: only not-printed checks, or printed and not-printed
 * checks when reprinting. GetSelectionCriteriaDisplayList describes the same choices. The private
 * GetTournamentCheckStatus casts an enum value to its char code.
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
    public class TrnPrizePayoutChecksFilter : ReportFilter,
        IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper, ITournamentSelectionFilter
    {
        public TrnPrizePayoutChecksFilter()
        {
            Name = "TrnPrizePayoutChecksFilter";
            TabName = "Prize Payout Checks";
        }

        public long? TournamentId { get; set; }
        public string Tournament { get; set; }
        public DataTable Tournaments { get; set; }
        public bool PrintAllChecks { get; set; }
        public bool ReprintChecksCheckBox { get; set; }
        public bool PrintCheckNoRange { get; set; }
        public int NumFrom { get; set; }
        public int NumTo { get; set; }

        /// <summary>
        /// A null TournamentId reads as 0 through this interface.
        /// </summary>
        long ITournamentSelectionFilter.TournamentId
        {
            get { return TournamentId.GetValueOrDefault(); }
            set { TournamentId = value; }
        }

        #region IReportFilterQueryHelper Implementation

        public List<string> GetFilterList()
        {
            FilterList.Clear();

            AddFilter("ob.OBType", "T", "=");
            AddFilter("s.Id", TournamentId);

            // The bounds apply only when PrintCheckNoRange is on. A NumFrom of 0 or more always
            // adds a lower bound, while a NumTo of 0 or less adds no upper bound. For example,
            // NumFrom 100 with NumTo 0 gives only "tch.CheckNumber >=100".
            if (PrintCheckNoRange)
            {
                if (NumFrom >= 0)
                {
                    // The condition text is built by concatenation with no space after the
                    // operator, and it goes to AddFilter as one whole string.
                    AddFilter("tch.CheckNumber >=" + NumFrom);
                }

                if (NumTo > 0)
                {
                    AddFilter("tch.CheckNumber <=" + NumTo);
                }
            }

            // Added straight to FilterList rather than through AddFilter. Without reprint, only
            // not-printed checks match.
            FilterList.Add(ReprintChecksCheckBox
                ? string.Format("(tch.CheckStatus = '{0}' OR  tch.CheckStatus = '{1}' )",
                                GetTournamentCheckStatus(Filters.Core.Enums.TournamentCheckStatus.Printed),
                                GetTournamentCheckStatus(Filters.Core.Enums.TournamentCheckStatus.NotPrinted))
                : string.Format("(tch.CheckStatus = '{0}')", GetTournamentCheckStatus(Filters.Core.Enums.TournamentCheckStatus.NotPrinted)));

            return FilterList;
        }

        #endregion

        #region IReportFilterSelectionCriteriaHelper Implementation

        public List<string> GetSelectionCriteriaDisplayList()
        {
            SelectionCriteriaDisplayList.Clear();

            if (!string.IsNullOrEmpty(Tournament))
            {
                SelectionCriteriaDisplayList.Add(Tournament);
            }

            if (PrintCheckNoRange)
            {
                // Mirrors the range filter. NumFrom 100 with NumTo 150 shows "Check numbers from
                // 100 through 150", and with NumTo 0 it shows "Check numbers from 100".
                SelectionCriteriaDisplayList.Add(NumTo > 0
                    ? string.Format("Check numbers from {0} through {1}", NumFrom, NumTo)
                    : string.Format("Check numbers from {0}", NumFrom));
            }

            if (ReprintChecksCheckBox)
            {
                SelectionCriteriaDisplayList.Add("Reprint checks already printed");
            }

            return SelectionCriteriaDisplayList;
        }

        #endregion

        /// <summary>
        /// Each enum member's underlying value becomes the code compared against tch.CheckStatus.
        /// </summary>
        private char GetTournamentCheckStatus(TournamentCheckStatus status)
        {
            return (char)status;
        }
    }
}
