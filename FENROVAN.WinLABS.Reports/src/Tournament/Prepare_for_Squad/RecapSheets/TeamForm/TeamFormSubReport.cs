/*
 * Builds recap sheets for the teams in one tournament session and prints each team's lineup under
 * a header giving entry, lane, squad, division and home details. LoadData composes three chained
 * CTEs through the shared QueryHelper, wraps them in an outer SELECT that returns one row per
 * participant, and hands both to the base LoadData. While the report runs, the FetchData handler
 * reads the team size to choose between the singles, doubles and team footers. It also stores the
 * current row's keys in fields, which the detail Format handler then uses to reload the single
 * linked-event subreport. LoadData must run before the report is rendered, since no data is bound
 * at construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.TeamForm
{
    using Data = FENROVAN.Data;
    /// <summary>
    /// Prints one recap sheet per team. The report's nested groups mirror the query's sort order,
    /// and footers chosen by team size carry the totals and signature lines.
    /// </summary>
    public class TeamFormSubReport : SubReportBase
    {
        /// <summary>
        /// Matched against the sort option text with string.Equals, which is ordinal and
        /// case-sensitive, so a value that differs only in case sorts by lane.
        /// </summary>
        private const string EntryNumberSortOrder = "Event, Squad, Entry Number";

        /// <summary>
        /// Read when the SQL text is built inside LoadData, not at construction, so its values at
        /// that moment decide which rows are selected.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;
        private readonly ReportOptions _reportOptions;

        /// <summary>
        /// One instance is shared by every team that needs a linked sheet; the linkedEventSubReport
        /// control only points at it.
        /// </summary>
        private readonly TeamFormLinkedEventSubReport _linkedEventSubReport;

        /// <summary>
        /// True when the current row's PlayersPerTeam parses to 2 or more. It is reset to false at
        /// the start of each LoadData.
        /// </summary>
        private bool _isTeamEvent;

        /// <summary>
        /// These keys are written by ConfigureSubReportData in the FetchData handler and read by
        /// DetailFormat, so they always describe the row most recently fetched.
        /// </summary>
        private bool _suppressLinkedTeam;
        private int _recapSheetNumber;
        private long _sharedEventId;
        private long _squadId;
        private long _entryId;

        /// <summary>
        /// The detail section prints one participant per row. The game and total boxes have no
        /// DataField, so they print empty.
        /// </summary>
        private Detail detail;
        private TextBox textBoxAverage;
        private TextBox textBoxBNumber;
        private TextBox textBoxName;
        private TextBox textBoxGameOne;
        private TextBox textBoxGameTwo;
        private TextBox textBoxGameThree;
        private TextBox textBoxTotal;
        /// <summary>
        /// Groups 1 to 7 have zero-height sections and only break on PlayersPerTeam, EventType,
        /// EventID, SquadNumber, SquadID, LanePair and SortOrder. Group 6 forces a new page before
        /// its footer, so each lane pair ends on its own page.
        /// </summary>
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private GroupHeader groupHeader3;
        private GroupFooter groupFooter3;
        private GroupHeader groupHeader7;
        private GroupFooter groupFooter7;
        private GroupHeader groupHeader4;
        private GroupFooter groupFooter4;
        private GroupHeader groupHeader5;
        private GroupFooter groupFooter5;
        private GroupHeader groupHeader6;
        private GroupFooter groupFooter6;
        /// <summary>
        /// Groups 8 to 11 all break on TeamID and therefore change together. Stacking them lets the
        /// linked-sheet, team, doubles and singles footers be shown or hidden separately.
        /// </summary>
        private GroupHeader groupHeader8;
        private GroupFooter groupFooter8;
        private GroupHeader groupHeader9;
        private GroupFooter groupFooter9;
        private GroupHeader groupHeader10;
        private GroupFooter groupFooter10;
        private GroupHeader groupHeader11;
        private GroupFooter groupFooter11;
        private GroupHeader groupHeader12;
        private GroupFooter groupFooter12;
        private TextBox textBoxEntry;
        private TextBox textBoxLane;
        private TextBox textBoxDate;
        private TextBox textBoxTime;
        private TextBox textBoxSquad;
        private TextBox textBoxDivision;
        private TextBox textBoxHomeCity;
        private TextBox textBoxTournamentName;
        private TextBox textBoxDoublesAverageSum;
        private TextBox textBoxDoublesHdcpSum;
        private TextBox textBoxDoublesGameOneSum;
        private TextBox textBoxDoublesGameTwoSum;
        private TextBox textBoxDoublesGameThreeSum;
        private TextBox textBoxDoublesTotalSum;
        private Label labelDoublesTotalHdcp;
        private Label labelDoublesGrandTotal;
        private TextBox textBoxDoublesTotalHdcp;
        private TextBox textBoxDoublesGrandTotal;
        private Label labelDoublesPlayerOne;
        private Label labelDoublesPlayerTwo;
        private Label labelDoublesPlayerOneSignature;
        private Label labelDoublesScorer;
        private Label labelDoublesPlayerTwoSignature;
        private Label labelDoublesScorerSignature;
        private Line line4;
        private Label labelSinglesTotalHdcp;
        private Label labelSinglesGrandTotal;
        private TextBox textBoxSinglesTotalHdcp;
        private TextBox textSinglesBoxGrandTotal;
        private Label labelSinglesPlayer;
        private Label labelSinglesPlayerSignature;
        private Label labelSinglesScorer;
        private Label labelSinglesScorerSignature;
        private Line line3;
        /// <summary>
        /// Starts with no report assigned; DetailFormat binds _linkedEventSubReport to it when the
        /// current team needs a linked sheet.
        /// </summary>
        private SubReport linkedEventSubReport;
        /// <summary>
        /// Both handicap boxes in the team footer bind TeamHandicap, which is an empty string when
        /// the team has no handicapped division.
        /// </summary>
        private TextBox textBoxTeamAverageSum;
        private TextBox textBoxTeamHdcpSum;
        private TextBox textBoxTeamTotalHdcp;
        private TextBox textBoxTeamName;
        private TextBox textBoxRecapSheetNumber;

        /// <summary>
        /// Stores the filter and options, builds the shared linked-event subreport with the same
        /// connection and filter, then lays out the sections and wires the FetchData and Format
        /// handlers. No query runs here.
        /// </summary>
        public TeamFormSubReport(string connectionString, TournamentFilter tournamentFilter, ReportOptions reportOptions) : base(connectionString)
        {
            _tournamentFilter = tournamentFilter;
            _reportOptions = reportOptions;

            // Created once and reused. DetailFormat reloads it for each team that needs a linked
            // sheet.
            _linkedEventSubReport = new TeamFormLinkedEventSubReport(connectionString, tournamentFilter, reportOptions);

            InitializeComponent();
        }

        /// <summary>
        /// Example of the window sum in the outer SELECT: a team whose two players enter with
        /// averages 180 and 195 gets EnteringAverageSum 375 on both rows. The doubles and team
        /// footers print that value once per team.
        /// </summary>
        public void LoadData()
        {
            // Resetting first means a second LoadData on the same instance does not keep the
            // previous run's team flag.
            InitializeLocalVariables();
            // Reads OneTeamPerSheet on each load, so a changed filter takes effect on the next
            // run.
            ConfigurePageSettings();

            // Only the WITH prefix is built here; the outer SELECT that reads the three CTEs is
            // passed to the base LoadData next to it.
            var computedTableExpression = ConfigureComputedTableExpression();

            // The ORDER BY must follow the nesting of the report groups (players per team, event
            // type, event, squad, lane pair, sort order, team, lineup), because each group breaks
            // whenever its field changes between rows. Reordering it splits one team across
            // several sheets.
            LoadData(computedTableExpression, 
                    @"SELECT cteTrnRecapSheetsSquads.EventID 
	                                    ,cteTrnRecapSheetsSquads.SquadNumber 
	                                    ,cteTrnRecapSheetsSquads.SquadID 
	                                    ,cteTrnRecapSheetsSquads.SquadDateTime
	                                    ,cteTrnRecapSheetsSquads.TournamentName
	                                    ,cteTrnRecapSheetsSquads.PlayersPerTeam 
	                                    ,cteTrnRecapSheetsSquads.EventType 
                                        ,cteTrnRecapSheetsSquads.SharedEventID
                                        ,cteTrnRecapSheetsSquads.EntryID
	                                    ,cteTrnRecapSheetsTeams.TeamID 
	                                    ,cteTrnRecapSheetsTeams.TeamName 
	                                    ,cteTrnRecapSheetsTeams.EntryNumber 
	                                    ,cteTrnRecapSheetsTeams.RecapSheetNumber 
	                                    ,cteTrnRecapSheetsTeams.Lane 
	                                    ,cteTrnRecapSheetsTeams.DivisionNumber as Division 
	                                    ,cteTrnRecapSheetsTeams.EventName 
	                                    ,cteTrnRecapSheetsTeams.Handicap as TeamHandicap
	                                    ,cteTrnRecapSheetsTeams.EntryContactCityState 
	                                    ,cteTrnRecapSheetsTeams.SortOrder 
	                                    ,cteTrnRecapSheetsTeams.LanePair 
	                                    ,cteTrnRecapSheetsTeams.SuppressLinkedTeam 
	                                    ,cteTrnRecapSheetsPeople.Handicap as IndividualHandicap
	                                    ,cteTrnRecapSheetsPeople.EnteringAverage 
                                        ,SUM(cteTrnRecapSheetsPeople.EnteringAverage) OVER (PARTITION BY cteTrnRecapSheetsTeams.TeamID) as EnteringAverageSum
	                                    ,cteTrnRecapSheetsPeople.PersonName 
	                                    ,cteTrnRecapSheetsPeople.LineupOrder 
                                    FROM cteTrnRecapSheetsSquads cteTrnRecapSheetsSquads
                                    INNER JOIN cteTrnRecapSheetsTeams cteTrnRecapSheetsTeams ON (
	                                    cteTrnRecapSheetsSquads.TeamID = cteTrnRecapSheetsTeams.TeamID 
                                    )
                                    INNER JOIN cteTrnRecapSheetsPeople cteTrnRecapSheetsPeople ON (
	                                    cteTrnRecapSheetsTeams.EventID = cteTrnRecapSheetsPeople.EventID 
	                                    AND cteTrnRecapSheetsTeams.SquadID = cteTrnRecapSheetsPeople.SquadID 
	                                    AND cteTrnRecapSheetsTeams.TeamID = cteTrnRecapSheetsPeople.TeamID
                                    )
                                    ORDER BY cteTrnRecapSheetsSquads.PlayersPerTeam 
	                                    ,cteTrnRecapSheetsSquads.EventType 
	                                    ,cteTrnRecapSheetsSquads.EventID 
	                                    ,cteTrnRecapSheetsSquads.SquadNumber 
	                                    ,cteTrnRecapSheetsSquads.SquadID 
	                                    ,cteTrnRecapSheetsTeams.LanePair 
	                                    ,cteTrnRecapSheetsTeams.SortOrder 
	                                    ,cteTrnRecapSheetsTeams.TeamID 
	                                    ,cteTrnRecapSheetsPeople.LineupOrder");
        }

        private void ConfigurePageSettings()
        {
            // When one team per sheet is requested, each team header starts a new page.
            groupHeader11.NewPage = _tournamentFilter.OneTeamPerSheet ? NewPage.Before : NewPage.None;
        }

        private void InitializeLocalVariables()
        {
            _isTeamEvent = false;
        }

        private string ConfigureComputedTableExpression()
        {
            // cteTrnRecapSheetsTeams and cteTrnRecapSheetsPeople both select from
            // cteTrnRecapSheetsSquads, so that CTE has to come first.
            const string computedTableExpression = @"WITH cteTrnRecapSheetsSquads 
                        as 
                        ({0}), 
                        cteTrnRecapSheetsTeams 
                        as 
                        ({1}), 
                        cteTrnRecapSheetsPeople 
                        as 
                        ({2})";

            // Each builder reloads the shared QueryHelper and returns its ToString before the next
            // call overwrites it. Calling them out of order or interleaving them would mix one
            // CTE's columns with another's FROM clause.
            var cteTrnRecapSheetsSquads = ConfigureCteTrnRecapSheetsSquads();
            var cteTrnRecapSheetsTeams = ConfigureCteTrnRecapSheetsTeams();
            var cteTrnRecapSheetsPeople = ConfigureCteTrnRecapSheetsPeople();

            // The CTE bodies are format arguments, not part of the format string, so braces inside
            // them are copied unchanged.
            return string.Format(computedTableExpression, cteTrnRecapSheetsSquads, cteTrnRecapSheetsTeams, cteTrnRecapSheetsPeople);
        }

        /// <summary>
        /// Yields one row per team, joined to the entry, the entry's contact person, the squad, the
        /// event and the tournament. The Person columns here belong to that entry contact.
        /// </summary>
        private string ConfigureCteTrnRecapSheetsSquads()
        {
            // A StartingLane of 0 becomes NULL. The LanePair CASE then gives NULL instead of -1,
            // and the header's lane box prints blank.
            var columnNames = new List<string>
            {
                "TrnTeam.TrnEntryID as EntryID",
                "TrnEntry.EntryNumber",
                "TrnEntry.CenterID",
                "TrnEntry.LocalAssociationID",
                "TrnTeam.ID as TeamID",
                "TrnTeam.Name as TeamName",
                "TrnTeam.HandicappedDivisionID",
                "TrnTeam.Handicap",
                "TrnTeam.ScratchDivisionID",
                "TrnTeam.RecapSheetNumber",
                "TrnTeam.RecapSheetOrder",
                "CASE WHEN TrnTeam.StartingLane = 0 THEN NULL ELSE TrnTeam.StartingLane END as StartingLane",
                "TrnTeam.TrnEventID as EventID",
                "SharedEvent.SquadsSharedWithEventID as SharedEventID",
                "TrnEvent.Name as EventName",
                "TrnEvent.PlayersPerTeam",
                "TrnEvent.Type as EventType",
                "TrnEvent.HandicapMethod",
                "TrnEvent.GamesPerSeries",
                "TrnSquad.ID as SquadID",
                "TrnSquad.TrnEventID as SquadTrnEventID",
                "TrnSquad.ChoiceNumber as SquadNumber",
                "TrnSquad.BowlingBegins as SquadDateTime",
                "OBSession.ID as OBSessionID",
                "OrganizedBowling.Name as TournamentName",
                "Person.FirstName",
                "Person.MiddleInit",
                "Person.LastName",
                "Person.Lineage",
                "Person.City",
                "Person.State"
            };

            // The FROM clause and the filter list are built from the same EventId test, so the
            // SharedSinglesEvent alias is present whenever the filter refers to it.
            var from = ConfigureCteTrnRecapSheetsSquadsFromList();
            var filter = ConfigureCteTrnRecapSheetsSquadsFilterList();

            // Column list, FROM clause and filters are loaded into the shared QueryHelper and read
            // back as text on the next line.
            QueryHelper.Load(columnNames, fromList: from, filterList: filter);

            return QueryHelper.ToString();
        }

        private string ConfigureCteTrnRecapSheetsSquadsFromList()
        {
            // OUTER APPLY keeps teams whose event is not named by any session event's
            // SquadsSharedWithEventID; SharedEventID is then NULL. When a match exists, the value
            // returned equals the team's own event id, because the subquery filters on exactly
            // that.
            var from = new StringBuilder(@"FROM Person 
                                        INNER JOIN TrnEntry ON TrnEntry.EntryContactID = Person.ID 
                                        INNER JOIN TrnTeam ON TrnTeam.TrnEntryID = TrnEntry.ID 
                                        INNER JOIN TrnSquad ON TrnTeam.TrnSquadID = TrnSquad.ID 
                                        INNER JOIN TrnEvent ON TrnEvent.ID = TrnTeam.TrnEventID 
                                        INNER JOIN OBSession ON OBSession.ID = TrnEvent.OBSessionID 
                                        INNER JOIN OrganizedBowling ON OrganizedBowling.ID = OBSession.OrganizedBowlingID 
                                        OUTER APPLY ( 
		                                    SELECT TOP 1 SquadsSharedWithEventID 
		                                    FROM TrnEvent 
		                                    WHERE TrnEvent.OBSessionID = OBSession.ID 
			                                    AND TrnEvent.SquadsSharedWithEventID = TrnTeam.TrnEventID 
	                                    ) as SharedEvent");

            // This join adds the SharedSinglesEvent alias that the event filter refers to. Both
            // use the same EventId > 0 test, so the alias exists exactly when the filter uses it.
            if (_tournamentFilter.EventId != null && _tournamentFilter.EventId > 0)
            {
                // TOP 1 with this ORDER BY keeps a single singles event (type 'A', one player per
                // team) that shares squads with the selected event in either direction. Otherwise
                // the join could duplicate rows.
                var sharedSinglesEvent = $@" LEFT OUTER JOIN ( 
		                                                        SELECT TOP 1 SharedSinglesEvent.ID 
			                                                        FROM TrnEvent SharedSinglesEvent 
			                                                        INNER JOIN OBSession s ON s.ID = SharedSinglesEvent.OBSessionID 
			                                                        INNER JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID 
			                                                        CROSS APPLY (SELECT * FROM TrnEvent WHERE ID = {_tournamentFilter.EventId}) as SelectedEvent 
			                                                        WHERE SharedSinglesEvent.OBSessionID = {_tournamentFilter.TournamentId} 
				                                                        AND (SharedSinglesEvent.Type = 'A' AND SharedSinglesEvent.PlayersPerTeam = 1) 
				                                                        AND (SharedSinglesEvent.SquadsSharedWithEventID = SelectedEvent.ID OR SharedSinglesEvent.ID = SelectedEvent.SquadsSharedWithEventID) 
			                                                        ORDER BY SharedSinglesEvent.Type ASC, 
				                                                        SharedSinglesEvent.PlayersPerTeam DESC, 
				                                                        SharedSinglesEvent.Name ASC 
	                                                        ) as SharedSinglesEvent ON SharedSinglesEvent.ID = TrnEvent.ID";

                // Appended after the main join chain so its ON clause can refer to TrnEvent.
                // Because it is a LEFT OUTER JOIN, teams of other events keep a NULL
                // SharedSinglesEvent.ID.
                from.Append(sharedSinglesEvent);
            }

            return from.ToString();
        }

        /// <summary>
        /// Example: selected event 12 shares squads with singles event 15. Teams in event 15 join
        /// SharedSinglesEvent.ID = 15 and pass the second branch of the OR, while teams in event 12
        /// pass the first branch. Teams in any other event fail both branches.
        /// </summary>
        private List<string> ConfigureCteTrnRecapSheetsSquadsFilterList()
        {
            // Only tournament-type organized bowling ('T') in the chosen session is ever included.
            var filter = new List<string> { "OrganizedBowling.OBType = 'T'", $"OBSession.ID = {_tournamentFilter.TournamentId}" };

            if (_tournamentFilter.EventId != null)
            {
                // An EventId of zero or less means no event restriction. A positive id also pulls
                // in the linked singles event's teams.
                if (_tournamentFilter.EventId > 0)
                    filter.Add($"(TrnEvent.ID = {_tournamentFilter.EventId.Value} OR (SharedSinglesEvent.ID IS NOT NULL AND TrnEvent.ID = SharedSinglesEvent.ID))");
            }

            // A positive squad id takes precedence, and the date range is then ignored. Each date
            // bound is applied only when it is set.
            if (_tournamentFilter.SquadId != null && _tournamentFilter.SquadId > 0)
                filter.Add($"TrnSquad.ID = {_tournamentFilter.SquadId}");
            else
            {
                // Both bounds are inclusive, and either one can be set without the other.
                if (_tournamentFilter.SquadDateFrom != null)
                    filter.Add($"TrnSquad.BowlingBegins >= '{_tournamentFilter.SquadDateFrom}'");

                if (_tournamentFilter.SquadDateTo != null)
                    filter.Add($"TrnSquad.BowlingBegins <= '{_tournamentFilter.SquadDateTo}'");
            }

            return filter;
        }

        /// <summary>
        /// Adds the fields the header needs to each squads-CTE row: lane pair, division, handicap,
        /// entry contact and the suppression flag. The CROSS JOIN supplies the association type and
        /// name used in the home label.
        /// </summary>
        private string ConfigureCteTrnRecapSheetsTeams()
        {
            var selectList = ConfigureCteTrnRecapSheetsTeamsSelectList();

            QueryHelper.Load(selectList, @"FROM cteTrnRecapSheetsSquads cte 
	                                LEFT OUTER JOIN TrnEvent squadEvent ON squadEvent.ID = cte.SquadTrnEventID 
	                                LEFT OUTER JOIN TrnEvent teamEvent ON teamEvent.ID = cte.EventID 
	                                LEFT OUTER JOIN TrnDivision HandicapDivision ON HandicapDivision.ID = cte.HandicappedDivisionID 
	                                LEFT OUTER JOIN TrnDivision ScratchDivision ON ScratchDivision.ID = cte.ScratchDivisionID 
	                                LEFT OUTER JOIN Center c ON c.ID = cte.CenterID 
	                                CROSS JOIN LocalAssociation la");

            return QueryHelper.ToString();
        }

        private List<string> ConfigureCteTrnRecapSheetsTeamsSelectList()
        {
            // LanePair example: lanes 7 and 8 both give 7, because an even lane is lowered by one.
            // When the team's event differs from the squad's event, PlayersPerTeam and EventName
            // come from the team's event. Division is taken from the handicapped division first
            // and the scratch division second, and is NULL if neither id is set.
            // SuppressLinkedTeam is 1 when any event in the session names this team's event as the
            // one it shares squads with.
            var selectList = new List<string>
            {
                "cte.TeamID",
                "squadEvent.ID as EventID",
                "cte.SquadID",
                "CASE WHEN cte.StartingLane % 2 = 0 THEN cte.StartingLane - 1 ELSE cte.StartingLane END as LanePair",
                "CASE WHEN cte.EventID <> squadEvent.ID THEN teamEvent.PlayersPerTeam ELSE squadEvent.PlayersPerTeam END as PlayersPerTeam",
                "CASE WHEN cte.EventID <> squadEvent.ID THEN teamEvent.Name ELSE squadEvent.Name END as EventName",
                "CASE WHEN cte.HandicappedDivisionID <> 0 THEN HandicapDivision.Name WHEN cte.ScratchDivisionID <> 0 THEN ScratchDivision.Name END as DivisionName",
                "CASE WHEN cte.HandicappedDivisionID <> 0 THEN HandicapDivision.ChoiceNumber WHEN cte.ScratchDivisionID <> 0 THEN ScratchDivision.ChoiceNumber END as DivisionNumber",
                "CASE WHEN cte.HandicappedDivisionID <> 0 THEN cte.Handicap ELSE '' END as Handicap",
                "cte.TeamName",
                "cte.StartingLane as Lane",
                "cte.RecapSheetNumber",
                "cte.RecapSheetOrder as RecapSheetOrder",
                "cte.EntryID",
                "cte.EntryNumber",
                "dbo.fn_LastNameFirst(cte.FirstName, cte.MiddleInit, cte.LastName, cte.Lineage) as EntryContact",
                @"CASE WHEN cte.EventID IN (SELECT SquadsSharedWithEventID FROM TrnEvent WHERE OBSessionID = cte.OBSessionID) THEN CAST(1 as bit) ELSE CAST(0 as bit) END as SuppressLinkedTeam"
            };

            // CityOrigin chooses between the contact's city and state and a home center or
            // association label. Both branches produce the same column name, so the header box
            // binds either one.
            if (_tournamentFilter.CityOrigin)
            {
                // When State is empty, only the city is shown, with no trailing comma.
                selectList.Add("CASE WHEN LEN(cte.State) = 0 THEN cte.City ELSE CONCAT(cte.City, ', ', cte.State) END as EntryContactCityState");
            }
            else
            {
                // The label depends on the association type. A zero center or association id
                // yields NULL, so the box prints blank.
                selectList.Add(@"CASE 
				                WHEN la.AssociationType = 'C' 
				                THEN CASE 
					                WHEN cte.CenterID <> 0 
					                THEN CONCAT('Home center: ', c.Name) 
					                END
				                ELSE CASE 
					                WHEN cte.LocalAssociationID <> 0 
					                THEN CONCAT('Home association: ', la.AssociationName) 
					                END 
				                END as EntryContactCityState");
            }

            // Only an exact match on the entry-number option sorts by entry number. Any other
            // option sorts by starting lane.
            selectList.Add(_reportOptions.SortOption.Value.Equals(EntryNumberSortOrder)
                ? "cte.EntryNumber as SortOrder"
                : "cte.StartingLane as SortOrder");

            return selectList;
        }

        /// <summary>
        /// Yields one row per team participant, carrying the person's name, lineup position and
        /// entering average. A handicap is computed only when the team is in a handicapped division
        /// and the event's HandicapMethod is 'A'; otherwise it is NULL. The join on the squads CTE
        /// limits participants to the teams that passed the session, event and squad filters.
        /// </summary>
        private string ConfigureCteTrnRecapSheetsPeople()
        {
            var columnNames = new List<string>
            {
                "cte.EventID",
                "cte.SquadID",
                "cte.TeamID",
                "p.ID as PersonID",
                "dbo.fn_LastNameFirst(p.FirstName, p.MiddleInit, p.LastName, p.Lineage) as PersonName",
                "tp.Lineup as LineupOrder",
                "tp.EnteringAverage",
                "CASE WHEN (cte.HandicappedDivisionID <> 0 AND cte.HandicapMethod = 'A') THEN dbo.fn_GetTeamDivisionHandicap(cte.HandicappedDivisionID, tp.EnteringAverage, cte.GamesPerSeries, null) END as Handicap",
                "tp.MembershipVerified",
                "tp.EnteringAverageVerified"
            };

            QueryHelper.Load(columnNames, @"FROM TrnTeamParticipant tp 
	                                INNER JOIN TrnRosterParticipant rp ON rp.ID = tp.TrnRosterParticipantID 
	                                INNER JOIN Person p ON p.ID = rp.PersonID 
	                                INNER JOIN cteTrnRecapSheetsSquads cte ON cte.TeamID = tp.TrnTeamID");

            return QueryHelper.ToString();
        }

        /// <summary>
        /// Runs as rows are fetched and reads the current Fields values, so footer visibility and
        /// the linked-sheet keys follow the row being processed.
        /// </summary>
        private void ThreeGameSubReportFetchData(object sender, FetchEventArgs args)
        {
            // Fields can only be read once a row exists, so an empty result skips this setup.
            if (((DataTable)DataSource).Rows.Count > 0)
            {
                int playersPerTeam;
                var playersPerTeamStringValue = Data.ObjectToString(Fields[@"PlayersPerTeam"].Value);

                // On failure TryParse leaves playersPerTeam at 0.
                int.TryParse(playersPerTeamStringValue, out playersPerTeam);

                // A value that fails to parse becomes 0. Then no footer is shown and the row does
                // not count as a team event.
                _isTeamEvent = playersPerTeam.Equals(2) || playersPerTeam > 2;

                // Exactly one footer is shown: singles for 1 player, doubles for 2, and the team
                // footer for more than 2.
                groupFooter11.Visible = playersPerTeam.Equals(1);
                groupFooter10.Visible = playersPerTeam.Equals(2);
                // Example: PlayersPerTeam 4 shows only groupFooter9, while 0 from a failed parse
                // hides all three footers.
                groupFooter9.Visible = playersPerTeam > 2;

                // Runs after the footer choice and captures the keys that DetailFormat reads for
                // the same row.
                ConfigureSubReportData();
            }
        }

        /// <summary>
        /// Copies the current row's linked-sheet keys into fields, because the detail Format
        /// handler has no row of its own to read them from.
        /// </summary>
        private void ConfigureSubReportData()
        {
            // Each value is reset before parsing, so a missing or unparsable field reads as false
            // or 0 instead of the previous team's value.
            _suppressLinkedTeam = false;
            _recapSheetNumber = 0;
            _sharedEventId = 0;
            _squadId = 0;
            _entryId = 0;

            // bool.TryParse accepts only the text "True" or "False", in any case and with
            // surrounding spaces allowed; any other text leaves the flag false.
            bool.TryParse(Data.ObjectToString(Fields["SuppressLinkedTeam"].Value), out _suppressLinkedTeam);

            int.TryParse(Data.ObjectToString(Fields["RecapSheetNumber"].Value), out _recapSheetNumber);

            // SharedEventID is NULL for teams whose event no other event shares squads with, and
            // the parse then leaves 0.
            long.TryParse(Data.ObjectToString(Fields["SharedEventID"].Value), out _sharedEventId);

            long.TryParse(Data.ObjectToString(Fields["SquadID"].Value), out _squadId);

            long.TryParse(Data.ObjectToString(Fields["EntryID"].Value), out _entryId);
        }

        /// <summary>
        /// While the flag is set, the shared subreport is rebound and reloaded with this team's
        /// keys. Footer 8 then shows it and forces a page break after it.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            // Runs for every detail row, so a team of four rebinds and reloads the linked
            // subreport four times with the same keys.
            if (_suppressLinkedTeam)
            { 
                linkedEventSubReport.Report = _linkedEventSubReport;
                // Passes this report's print width and font so the linked sheet lays out at the
                // same width as the recap sheet.
                _linkedEventSubReport.LoadPageSettings(PrintWidth, ReportFont);
                // The argument order is shared event, squad, entry, then recap sheet number,
                // matching the values captured during FetchData.
                _linkedEventSubReport.LoadData(_sharedEventId, _squadId, _entryId, _recapSheetNumber);

                groupFooter8.Visible = true;
            }
            else
            {
                // Hidden for teams without a linked sheet, so its 1.52-inch area is not printed
                // for them.
                groupFooter8.Visible = false;
            }
        }

        private void GroupHeader11Format(object sender, EventArgs e)
        {
        }

        private void groupFooter9_Format(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Draws a box on all four sides, as used for the score and total cells.
        /// </summary>
        private static void SetSolidBorder(ARControl control)
        {
            // All four sides are set to Solid; any other border property keeps its existing value.
            control.Border.BottomStyle = BorderLineStyle.Solid;
            control.Border.LeftStyle = BorderLineStyle.Solid;
            control.Border.RightStyle = BorderLineStyle.Solid;
            control.Border.TopStyle = BorderLineStyle.Solid;
        }

        /// <summary>
        /// Sections are added as headers from the outer group to the inner group, then the detail
        /// section, then footers in reverse order. Groups 6 to 8 are added in a different order
        /// from their numbers, and this sequence must match the query's ORDER BY.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceManager(typeof(TeamFormSubReport));

            detail = new Detail();
            textBoxAverage = new TextBox();
            textBoxBNumber = new TextBox();
            textBoxName = new TextBox();
            textBoxGameOne = new TextBox();
            textBoxGameTwo = new TextBox();
            textBoxGameThree = new TextBox();
            textBoxTotal = new TextBox();
            groupHeader1 = new GroupHeader();
            groupFooter1 = new GroupFooter();
            groupHeader2 = new GroupHeader();
            groupFooter2 = new GroupFooter();
            groupHeader3 = new GroupHeader();
            groupFooter3 = new GroupFooter();
            groupHeader7 = new GroupHeader();
            groupFooter7 = new GroupFooter();
            groupHeader4 = new GroupHeader();
            groupFooter4 = new GroupFooter();
            groupHeader5 = new GroupHeader();
            groupFooter5 = new GroupFooter();
            groupHeader6 = new GroupHeader();
            groupFooter6 = new GroupFooter();
            groupHeader8 = new GroupHeader();
            groupFooter8 = new GroupFooter();
            linkedEventSubReport = new SubReport();
            groupHeader9 = new GroupHeader();
            groupFooter9 = new GroupFooter();
            textBoxTeamAverageSum = new TextBox();
            textBoxTeamHdcpSum = new TextBox();
            textBoxTeamTotalHdcp = new TextBox();
            groupHeader10 = new GroupHeader();
            groupFooter10 = new GroupFooter();
            textBoxDoublesAverageSum = new TextBox();
            textBoxDoublesHdcpSum = new TextBox();
            textBoxDoublesGameOneSum = new TextBox();
            textBoxDoublesGameTwoSum = new TextBox();
            textBoxDoublesGameThreeSum = new TextBox();
            textBoxDoublesTotalSum = new TextBox();
            labelDoublesTotalHdcp = new Label();
            labelDoublesGrandTotal = new Label();
            textBoxDoublesTotalHdcp = new TextBox();
            textBoxDoublesGrandTotal = new TextBox();
            labelDoublesPlayerOne = new Label();
            labelDoublesPlayerTwo = new Label();
            labelDoublesPlayerOneSignature = new Label();
            labelDoublesScorer = new Label();
            labelDoublesPlayerTwoSignature = new Label();
            labelDoublesScorerSignature = new Label();
            line4 = new Line();
            groupHeader11 = new GroupHeader();
            textBoxHomeCity = new TextBox();
            textBoxEntry = new TextBox();
            textBoxLane = new TextBox();
            textBoxDate = new TextBox();
            textBoxTime = new TextBox();
            textBoxSquad = new TextBox();
            textBoxDivision = new TextBox();
            textBoxTournamentName = new TextBox();
            textBoxTeamName = new TextBox();
            textBoxRecapSheetNumber = new TextBox();
            groupFooter11 = new GroupFooter();
            labelSinglesTotalHdcp = new Label();
            labelSinglesGrandTotal = new Label();
            textBoxSinglesTotalHdcp = new TextBox();
            textSinglesBoxGrandTotal = new TextBox();
            labelSinglesPlayer = new Label();
            labelSinglesPlayerSignature = new Label();
            labelSinglesScorer = new Label();
            labelSinglesScorerSignature = new Label();
            line3 = new Line();
            groupHeader12 = new GroupHeader();
            groupFooter12 = new GroupFooter();

            var initializedControls = new System.ComponentModel.ISupportInitialize[]
            {
                textBoxAverage, textBoxBNumber, textBoxName, textBoxGameOne, textBoxGameTwo, textBoxGameThree, textBoxTotal,
                textBoxTeamAverageSum, textBoxTeamHdcpSum, textBoxTeamTotalHdcp,
                textBoxDoublesAverageSum, textBoxDoublesHdcpSum, textBoxDoublesGameOneSum, textBoxDoublesGameTwoSum,
                textBoxDoublesGameThreeSum, textBoxDoublesTotalSum, labelDoublesTotalHdcp, labelDoublesGrandTotal,
                textBoxDoublesTotalHdcp, textBoxDoublesGrandTotal, labelDoublesPlayerOne, labelDoublesPlayerTwo,
                labelDoublesPlayerOneSignature, labelDoublesScorer, labelDoublesPlayerTwoSignature, labelDoublesScorerSignature,
                textBoxHomeCity, textBoxEntry, textBoxLane, textBoxDate, textBoxTime, textBoxSquad, textBoxDivision,
                textBoxTournamentName, textBoxTeamName, textBoxRecapSheetNumber,
                labelSinglesTotalHdcp, labelSinglesGrandTotal, textBoxSinglesTotalHdcp, textSinglesBoxGrandTotal,
                labelSinglesPlayer, labelSinglesPlayerSignature, labelSinglesScorer, labelSinglesScorerSignature,
                this
            };

            foreach (var control in initializedControls)
                control.BeginInit();

            // detail
            detail.Controls.AddRange(new ARControl[] { textBoxAverage, textBoxBNumber, textBoxName, textBoxGameOne, textBoxGameTwo, textBoxGameThree, textBoxTotal });
            detail.Height = 0.4999166F;
            detail.KeepTogether = true;
            detail.Name = "detail";
            detail.Format += DetailFormat;

            textBoxAverage.DataField = "EnteringAverage";
            textBoxAverage.Height = 0.312F;
            textBoxAverage.Left = 0.07300001F;
            textBoxAverage.Name = "textBoxAverage";
            textBoxAverage.Style = "color: Black; text-align: center; vertical-align: middle";
            textBoxAverage.Text = "textBoxAverage";
            textBoxAverage.Top = 0.03F;
            textBoxAverage.Width = 0.4530001F;

            textBoxBNumber.DataField = "LineupOrder";
            textBoxBNumber.Height = 0.312F;
            textBoxBNumber.Left = 1.003F;
            textBoxBNumber.Name = "textBoxBNumber";
            textBoxBNumber.Style = "color: Black; text-align: center; vertical-align: middle";
            textBoxBNumber.Text = "textBoxBNumber";
            textBoxBNumber.Top = 0.03F;
            textBoxBNumber.Width = 0.395F;

            textBoxName.DataField = "PersonName";
            textBoxName.Height = 0.312F;
            textBoxName.Left = 1.668F;
            textBoxName.Name = "textBoxName";
            textBoxName.Style = "color: Black; text-align: left; vertical-align: middle";
            textBoxName.Text = "textBoxName";
            textBoxName.Top = 0.03F;
            textBoxName.Width = 3.488F;

            textBoxGameOne.Height = 0.312F;
            textBoxGameOne.Left = 5.195999F;
            textBoxGameOne.Name = "textBoxGameOne";
            textBoxGameOne.Style = "color: Black; text-align: center";
            textBoxGameOne.Text = null;
            textBoxGameOne.Top = 0.03F;
            textBoxGameOne.Width = 0.5599999F;

            textBoxGameTwo.Height = 0.312F;
            textBoxGameTwo.Left = 5.754999F;
            textBoxGameTwo.Name = "textBoxGameTwo";
            textBoxGameTwo.Style = "color: Black; text-align: center";
            textBoxGameTwo.Text = null;
            textBoxGameTwo.Top = 0.03F;
            textBoxGameTwo.Width = 0.5609999F;

            textBoxGameThree.Height = 0.312F;
            textBoxGameThree.Left = 6.316998F;
            textBoxGameThree.Name = "textBoxGameThree";
            textBoxGameThree.Style = "color: Black; text-align: center";
            textBoxGameThree.Text = null;
            textBoxGameThree.Top = 0.03F;
            textBoxGameThree.Width = 0.5609999F;

            textBoxTotal.Height = 0.312F;
            textBoxTotal.Left = 6.878999F;
            textBoxTotal.Name = "textBoxTotal";
            textBoxTotal.Style = "color: Black; text-align: center";
            textBoxTotal.Text = null;
            textBoxTotal.Top = 0.03F;
            textBoxTotal.Width = 0.566F;

            // grouping sections
            groupHeader1.DataField = "PlayersPerTeam";
            groupHeader1.GroupKeepTogether = GroupKeepTogether.All;
            groupHeader1.Height = 0F;
            groupHeader1.KeepTogether = true;
            groupHeader1.Name = "groupHeader1";
            groupHeader1.Visible = false;
            groupFooter1.Height = 0F;
            groupFooter1.KeepTogether = true;
            groupFooter1.Name = "groupFooter1";

            groupHeader2.DataField = "EventType";
            groupHeader2.GroupKeepTogether = GroupKeepTogether.All;
            groupHeader2.Height = 0F;
            groupHeader2.KeepTogether = true;
            groupHeader2.Name = "groupHeader2";
            groupHeader2.Visible = false;
            groupFooter2.Height = 0F;
            groupFooter2.KeepTogether = true;
            groupFooter2.Name = "groupFooter2";

            groupHeader3.DataField = "EventID";
            groupHeader3.GroupKeepTogether = GroupKeepTogether.All;
            groupHeader3.Height = 0F;
            groupHeader3.KeepTogether = true;
            groupHeader3.Name = "groupHeader3";
            groupFooter3.Height = 0F;
            groupFooter3.KeepTogether = true;
            groupFooter3.Name = "groupFooter3";

            groupHeader7.DataField = "SortOrder";
            groupHeader7.GroupKeepTogether = GroupKeepTogether.All;
            groupHeader7.Height = 0F;
            groupHeader7.KeepTogether = true;
            groupHeader7.Name = "groupHeader7";
            groupFooter7.Height = 0F;
            groupFooter7.KeepTogether = true;
            groupFooter7.Name = "groupFooter7";

            groupHeader4.DataField = "SquadNumber";
            groupHeader4.GroupKeepTogether = GroupKeepTogether.All;
            groupHeader4.Height = 0F;
            groupHeader4.KeepTogether = true;
            groupHeader4.Name = "groupHeader4";
            groupFooter4.Height = 0F;
            groupFooter4.KeepTogether = true;
            groupFooter4.Name = "groupFooter4";

            groupHeader5.DataField = "SquadID";
            groupHeader5.GroupKeepTogether = GroupKeepTogether.All;
            groupHeader5.Height = 0F;
            groupHeader5.KeepTogether = true;
            groupHeader5.Name = "groupHeader5";
            groupFooter5.Height = 0F;
            groupFooter5.KeepTogether = true;
            groupFooter5.Name = "groupFooter5";

            groupHeader6.DataField = "LanePair";
            groupHeader6.GroupKeepTogether = GroupKeepTogether.All;
            groupHeader6.Height = 0F;
            groupHeader6.KeepTogether = true;
            groupHeader6.Name = "groupHeader6";
            groupFooter6.Height = 0F;
            groupFooter6.KeepTogether = true;
            groupFooter6.Name = "groupFooter6";
            groupFooter6.NewPage = NewPage.Before;

            groupHeader8.DataField = "TeamID";
            groupHeader8.GroupKeepTogether = GroupKeepTogether.All;
            groupHeader8.Height = 0F;
            groupHeader8.KeepTogether = true;
            groupHeader8.Name = "groupHeader8";
            groupFooter8.Controls.AddRange(new ARControl[] { linkedEventSubReport });
            groupFooter8.Height = 1.520833F;
            groupFooter8.KeepTogether = true;
            groupFooter8.Name = "groupFooter8";
            groupFooter8.NewPage = NewPage.After;

            linkedEventSubReport.CloseBorder = false;
            linkedEventSubReport.Height = 1.5F;
            linkedEventSubReport.Left = 0F;
            linkedEventSubReport.Name = "linkedEventSubReport";
            linkedEventSubReport.Report = null;
            linkedEventSubReport.ReportName = "linkedEventSubReport";
            linkedEventSubReport.Top = 0F;
            linkedEventSubReport.Width = 8.5F;

            // team footer
            groupHeader9.DataField = "TeamID";
            groupHeader9.GroupKeepTogether = GroupKeepTogether.All;
            groupHeader9.Height = 0F;
            groupHeader9.KeepTogether = true;
            groupHeader9.Name = "groupHeader9";
            groupFooter9.Controls.AddRange(new ARControl[] { textBoxTeamAverageSum, textBoxTeamHdcpSum, textBoxTeamTotalHdcp });
            groupFooter9.Height = 1.34375F;
            groupFooter9.KeepTogether = true;
            groupFooter9.Name = "groupFooter9";
            groupFooter9.Visible = false;
            groupFooter9.Format += groupFooter9_Format;

            textBoxTeamAverageSum.DataField = "EnteringAverageSum";
            textBoxTeamAverageSum.Height = 0.312F;
            textBoxTeamAverageSum.Left = 0.04399984F;
            textBoxTeamAverageSum.Name = "textBoxTeamAverageSum";
            textBoxTeamAverageSum.Style = "color: Black; font-weight: bold; text-align: center; vertical-align: middle";
            textBoxTeamAverageSum.Text = "textBoxTeamAverageSum";
            textBoxTeamAverageSum.Top = 0.051F;
            textBoxTeamAverageSum.Width = 0.5130002F;

            textBoxTeamHdcpSum.DataField = "TeamHandicap";
            textBoxTeamHdcpSum.Height = 0.312F;
            textBoxTeamHdcpSum.Left = 0.576F;
            textBoxTeamHdcpSum.Name = "textBoxTeamHdcpSum";
            textBoxTeamHdcpSum.Style = "color: Black; text-align: center; vertical-align: middle";
            textBoxTeamHdcpSum.Text = "textBoxTeamHdcpSum";
            textBoxTeamHdcpSum.Top = 0.051F;
            textBoxTeamHdcpSum.Width = 0.4370002F;

            textBoxTeamTotalHdcp.DataField = "TeamHandicap";
            textBoxTeamTotalHdcp.Height = 0.3740001F;
            textBoxTeamTotalHdcp.Left = 5.949F;
            textBoxTeamTotalHdcp.Name = "textBoxTeamTotalHdcp";
            textBoxTeamTotalHdcp.Style = "color: Black; text-align: center; vertical-align: middle";
            textBoxTeamTotalHdcp.Text = "textBoxTeamTotalHdcp";
            textBoxTeamTotalHdcp.Top = 0.523F;
            textBoxTeamTotalHdcp.Width = 0.5590016F;

            // doubles footer
            groupHeader10.DataField = "TeamID";
            groupHeader10.GroupKeepTogether = GroupKeepTogether.All;
            groupHeader10.Height = 0F;
            groupHeader10.KeepTogether = true;
            groupHeader10.Name = "groupHeader10";
            groupFooter10.Controls.AddRange(new ARControl[]
            {
                textBoxDoublesAverageSum, textBoxDoublesHdcpSum, textBoxDoublesGameOneSum, textBoxDoublesGameTwoSum,
                textBoxDoublesGameThreeSum, textBoxDoublesTotalSum, labelDoublesTotalHdcp, labelDoublesGrandTotal,
                textBoxDoublesTotalHdcp, textBoxDoublesGrandTotal, labelDoublesPlayerOne, labelDoublesPlayerTwo,
                labelDoublesPlayerOneSignature, labelDoublesScorer, labelDoublesPlayerTwoSignature, labelDoublesScorerSignature,
                line4
            });
            groupFooter10.Height = 1.322917F;
            groupFooter10.KeepTogether = true;
            groupFooter10.Name = "groupFooter10";
            groupFooter10.Visible = false;

            SetSolidBorder(textBoxDoublesAverageSum);
            textBoxDoublesAverageSum.DataField = "EnteringAverageSum";
            textBoxDoublesAverageSum.Height = 0.312F;
            textBoxDoublesAverageSum.Left = 0.124F;
            textBoxDoublesAverageSum.Name = "textBoxDoublesAverageSum";
            textBoxDoublesAverageSum.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            textBoxDoublesAverageSum.Text = "textBoxDoublesAverageSum";
            textBoxDoublesAverageSum.Top = 0F;
            textBoxDoublesAverageSum.Width = 0.622F;

            SetSolidBorder(textBoxDoublesHdcpSum);
            textBoxDoublesHdcpSum.DataField = "TeamHandicap";
            textBoxDoublesHdcpSum.Height = 0.312F;
            textBoxDoublesHdcpSum.Left = 0.747F;
            textBoxDoublesHdcpSum.Name = "textBoxDoublesHdcpSum";
            textBoxDoublesHdcpSum.Style = "text-align: center; vertical-align: middle";
            textBoxDoublesHdcpSum.Text = "textBoxDoublesHdcpSum";
            textBoxDoublesHdcpSum.Top = 0F;
            textBoxDoublesHdcpSum.Width = 0.4360003F;

            SetSolidBorder(textBoxDoublesGameOneSum);
            textBoxDoublesGameOneSum.Height = 0.312F;
            textBoxDoublesGameOneSum.Left = 5.255F;
            textBoxDoublesGameOneSum.Name = "textBoxDoublesGameOneSum";
            textBoxDoublesGameOneSum.Style = "text-align: center";
            textBoxDoublesGameOneSum.Text = null;
            textBoxDoublesGameOneSum.Top = 0F;
            textBoxDoublesGameOneSum.Width = 0.561F;

            SetSolidBorder(textBoxDoublesGameTwoSum);
            textBoxDoublesGameTwoSum.Height = 0.312F;
            textBoxDoublesGameTwoSum.Left = 5.815F;
            textBoxDoublesGameTwoSum.Name = "textBoxDoublesGameTwoSum";
            textBoxDoublesGameTwoSum.Style = "text-align: center";
            textBoxDoublesGameTwoSum.Text = null;
            textBoxDoublesGameTwoSum.Top = 0F;
            textBoxDoublesGameTwoSum.Width = 0.561F;

            SetSolidBorder(textBoxDoublesGameThreeSum);
            textBoxDoublesGameThreeSum.Height = 0.312F;
            textBoxDoublesGameThreeSum.Left = 6.378F;
            textBoxDoublesGameThreeSum.Name = "textBoxDoublesGameThreeSum";
            textBoxDoublesGameThreeSum.Style = "text-align: center";
            textBoxDoublesGameThreeSum.Text = null;
            textBoxDoublesGameThreeSum.Top = 0F;
            textBoxDoublesGameThreeSum.Width = 0.5600001F;

            SetSolidBorder(textBoxDoublesTotalSum);
            textBoxDoublesTotalSum.Height = 0.312F;
            textBoxDoublesTotalSum.Left = 6.941F;
            textBoxDoublesTotalSum.Name = "textBoxDoublesTotalSum";
            textBoxDoublesTotalSum.Style = "text-align: center";
            textBoxDoublesTotalSum.Text = null;
            textBoxDoublesTotalSum.Top = 0F;
            textBoxDoublesTotalSum.Width = 0.5550013F;

            SetSolidBorder(labelDoublesTotalHdcp);
            labelDoublesTotalHdcp.Height = 0.3750001F;
            labelDoublesTotalHdcp.HyperLink = null;
            labelDoublesTotalHdcp.Left = 6.378F;
            labelDoublesTotalHdcp.Name = "labelDoublesTotalHdcp";
            labelDoublesTotalHdcp.Style = "background-color: WhiteSmoke; color: Goldenrod; font-weight: bold; text-align: center; vertical-align: middle";
            labelDoublesTotalHdcp.Text = "Total   Hdcp";
            labelDoublesTotalHdcp.Top = 0.312F;
            labelDoublesTotalHdcp.Width = 0.5599999F;

            SetSolidBorder(labelDoublesGrandTotal);
            labelDoublesGrandTotal.Height = 0.376F;
            labelDoublesGrandTotal.HyperLink = null;
            labelDoublesGrandTotal.Left = 6.378F;
            labelDoublesGrandTotal.Name = "labelDoublesGrandTotal";
            labelDoublesGrandTotal.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: middle";
            labelDoublesGrandTotal.Text = "Grand Total";
            labelDoublesGrandTotal.Top = 0.687F;
            labelDoublesGrandTotal.Width = 0.5599998F;

            SetSolidBorder(textBoxDoublesTotalHdcp);
            textBoxDoublesTotalHdcp.DataField = "TeamHandicap";
            textBoxDoublesTotalHdcp.Height = 0.3740001F;
            textBoxDoublesTotalHdcp.Left = 6.941F;
            textBoxDoublesTotalHdcp.Name = "textBoxDoublesTotalHdcp";
            textBoxDoublesTotalHdcp.Style = "text-align: center; vertical-align: middle";
            textBoxDoublesTotalHdcp.Text = "textBoxDoublesTotalHdcp";
            textBoxDoublesTotalHdcp.Top = 0.313F;
            textBoxDoublesTotalHdcp.Width = 0.559F;

            SetSolidBorder(textBoxDoublesGrandTotal);
            textBoxDoublesGrandTotal.Height = 0.3750001F;
            textBoxDoublesGrandTotal.Left = 6.937F;
            textBoxDoublesGrandTotal.Name = "textBoxDoublesGrandTotal";
            textBoxDoublesGrandTotal.Style = "text-align: right";
            textBoxDoublesGrandTotal.Text = null;
            textBoxDoublesGrandTotal.Top = 0.687F;
            textBoxDoublesGrandTotal.Width = 0.5630002F;

            labelDoublesPlayerOne.Height = 0.187F;
            labelDoublesPlayerOne.HyperLink = null;
            labelDoublesPlayerOne.Left = 0.1870002F;
            labelDoublesPlayerOne.Name = "labelDoublesPlayerOne";
            labelDoublesPlayerOne.Style = "font-weight: bold";
            labelDoublesPlayerOne.Text = "Player (1):";
            labelDoublesPlayerOne.Top = 0.3750001F;
            labelDoublesPlayerOne.Width = 0.75F;

            labelDoublesPlayerTwo.Height = 0.1870001F;
            labelDoublesPlayerTwo.HyperLink = null;
            labelDoublesPlayerTwo.Left = 0.1870002F;
            labelDoublesPlayerTwo.Name = "labelDoublesPlayerTwo";
            labelDoublesPlayerTwo.Style = "font-weight: bold";
            labelDoublesPlayerTwo.Text = "Player (2):";
            labelDoublesPlayerTwo.Top = 0.687F;
            labelDoublesPlayerTwo.Width = 0.75F;

            labelDoublesPlayerOneSignature.Border.BottomStyle = BorderLineStyle.Solid;
            labelDoublesPlayerOneSignature.Height = 0.1870001F;
            labelDoublesPlayerOneSignature.HyperLink = null;
            labelDoublesPlayerOneSignature.Left = 0.9369998F;
            labelDoublesPlayerOneSignature.Name = "labelDoublesPlayerOneSignature";
            labelDoublesPlayerOneSignature.Style = "font-weight: bold";
            labelDoublesPlayerOneSignature.Text = "";
            labelDoublesPlayerOneSignature.Top = 0.3750001F;
            labelDoublesPlayerOneSignature.Width = 4.187F;

            labelDoublesScorer.Height = 0.188F;
            labelDoublesScorer.HyperLink = null;
            labelDoublesScorer.Left = 1.312F;
            labelDoublesScorer.Name = "labelDoublesScorer";
            labelDoublesScorer.Style = "font-weight: bold";
            labelDoublesScorer.Text = "Scorer:";
            labelDoublesScorer.Top = 0.06200001F;
            labelDoublesScorer.Width = 0.562F;

            labelDoublesPlayerTwoSignature.Border.BottomStyle = BorderLineStyle.Solid;
            labelDoublesPlayerTwoSignature.Height = 0.1870001F;
            labelDoublesPlayerTwoSignature.HyperLink = null;
            labelDoublesPlayerTwoSignature.Left = 0.9369998F;
            labelDoublesPlayerTwoSignature.Name = "labelDoublesPlayerTwoSignature";
            labelDoublesPlayerTwoSignature.Style = "font-weight: bold";
            labelDoublesPlayerTwoSignature.Text = "";
            labelDoublesPlayerTwoSignature.Top = 0.687F;
            labelDoublesPlayerTwoSignature.Width = 4.187F;

            labelDoublesScorerSignature.Border.BottomStyle = BorderLineStyle.Solid;
            labelDoublesScorerSignature.Height = 0.1870001F;
            labelDoublesScorerSignature.HyperLink = null;
            labelDoublesScorerSignature.Left = 1.999001F;
            labelDoublesScorerSignature.Name = "labelDoublesScorerSignature";
            labelDoublesScorerSignature.Style = "font-weight: bold";
            labelDoublesScorerSignature.Text = "";
            labelDoublesScorerSignature.Top = 0.06300005F;
            labelDoublesScorerSignature.Width = 3.125F;

            line4.Height = 1.062F;
            line4.Left = 7.502003F;
            line4.LineWeight = 1F;
            line4.Name = "line4";
            line4.Top = 0F;
            line4.Width = 0F;
            line4.X1 = 7.502003F;
            line4.X2 = 7.502003F;
            line4.Y1 = 0F;
            line4.Y2 = 1.062F;

            // team header
            groupHeader11.Controls.AddRange(new ARControl[]
            {
                textBoxHomeCity, textBoxEntry, textBoxLane, textBoxDate, textBoxTime, textBoxSquad, textBoxDivision,
                textBoxTournamentName, textBoxTeamName, textBoxRecapSheetNumber
            });
            groupHeader11.DataField = "TeamID";
            groupHeader11.GroupKeepTogether = GroupKeepTogether.All;
            groupHeader11.Height = 1.552082F;
            groupHeader11.KeepTogether = true;
            groupHeader11.Name = "groupHeader11";
            groupHeader11.Format += GroupHeader11Format;

            textBoxHomeCity.DataField = "EntryContactCityState";
            textBoxHomeCity.Height = 0.219F;
            textBoxHomeCity.Left = 4.368F;
            textBoxHomeCity.Name = "textBoxHomeCity";
            textBoxHomeCity.Style = "color: Black; text-align: left; vertical-align: middle";
            textBoxHomeCity.Text = "textBoxEntry";
            textBoxHomeCity.Top = 1.189F;
            textBoxHomeCity.Width = 2.844F;

            textBoxEntry.DataField = "EntryNumber";
            textBoxEntry.Height = 0.2500001F;
            textBoxEntry.Left = 0.134F;
            textBoxEntry.Name = "textBoxEntry";
            textBoxEntry.Style = "color: Black; text-align: center; vertical-align: bottom";
            textBoxEntry.Text = "textBoxEntry";
            textBoxEntry.Top = 0.458F;
            textBoxEntry.Width = 0.388F;

            textBoxLane.DataField = "Lane";
            textBoxLane.Height = 0.2500001F;
            textBoxLane.Left = 0.7520003F;
            textBoxLane.Name = "textBoxLane";
            textBoxLane.Style = "color: Black; text-align: center; vertical-align: bottom";
            textBoxLane.Text = "textBoxLane";
            textBoxLane.Top = 0.4579999F;
            textBoxLane.Width = 0.3930001F;

            textBoxDate.DataField = "SquadDateTime";
            textBoxDate.Height = 0.2500001F;
            textBoxDate.Left = 1.218F;
            textBoxDate.Name = "textBoxDate";
            textBoxDate.OutputFormat = resources.GetString("textBoxDate.OutputFormat");
            textBoxDate.Style = "color: Black; text-align: center; vertical-align: bottom";
            textBoxDate.Text = "textBoxDate";
            textBoxDate.Top = 0.4579999F;
            textBoxDate.Width = 0.9480001F;

            textBoxTime.DataField = "SquadDateTime";
            textBoxTime.Height = 0.2500001F;
            textBoxTime.Left = 2.828F;
            textBoxTime.Name = "textBoxTime";
            textBoxTime.OutputFormat = resources.GetString("textBoxTime.OutputFormat");
            textBoxTime.Style = "color: Black; text-align: center; vertical-align: bottom";
            textBoxTime.Text = "textBoxTime";
            textBoxTime.Top = 0.458F;
            textBoxTime.Width = 0.999F;

            textBoxSquad.DataField = "SquadNumber";
            textBoxSquad.Height = 0.2500001F;
            textBoxSquad.Left = 4.347F;
            textBoxSquad.Name = "textBoxSquad";
            textBoxSquad.Style = "color: Black; text-align: center; vertical-align: bottom";
            textBoxSquad.Text = "textBoxSquad";
            textBoxSquad.Top = 0.458F;
            textBoxSquad.Width = 0.3819992F;

            textBoxDivision.DataField = "Division";
            textBoxDivision.Height = 0.2500001F;
            textBoxDivision.Left = 4.728F;
            textBoxDivision.Name = "textBoxDivision";
            textBoxDivision.Style = "color: Black; text-align: center; vertical-align: bottom; white-space: nowrap; ddo-wrap-mode: nowrap";
            textBoxDivision.Text = "textBoxDivision";
            textBoxDivision.Top = 0.458F;
            textBoxDivision.Width = 0.4279854F;

            textBoxTournamentName.DataField = "TournamentName";
            textBoxTournamentName.Height = 0.2110001F;
            textBoxTournamentName.Left = 0.712F;
            textBoxTournamentName.Name = "textBoxTournamentName";
            textBoxTournamentName.Style = "color: Black; text-align: left; vertical-align: middle";
            textBoxTournamentName.Text = "textBoxTournamentName";
            textBoxTournamentName.Top = 0.853F;
            textBoxTournamentName.Width = 3.129F;

            textBoxTeamName.DataField = "TeamName";
            textBoxTeamName.Height = 0.219F;
            textBoxTeamName.Left = 0.612F;
            textBoxTeamName.Name = "textBoxTeamName";
            textBoxTeamName.Style = "color: Black; text-align: left; vertical-align: middle";
            textBoxTeamName.Text = "textBoxTeamName";
            textBoxTeamName.Top = 1.179F;
            textBoxTeamName.Width = 3.25F;

            textBoxRecapSheetNumber.DataField = "RecapSheetNumber";
            textBoxRecapSheetNumber.Height = 0.21F;
            textBoxRecapSheetNumber.Left = 0.134F;
            textBoxRecapSheetNumber.Name = "textBoxRecapSheetNumber";
            textBoxRecapSheetNumber.Style = "color: Black; text-align: center; vertical-align: middle";
            textBoxRecapSheetNumber.Text = "textBoxRecapSheetNumber";
            textBoxRecapSheetNumber.Top = 0.853F;
            textBoxRecapSheetNumber.Width = 0.388F;

            // singles footer
            groupFooter11.Controls.AddRange(new ARControl[]
            {
                labelSinglesTotalHdcp, labelSinglesGrandTotal, textBoxSinglesTotalHdcp, textSinglesBoxGrandTotal,
                labelSinglesPlayer, labelSinglesPlayerSignature, labelSinglesScorer, labelSinglesScorerSignature, line3
            });
            groupFooter11.Height = 0.9999999F;
            groupFooter11.KeepTogether = true;
            groupFooter11.Name = "groupFooter11";
            groupFooter11.Visible = false;

            SetSolidBorder(labelSinglesTotalHdcp);
            labelSinglesTotalHdcp.Height = 0.3750001F;
            labelSinglesTotalHdcp.HyperLink = null;
            labelSinglesTotalHdcp.Left = 6.378F;
            labelSinglesTotalHdcp.Name = "labelSinglesTotalHdcp";
            labelSinglesTotalHdcp.Style = "background-color: WhiteSmoke; color: OrangeRed; font-weight: bold; text-align: center; vertical-align: middle";
            labelSinglesTotalHdcp.Text = "Total   Hdcp";
            labelSinglesTotalHdcp.Top = 0F;
            labelSinglesTotalHdcp.Width = 0.561F;

            SetSolidBorder(labelSinglesGrandTotal);
            labelSinglesGrandTotal.Height = 0.376F;
            labelSinglesGrandTotal.HyperLink = null;
            labelSinglesGrandTotal.Left = 6.378F;
            labelSinglesGrandTotal.Name = "labelSinglesGrandTotal";
            labelSinglesGrandTotal.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: middle";
            labelSinglesGrandTotal.Text = "Grand Total";
            labelSinglesGrandTotal.Top = 0.375F;
            labelSinglesGrandTotal.Width = 0.561F;

            SetSolidBorder(textBoxSinglesTotalHdcp);
            textBoxSinglesTotalHdcp.DataField = "TeamHandicap";
            textBoxSinglesTotalHdcp.Height = 0.3740001F;
            textBoxSinglesTotalHdcp.Left = 6.940001F;
            textBoxSinglesTotalHdcp.Name = "textBoxSinglesTotalHdcp";
            textBoxSinglesTotalHdcp.Style = "text-align: center; vertical-align: middle";
            textBoxSinglesTotalHdcp.Text = "textBoxSinglesTotalHdcp";
            textBoxSinglesTotalHdcp.Top = 0.001F;
            textBoxSinglesTotalHdcp.Width = 0.5649996F;

            SetSolidBorder(textSinglesBoxGrandTotal);
            textSinglesBoxGrandTotal.Height = 0.3750001F;
            textSinglesBoxGrandTotal.Left = 6.941F;
            textSinglesBoxGrandTotal.Name = "textSinglesBoxGrandTotal";
            textSinglesBoxGrandTotal.Style = "text-align: right";
            textSinglesBoxGrandTotal.Text = null;
            textSinglesBoxGrandTotal.Top = 0.375F;
            textSinglesBoxGrandTotal.Width = 0.5640002F;

            labelSinglesPlayer.Height = 0.187F;
            labelSinglesPlayer.HyperLink = null;
            labelSinglesPlayer.Left = 0.1900015F;
            labelSinglesPlayer.Name = "labelSinglesPlayer";
            labelSinglesPlayer.Style = "font-weight: bold";
            labelSinglesPlayer.Text = "Player:";
            labelSinglesPlayer.Top = 0.3750001F;
            labelSinglesPlayer.Width = 0.562F;

            labelSinglesPlayerSignature.Border.BottomStyle = BorderLineStyle.Solid;
            labelSinglesPlayerSignature.Height = 0.1870001F;
            labelSinglesPlayerSignature.HyperLink = null;
            labelSinglesPlayerSignature.Left = 0.877001F;
            labelSinglesPlayerSignature.Name = "labelSinglesPlayerSignature";
            labelSinglesPlayerSignature.Style = "font-weight: bold";
            labelSinglesPlayerSignature.Text = "";
            labelSinglesPlayerSignature.Top = 0.375F;
            labelSinglesPlayerSignature.Width = 4.375F;

            labelSinglesScorer.Height = 0.188F;
            labelSinglesScorer.HyperLink = null;
            labelSinglesScorer.Left = 0.1900015F;
            labelSinglesScorer.Name = "labelSinglesScorer";
            labelSinglesScorer.Style = "font-weight: bold";
            labelSinglesScorer.Text = "Scorer:";
            labelSinglesScorer.Top = 0.06199993F;
            labelSinglesScorer.Width = 0.562F;

            labelSinglesScorerSignature.Border.BottomStyle = BorderLineStyle.Solid;
            labelSinglesScorerSignature.Height = 0.1870001F;
            labelSinglesScorerSignature.HyperLink = null;
            labelSinglesScorerSignature.Left = 0.877001F;
            labelSinglesScorerSignature.Name = "labelSinglesScorerSignature";
            labelSinglesScorerSignature.Style = "font-weight: bold";
            labelSinglesScorerSignature.Text = "";
            labelSinglesScorerSignature.Top = 0.06299998F;
            labelSinglesScorerSignature.Width = 4.375F;

            line3.Height = 0.75F;
            line3.Left = 7.5F;
            line3.LineWeight = 1F;
            line3.Name = "line3";
            line3.Top = 0.001000002F;
            line3.Width = 0F;
            line3.X1 = 7.5F;
            line3.X2 = 7.5F;
            line3.Y1 = 0.001000002F;
            line3.Y2 = 0.751F;

            // lineup grouping
            groupHeader12.DataField = "LineupOrder";
            groupHeader12.GroupKeepTogether = GroupKeepTogether.All;
            groupHeader12.Height = 0F;
            groupHeader12.KeepTogether = true;
            groupHeader12.Name = "groupHeader12";
            groupFooter12.Height = 0F;
            groupFooter12.KeepTogether = true;
            groupFooter12.Name = "groupFooter12";

            // report
            MasterReport = false;
            PageSettings.PaperHeight = 11F;
            PageSettings.PaperWidth = 8.5F;
            PrintWidth = 8.5F;

            Sections.Add(groupHeader1);
            Sections.Add(groupHeader2);
            Sections.Add(groupHeader3);
            Sections.Add(groupHeader4);
            Sections.Add(groupHeader5);
            Sections.Add(groupHeader6);
            Sections.Add(groupHeader7);
            Sections.Add(groupHeader8);
            Sections.Add(groupHeader9);
            Sections.Add(groupHeader10);
            Sections.Add(groupHeader11);
            Sections.Add(groupHeader12);
            Sections.Add(detail);
            Sections.Add(groupFooter12);
            Sections.Add(groupFooter11);
            Sections.Add(groupFooter10);
            Sections.Add(groupFooter9);
            Sections.Add(groupFooter8);
            Sections.Add(groupFooter7);
            Sections.Add(groupFooter6);
            Sections.Add(groupFooter5);
            Sections.Add(groupFooter4);
            Sections.Add(groupFooter3);
            Sections.Add(groupFooter2);
            Sections.Add(groupFooter1);

            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));

            FetchData += ThreeGameSubReportFetchData;

            foreach (var control in initializedControls)
                control.EndInit();
        }
    }
}
