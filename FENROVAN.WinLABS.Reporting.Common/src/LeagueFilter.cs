/*
 * Turns a league report's settings into SQL filter clauses and matching lines of display text. The
 * constructor picks a starting mode and calls InitLeagueCommon, which sets the mode flags and
 * decides which option panels are visible. GetFilterList rebuilds the inherited FilterList from
 * the current properties, using the table aliases ob, s and o. GetSelectionCriteriaDisplayList
 * rebuilds the inherited SelectionCriteriaDisplayList from the same properties. Neither method
 * changes a property, so callers set everything first and may then call either method, in either
 * order and as often as they like. Several options count only when their Show flag is also true.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;

namespace FENROVAN.WinLABS.Reporting.Common
{
    /// <summary>
    /// General purpose league filters
    /// </summary>
    [Serializable]
    public class LeagueFilter : ReportFilter
    {
        /// <summary>
        /// Only the mode found in both supportedModes and defaultType is applied; if the two share
        /// no single mode, none of the init branches runs.
        /// </summary>
        public LeagueFilter(
            LeagueFilterMode supportedModes = LeagueFilterMode.SingleLeague | LeagueFilterMode.Leagues,
            LeagueFilterMode defaultType = LeagueFilterMode.Leagues)
        {
            // These are set before the mode branches, and InitLeagueCommon does not touch them, so
            // every mode gets the same name and tab title.
            Name = "LeagueFilter";
            TabName = "League Criteria";

            SupportedLeagueFilterModes = supportedModes;

            // SingleLeague starts with all the league status and option panels turned off, while
            // Leagues and Tournaments turn them on.
            if ((supportedModes & defaultType) == LeagueFilterMode.SingleLeague)
            {
                // Worked case: with the default arguments, (SingleLeague | Leagues) & Leagues
                // gives Leagues, so only the second branch runs.
                InitLeagueCommon(false);
            }

            if ((supportedModes & defaultType) == LeagueFilterMode.Leagues)
            {
                InitLeagueCommon(true);
            }

            // In tournaments mode UseLeagues stays true from InitLeagueCommon, but both league
            // branches in GetFilterList need UseTournaments false. No s.Id or league clause is
            // then added, only the optional officer and system-of-record ones.
            if ((supportedModes & defaultType) == LeagueFilterMode.Tournaments)
            {
                InitLeagueCommon(true);
                // Must come after InitLeagueCommon, which resets UseTournaments to false.
                UseTournaments = true;
            }
        }

        /// <summary>
        /// The form called with named arguments: the requirement is taken as the supported modes
        /// and the state type as the default type.
        /// </summary>
        public LeagueFilter(LeagueFilterMode includeRequirement, LeagueFilterMode? includeStateType)
            : this(includeRequirement, includeStateType.GetValueOrDefault())
        {
        }

        public LeagueFilterMode SupportedLeagueFilterModes { get; set; }

        public LeagueFilterMode LeagueFilterMode { get; set; }

        /// <summary>
        /// Only the display text reads this flag. GetFilterList chooses the single-league clause
        /// from UseLeagues and UseTournaments both being false.
        /// </summary>
        public bool UseSingleLeague { get; set; }
        /// <summary>
        /// Passed to AddFilter as it is, null included, whenever the single-league branch runs.
        /// </summary>
        public long? LeagueId { get; set; }

        public bool UseLeagues { get; set; }

        public bool ShowAllTournamentAndLeaguesFilter { get; set; }
        public bool UseAllLeaguesAndTournaments { get; set; }
        
        public bool UseTournaments { get; set; }

        public bool ShowOnlyTournamentFilter { get; set; }

        /// <summary>
        /// CenterId is used only while this is true; CenterName feeds the display text alone.
        /// </summary>
        public bool IsInOneCenter { get; set; }
        public long? CenterId { get; set; }
        public string CenterName { get; set; }

        public string LeagueName { get; set; }

        public bool ShowLeagueStatus { get; set; }
        public bool ShowLeagueActiveStatus { get; set; }
        /// <summary>
        /// When both ActiveOnly and InactiveOnly are true, ActiveOnly wins in both methods: the
        /// clause gets true and the text reads "Active leagues only".
        /// </summary>
        public bool ActiveOnly { get; set; }
        public bool ShowLeagueInactiveStatus { get; set; }
        public bool InactiveOnly { get; set; }
        public bool ShowLeagueBothStatus { get; set; }

        public bool ShowBowlingYear { get; set; }
        /// <summary>
        /// A value of 0 means every year, and neither method adds anything for it.
        /// </summary>
        public int? BowlingYear { get; set; }

        /// <summary>
        /// Each of these three-state flags uses null for no preference in the display text.
        /// </summary>
        public bool? OnlyWinter { get; set; }
        public bool? OnlySummer { get; set; }
        public bool? OnlySenior { get; set; }

        public bool DisableSeasonPanel { get; set; }

        public bool? OnlyTravel { get; set; }

        /// <summary>
        /// LeagueMix is the code that is filtered on, and LeagueMixText is the text shown for it.
        /// The text is added whenever the code is non-empty.
        /// </summary>
        public string LeagueMix { get; set; }
        public string LeagueMixText { get; set; }

        public bool ShowGameFormat { get; set; }
        public bool EnableGameFormat { get; set; }
        /// <summary>
        /// GameFormatCode drives both the clause and whether a line is shown; the line itself uses
        /// the GameFormat text.
        /// </summary>
        public string GameFormatCode { get; set; }
        public string GameFormat { get; set; }

        public bool ShowLeagueDateFrom { get; set; }
        public DateTime? LeagueDateFrom { get; set; }
        public bool ShowLeagueDateTo { get; set; }
        public DateTime? LeagueDateTo { get; set; }

        public bool ShowChangedReports { get; set; }
        public bool NewAndChangedReports { get; set; }

        public bool ShowChangedStatements { get; set; }
        public bool NewAndChangedStatements { get; set; }

        public bool ShowMissingAverage { get; set; }
        public bool MissingAverage { get; set; }
        /// <summary>
        /// Only the display text reads this flag, together with ShowMissingAverage.
        /// </summary>
        public bool WithMissingAverage { get; set; }

        public bool ShowLeagueOfficer { get; set; }
        /// <summary>
        /// The code goes into the SQL clause, while LeagueOfficeRole supplies the display text.
        /// </summary>
        public char? LeagueOfficerCode { get; set; }
        public string LeagueOfficeRole { get; set; }

        public bool ShowIncludeNonZeroBalances { get; set; }
        public bool IncludeNonZeroBalances { get; set; }

        public bool ShowCertificatesNotPrinted { get; set; }
        public bool EnableCertificatesNotPrinted { get; set; }
        public bool IncludeCertificatesNotPrinted { get; set; }

        public bool ShowLablesNotPrinted { get; set; }
        public bool EnableLablesNotPrinted { get; set; }
        public bool IncludeLablesNotPrinted { get; set; }
        public LeagueFilterLabelsNotPrintedType NotPrintedLabelType { get; set; }

        #region Test-specific properties to work around limitations of current coding conventions 

        /// <summary>
        /// Used only when GetFilterList is called with includeSystemOfRecordId true. Being a
        /// non-nullable long, an unset value is added as 0.
        /// </summary>
        public long SystemOfRecordId { get; set; }

        #endregion

        /// <summary>
        /// Clears and rebuilds FilterList. The league type clause is left out for tournaments, and
        /// the league-wide criteria apply only in leagues mode when tournaments are off.
        /// </summary>
        public List<string> GetFilterList(bool includeObType = true, bool includeSystemOfRecordId = false)
        {
            FilterList.Clear();

            // Passing includeObType false leaves out the ob.OBType clause even for leagues.
            if (includeObType && !UseTournaments)
            {
                AddFilter("ob.OBType", "L", "=");
            }

            if (includeSystemOfRecordId)
            {
                AddFilter("s.SystemOfRecordID", SystemOfRecordId);
            }

            if (ShowLeagueOfficer)
            {
                if (LeagueOfficerCode != null)
                {
                    // Doubling any single quote keeps the character inside the SQL literal; for
                    // example a code of ' becomes ''.
                    AddFilter(string.Format("o.Role = '{0}'", LeagueOfficerCode.Value.ToString().Replace("'", "''")));
                }
            }

            // With neither leagues nor tournaments chosen, the filter narrows to the one league id
            // given.
            if (UseLeagues == false && UseTournaments == false)
            {
                AddFilter("s.Id", LeagueId);
            }
            else if (UseLeagues && UseTournaments == false)
            {
                if (IsInOneCenter)
                {
                    if (CenterId != null)
                    {
                        AddFilter(
                            "s.CenterID",
                            CenterId.Value);
                    }
                }

                // AddFilter receives the ActiveOnly value, so InactiveOnly alone gives s.Active =
                // false.
                if (ActiveOnly || InactiveOnly)
                    AddFilter("s.Active", ActiveOnly);

                // Worked case: BowlingYear 2023 is not 0, so s.BowlingYear 2023 is added.
                if (BowlingYear != null)
                {
                    // A bowling year of 0 means every year and adds no clause.
                    if (BowlingYear.Equals(0) == false)
                    {
                        AddFilter("s.BowlingYear", BowlingYear);
                    }
                }

                if ((OnlyWinter != null && Convert.ToBoolean(OnlyWinter)) ||
                    (OnlySummer != null && Convert.ToBoolean(OnlySummer)))
                {
                    // Winter wins when both are set; an OnlySummer of true with OnlyWinter not set
                    // gives "S".
                    AddFilter(string.Format("s.Season = '{0}'", OnlyWinter.GetValueOrDefault() ? "W" : "S"));
                }

                // These nullable flags are passed straight through; they are added whatever their
                // value, null included.
                AddFilter("s.Seniors", OnlySenior);
                AddFilter("s.Traveling", OnlyTravel);

                if (!string.IsNullOrEmpty(LeagueMix))
                {
                    AddFilter("s.MixType", LeagueMix, "=");
                }

                if (!string.IsNullOrEmpty(GameFormatCode))
                {
                    AddFilter("s.GameFormat", GameFormatCode, "=");
                }

                // The nullable DateTime's ToString gives date and time in the current culture's
                // format, not the "MMM dd, yyyy" form used in the display text.
                if (LeagueDateFrom != null)
                {
                    // Both bounds test ScheduleEnds, so From and To together form an inclusive
                    // range on the schedule end date.
                    AddFilter(
                        "s.ScheduleEnds", 
                        LeagueDateFrom.ToString(), 
                        ">=");
                }

                if (LeagueDateTo != null)
                {
                    AddFilter(
                        "s.ScheduleEnds",
                        LeagueDateTo.ToString(),
                        "<=");
                }

                // Each of these options needs both its Show flag and its value flag; a value flag
                // set while its panel is hidden adds nothing.
                if (ShowChangedReports && NewAndChangedReports)
                {
                    AddFilter("s.RosterChangeFlag <> 0");
                }

                if (ShowChangedStatements && NewAndChangedStatements)
                {
                    AddFilter("s.StatementChangeFlag <> 0");
                }

                if (ShowIncludeNonZeroBalances && IncludeNonZeroBalances)
                {
                    AddFilter("s.AccountBalance <> 0");
                }

                if (ShowCertificatesNotPrinted && IncludeCertificatesNotPrinted)
                {
                    AddFilter("s.SanctionCertificatePrinted = 0");
                }

                if (ShowLablesNotPrinted && IncludeLablesNotPrinted)
                {
                    if (NotPrintedLabelType.Equals(LeagueFilterLabelsNotPrintedType.LeagueKit))
                    {
                        AddFilter("s.LeagueKitSentFlag <> 0");
                    }
                    else if (NotPrintedLabelType.Equals(LeagueFilterLabelsNotPrintedType.Folders))
                    {
                        AddFilter("s.FolderLabelPrinted = 0");
                    }
                    else
                    {
                        // A label type other than LeagueKit or Folders throws whenever the
                        // labels-not-printed option is in use.
                        throw new NotImplementedException("Please define the type of League Filter 'Label not printed'");
                    }
                }
            }

            return FilterList;
        }

        /// <summary>
        /// Passing false drops only the active/inactive line; the s.Active clause in GetFilterList
        /// still applies.
        /// </summary>
        public List<string> GetSelectionCriteriaDisplayList(bool includeActiveAndInactive = true)
        {
            SelectionCriteriaDisplayList.Clear();

            // Shown whenever UseSingleLeague is set and a name is given, whatever branch
            // GetFilterList takes.
            if (!string.IsNullOrEmpty(LeagueName) && UseSingleLeague)
            {
                SelectionCriteriaDisplayList.Add(LeagueName);
            }
            // Everything in this block needs only UseLeagues, so in tournaments mode, where
            // UseLeagues stays true, these lines can appear even though GetFilterList adds none of
            // the matching clauses.
            if (UseLeagues)
            {
                if (IsInOneCenter && !string.IsNullOrEmpty(CenterName))
                {
                    SelectionCriteriaDisplayList.Add(CenterName);
                }

                if (includeActiveAndInactive)
                {
                    if (ActiveOnly)
                    {
                        SelectionCriteriaDisplayList.Add("Active leagues only");
                    }
                    else if (InactiveOnly)
                    {
                        SelectionCriteriaDisplayList.Add("Inactive leagues only");
                    }
                }

                if (ShowMissingAverage && WithMissingAverage)
                {
                    SelectionCriteriaDisplayList.Add("Leagues with no average only");
                }

                if (BowlingYear != null)
                {
                    if (BowlingYear.Equals(0) == false)
                    {
                        // Shows a bowling year as a season span, for example 2023 gives "2023-24
                        // only".
                        SelectionCriteriaDisplayList.Add(string.Format("{0}-{1} only", BowlingYear, (BowlingYear + 1).ToString().Substring(2)));
                    }
                }

                // Only OnlyWinter decides the text here; when it is null, a set OnlySummer shows
                // nothing.
                if (OnlyWinter.HasValue)
                {
                    SelectionCriteriaDisplayList.Add(OnlyWinter.Value ? "Winter Only" : "Summer Only");
                }

                if (OnlySenior != null)
                {
                    SelectionCriteriaDisplayList.Add(OnlySenior.Value ? "Senior" : "Non-Senior");
                }

                if (OnlyTravel != null)
                {
                    SelectionCriteriaDisplayList.Add(OnlyTravel.Value ? "Travel Only" : "Non-Travel Only");
                }

                if (!string.IsNullOrEmpty(LeagueMix))
                {
                    SelectionCriteriaDisplayList.Add(LeagueMixText);
                }

                if (!string.IsNullOrEmpty(GameFormatCode))
                {
                    SelectionCriteriaDisplayList.Add(string.Format("{0} only", GameFormat));
                }

                // Worked case: From 5 March 2024 and To 30 April 2024 give "Schedule ending dates
                // from Mar 05, 2024 through Apr 30, 2024". The month abbreviation follows the
                // current culture.
                var leagueDateDisplay = new System.Text.StringBuilder();

                if (LeagueDateFrom != null)
                {
                    leagueDateDisplay.Append(string.Format("Schedule ending dates from {0:MMM dd, yyyy}", LeagueDateFrom.Value));
                }
                if (LeagueDateTo != null)
                {
                    if (LeagueDateFrom != null)
                    {
                        leagueDateDisplay.Append(string.Format(" through {0:MMM dd, yyyy}", LeagueDateTo.Value));
                    }
                    else
                    {
                        leagueDateDisplay.Append(string.Format("Schedule ending dates through {0:MMM dd, yyyy}", LeagueDateTo.Value));
                    }
                }
                if (leagueDateDisplay.Length > 0)
                {
                    SelectionCriteriaDisplayList.Add(leagueDateDisplay.ToString());
                }

                if (ShowIncludeNonZeroBalances && IncludeNonZeroBalances)
                {
                    SelectionCriteriaDisplayList.Add("Non-zero balance");
                }
            }

            // This line sits outside the UseLeagues block, so it is shown even when the leagues
            // branch of GetFilterList, which adds the matching clause, does not run.
            if (ShowCertificatesNotPrinted && IncludeCertificatesNotPrinted)
            {
                SelectionCriteriaDisplayList.Add("No Certificates Not Printed");
            }

            // This needs the role text, not LeagueOfficerCode, so the clause and the line can each
            // appear without the other.
            if (ShowLeagueOfficer && String.IsNullOrEmpty(LeagueOfficeRole) == false)
            {
                SelectionCriteriaDisplayList.Add(string.Format("League {0} only", LeagueOfficeRole));
            }

            return SelectionCriteriaDisplayList;
        }

        /// <summary>
        /// Always switches to leagues mode. The state only controls which panels are shown, and it
        /// also presets ActiveOnly and IncludeNonZeroBalances to the same value and clears InactiveOnly.
        /// </summary>
        private void InitLeagueCommon(bool state)
        {
            // Every constructor mode passes through here, so the filter starts in leagues mode;
            // the Tournaments branch then switches UseTournaments back on.
            UseLeagues = true;
            UseTournaments = false;

            ShowAllTournamentAndLeaguesFilter = false;

            ShowOnlyTournamentFilter = false;

            // With state false, as in SingleLeague mode, ActiveOnly is false and no s.Active
            // clause is added until a caller sets it.
            ShowLeagueStatus = state;
            InactiveOnly = false;
            ActiveOnly = state;
            ShowLeagueActiveStatus = state;
            ShowLeagueInactiveStatus = state;
            ShowLeagueBothStatus = state;

            ShowBowlingYear = state;

            ShowGameFormat = state;
            ShowLeagueDateFrom = state;
            ShowLeagueDateTo = state;

            ShowChangedReports = state;

            ShowMissingAverage = state;

            ShowLeagueOfficer = state;

            // ShowIncludeNonZeroBalances is not set here, so this preset adds no balance clause
            // and no "Non-zero balance" line until a caller also sets that Show flag.
            IncludeNonZeroBalances = state;
        }
    }
}
