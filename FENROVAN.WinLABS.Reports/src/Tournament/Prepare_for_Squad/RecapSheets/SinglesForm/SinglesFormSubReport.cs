/*
 * Builds the SQL behind a per-team recap form and lays out its report sections. LoadData chains
 * three CTEs in one WITH clause. The squads CTE holds one row per team, filtered by tournament
 * session, event, squad or date range. The teams CTE is built from it and adds lane pairs,
 * division, home text and the sort key. The people CTE holds the bowlers of each team. The outer
 * SELECT joins the three, and its ordering keeps each TeamID's rows together for the group header
 * that breaks on TeamID. Each Configure method loads the shared QueryHelper and reads its text at
 * once, before the next method loads it again.
 */
using GrapeCity.ActiveReports.Document;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.SinglesForm
{
    public class SinglesFormSubReport : SubReportBase
    {
        /// <summary>
        /// Compared against the chosen sort option: an exact match orders teams within a lane pair
        /// by entry number, and any other value orders them by starting lane.
        /// </summary>
        private const string EntryNumberSortOrder = "Event, Squad, Entry Number";

        /// <summary>
        /// Read only while the SQL text is built; its IDs and dates are formatted straight into the
        /// query strings.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;
        private readonly ReportOptions _reportOptions;

        /// <summary>
        /// Only stores the filter and options and builds the layout; no data is fetched until
        /// LoadData is called.
        /// </summary>
        public SinglesFormSubReport(string connectionString, TournamentFilter tournamentFilter, ReportOptions reportOptions) : base(connectionString)
        {
            _tournamentFilter = tournamentFilter;
            _reportOptions = reportOptions;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Passes the WITH prefix and the outer SELECT separately. The SUM OVER (PARTITION BY
        /// TeamID) puts the team total on every bowler row: bowlers averaging 180, 200 and 150 each
        /// carry 530. The ORDER BY runs through LanePair and SortOrder before TeamID, so each
        /// team's rows stay together, and LineupOrder orders bowlers within a team.
        /// </summary>
        public void LoadData()
        {
            string cteSelect = ConfigureComputedTableExpression();

            // Teams join to squads on TeamID alone, while people must match the teams row on
            // event, squad and team together.
            LoadData(cteSelect, @"SELECT cteTrnRecapSheetsSquads.EventID 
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
	                                    ,cteTrnRecapSheetsPeople.LineupOrder");
        }

        /// <summary>
        /// Wraps the three CTE bodies as named expressions. The squads CTE must come first in the
        /// WITH list because the teams and people bodies both select FROM cteTrnRecapSheetsSquads
        /// by that name.
        /// </summary>
        private string ConfigureComputedTableExpression()
        {
            const string query = @"WITH cteTrnRecapSheetsSquads 
                        as 
                        ({0}), 
                        cteTrnRecapSheetsTeams 
                        as 
                        ({1}), 
                        cteTrnRecapSheetsPeople 
                        as 
                        ({2})";

            // Each call returns finished text before the next one reloads QueryHelper, so results
            // are captured in locals rather than read from the helper later.
            string cteTrnRecapSheetsSquads = ConfigureCteTrnRecapSheetsSquads();
            string cteTrnRecapSheetsTeams = ConfigureCteTrnRecapSheetsTeams();
            string cteTrnRecapSheetsPeople = ConfigureCteTrnRecapSheetsPeople();

            return string.Format(query, cteTrnRecapSheetsSquads, cteTrnRecapSheetsTeams, cteTrnRecapSheetsPeople);
        }

        private string ConfigureCteTrnRecapSheetsSquads()
        {
            // StartingLane 0 is turned into NULL here, so an unassigned lane prints blank and
            // yields a NULL LanePair downstream. SquadTrnEventID is kept apart from EventID so the
            // teams CTE can tell when a team bowls on a squad owned by a different event.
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

            string fromList = ConfigureCteTrnRecapSheetsSquadsFromList();
            List<string> filterList = ConfigureCteTrnRecapSheetsSquadsFilterList();

            // This is the only CTE loaded with a filter list; the other two inherit its
            // restrictions by selecting from it.
            QueryHelper.Load(selectList, fromList, filterList);
            return QueryHelper.ToString();
        }

        /// <summary>
        /// Person enters as the entry contact through TrnEntry.EntryContactID. The OUTER APPLY
        /// finds an event in the same session whose SquadsSharedWithEventID points at the team's
        /// event. TOP 1 keeps it to one row so teams are not duplicated, and OUTER keeps teams with
        /// no such event, giving a NULL SharedEventID.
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
            // Must stay the same test as the event check in the filter list, because that filter
            // refers to SharedSinglesEvent, which exists only when this join is appended.
            if (_tournamentFilter.EventId.HasValue && _tournamentFilter.EventId > 0)
            {
                // Picks one event in the session with Type 'A' and one player per team that is
                // linked to the selected event in either direction. Either it shares squads with
                // the selected event, or the selected event shares with it. The WHERE fixes Type
                // and PlayersPerTeam, so Name decides which row TOP 1 keeps. The LEFT join leaves
                // SharedSinglesEvent.ID non-null only on that event's rows.
                const string leftOuterJoin = @" LEFT OUTER JOIN ( 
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

                // {0} receives the selected event ID and {1} the TournamentId, which is matched
                // against the OBSession ID.
                string fromListToAppend = string.Format(leftOuterJoin, _tournamentFilter.EventId, _tournamentFilter.TournamentId);
                fromList.Append(fromListToAppend);
            }

            return fromList.ToString();
        }

        /// <summary>
        /// Always limits rows to organized bowling of type 'T' within the session given by
        /// TournamentId; the other conditions are added only when set.
        /// </summary>
        private List<string> ConfigureCteTrnRecapSheetsSquadsFilterList()
        {
            var filterList = new List<string>
            {
                "OrganizedBowling.OBType = 'T'",
                string.Format("OBSession.ID = {0}", _tournamentFilter.TournamentId)
            };

            if (_tournamentFilter.EventId.HasValue && _tournamentFilter.EventId > 0)
            {
                // Keeps teams of the selected event plus teams of the linked singles event found
                // by the join, if one exists.
                filterList.Add(string.Format("(TrnEvent.ID = {0} OR (SharedSinglesEvent.ID IS NOT NULL AND TrnEvent.ID = SharedSinglesEvent.ID))", _tournamentFilter.EventId.Value));
            }

            // A positive squad ID takes precedence and the date range is then ignored. Otherwise
            // each bound is optional and inclusive, and the nullable value is formatted with its
            // default string conversion inside quotes.
            if (_tournamentFilter.SquadId.HasValue && _tournamentFilter.SquadId > 0)
            {
                filterList.Add(string.Format("TrnSquad.ID = {0}", _tournamentFilter.SquadId));
            }
            else
            {
                if (_tournamentFilter.SquadDateFrom.HasValue)
                {
                    filterList.Add(string.Format("TrnSquad.BowlingBegins >= '{0}'", _tournamentFilter.SquadDateFrom));
                }
                if (_tournamentFilter.SquadDateTo.HasValue)
                {
                    filterList.Add(string.Format("TrnSquad.BowlingBegins <= '{0}'", _tournamentFilter.SquadDateTo));
                }
            }

            return filterList;
        }

        /// <summary>
        /// Joins TrnEvent twice. squadEvent is the event owning the squad, and teamEvent is the
        /// event the team entered. The CROSS JOIN pairs each team row with every LocalAssociation
        /// row; with a single row, that row's type and name feed the home text.
        /// </summary>
        private string ConfigureCteTrnRecapSheetsTeams()
        {
            List<string> selectList = ConfigureCteTrnRecapSheetsTeamsSelectList();
            const string fromList = @"FROM cteTrnRecapSheetsSquads cte 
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
        /// LanePair maps an even lane to the odd lane before it: lanes 7 and 8 both give 7, and a
        /// NULL lane stays NULL. PlayersPerTeam and EventName come from the team's own event when
        /// it differs from the squad's event. Division name and number prefer the handicapped
        /// division, then scratch, and are NULL when both IDs are 0. Handicap is '' outside a
        /// handicapped division. SuppressLinkedTeam is 1 when another event in the session shares
        /// its squads with the team's event.
        /// </summary>
        private List<string> ConfigureCteTrnRecapSheetsTeamsSelectList()
        {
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

            // Builds "Home city: City, State", or just the city when State has length 0; for
            // example Springfield and IL give "Home city: Springfield, IL".
            if (_tournamentFilter.CityOrigin)
            {
                selectList.Add(@"CONCAT('Home city: ', (CASE WHEN LEN(cte.State) = 0 THEN cte.City ELSE CONCAT(cte.City, ', ', cte.State) END)) as EntryContactCityState");
            }
            else
            {
                // When the association type is 'C', shows the home center, otherwise the home
                // association. The result is NULL when the matching center or association ID is 0.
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

            // SortOption must be non-null here, since .Value is read without a check. The chosen
            // column becomes SortOrder, which the outer query orders by within each lane pair.
            selectList.Add(_reportOptions.SortOption.Value.Equals(EntryNumberSortOrder) ? "cte.EntryNumber as SortOrder" : "cte.StartingLane as SortOrder");

            return selectList;
        }

        /// <summary>
        /// Produces one row per team participant, reaching the person through the roster
        /// participant. Joining to the squads CTE limits bowlers to the filtered teams. Individual
        /// handicap is computed from the entering average and games per series only in a
        /// handicapped division whose HandicapMethod is 'A', and is NULL otherwise.
        /// </summary>
        private string ConfigureCteTrnRecapSheetsPeople()
        {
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

            const string fromList = @"FROM TrnTeamParticipant tp 
	                                INNER JOIN TrnRosterParticipant rp ON rp.ID = tp.TrnRosterParticipantID 
	                                INNER JOIN Person p ON p.ID = rp.PersonID 
	                                INNER JOIN cteTrnRecapSheetsSquads cte ON cte.TeamID = tp.TrnTeamID";

            // Loaded without a filter list; the join to the squads CTE supplies all the
            // restriction.
            QueryHelper.Load(selectList, fromList);
            return QueryHelper.ToString();
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Adds nothing to the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(SinglesFormSubReport));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxBowlerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLineupOrder = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxEnteringAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBoxEntryNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLane = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSquadDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSquadNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSquadTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDivisionNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxEntryContactCityState = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTournamentName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxRecapSheetNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBoxHandicap = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLineupOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEnteringAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSquadDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSquadNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSquadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDivisionNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryContactCityState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTournamentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRecapSheetNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHandicap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxBowlerName,
            this.textBoxLineupOrder,
            this.textBoxEnteringAverage});
            this.detail.Height = 0.2F;
            this.detail.Name = "detail";
            // 
            // textBoxBowlerName
            // 
            this.textBoxBowlerName.DataField = "PersonName";
            this.textBoxBowlerName.Height = 0.164F;
            this.textBoxBowlerName.Left = 1.25F;
            this.textBoxBowlerName.Name = "textBoxBowlerName";
            this.textBoxBowlerName.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxBowlerName.Text = "textBoxBowlerName";
            this.textBoxBowlerName.Top = 5.960464E-08F;
            this.textBoxBowlerName.Width = 2.599F;
            // 
            // textBoxLineupOrder
            // 
            this.textBoxLineupOrder.DataField = "LineupOrder";
            this.textBoxLineupOrder.Height = 0.164F;
            this.textBoxLineupOrder.Left = 0.625F;
            this.textBoxLineupOrder.Name = "textBoxLineupOrder";
            this.textBoxLineupOrder.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxLineupOrder.Text = "textBoxLineupOrder";
            this.textBoxLineupOrder.Top = 5.960464E-08F;
            this.textBoxLineupOrder.Width = 0.4F;
            // 
            // textBoxEnteringAverage
            // 
            this.textBoxEnteringAverage.DataField = "EnteringAverage";
            this.textBoxEnteringAverage.Height = 0.164F;
            this.textBoxEnteringAverage.Left = 0.187F;
            this.textBoxEnteringAverage.Name = "textBoxEnteringAverage";
            this.textBoxEnteringAverage.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxEnteringAverage.Text = "textBoxEnteringAverage";
            this.textBoxEnteringAverage.Top = 0F;
            this.textBoxEnteringAverage.Width = 0.342F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxEntryNumber,
            this.textBoxLane,
            this.textBoxSquadDate,
            this.textBoxSquadNumber,
            this.textBoxSquadTime,
            this.textBoxDivisionNumber,
            this.textBoxEntryContactCityState,
            this.textBoxTournamentName,
            this.textBoxRecapSheetNumber});
            this.groupHeader1.DataField = "TeamID";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader1.Height = 2F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // textBoxEntryNumber
            // 
            this.textBoxEntryNumber.DataField = "EntryNumber";
            this.textBoxEntryNumber.Height = 0.164F;
            this.textBoxEntryNumber.Left = 0.187F;
            this.textBoxEntryNumber.Name = "textBoxEntryNumber";
            this.textBoxEntryNumber.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxEntryNumber.Text = "textBoxEntryNumber";
            this.textBoxEntryNumber.Top = 0.7500001F;
            this.textBoxEntryNumber.Width = 0.342F;
            // 
            // textBoxLane
            // 
            this.textBoxLane.DataField = "Lane";
            this.textBoxLane.Height = 0.164F;
            this.textBoxLane.Left = 0.75F;
            this.textBoxLane.Name = "textBoxLane";
            this.textBoxLane.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxLane.Text = "textBoxLane";
            this.textBoxLane.Top = 0.75F;
            this.textBoxLane.Width = 0.206F;
            // 
            // textBoxSquadDate
            // 
            this.textBoxSquadDate.DataField = "SquadDateTime";
            this.textBoxSquadDate.Height = 0.164F;
            this.textBoxSquadDate.Left = 1.25F;
            this.textBoxSquadDate.Name = "textBoxSquadDate";
            this.textBoxSquadDate.OutputFormat = resources.GetString("textBoxSquadDate.OutputFormat");
            this.textBoxSquadDate.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxSquadDate.Text = "textBoxSquadDate";
            this.textBoxSquadDate.Top = 0.7500001F;
            this.textBoxSquadDate.Width = 1.069F;
            // 
            // textBoxSquadNumber
            // 
            this.textBoxSquadNumber.DataField = "SquadNumber";
            this.textBoxSquadNumber.Height = 0.164F;
            this.textBoxSquadNumber.Left = 4.375F;
            this.textBoxSquadNumber.Name = "textBoxSquadNumber";
            this.textBoxSquadNumber.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxSquadNumber.Text = "textBoxSquadNumber";
            this.textBoxSquadNumber.Top = 0.75F;
            this.textBoxSquadNumber.Width = 0.274F;
            // 
            // textBoxSquadTime
            // 
            this.textBoxSquadTime.DataField = "SquadDateTime";
            this.textBoxSquadTime.Height = 0.164F;
            this.textBoxSquadTime.Left = 2.75F;
            this.textBoxSquadTime.Name = "textBoxSquadTime";
            this.textBoxSquadTime.OutputFormat = resources.GetString("textBoxSquadTime.OutputFormat");
            this.textBoxSquadTime.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxSquadTime.Text = "textBoxSquadTime";
            this.textBoxSquadTime.Top = 0.75F;
            this.textBoxSquadTime.Width = 0.891F;
            // 
            // textBoxDivisionNumber
            // 
            this.textBoxDivisionNumber.DataField = "DivisionNumber";
            this.textBoxDivisionNumber.Height = 0.164F;
            this.textBoxDivisionNumber.Left = 4.812F;
            this.textBoxDivisionNumber.Name = "textBoxDivisionNumber";
            this.textBoxDivisionNumber.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxDivisionNumber.Text = "textBoxDivisionNumber";
            this.textBoxDivisionNumber.Top = 0.7500001F;
            this.textBoxDivisionNumber.Width = 0.097F;
            // 
            // textBoxEntryContactCityState
            // 
            this.textBoxEntryContactCityState.DataField = "EntryContactCityState";
            this.textBoxEntryContactCityState.Height = 0.167F;
            this.textBoxEntryContactCityState.Left = 3.375F;
            this.textBoxEntryContactCityState.Name = "textBoxEntryContactCityState";
            this.textBoxEntryContactCityState.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxEntryContactCityState.Text = "textBoxEntryContactCityState";
            this.textBoxEntryContactCityState.Top = 1.25F;
            this.textBoxEntryContactCityState.Width = 1.677F;
            // 
            // textBoxTournamentName
            // 
            this.textBoxTournamentName.DataField = "TournamentName";
            this.textBoxTournamentName.Height = 0.164F;
            this.textBoxTournamentName.Left = 0.75F;
            this.textBoxTournamentName.Name = "textBoxTournamentName";
            this.textBoxTournamentName.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxTournamentName.Text = "textBoxTournamentName";
            this.textBoxTournamentName.Top = 1.25F;
            this.textBoxTournamentName.Width = 2.5F;
            // 
            // textBoxRecapSheetNumber
            // 
            this.textBoxRecapSheetNumber.DataField = "RecapSheetNumber";
            this.textBoxRecapSheetNumber.Height = 0.164F;
            this.textBoxRecapSheetNumber.Left = 0.187F;
            this.textBoxRecapSheetNumber.Name = "textBoxRecapSheetNumber";
            this.textBoxRecapSheetNumber.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxRecapSheetNumber.Text = "textBoxRecapSheetNumber";
            this.textBoxRecapSheetNumber.Top = 1.25F;
            this.textBoxRecapSheetNumber.Width = 0.342F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxHandicap});
            this.groupFooter1.Height = 1.46F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // textBoxHandicap
            // 
            this.textBoxHandicap.DataField = "IndividualHandicap";
            this.textBoxHandicap.Height = 0.164F;
            this.textBoxHandicap.Left = 5.99F;
            this.textBoxHandicap.Name = "textBoxHandicap";
            this.textBoxHandicap.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxHandicap.Text = "textBoxHandicap";
            this.textBoxHandicap.Top = 0.312F;
            this.textBoxHandicap.Width = 0.279F;
            // 
            // SinglesFormSubReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
            "l; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
            "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLineupOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEnteringAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSquadDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSquadNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSquadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDivisionNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryContactCityState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTournamentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRecapSheetNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHandicap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        /// <summary>
        /// Layout controls: groupHeader1 breaks on TeamID and keeps each group together, the detail
        /// section prints one bowler row, and groupFooter1 holds the handicap box bound to
        /// IndividualHandicap.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxEntryNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLane;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSquadDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSquadNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSquadTime;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDivisionNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxEntryContactCityState;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTournamentName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxRecapSheetNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBowlerName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLineupOrder;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxEnteringAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxHandicap;
        #endregion
    }
}
