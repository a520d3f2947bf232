/*
 * Builds and drives a recap-sheet sub-report that prints one block per team, listing each
 * participant's entering average, lineup position and name. LoadData composes three chained CTEs
 * (squads, teams, people), joins them, and sorts the rows so they follow the report's nested group
 * sections. While rendering, FetchData reads each row's PlayersPerTeam to choose the singles,
 * doubles or team footer, and caches that row's linked-event keys in fields. DetailFormat then
 * uses those cached keys to show or hide a footer that hosts a second, linked-event sub-report.
 * The constructor must run before LoadData, and LoadData must run before the report is rendered.
 */
using System;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Data;
using System.Text;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.MinorsForm
{
    /// <summary>
    /// Summary description for MinorsFormSubReport.
    /// </summary>
    public class MinorsFormSubReport : SubReportBase
    {
        #region Local Variables

        /// <summary>
        /// True when the current row's PlayersPerTeam is 2 or more; set in FetchData and reset by
        /// each LoadData call.
        /// </summary>
        bool isTeamEvent;
        /// <summary>
        /// These five values are copied from the most recently fetched row by
        /// ConfigureSubReportData and are read by DetailFormat when it formats that row.
        /// </summary>
        bool suppressLinkedTeam;
        int recapSheetNumber;
        long sharedEventId;
        long squadId;
        long entryId;

        /// <summary>
        /// Compared with ReportOptions.SortOption.Value; on an exact match teams are ordered by
        /// entry number, otherwise by starting lane.
        /// </summary>
        const string EntryNumberSortOrder = "Event, Squad, Entry Number";
        readonly TournamentFilter _tournamentFilter;
        readonly ReportOptions _reportOptions;
        /// <summary>
        /// Created once in the constructor and reused: DetailFormat attaches this same instance and
        /// reloads its data for every row whose team is linked.
        /// </summary>
        readonly MinorsFormLinkedEventSubReport _linkedEventSubReport;

        #endregion

        #region Constructors

        /// <summary>
        /// Hands the same connection string, filter and options to the linked sub-report, so both
        /// reports query one database with the same tournament selection.
        /// </summary>
        public MinorsFormSubReport(string connectionString, TournamentFilter tournamentFilter, ReportOptions reportOptions)
            : base(connectionString)
        {
            _tournamentFilter = tournamentFilter;
            _reportOptions = reportOptions;
            _linkedEventSubReport = new MinorsFormLinkedEventSubReport(connectionString, tournamentFilter, reportOptions);
            // Runs last so that the designer sections, the data bindings and the FetchData and
            // Format handlers exist before any data is loaded.
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The steps run in a fixed order: reset state, set paging, build the WITH clause, then
        /// pass it with the main SELECT to the base LoadData.
        /// </summary>
        public void LoadData()
        {
            InitializeLocalVariables();
            ConfigurePageSettings();
            // The three CTEs are built from the tournament filter; the SELECT below only reads
            // from them.
            var cte = ConfigureComputedTableExpression();
            // SUM() OVER (PARTITION BY TeamID) puts the team total on every participant row; for
            // example, averages 150, 160 and 170 give 480 on each of the three rows. The ORDER BY
            // matches the group fields in their section order (PlayersPerTeam, EventType, EventID,
            // SquadNumber, SquadID, LanePair, SortOrder, TeamID, LineupOrder), so rows of one
            // group stay next to each other. Because people are joined with an INNER JOIN, a team
            // with no participant rows produces no rows and no sheet.
            LoadData(cte, @"SELECT cteTrnRecapSheetsSquads.EventID 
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
	                                    ,cteTrnRecapSheetsTeams.DivisionNumber  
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
	                                    ,cteTrnRecapSheetsPeople.LineupOrder"
            );
        }

        /// <summary>
        /// groupHeader11 is grouped by TeamID, so with OneTeamPerSheet every team starts on a new
        /// page; otherwise teams follow one another on the same page.
        /// </summary>
        private void ConfigurePageSettings()
        {
            this.groupHeader11.NewPage = _tournamentFilter.OneTeamPerSheet ? NewPage.Before : NewPage.None;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Only the sheet-type flag is reset here; the per-row linked-event fields are reset in
        /// ConfigureSubReportData on each fetch.
        /// </summary>
        private void InitializeLocalVariables()
        {
            isTeamEvent = false;
        }

        #region Configure Computed Table Expression

        /// <summary>
        /// Combines the three CTE bodies into one WITH clause. The teams and people CTEs both
        /// select from cteTrnRecapSheetsSquads, so that CTE must stay first in the format.
        /// </summary>
        private string ConfigureComputedTableExpression()
        {
            const string cteFormat = @"WITH cteTrnRecapSheetsSquads 
                        as 
                        ({0}), 
                        cteTrnRecapSheetsTeams 
                        as 
                        ({1}), 
                        cteTrnRecapSheetsPeople 
                        as 
                        ({2})";
            // Each builder loads the shared QueryHelper and reads its text at once, so the three
            // calls run one after another and each result is kept before the next load.
            var cteTrnRecapSheetsSquads = ConfigureCteTrnRecapSheetsSquads();
            var cteTrnRecapSheetsTeams = ConfigureCteTrnRecapSheetsTeams();
            var cteTrnRecapSheetsPeople = ConfigureCteTrnRecapSheetsPeople();
            return string.Format(cteFormat, cteTrnRecapSheetsSquads, cteTrnRecapSheetsTeams, cteTrnRecapSheetsPeople);
        }

        /// <summary>
        /// Produces one row per team in the selected tournament session. Each row carries the
        /// team's entry and its contact person, the event, the squad, and the tournament name.
        /// StartingLane 0 is turned into NULL, so an unassigned lane also gives a NULL LanePair in
        /// the teams CTE and a blank lane on the sheet.
        /// </summary>
        private string ConfigureCteTrnRecapSheetsSquads()
        {
            // configure select
            var selectList = new List<string>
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

            // configure from
            var fromList = ConfigureCteTrnRecapSheetsSquadsFromList();

            // configure filter
            var filterList = ConfigureCteTrnRecapSheetsSquadsFilterList();

            // query helper
            QueryHelper.Load(
                selectList,
                fromList,
                filterList,
                null,
                null,
                false,
                null,
                null
            );

            // The SQL text must be read now, because the next CTE builder loads the same
            // QueryHelper again.
            return QueryHelper.ToString();
        }

        /// <summary>
        /// The INNER JOINs drop any team whose entry has no contact person, squad, event or session
        /// row. The OUTER APPLY keeps every team. SharedEventID holds the team's own event ID when
        /// another event in the same session names that event in SquadsSharedWithEventID, and NULL
        /// otherwise.
        /// </summary>
        private string ConfigureCteTrnRecapSheetsSquadsFromList()
        {
            var fromList = new StringBuilder(@"FROM Person 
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

            // The SharedSinglesEvent join is added only when a specific event is selected; the
            // filter on SharedSinglesEvent.ID is guarded by the same condition, so the two checks
            // must change together.
            if (_tournamentFilter.EventId.HasValue && _tournamentFilter.EventId > 0)
            {
                // The derived table finds at most one singles event (Type 'A', one player) in the
                // session that is linked to the selected event in either direction. The WHERE
                // clause fixes Type and PlayersPerTeam, so in practice the ORDER BY picks by Name.
                // Joining on TrnEvent.ID marks the rows of that singles event with a non-null
                // SharedSinglesEvent.ID.
                const string sharedSinglesFormat = @" LEFT OUTER JOIN ( 
		                                                        SELECT TOP 1 SharedSinglesEvent.ID 
			                                                        FROM TrnEvent SharedSinglesEvent 
			                                                        INNER JOIN OBSession s ON s.ID = SharedSinglesEvent.OBSessionID 
			                                                        INNER JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID 
			                                                        CROSS APPLY (SELECT * FROM TrnEvent WHERE ID = {0}) as SelectedEvent 
			                                                        WHERE SharedSinglesEvent.OBSessionID = {1} 
				                                                        AND (SharedSinglesEvent.Type = 'A' AND SharedSinglesEvent.PlayersPerTeam = 1) 
				                                                        AND (SharedSinglesEvent.SquadsSharedWithEventID = SelectedEvent.ID OR SharedSinglesEvent.ID = SelectedEvent.SquadsSharedWithEventID) 
			                                                        ORDER BY SharedSinglesEvent.Type ASC, 
				                                                        SharedSinglesEvent.PlayersPerTeam DESC, 
				                                                        SharedSinglesEvent.Name ASC 
	                                                        ) as SharedSinglesEvent ON SharedSinglesEvent.ID = TrnEvent.ID";
                // {0} takes the selected event ID and {1} takes TournamentId as the session ID,
                // the same value the filter list compares with OBSession.ID.
                var sharedSinglesLeftOuter = string.Format(sharedSinglesFormat, _tournamentFilter.EventId, _tournamentFilter.TournamentId);
                fromList.Append(sharedSinglesLeftOuter);
            }

            return fromList.ToString();
        }

        private List<string> ConfigureCteTrnRecapSheetsSquadsFilterList()
        {
            // Every query is limited to tournament-type organized bowling and to the one session
            // given by TournamentId.
            var filterList = new List<string>
            {
                "OrganizedBowling.OBType = 'T'",
                string.Format("OBSession.ID = {0}", _tournamentFilter.TournamentId)
            };

            // A null EventId, or one of 0 or less, adds no event filter, so all events in the
            // session are included.
            if (_tournamentFilter.EventId != null)
            {
                if (_tournamentFilter.EventId > 0)
                {
                    // Keeps teams of the selected event, plus teams of the linked singles event
                    // found by the join added in the FROM builder.
                    filterList.Add(string.Format("(TrnEvent.ID = {0} OR (SharedSinglesEvent.ID IS NOT NULL AND TrnEvent.ID = SharedSinglesEvent.ID))", _tournamentFilter.EventId.Value));
                }
            }

            // A positive SquadId takes precedence: when it is set, the squad date range is
            // ignored.
            if (_tournamentFilter.SquadId != null && _tournamentFilter.SquadId > 0)
            {
                filterList.Add(string.Format("TrnSquad.ID = {0}", _tournamentFilter.SquadId));
            }
            else
            {
                if (_tournamentFilter.SquadDateFrom != null)
                {
                    // Both date bounds are inclusive. Each is written as a quoted literal using
                    // the value's default string form.
                    filterList.Add(string.Format("TrnSquad.BowlingBegins >= '{0}'", _tournamentFilter.SquadDateFrom));
                }

                if (_tournamentFilter.SquadDateTo != null)
                {
                    filterList.Add(string.Format("TrnSquad.BowlingBegins <= '{0}'", _tournamentFilter.SquadDateTo));
                }
            }

            return filterList;
        }

        /// <summary>
        /// Enriches each squads-CTE row with event, division, lane-pair, home-location and sort
        /// fields. The LEFT OUTER JOINs keep teams that have no division or no center.
        /// </summary>
        private string ConfigureCteTrnRecapSheetsTeams()
        {
            var selectList = ConfigureCteTrnRecapSheetsTeamsSelectList();
            // squadEvent is the event that owns the squad and teamEvent is the team's own event;
            // the two differ when squads are shared between events.
            var fromList = @"FROM cteTrnRecapSheetsSquads cte 
	                                LEFT OUTER JOIN TrnEvent squadEvent ON squadEvent.ID = cte.SquadTrnEventID 
	                                LEFT OUTER JOIN TrnEvent teamEvent ON teamEvent.ID = cte.EventID 
	                                LEFT OUTER JOIN TrnDivision HandicapDivision ON HandicapDivision.ID = cte.HandicappedDivisionID 
	                                LEFT OUTER JOIN TrnDivision ScratchDivision ON ScratchDivision.ID = cte.ScratchDivisionID 
	                                LEFT OUTER JOIN Center c ON c.ID = cte.CenterID 
	                                CROSS JOIN LocalAssociation la";

            QueryHelper.Load(selectList, fromList);
            return QueryHelper.ToString();
        }

        /// <summary>
        /// When the team's event differs from its squad's event, PlayersPerTeam and EventName come
        /// from the team's event, while EventID stays the squad's event.
        /// </summary>
        private List<string> ConfigureCteTrnRecapSheetsTeamsSelectList()
        {
            // configure select list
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
                "CASE WHEN cte.EventID IN (SELECT SquadsSharedWithEventID FROM TrnEvent WHERE OBSessionID = cte.OBSessionID) THEN CAST(1 as bit) ELSE CAST(0 as bit) END as SuppressLinkedTeam"
            };
            // With CityOrigin the text is "Home city: City, ST", or just the city when State has
            // zero length.
            if (_tournamentFilter.CityOrigin)
            {
                selectList.Add("CONCAT('Home city: ', (CASE WHEN LEN(cte.State) = 0 THEN cte.City ELSE CONCAT(cte.City, ', ', cte.State) END)) as EntryContactCityState");
            }
            else
            {
                // Otherwise, for association type 'C' the text shows the entry's center, and for
                // other types its association; a zero center or association ID gives NULL, so the
                // box prints empty.
                selectList.Add(
                    @"CASE 
				                WHEN la.AssociationType = 'C' 
				                THEN CASE 
					                WHEN cte.CenterID <> 0 
					                THEN CONCAT('Home center: ', c.Name) 
					                END
				                ELSE CASE 
					                WHEN cte.LocalAssociationID <> 0 
					                THEN CONCAT('Home association: ', la.AssociationName) 
					                END 
				                END as EntryContactCityState"
                );
            }

            // SortOrder feeds groupHeader7 and the ORDER BY, so teams within a lane pair are
            // ordered by entry number or by starting lane.
            if (_reportOptions.SortOption.Value.Equals(EntryNumberSortOrder))
            {
                selectList.Add("cte.EntryNumber as SortOrder");
            }
            else
            {
                selectList.Add("cte.StartingLane as SortOrder");
            }

            return selectList;
        }

        /// <summary>
        /// Produces one row per team participant, linked back to its team through the squads CTE.
        /// The handicap is computed only for teams in a handicap division whose event uses
        /// HandicapMethod 'A'; otherwise it is NULL.
        /// </summary>
        private string ConfigureCteTrnRecapSheetsPeople()
        {
            // configure select list
            var selectList = new List<string>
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

            // Participants without a roster entry or a person row are dropped by these INNER
            // JOINs.
            var fromList = @"FROM TrnTeamParticipant tp 
	                                INNER JOIN TrnRosterParticipant rp ON rp.ID = tp.TrnRosterParticipantID 
	                                INNER JOIN Person p ON p.ID = rp.PersonID 
	                                INNER JOIN cteTrnRecapSheetsSquads cte ON cte.TeamID = tp.TrnTeamID";

            QueryHelper.Load(selectList, fromList);
            return QueryHelper.ToString();
        }

        #endregion

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs as each record is fetched, with the current row exposed through Fields. The
        /// DataSource is cast to a DataTable, and an empty table skips all the work.
        /// </summary>
        private void ThreeGameSubReportFetchData(object sender, FetchEventArgs args)
        {
            if (((DataTable)DataSource).Rows.Count > 0)
            {
                // determine if single or doubles
                int playersPerTeam;
                // A value that cannot be parsed leaves playersPerTeam at 0, and then none of the
                // three footers below is shown.
                int.TryParse(FENROVAN.Data.ObjectToString(Fields["PlayersPerTeam"].Value), out playersPerTeam);
                // Examples: 1 selects the singles footer (groupFooter11), 2 the doubles footer
                // (groupFooter10), and 4 the team footer (groupFooter9).
                isTeamEvent = playersPerTeam.Equals(2) || playersPerTeam > 2;

                // visibility of sections based on / affected by the parent sheet type
                groupFooter11.Visible = playersPerTeam.Equals(1);
                groupFooter10.Visible = playersPerTeam.Equals(2);
                groupFooter9.Visible = playersPerTeam > 2;

                // Caches the linked-event keys from the same row for DetailFormat to use.
                ConfigureSubReportData();
            }
        }

        /// <summary>
        /// Clears the cached values so that a value which fails to parse falls back to false or 0
        /// rather than keeping the previous row's value.
        /// </summary>
        private void ConfigureSubReportData()
        {
            suppressLinkedTeam = false;
            recapSheetNumber = 0;
            sharedEventId = 0;
            squadId = 0;
            entryId = 0;

            // SuppressLinkedTeam decides whether DetailFormat shows the linked footer; the four
            // IDs below are passed on to the linked report's LoadData.
            bool.TryParse(FENROVAN.Data.ObjectToString(Fields["SuppressLinkedTeam"].Value), out suppressLinkedTeam);
            int.TryParse(FENROVAN.Data.ObjectToString(Fields["RecapSheetNumber"].Value), out recapSheetNumber);
            long.TryParse(FENROVAN.Data.ObjectToString(Fields["SharedEventID"].Value), out sharedEventId);
            long.TryParse(FENROVAN.Data.ObjectToString(Fields["SquadID"].Value), out squadId);
            long.TryParse(FENROVAN.Data.ObjectToString(Fields["EntryID"].Value), out entryId);
        }

        /// <summary>
        /// Runs for each detail row after FetchData has cached that row's values, so every
        /// participant row of a linked team reloads the linked report with the same keys.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            if (suppressLinkedTeam)
            {
                // The designer leaves Report null; the shared instance is attached here before it
                // is sized and loaded.
                linkedEventSubReport.Report = _linkedEventSubReport;
                // Passes this report's print width and font so the nested report lays out to match
                // the parent.
                _linkedEventSubReport.LoadPageSettings(PrintWidth, ReportFont);
                _linkedEventSubReport.LoadData(sharedEventId, squadId, entryId, recapSheetNumber);
                // groupFooter8 is grouped by TeamID and hosts the linked report. It is set to
                // NewPage.After, so a page break follows it after each team.
                groupFooter8.Visible = true;
            }
            else
            {
                // Hidden for unlinked teams, so no linked report or page break is printed for
                // them.
                groupFooter8.Visible = false;
            }
        }

        private void GroupHeader11Format(object sender, EventArgs e)
        {
        }

        #endregion

        #region ActiveReport Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGameOne;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGameTwo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGameThree;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTotal;
        /// <summary>
        /// Group headers and footers 1 to 12 have zero height and exist to group rows. Their keys,
        /// in section order, are PlayersPerTeam, EventType, EventID, SquadNumber, SquadID,
        /// LanePair, SortOrder, TeamID (headers 8 to 11) and LineupOrder.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader7;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter7;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader5;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter5;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader6;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter6;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader8;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter8;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader9;
        /// <summary>
        /// The footer for teams of three or more players: team sums, handicap and total boxes, and
        /// captain and scorer signature lines; hidden until FetchData enables it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter9;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader10;
        /// <summary>
        /// The doubles footer, showing the pair's average sum and team handicap.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter10;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader11;
        /// <summary>
        /// The singles footer, with handicap and grand-total boxes and player and scorer signature
        /// lines.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter11;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader12;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxEntry;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLane;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTime;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSquad;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDivision;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxHomeCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxRecapSheetNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTournamentName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDoublesAverageSum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDoublesTotalHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesTotalHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesGrandTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSinglesTotalHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textSinglesBoxGrandTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesPlayer;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesPlayerSignature;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesScorer;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesScorerSignature;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        /// <summary>
        /// Placed inside groupFooter8; its Report stays null until DetailFormat assigns the shared
        /// linked-event instance.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport linkedEventSubReport;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamAverageSum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamHdcpSum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamGameOneSum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamGameTwoSum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamGameThreeSum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamTotalSum;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamTotalHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamGrandTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamTotalHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamGrandTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamCaptain;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamCaptainSignature;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamScorer;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamScorerSignature;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;

        /// <summary>
        /// Only forwards to the base Dispose; the linked sub-report instance is not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and binds each DataField to a column alias from the main SELECT, so
        /// the aliases and these names must stay equal. It adds the sections in the order headers 1
        /// to 12, detail, then footers 12 to 1, loads the date and time output formats from
        /// resources, and wires DetailFormat, GroupHeader11Format and FetchData.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MinorsFormSubReport));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxBNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGameOne = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGameTwo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGameThree = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader3 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter3 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader7 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter7 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader4 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter4 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader5 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter5 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader6 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter6 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader8 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter8 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.linkedEventSubReport = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.groupHeader9 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter9 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBoxTeamAverageSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamHdcpSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamGameOneSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamGameTwoSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamGameThreeSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamTotalSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelTeamTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeamGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxTeamTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelTeamCaptain = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeamAddress = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeamCaptainSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeamScorer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeamScorerSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader10 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter10 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBoxDoublesAverageSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDoublesTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader11 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBoxHomeCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxEntry = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLane = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSquad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDivision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxRecapSheetNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTournamentName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter11 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.labelSinglesTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelSinglesGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxSinglesTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textSinglesBoxGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelSinglesPlayer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelSinglesPlayerSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelSinglesScorer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelSinglesScorerSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader12 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter12 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamAverageSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHdcpSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamGameOneSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamGameTwoSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamGameThreeSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamTotalSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamTotalHdcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamGrandTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamTotalHdcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamGrandTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamCaptain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamCaptainSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamScorer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamScorerSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesAverageSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesTotalHdcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHomeCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSquad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRecapSheetNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTournamentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesTotalHdcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesGrandTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesTotalHdcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSinglesBoxGrandTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesPlayerSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesScorer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesScorerSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxAverage,
            this.textBoxBNumber,
            this.textBoxName,
            this.textBoxGameOne,
            this.textBoxGameTwo,
            this.textBoxGameThree,
            this.textBoxTotal});
            this.detail.Height = 0.4061666F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // textBoxAverage
            // 
            this.textBoxAverage.DataField = "EnteringAverage";
            this.textBoxAverage.Height = 0.312F;
            this.textBoxAverage.Left = 0.12F;
            this.textBoxAverage.Name = "textBoxAverage";
            this.textBoxAverage.Style = "color: Black; text-align: center; vertical-align: middle";
            this.textBoxAverage.Text = "textBoxAverage";
            this.textBoxAverage.Top = 0F;
            this.textBoxAverage.Width = 0.333F;
            // 
            // textBoxBNumber
            // 
            this.textBoxBNumber.DataField = "LineupOrder";
            this.textBoxBNumber.Height = 0.312F;
            this.textBoxBNumber.Left = 0.578F;
            this.textBoxBNumber.Name = "textBoxBNumber";
            this.textBoxBNumber.Style = "color: Black; text-align: center; vertical-align: middle";
            this.textBoxBNumber.Text = "textBoxBNumber";
            this.textBoxBNumber.Top = 0F;
            this.textBoxBNumber.Width = 0.3550003F;
            // 
            // textBoxName
            // 
            this.textBoxName.DataField = "PersonName";
            this.textBoxName.Height = 0.312F;
            this.textBoxName.Left = 1.3F;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Style = "color: Black; text-align: left; vertical-align: middle";
            this.textBoxName.Text = "textBoxName";
            this.textBoxName.Top = 0F;
            this.textBoxName.Width = 3.468F;
            // 
            // textBoxGameOne
            // 
            this.textBoxGameOne.Height = 0.312F;
            this.textBoxGameOne.Left = 4.534F;
            this.textBoxGameOne.Name = "textBoxGameOne";
            this.textBoxGameOne.Style = "color: Black; text-align: center";
            this.textBoxGameOne.Text = null;
            this.textBoxGameOne.Top = 0F;
            this.textBoxGameOne.Width = 0.5599999F;
            // 
            // textBoxGameTwo
            // 
            this.textBoxGameTwo.Height = 0.312F;
            this.textBoxGameTwo.Left = 5.093F;
            this.textBoxGameTwo.Name = "textBoxGameTwo";
            this.textBoxGameTwo.Style = "color: Black; text-align: center";
            this.textBoxGameTwo.Text = null;
            this.textBoxGameTwo.Top = 0F;
            this.textBoxGameTwo.Width = 0.5609999F;
            // 
            // textBoxGameThree
            // 
            this.textBoxGameThree.Height = 0.312F;
            this.textBoxGameThree.Left = 5.655F;
            this.textBoxGameThree.Name = "textBoxGameThree";
            this.textBoxGameThree.Style = "color: Black; text-align: center";
            this.textBoxGameThree.Text = null;
            this.textBoxGameThree.Top = 0F;
            this.textBoxGameThree.Width = 0.5609999F;
            // 
            // textBoxTotal
            // 
            this.textBoxTotal.Height = 0.312F;
            this.textBoxTotal.Left = 6.217F;
            this.textBoxTotal.Name = "textBoxTotal";
            this.textBoxTotal.Style = "color: Black; text-align: center";
            this.textBoxTotal.Text = null;
            this.textBoxTotal.Top = 0F;
            this.textBoxTotal.Width = 0.566F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.DataField = "PlayersPerTeam";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader1.Height = 0F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Visible = false;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.DataField = "EventType";
            this.groupHeader2.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader2.Height = 0F;
            this.groupHeader2.KeepTogether = true;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.Visible = false;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.KeepTogether = true;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // groupHeader3
            // 
            this.groupHeader3.DataField = "EventID";
            this.groupHeader3.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader3.Height = 0F;
            this.groupHeader3.KeepTogether = true;
            this.groupHeader3.Name = "groupHeader3";
            // 
            // groupFooter3
            // 
            this.groupFooter3.Height = 0F;
            this.groupFooter3.KeepTogether = true;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // groupHeader7
            // 
            this.groupHeader7.DataField = "SortOrder";
            this.groupHeader7.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader7.Height = 0F;
            this.groupHeader7.KeepTogether = true;
            this.groupHeader7.Name = "groupHeader7";
            // 
            // groupFooter7
            // 
            this.groupFooter7.Height = 0F;
            this.groupFooter7.KeepTogether = true;
            this.groupFooter7.Name = "groupFooter7";
            // 
            // groupHeader4
            // 
            this.groupHeader4.DataField = "SquadNumber";
            this.groupHeader4.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader4.Height = 0F;
            this.groupHeader4.KeepTogether = true;
            this.groupHeader4.Name = "groupHeader4";
            // 
            // groupFooter4
            // 
            this.groupFooter4.Height = 0F;
            this.groupFooter4.KeepTogether = true;
            this.groupFooter4.Name = "groupFooter4";
            // 
            // groupHeader5
            // 
            this.groupHeader5.DataField = "SquadID";
            this.groupHeader5.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader5.Height = 0F;
            this.groupHeader5.KeepTogether = true;
            this.groupHeader5.Name = "groupHeader5";
            // 
            // groupFooter5
            // 
            this.groupFooter5.Height = 0F;
            this.groupFooter5.KeepTogether = true;
            this.groupFooter5.Name = "groupFooter5";
            // 
            // groupHeader6
            // 
            this.groupHeader6.DataField = "LanePair";
            this.groupHeader6.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader6.Height = 0F;
            this.groupHeader6.KeepTogether = true;
            this.groupHeader6.Name = "groupHeader6";
            // 
            // groupFooter6
            // 
            this.groupFooter6.Height = 0F;
            this.groupFooter6.KeepTogether = true;
            this.groupFooter6.Name = "groupFooter6";
            this.groupFooter6.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
            // 
            // groupHeader8
            // 
            this.groupHeader8.DataField = "TeamID";
            this.groupHeader8.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader8.Height = 0F;
            this.groupHeader8.KeepTogether = true;
            this.groupHeader8.Name = "groupHeader8";
            // 
            // groupFooter8
            // 
            this.groupFooter8.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.linkedEventSubReport});
            this.groupFooter8.Height = 1.520833F;
            this.groupFooter8.KeepTogether = true;
            this.groupFooter8.Name = "groupFooter8";
            this.groupFooter8.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // linkedEventSubReport
            // 
            this.linkedEventSubReport.CloseBorder = false;
            this.linkedEventSubReport.Height = 1.5F;
            this.linkedEventSubReport.Left = 0F;
            this.linkedEventSubReport.Name = "linkedEventSubReport";
            this.linkedEventSubReport.Report = null;
            this.linkedEventSubReport.ReportName = "linkedEventSubReport";
            this.linkedEventSubReport.Top = 0F;
            this.linkedEventSubReport.Width = 8.5F;
            // 
            // groupHeader9
            // 
            this.groupHeader9.DataField = "TeamID";
            this.groupHeader9.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader9.Height = 0F;
            this.groupHeader9.KeepTogether = true;
            this.groupHeader9.Name = "groupHeader9";
            // 
            // groupFooter9
            // 
            this.groupFooter9.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxTeamAverageSum,
            this.textBoxTeamHdcpSum,
            this.textBoxTeamGameOneSum,
            this.textBoxTeamGameTwoSum,
            this.textBoxTeamGameThreeSum,
            this.textBoxTeamTotalSum,
            this.labelTeamTotalHdcp,
            this.labelTeamGrandTotal,
            this.textBoxTeamTotalHdcp,
            this.textBoxTeamGrandTotal,
            this.labelTeamCaptain,
            this.labelTeamAddress,
            this.labelTeamCaptainSignature,
            this.labelTeamScorer,
            this.label1,
            this.labelTeamScorerSignature,
            this.label2,
            this.line5});
            this.groupFooter9.Height = 1.510417F;
            this.groupFooter9.KeepTogether = true;
            this.groupFooter9.Name = "groupFooter9";
            this.groupFooter9.Visible = false;
            // 
            // textBoxTeamAverageSum
            // 
            this.textBoxTeamAverageSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamAverageSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamAverageSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamAverageSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamAverageSum.DataField = "EnteringAverageSum";
            this.textBoxTeamAverageSum.Height = 0.312F;
            this.textBoxTeamAverageSum.Left = 0.124F;
            this.textBoxTeamAverageSum.Name = "textBoxTeamAverageSum";
            this.textBoxTeamAverageSum.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.textBoxTeamAverageSum.Text = "textBoxTeamAverageSum";
            this.textBoxTeamAverageSum.Top = 0F;
            this.textBoxTeamAverageSum.Width = 0.623F;
            // 
            // textBoxTeamHdcpSum
            // 
            this.textBoxTeamHdcpSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamHdcpSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamHdcpSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamHdcpSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamHdcpSum.DataField = "TeamHandicap";
            this.textBoxTeamHdcpSum.Height = 0.312F;
            this.textBoxTeamHdcpSum.Left = 0.7460001F;
            this.textBoxTeamHdcpSum.Name = "textBoxTeamHdcpSum";
            this.textBoxTeamHdcpSum.Style = "text-align: center; vertical-align: middle";
            this.textBoxTeamHdcpSum.Text = "textBoxTeamHdcpSum";
            this.textBoxTeamHdcpSum.Top = 0F;
            this.textBoxTeamHdcpSum.Width = 0.4370002F;
            // 
            // textBoxTeamGameOneSum
            // 
            this.textBoxTeamGameOneSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGameOneSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGameOneSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGameOneSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGameOneSum.Height = 0.312F;
            this.textBoxTeamGameOneSum.Left = 5.255F;
            this.textBoxTeamGameOneSum.Name = "textBoxTeamGameOneSum";
            this.textBoxTeamGameOneSum.Style = "text-align: center";
            this.textBoxTeamGameOneSum.Text = null;
            this.textBoxTeamGameOneSum.Top = 0F;
            this.textBoxTeamGameOneSum.Width = 0.561F;
            // 
            // textBoxTeamGameTwoSum
            // 
            this.textBoxTeamGameTwoSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGameTwoSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGameTwoSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGameTwoSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGameTwoSum.Height = 0.313F;
            this.textBoxTeamGameTwoSum.Left = 5.815F;
            this.textBoxTeamGameTwoSum.Name = "textBoxTeamGameTwoSum";
            this.textBoxTeamGameTwoSum.Style = "text-align: center";
            this.textBoxTeamGameTwoSum.Text = null;
            this.textBoxTeamGameTwoSum.Top = 0F;
            this.textBoxTeamGameTwoSum.Width = 0.5609999F;
            // 
            // textBoxTeamGameThreeSum
            // 
            this.textBoxTeamGameThreeSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGameThreeSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGameThreeSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGameThreeSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGameThreeSum.Height = 0.312F;
            this.textBoxTeamGameThreeSum.Left = 6.378F;
            this.textBoxTeamGameThreeSum.Name = "textBoxTeamGameThreeSum";
            this.textBoxTeamGameThreeSum.Style = "text-align: center";
            this.textBoxTeamGameThreeSum.Text = null;
            this.textBoxTeamGameThreeSum.Top = 0F;
            this.textBoxTeamGameThreeSum.Width = 0.5600023F;
            // 
            // textBoxTeamTotalSum
            // 
            this.textBoxTeamTotalSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamTotalSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamTotalSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamTotalSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamTotalSum.Height = 0.312F;
            this.textBoxTeamTotalSum.Left = 6.941F;
            this.textBoxTeamTotalSum.Name = "textBoxTeamTotalSum";
            this.textBoxTeamTotalSum.Style = "text-align: center";
            this.textBoxTeamTotalSum.Text = null;
            this.textBoxTeamTotalSum.Top = 0F;
            this.textBoxTeamTotalSum.Width = 0.5570018F;
            // 
            // labelTeamTotalHdcp
            // 
            this.labelTeamTotalHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamTotalHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamTotalHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamTotalHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamTotalHdcp.Height = 0.3750001F;
            this.labelTeamTotalHdcp.HyperLink = null;
            this.labelTeamTotalHdcp.Left = 6.378F;
            this.labelTeamTotalHdcp.Name = "labelTeamTotalHdcp";
            this.labelTeamTotalHdcp.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: middle";
            this.labelTeamTotalHdcp.Text = "Total   Hdcp";
            this.labelTeamTotalHdcp.Top = 0.312F;
            this.labelTeamTotalHdcp.Width = 0.5610043F;
            // 
            // labelTeamGrandTotal
            // 
            this.labelTeamGrandTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamGrandTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamGrandTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamGrandTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamGrandTotal.Height = 0.376F;
            this.labelTeamGrandTotal.HyperLink = null;
            this.labelTeamGrandTotal.Left = 6.378F;
            this.labelTeamGrandTotal.Name = "labelTeamGrandTotal";
            this.labelTeamGrandTotal.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: middle";
            this.labelTeamGrandTotal.Text = "Grand Total";
            this.labelTeamGrandTotal.Top = 0.687F;
            this.labelTeamGrandTotal.Width = 0.5590044F;
            // 
            // textBoxTeamTotalHdcp
            // 
            this.textBoxTeamTotalHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamTotalHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamTotalHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamTotalHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamTotalHdcp.DataField = "TeamHandicap";
            this.textBoxTeamTotalHdcp.Height = 0.3740001F;
            this.textBoxTeamTotalHdcp.Left = 6.939F;
            this.textBoxTeamTotalHdcp.Name = "textBoxTeamTotalHdcp";
            this.textBoxTeamTotalHdcp.Style = "color: DeepPink; text-align: center; vertical-align: middle";
            this.textBoxTeamTotalHdcp.Text = "textBoxTeamTotalHdcp";
            this.textBoxTeamTotalHdcp.Top = 0.313F;
            this.textBoxTeamTotalHdcp.Width = 0.5590016F;
            // 
            // textBoxTeamGrandTotal
            // 
            this.textBoxTeamGrandTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGrandTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGrandTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGrandTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGrandTotal.Height = 0.3750001F;
            this.textBoxTeamGrandTotal.Left = 6.940001F;
            this.textBoxTeamGrandTotal.Name = "textBoxTeamGrandTotal";
            this.textBoxTeamGrandTotal.Style = "text-align: right";
            this.textBoxTeamGrandTotal.Text = null;
            this.textBoxTeamGrandTotal.Top = 0.687F;
            this.textBoxTeamGrandTotal.Width = 0.558F;
            // 
            // labelTeamCaptain
            // 
            this.labelTeamCaptain.Height = 0.187F;
            this.labelTeamCaptain.HyperLink = null;
            this.labelTeamCaptain.Left = 0.2500002F;
            this.labelTeamCaptain.Name = "labelTeamCaptain";
            this.labelTeamCaptain.Style = "font-weight: bold";
            this.labelTeamCaptain.Text = "Captain:";
            this.labelTeamCaptain.Top = 0.3740001F;
            this.labelTeamCaptain.Width = 0.75F;
            // 
            // labelTeamAddress
            // 
            this.labelTeamAddress.Height = 0.1870001F;
            this.labelTeamAddress.HyperLink = null;
            this.labelTeamAddress.Left = 0.1870002F;
            this.labelTeamAddress.Name = "labelTeamAddress";
            this.labelTeamAddress.Style = "font-weight: bold";
            this.labelTeamAddress.Text = "Address:";
            this.labelTeamAddress.Top = 0.625F;
            this.labelTeamAddress.Width = 0.688F;
            // 
            // labelTeamCaptainSignature
            // 
            this.labelTeamCaptainSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamCaptainSignature.Height = 0.1870001F;
            this.labelTeamCaptainSignature.HyperLink = null;
            this.labelTeamCaptainSignature.Left = 0.8750001F;
            this.labelTeamCaptainSignature.Name = "labelTeamCaptainSignature";
            this.labelTeamCaptainSignature.Style = "font-weight: bold";
            this.labelTeamCaptainSignature.Text = "";
            this.labelTeamCaptainSignature.Top = 0.3740001F;
            this.labelTeamCaptainSignature.Width = 4.249F;
            // 
            // labelTeamScorer
            // 
            this.labelTeamScorer.Height = 0.188F;
            this.labelTeamScorer.HyperLink = null;
            this.labelTeamScorer.Left = 1.311999F;
            this.labelTeamScorer.Name = "labelTeamScorer";
            this.labelTeamScorer.Style = "font-weight: bold";
            this.labelTeamScorer.Text = "Scorer:";
            this.labelTeamScorer.Top = 0.06200001F;
            this.labelTeamScorer.Width = 0.562F;
            // 
            // label1
            // 
            this.label1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label1.Height = 0.1870001F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.8750001F;
            this.label1.Name = "label1";
            this.label1.Style = "font-weight: bold";
            this.label1.Text = "";
            this.label1.Top = 0.625F;
            this.label1.Width = 4.249F;
            // 
            // labelTeamScorerSignature
            // 
            this.labelTeamScorerSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamScorerSignature.Height = 0.1870001F;
            this.labelTeamScorerSignature.HyperLink = null;
            this.labelTeamScorerSignature.Left = 1.999001F;
            this.labelTeamScorerSignature.Name = "labelTeamScorerSignature";
            this.labelTeamScorerSignature.Style = "font-weight: bold";
            this.labelTeamScorerSignature.Text = "";
            this.labelTeamScorerSignature.Top = 0.06300005F;
            this.labelTeamScorerSignature.Width = 3.125F;
            // 
            // label2
            // 
            this.label2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label2.Height = 0.1870001F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.8750001F;
            this.label2.Name = "label2";
            this.label2.Style = "font-weight: bold";
            this.label2.Text = "";
            this.label2.Top = 0.875F;
            this.label2.Width = 4.249F;
            // 
            // line5
            // 
            this.line5.Height = 1.062F;
            this.line5.Left = 7.497004F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.001000017F;
            this.line5.Width = 0F;
            this.line5.X1 = 7.497004F;
            this.line5.X2 = 7.497004F;
            this.line5.Y1 = 0.001000017F;
            this.line5.Y2 = 1.063F;
            // 
            // groupHeader10
            // 
            this.groupHeader10.DataField = "TeamID";
            this.groupHeader10.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader10.Height = 0F;
            this.groupHeader10.KeepTogether = true;
            this.groupHeader10.Name = "groupHeader10";
            // 
            // groupFooter10
            // 
            this.groupFooter10.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxDoublesAverageSum,
            this.textBoxDoublesTotalHdcp});
            this.groupFooter10.Height = 2.020917F;
            this.groupFooter10.KeepTogether = true;
            this.groupFooter10.Name = "groupFooter10";
            this.groupFooter10.Visible = false;
            // 
            // textBoxDoublesAverageSum
            // 
            this.textBoxDoublesAverageSum.DataField = "EnteringAverageSum";
            this.textBoxDoublesAverageSum.Height = 0.312F;
            this.textBoxDoublesAverageSum.Left = 0.17F;
            this.textBoxDoublesAverageSum.Name = "textBoxDoublesAverageSum";
            this.textBoxDoublesAverageSum.Style = "color: Black; font-weight: bold; text-align: left; vertical-align: middle";
            this.textBoxDoublesAverageSum.Text = "textBoxDoublesAverageSum";
            this.textBoxDoublesAverageSum.Top = 0.05F;
            this.textBoxDoublesAverageSum.Width = 0.622F;
            // 
            // textBoxDoublesTotalHdcp
            // 
            this.textBoxDoublesTotalHdcp.DataField = "TeamHandicap";
            this.textBoxDoublesTotalHdcp.Height = 0.3740001F;
            this.textBoxDoublesTotalHdcp.Left = 5.74F;
            this.textBoxDoublesTotalHdcp.Name = "textBoxDoublesTotalHdcp";
            this.textBoxDoublesTotalHdcp.Style = "color: Black; text-align: center; vertical-align: middle";
            this.textBoxDoublesTotalHdcp.Text = "textBoxDoublesTotalHdcp";
            this.textBoxDoublesTotalHdcp.Top = 0.45F;
            this.textBoxDoublesTotalHdcp.Width = 0.559F;
            // 
            // groupHeader11
            // 
            this.groupHeader11.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxHomeCity,
            this.textBoxEntry,
            this.textBoxLane,
            this.textBoxDate,
            this.textBoxTime,
            this.textBoxSquad,
            this.textBoxDivision,
            this.textBoxRecapSheetNumber,
            this.textBoxTournamentName});
            this.groupHeader11.DataField = "TeamID";
            this.groupHeader11.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader11.Height = 1.4375F;
            this.groupHeader11.KeepTogether = true;
            this.groupHeader11.Name = "groupHeader11";
            this.groupHeader11.Format += new System.EventHandler(this.GroupHeader11Format);
            // 
            // textBoxHomeCity
            // 
            this.textBoxHomeCity.DataField = "EntryContactCityState";
            this.textBoxHomeCity.Height = 0.219F;
            this.textBoxHomeCity.Left = 3.384F;
            this.textBoxHomeCity.Name = "textBoxHomeCity";
            this.textBoxHomeCity.Style = "color: Black; text-align: left; vertical-align: middle";
            this.textBoxHomeCity.Text = "textBoxEntry";
            this.textBoxHomeCity.Top = 0.84F;
            this.textBoxHomeCity.Width = 3.264F;
            // 
            // textBoxEntry
            // 
            this.textBoxEntry.DataField = "EntryNumber";
            this.textBoxEntry.Height = 0.2500001F;
            this.textBoxEntry.Left = 0.22F;
            this.textBoxEntry.Name = "textBoxEntry";
            this.textBoxEntry.Style = "color: Black; text-align: left; vertical-align: bottom";
            this.textBoxEntry.Text = "textBoxEntry";
            this.textBoxEntry.Top = 0.298F;
            this.textBoxEntry.Width = 0.398F;
            // 
            // textBoxLane
            // 
            this.textBoxLane.DataField = "Lane";
            this.textBoxLane.Height = 0.2500001F;
            this.textBoxLane.Left = 0.667F;
            this.textBoxLane.Name = "textBoxLane";
            this.textBoxLane.Style = "color: Black; text-align: center; vertical-align: bottom";
            this.textBoxLane.Text = "textBoxLane";
            this.textBoxLane.Top = 0.298F;
            this.textBoxLane.Width = 0.4029997F;
            // 
            // textBoxDate
            // 
            this.textBoxDate.DataField = "SquadDateTime";
            this.textBoxDate.Height = 0.2500001F;
            this.textBoxDate.Left = 1.32F;
            this.textBoxDate.Name = "textBoxDate";
            this.textBoxDate.OutputFormat = resources.GetString("textBoxDate.OutputFormat");
            this.textBoxDate.Style = "color: Black; text-align: center; vertical-align: bottom";
            this.textBoxDate.Text = "textBoxDate";
            this.textBoxDate.Top = 0.298F;
            this.textBoxDate.Width = 0.9480001F;
            // 
            // textBoxTime
            // 
            this.textBoxTime.DataField = "SquadDateTime";
            this.textBoxTime.Height = 0.2500001F;
            this.textBoxTime.Left = 2.714F;
            this.textBoxTime.Name = "textBoxTime";
            this.textBoxTime.OutputFormat = resources.GetString("textBoxTime.OutputFormat");
            this.textBoxTime.Style = "color: Black; text-align: center; vertical-align: bottom";
            this.textBoxTime.Text = "textBoxTime";
            this.textBoxTime.Top = 0.298F;
            this.textBoxTime.Width = 0.999F;
            // 
            // textBoxSquad
            // 
            this.textBoxSquad.DataField = "SquadNumber";
            this.textBoxSquad.Height = 0.2500001F;
            this.textBoxSquad.Left = 4.316F;
            this.textBoxSquad.Name = "textBoxSquad";
            this.textBoxSquad.Style = "color: Black; text-align: center; vertical-align: bottom";
            this.textBoxSquad.Text = "textBoxSquad";
            this.textBoxSquad.Top = 0.298F;
            this.textBoxSquad.Width = 0.4420002F;
            // 
            // textBoxDivision
            // 
            this.textBoxDivision.DataField = "DivisionNumber";
            this.textBoxDivision.Height = 0.2500001F;
            this.textBoxDivision.Left = 4.714001F;
            this.textBoxDivision.Name = "textBoxDivision";
            this.textBoxDivision.Style = "color: Black; text-align: center; vertical-align: bottom; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxDivision.Text = "textBoxDivision";
            this.textBoxDivision.Top = 0.298F;
            this.textBoxDivision.Width = 0.4459989F;
            // 
            // textBoxRecapSheetNumber
            // 
            this.textBoxRecapSheetNumber.DataField = "RecapSheetNumber";
            this.textBoxRecapSheetNumber.Height = 0.2199999F;
            this.textBoxRecapSheetNumber.Left = 0.23F;
            this.textBoxRecapSheetNumber.Name = "textBoxRecapSheetNumber";
            this.textBoxRecapSheetNumber.Style = "color: Black; text-align: left; vertical-align: middle";
            this.textBoxRecapSheetNumber.Text = "textBoxRecapSheetNumber";
            this.textBoxRecapSheetNumber.Top = 0.84F;
            this.textBoxRecapSheetNumber.Width = 0.342F;
            // 
            // textBoxTournamentName
            // 
            this.textBoxTournamentName.DataField = "TournamentName";
            this.textBoxTournamentName.Height = 0.2199999F;
            this.textBoxTournamentName.Left = 0.717F;
            this.textBoxTournamentName.Name = "textBoxTournamentName";
            this.textBoxTournamentName.Style = "color: Black; text-align: left; vertical-align: middle";
            this.textBoxTournamentName.Text = "textBoxTournamentName";
            this.textBoxTournamentName.Top = 0.84F;
            this.textBoxTournamentName.Width = 2.365F;
            // 
            // groupFooter11
            // 
            this.groupFooter11.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelSinglesTotalHdcp,
            this.labelSinglesGrandTotal,
            this.textBoxSinglesTotalHdcp,
            this.textSinglesBoxGrandTotal,
            this.labelSinglesPlayer,
            this.labelSinglesPlayerSignature,
            this.labelSinglesScorer,
            this.labelSinglesScorerSignature,
            this.line3});
            this.groupFooter11.Height = 0.9999999F;
            this.groupFooter11.KeepTogether = true;
            this.groupFooter11.Name = "groupFooter11";
            this.groupFooter11.Visible = false;
            // 
            // labelSinglesTotalHdcp
            // 
            this.labelSinglesTotalHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesTotalHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesTotalHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesTotalHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesTotalHdcp.Height = 0.3750001F;
            this.labelSinglesTotalHdcp.HyperLink = null;
            this.labelSinglesTotalHdcp.Left = 6.378F;
            this.labelSinglesTotalHdcp.Name = "labelSinglesTotalHdcp";
            this.labelSinglesTotalHdcp.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: middle";
            this.labelSinglesTotalHdcp.Text = "Total   Hdcp";
            this.labelSinglesTotalHdcp.Top = 0F;
            this.labelSinglesTotalHdcp.Width = 0.561F;
            // 
            // labelSinglesGrandTotal
            // 
            this.labelSinglesGrandTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesGrandTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesGrandTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesGrandTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesGrandTotal.Height = 0.376F;
            this.labelSinglesGrandTotal.HyperLink = null;
            this.labelSinglesGrandTotal.Left = 6.378F;
            this.labelSinglesGrandTotal.Name = "labelSinglesGrandTotal";
            this.labelSinglesGrandTotal.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: middle";
            this.labelSinglesGrandTotal.Text = "Grand Total";
            this.labelSinglesGrandTotal.Top = 0.375F;
            this.labelSinglesGrandTotal.Width = 0.561F;
            // 
            // textBoxSinglesTotalHdcp
            // 
            this.textBoxSinglesTotalHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSinglesTotalHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSinglesTotalHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSinglesTotalHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSinglesTotalHdcp.DataField = "TeamHandicap";
            this.textBoxSinglesTotalHdcp.Height = 0.3740001F;
            this.textBoxSinglesTotalHdcp.Left = 6.940001F;
            this.textBoxSinglesTotalHdcp.Name = "textBoxSinglesTotalHdcp";
            this.textBoxSinglesTotalHdcp.Style = "color: LightSeaGreen; text-align: center; vertical-align: middle";
            this.textBoxSinglesTotalHdcp.Text = "textBoxSinglesTotalHdcp";
            this.textBoxSinglesTotalHdcp.Top = 0.001F;
            this.textBoxSinglesTotalHdcp.Width = 0.5649996F;
            // 
            // textSinglesBoxGrandTotal
            // 
            this.textSinglesBoxGrandTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textSinglesBoxGrandTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textSinglesBoxGrandTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textSinglesBoxGrandTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textSinglesBoxGrandTotal.Height = 0.3750001F;
            this.textSinglesBoxGrandTotal.Left = 6.941F;
            this.textSinglesBoxGrandTotal.Name = "textSinglesBoxGrandTotal";
            this.textSinglesBoxGrandTotal.Style = "text-align: right";
            this.textSinglesBoxGrandTotal.Text = null;
            this.textSinglesBoxGrandTotal.Top = 0.375F;
            this.textSinglesBoxGrandTotal.Width = 0.5640002F;
            // 
            // labelSinglesPlayer
            // 
            this.labelSinglesPlayer.Height = 0.187F;
            this.labelSinglesPlayer.HyperLink = null;
            this.labelSinglesPlayer.Left = 0.1900015F;
            this.labelSinglesPlayer.Name = "labelSinglesPlayer";
            this.labelSinglesPlayer.Style = "font-weight: bold";
            this.labelSinglesPlayer.Text = "Player:";
            this.labelSinglesPlayer.Top = 0.3750001F;
            this.labelSinglesPlayer.Width = 0.562F;
            // 
            // labelSinglesPlayerSignature
            // 
            this.labelSinglesPlayerSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesPlayerSignature.Height = 0.1870001F;
            this.labelSinglesPlayerSignature.HyperLink = null;
            this.labelSinglesPlayerSignature.Left = 0.877001F;
            this.labelSinglesPlayerSignature.Name = "labelSinglesPlayerSignature";
            this.labelSinglesPlayerSignature.Style = "font-weight: bold";
            this.labelSinglesPlayerSignature.Text = "";
            this.labelSinglesPlayerSignature.Top = 0.375F;
            this.labelSinglesPlayerSignature.Width = 4.375F;
            // 
            // labelSinglesScorer
            // 
            this.labelSinglesScorer.Height = 0.188F;
            this.labelSinglesScorer.HyperLink = null;
            this.labelSinglesScorer.Left = 0.1900015F;
            this.labelSinglesScorer.Name = "labelSinglesScorer";
            this.labelSinglesScorer.Style = "font-weight: bold";
            this.labelSinglesScorer.Text = "Scorer:";
            this.labelSinglesScorer.Top = 0.06199993F;
            this.labelSinglesScorer.Width = 0.562F;
            // 
            // labelSinglesScorerSignature
            // 
            this.labelSinglesScorerSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesScorerSignature.Height = 0.1870001F;
            this.labelSinglesScorerSignature.HyperLink = null;
            this.labelSinglesScorerSignature.Left = 0.877001F;
            this.labelSinglesScorerSignature.Name = "labelSinglesScorerSignature";
            this.labelSinglesScorerSignature.Style = "font-weight: bold";
            this.labelSinglesScorerSignature.Text = "";
            this.labelSinglesScorerSignature.Top = 0.06299998F;
            this.labelSinglesScorerSignature.Width = 4.375F;
            // 
            // line3
            // 
            this.line3.Height = 0.75F;
            this.line3.Left = 7.5F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.001000002F;
            this.line3.Width = 0F;
            this.line3.X1 = 7.5F;
            this.line3.X2 = 7.5F;
            this.line3.Y1 = 0.001000002F;
            this.line3.Y2 = 0.751F;
            // 
            // groupHeader12
            // 
            this.groupHeader12.DataField = "LineupOrder";
            this.groupHeader12.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader12.Height = 0F;
            this.groupHeader12.KeepTogether = true;
            this.groupHeader12.Name = "groupHeader12";
            // 
            // groupFooter12
            // 
            this.groupFooter12.Height = 0F;
            this.groupFooter12.KeepTogether = true;
            this.groupFooter12.Name = "groupFooter12";
            // 
            // MinorsFormSubReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.groupHeader4);
            this.Sections.Add(this.groupHeader5);
            this.Sections.Add(this.groupHeader6);
            this.Sections.Add(this.groupHeader7);
            this.Sections.Add(this.groupHeader8);
            this.Sections.Add(this.groupHeader9);
            this.Sections.Add(this.groupHeader10);
            this.Sections.Add(this.groupHeader11);
            this.Sections.Add(this.groupHeader12);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter12);
            this.Sections.Add(this.groupFooter11);
            this.Sections.Add(this.groupFooter10);
            this.Sections.Add(this.groupFooter9);
            this.Sections.Add(this.groupFooter8);
            this.Sections.Add(this.groupFooter7);
            this.Sections.Add(this.groupFooter6);
            this.Sections.Add(this.groupFooter5);
            this.Sections.Add(this.groupFooter4);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.ThreeGameSubReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamAverageSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHdcpSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamGameOneSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamGameTwoSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamGameThreeSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamTotalSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamTotalHdcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamGrandTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamTotalHdcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamGrandTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamCaptain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamCaptainSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamScorer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamScorerSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesAverageSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesTotalHdcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHomeCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSquad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRecapSheetNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTournamentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesTotalHdcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesGrandTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesTotalHdcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSinglesBoxGrandTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesPlayerSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesScorer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesScorerSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
