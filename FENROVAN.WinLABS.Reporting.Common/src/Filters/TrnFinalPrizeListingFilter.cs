/*
 * Collects the tournament, event and division picked for a final prize listing report and turns
 * them into query conditions and display lines. The nullable id properties drive GetFilterList,
 * which hands them to the base class's AddFilter. The name strings SingleTournament and
 * SingleEVent drive GetSelectionCriteriaDisplayList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

namespace FENROVAN.WinLABS.Reporting.Common.Filters
{
    [Serializable]
    [Obsolete("Please use FENROVAN.WinLABS.Reporting.Common.Filters.Shared.TournamentFilter")]
    public class TrnFinalPrizeListingFilter : ReportFilter,
        IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper, ITournamentSelectionFilter
    {
        public TrnFinalPrizeListingFilter()
        {
            Name = "TrnFinalPrizeListingFilter";
            TabName = "Tournament Event Criteria";

            Tournament = string.Empty;
            Event = string.Empty;
            Division = string.Empty;
        }

        public long? TournamentId { get; set; }
        public string Tournament { get; set; }
        public string SingleTournament { get; set; }
        public long? EventId { get; set; }
        public string Event { get; set; }
        public string SingleEVent { get; set; }
        public long? DivisionId { get; set; }
        public string Division { get; set; }
        public bool IsCityOrigin { get; set; }
        public bool ShowHandicap { get; set; }
        public string ConnectionString { get; set; }
        public DataTable Tournaments { get; set; }
        public DataTable Events { get; set; }
        public DataTable Divisions { get; set; }

        #region IReportFilterQueryHelper Members

        public List<string> GetFilterList()
        {
            FilterList.Clear();

            // The owner-type and tournament conditions are always added. Event and division
            // conditions are added only for a positive id, so a null or 0 id places no limit on
            // events or divisions.
            AddFilter("ob.OBType", "T", "=");
            AddFilter("s.Id", TournamentId);

            if (EventId != null && EventId > 0)
            {
                AddFilter("e.Id", EventId);
            }

            if (DivisionId != null && DivisionId > 0)
            {
                AddFilter("d.Id", DivisionId);
            }

            return FilterList;
        }

        #endregion

        #region IReportFilterSelectionCriteriaHelper Members

        public List<string> GetSelectionCriteriaDisplayList()
        {
            SelectionCriteriaDisplayList.Clear();

            // The control keeps the event id in Event and the names in SingleTournament and
            // SingleEVent.
            if (!string.IsNullOrEmpty(SingleTournament))
            {
                SelectionCriteriaDisplayList.Add(SingleTournament);
            }

            // The event line needs both a positive EventId and a non-empty name. For example,
            // EventId 7 with SingleEVent "Doubles" adds "Doubles event only", but EventId 0 adds
            // nothing whatever the name is.
            if (EventId != null && EventId > 0 && !string.IsNullOrEmpty(SingleEVent))
            {
                SelectionCriteriaDisplayList.Add(string.Format("{0} event only", SingleEVent));
            }

            return SelectionCriteriaDisplayList;
        }

        #endregion

        /// <summary>
        /// Through this interface a null TournamentId reads as 0, and setting a value through it
        /// always stores a non-null id.
        /// </summary>
        long ITournamentSelectionFilter.TournamentId
        {
            get { return TournamentId.GetValueOrDefault(); }
            set { TournamentId = value; }
        }
    }
}
