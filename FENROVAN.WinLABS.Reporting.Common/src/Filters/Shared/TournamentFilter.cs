/*
 * Holds the tournament, event, division, squad and entry-range choices for tournament reports,
 * along with lookup tables and many option flags. It turns these into SQL condition strings and
 * display lines. The constructor decides from a bitmask of supported modes which of the event,
 * division and squad sections apply, then sets option defaults. GetFilterList always restricts to
 * type T rows of the chosen tournament. It adds event, division, squad or squad-date, and
 * entry-number conditions only for enabled sections with usable values.
 * GetSelectionCriteriaDisplayList mirrors those choices as text, starting with the tournament
 * name.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using System.Linq;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;
using System.Data;

namespace FENROVAN.WinLABS.Reporting.Common.Filters.Shared
{
    [Serializable]
    public class TournamentFilter : ReportFilter, IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper, ITournamentSelectionFilter
    {
        /// <summary>
        /// The default mask enables all three sections. Each Show flag is set only when its bit is
        /// present: Events | Squads turns on ShowEvents and ShowSquads and leaves ShowDivisions
        /// false. ShowTournament is always set.
        /// </summary>
        public TournamentFilter(TournamentFilterMode supportedModes = TournamentFilterMode.Events | TournamentFilterMode.Divisions | TournamentFilterMode.Squads, TournamentFilterMode defaultType = TournamentFilterMode.None)
        {
            Name = "TournamentFilter";
            TabName = "Tournament Criteria";

            SupportedTournamentFilterModes = supportedModes;

            ShowTournament = true;

            if ((supportedModes & TournamentFilterMode.Events) == TournamentFilterMode.Events)
            {
                ShowEvents = true;
            }

            if ((supportedModes & TournamentFilterMode.Divisions) == TournamentFilterMode.Divisions)
            {
                ShowDivisions = true;
            }

            if ((supportedModes & TournamentFilterMode.Squads) == TournamentFilterMode.Squads)
            {
                ShowSquads = true;
            }

            // Runs last, so the option defaults are in place whatever modes were passed.
            InitDefaults();
        }

        /// <summary>
        /// The form called with named arguments: the filter mode is taken as the supported modes
        /// and the sort mode as the default type.
        /// </summary>
        public TournamentFilter(TournamentFilterMode filterMode, TournamentFilterMode? sortBy)
            : this(filterMode, sortBy.GetValueOrDefault())
        {
        }

        /// <summary>
        /// The mask given to the constructor, kept as passed.
        /// </summary>
        public TournamentFilterMode SupportedTournamentFilterModes { get; set; }

        public TournamentSortOrder TournamentSortOrder { get; set; }

        public TournamentFilterMode TournamentFilterMode { get; set; }

        #region CheckBox Flags

        public bool ShowTournament { get; set; }

        public bool ShowEvents { get; set; }

        public bool ShowDivisions { get; set; }

        public bool ShowSquads { get; set; }

        public bool ShowPrintReconciledChecks { get; set; }

        public bool ShowAllRangeWithReprint { get; set; }

        public bool ShowPossibleProblems { get; set; }

        public bool ShowHighScores { get; set; }

        public bool EnableScoreGrouping { get; set; }

        public bool ShowNumberOfPlaces { get; set; }

        public bool ShowOrigin { get; set; }

        public bool ShowOneTeamPerSheet { get; set; }

        public bool ShowOnlyPaidTeams { get; set; }

        public bool IsOnlyPaidTeams { get; set; }

        public bool ShowHandicap { get; set; }

        public bool ShowSponsor { get; set; }

        #endregion

        #region DateTime Filters For Parameters

        /// <summary>
        /// Non-nullable, so the s.Id condition is always added, with 0 when the id was never set.
        /// </summary>
        public long TournamentId { get; set; }

        public string Tournament { get; set; }

        public bool BowledEventOnly { get; set; }

        public long? EventId { get; set; }

        public string Event { get; set; }

        public long? DivisionId { get; set; }

        public string Division { get; set; }

        public bool IsSquadReport { get; set; }

        public long? SquadId { get; set; }

        public string Squad { get; set; }

        /// <summary>
        /// Used by the query and the display only when ShowSquads is on and no positive SquadId is
        /// chosen.
        /// </summary>
        public DateTime? SquadDateFrom { get; set; }

        public DateTime? SquadDateTo { get; set; }

        public string IncludeAllText { get; set; }

        public string IncludeRangeText { get; set; }

        public string ReprintText { get; set; }

        public bool IncludeAll { get; set; }

        /// <summary>
        /// Entry-number bounds, applied only when ShowAllRangeWithReprint is on and IncludeAll is
        /// false.
        /// </summary>
        public int? IncludeFrom { get; set; }

        public int? IncludeTo { get; set; }

        public bool Reprint { get; set; }

        public bool Individual { get; set; }

        public bool Handicapped { get; set; }

        public bool GameScore { get; set; }

        public int? MinimumScore { get; set; }

        public int? MaximumAverage { get; set; }

        public bool OverAverage { get; set; }

        public bool CheckMissingDivisionByGender { get; set; }

        public bool CheckMissingDivisionByAge { get; set; }

        public bool CheckMissingAverages { get; set; }

        public bool CheckUnverifiedAverages { get; set; }

        public bool CheckUnverifiedMemberships { get; set; }

        public bool CheckTeamsNotAssigned { get; set; }

        public bool CheckTeamsIncorrectDivisionsByAverage { get; set; }

        public bool CheckTeamsWithoutEnoughPlayers { get; set; }

        public bool CheckDuplicatePeopleOnRoster { get; set; }

        public bool CheckOutofBalanceEntries { get; set; }

        #endregion

        #region Protected int? Filters For Parameters

        public int? NumberOfPlaces { get; set; }

        public bool CityOrigin { get; set; }

        public bool OneTeamPerSheet { get; set; }

        public bool OnlyPaidTeams { get; set; }

        public bool Handicap { get; set; }

        public bool Sponsor { get; set; }

        public bool PrintReconciledChecks { get; set; }

        #endregion



        #region LookUps

        public DataTable Tournaments { get; set; }
        public DataTable Events { get; set; }
        public DataTable Divisions { get; set; }
        public DataTable Squads { get; set; }

        #endregion

        #region TournamentFilter Members

        public DateTime BirthdayAsOf { get; set; }

        #endregion

        #region IReportFilterQueryHelper Members

        public List<string> GetFilterList()
        {
            FilterList.Clear();
            // These two conditions are added on every call, before any optional ones.
            AddFilter("ob.OBType", "T", "=");
            AddFilter("s.Id", TournamentId);

            if (ShowEvents)
            {
                // An id that is null, zero or below counts as no selection, so the event is not
                // narrowed.
                if (EventId != null && EventId > 0)
                {
                    AddFilter("e.Id", EventId);
                }
            }

            if (ShowDivisions)
            {
                if (DivisionId != null && DivisionId > 0)
                {
                    AddFilter("d.Id", DivisionId);
                }
            }

            if (ShowSquads)
            {
                // A specific squad takes precedence; the date range is used only when no positive
                // SquadId is set.
                if (SquadId != null && SquadId > 0)
                {
                    AddFilter("sq.Id", SquadId);
                }
                else
                {
                    if (SquadDateFrom != null)
                    {
                        AddFilter("sq.BowlingBegins", SquadDateFrom, ">=");
                    }

                    if (SquadDateTo != null)
                    {
                        // Moves the upper bound to the last tick of the To day, so squads
                        // beginning at any time that day are included. A To at midnight becomes
                        // 23:59:59.9999999 of the same day. A To that carries its own time of day
                        // is pushed one day less one tick later.
                        AddFilter("sq.BowlingBegins", SquadDateTo.Value.AddTicks(-1).AddDays(1), "<=");
                    }
                }
            }

            // The entry-number and status conditions apply only when this section is shown.
            if (ShowAllRangeWithReprint)
            {
                if (!IncludeAll)
                {
                    // With IncludeAll false, both bounds are added together, and each is
                    // inclusive.
                    AddFilter("te.EntryNumber", IncludeFrom, ">=");
                    AddFilter("te.EntryNumber", IncludeTo, "<=");
                }

                if (!Reprint)
                {
                    // Without Reprint, only entries with status B are kept.
                    AddFilter("te.Status", "B", "=");
                }
            }


            return FilterList;
        }

        #endregion

        #region IReportFilterSelectionCriteriaHelper Members

        public List<string> GetSelectionCriteriaDisplayList()
        {
            SelectionCriteriaDisplayList.Clear();

            // The tournament name is always the first line, before any event, division or squad
            // line.
            SelectionCriteriaDisplayList.Add(Tournament);

            if (ShowEvents)
            {
                if (EventId != null && EventId > 0)
                {
                    SelectionCriteriaDisplayList.Add(string.Format("{0} event only", Event));
                }
            }

            if (ShowDivisions)
            {
                if (DivisionId != null && DivisionId > 0)
                {
                    SelectionCriteriaDisplayList.Add(string.Format("{0} division only", Division));
                }
            }

            if (ShowSquads)
            {
                if (SquadId != null && SquadId > 0)
                {
                    // A single squad is shown by the short label from GetSquadFromDisplay; for
                    // example, a Squad with no comma gives "Single Squad only".
                    SelectionCriteriaDisplayList.Add(string.Format("{0} only", GetSquadFromDisplay()));
                }
                else
                {
                    System.Text.StringBuilder squadDateSelectionCriteria = new System.Text.StringBuilder();

                    if (SquadDateFrom != null)
                    {
                        squadDateSelectionCriteria.Append(string.Format("Squad dates from {0:MMM dd, yyyy}", SquadDateFrom));
                    }

                    if (SquadDateTo != null)
                    {
                        if (SquadDateFrom != null)
                        {
                            squadDateSelectionCriteria.Append(string.Format(" through {0:MMM dd, yyyy}", SquadDateTo));
                        }
                        else
                        {
                            squadDateSelectionCriteria.Append(string.Format("Squad dates through {0:MMM dd, yyyy}", SquadDateTo));
                        }
                    }

                    // The three booleans select exactly one of eight labels, so exactly one
                    // score-group line is added, and only on this no-single-squad path. Individual
                    // picks Individual or Team, Handicapped picks Handicapped or Scratch, and
                    // GameScore picks GameScore or Series. With the InitDefaults values the line
                    // is "Individual Handicapped GameScore".
                    if (Individual && Handicapped && GameScore)
                    {
                        SelectionCriteriaDisplayList.Add("Individual Handicapped GameScore ");
                    }

                    if (Individual && Handicapped && !GameScore)
                    {
                        SelectionCriteriaDisplayList.Add("Individual Handicapped Series ");
                    }

                    if (Individual && !Handicapped && GameScore)
                    {
                        SelectionCriteriaDisplayList.Add("Individual Scratch GameScore ");
                    }

                    if (Individual && !Handicapped && !GameScore)
                    {
                        SelectionCriteriaDisplayList.Add("Individual Scratch Series ");
                    }

                    if (!Individual && Handicapped && GameScore)
                    {
                        SelectionCriteriaDisplayList.Add("Team Handicapped GameScore ");
                    }

                    if (!Individual && Handicapped && !GameScore)
                    {
                        SelectionCriteriaDisplayList.Add("Team Handicapped Series ");
                    }

                    if (!Individual && !Handicapped && GameScore)
                    {
                        SelectionCriteriaDisplayList.Add("Team Scratch GameScore ");
                    }

                    if (!Individual && !Handicapped && !GameScore)
                    {
                        SelectionCriteriaDisplayList.Add("Team Scratch Series ");
                    }

                    // The squad date line, if any, comes after the score-group line.
                    if (!string.IsNullOrEmpty(squadDateSelectionCriteria.ToString()))
                    {
                        SelectionCriteriaDisplayList.Add(squadDateSelectionCriteria.ToString());
                    }
                }
            }

            return SelectionCriteriaDisplayList;
        }

        /// <summary>
        /// Returns the second comma-separated segment of Squad, so "x,y,z" gives "y" with any
        /// spacing kept. An empty Squad, or one without a comma, gives "Single Squad".
        /// </summary>
        private string GetSquadFromDisplay()
        {
            string squadSelectionShortList = "Single Squad";

            if (!string.IsNullOrEmpty(Squad))
            {
                string[] squadSelectionSegments = Squad.Split(new char[] { ',' });
                if (squadSelectionSegments.Count() > 1)
                {
                    squadSelectionShortList = squadSelectionSegments[1];
                }
            }

            return squadSelectionShortList;
        }

        #endregion

        /// <summary>
        /// Sets the defaults applied by the constructor: all entries included, paid teams only, and
        /// score grouping on with individual handicapped game scores. Over-average is off, and
        /// every possible-problem check is on except unverified averages and unverified
        /// memberships.
        /// </summary>
        private void InitDefaults()
        {
            IncludeAll = true;
            OnlyPaidTeams = true;
            EnableScoreGrouping = true;
            Individual = true;
            Handicapped = true;
            GameScore = true;
            OverAverage = false;
            CheckMissingDivisionByGender = true;
            CheckMissingDivisionByAge = true;
            CheckMissingAverages = true;
            CheckUnverifiedAverages = false;
            CheckUnverifiedMemberships = false;
            CheckTeamsNotAssigned = true;
            CheckTeamsIncorrectDivisionsByAverage = true;
            CheckTeamsWithoutEnoughPlayers = true;
            CheckDuplicatePeopleOnRoster = true;
            CheckOutofBalanceEntries = true;
        }
    }
}
