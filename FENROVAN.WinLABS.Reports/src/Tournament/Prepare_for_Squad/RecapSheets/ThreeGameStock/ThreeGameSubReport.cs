/*
 * Builds printable three-game recap sheets, one per team, from a query assembled out of the
 * tournament filter and report options. LoadData joins three common table expressions for squads,
 * teams and players, then hands the CTE text and the final SELECT to the inherited LoadData. The
 * three CTE builders take turns with the shared QueryHelper. While the report renders, each
 * fetched row picks the singles, doubles or team footer and records the keys that the linked-event
 * subreport needs. DetailFormat and GroupHeader11Format then read those recorded fields, so they
 * depend on FetchData having run for the current row.
 */
using System;
using System.Data;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using System.Collections.Generic;
using System.Text;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.ThreeGameStock
{
    /// <summary>
    /// Report whose group sections are driven by the ordered rows of LoadData. It creates one
    /// ThreeGameLinkedEventSubReport and reuses it for every team that has a linked event.
    /// </summary>
    public class ThreeGameSubReport : SubReportBase
	{
        /// <summary>
        /// Compared exactly against the chosen sort option's value. Only an exact match sorts teams
        /// by entry number; any other value sorts them by starting lane.
        /// </summary>
        const string EntryNumberSortOrder = "Event, Squad, Entry Number";
        private readonly TournamentFilter _tournamentFilter;
        private readonly ReportOptions _reportOptions;
        private readonly ThreeGameLinkedEventSubReport _linkedEventSubReport;
        /// <summary>
        /// Set in FetchData when a team has two or more players, and read in GroupHeader11Format to
        /// show the team name.
        /// </summary>
        private bool _isTeamEvent;
        /// <summary>
        /// Flag, sheet number and keys captured from the current row in ConfigureSubReportData, and
        /// passed on by DetailFormat to the linked-event subreport.
        /// </summary>
        private bool _suppressLinkedTeam;
        private int _recapSheetNumber;
        private long _sharedEventId;
        private long _squadId;
        private long _entryId;

        /// <summary>
        /// Keeps the filter and options that the query builders read later. It also builds the
        /// single linked-event subreport with the same connection and filter.
        /// </summary>
        public ThreeGameSubReport(string connectionString, TournamentFilter tournamentFilter, ReportOptions reportOptions) : base(connectionString)
        {
            _tournamentFilter = tournamentFilter;
            _reportOptions = reportOptions;
            _linkedEventSubReport = new ThreeGameLinkedEventSubReport(connectionString, tournamentFilter, reportOptions);
            InitializeComponent();
        }

        /// <summary>
        /// Call this before rendering. It resets per-run state, sets paging, builds the CTE prefix
        /// and supplies the outer query.
        /// </summary>
        public void LoadData()
        {
            InitializeLocalVariables();
            ConfigurePageSettings();
            string cte = ConfigureComputedTableExpression();

            // The ORDER BY lists the same fields, in the same sequence, as groupHeader1 through
            // groupHeader12. Groups break when a value changes, so changing one side alone splits
            // or merges groups. The window SUM repeats the team's total average on every player
            // row; for example, averages 180, 200 and 210 give 590 on each of the three rows. The
            // Teams CTE reports the squad's event while the People CTE reports the team's own
            // event, so a team joins to its players only when those two events match.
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
	                                    ,CONCAT(cteTrnRecapSheetsTeams.DivisionNumber, '. ', cteTrnRecapSheetsTeams.DivisionName) as Division 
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
        /// Starts each team header on a new page only when the filter asks for one team per sheet;
        /// otherwise teams follow on the same page.
        /// </summary>
        private void ConfigurePageSettings()
        {
            groupHeader11.NewPage = _tournamentFilter.OneTeamPerSheet ? GrapeCity.ActiveReports.SectionReportModel.NewPage.Before : GrapeCity.ActiveReports.SectionReportModel.NewPage.None;
        }

        private void InitializeLocalVariables()
        {
            // Clears the flag so no value is left over from a previous run before the first
            // FetchData sets it.
            _isTeamEvent = false;
        }

        /// <summary>
        /// Wraps the three builder results into one WITH clause. The order matters, because the
        /// Teams and People CTEs select from cteTrnRecapSheetsSquads, which must be defined first.
        /// </summary>
        private string ConfigureComputedTableExpression()
        {
            const string format = @"WITH cteTrnRecapSheetsSquads 
                        as 
                        ({0}), 
                        cteTrnRecapSheetsTeams 
                        as 
                        ({1}), 
                        cteTrnRecapSheetsPeople 
                        as 
                        ({2})";
            // Each builder loads QueryHelper and reads it back straight away, so the calls must
            // stay sequential with each result captured before the next Load.
            string selectCteTrnRecapSheetsSquads = ConfigureCteTrnRecapSheetsSquads();
            string selectCteTrnRecapSheetsTeams = ConfigureCteTrnRecapSheetsTeams();
            string selectCteTrnRecapSheetsPeople = ConfigureCteTrnRecapSheetsPeople();

            return string.Format(format, selectCteTrnRecapSheetsSquads, selectCteTrnRecapSheetsTeams, selectCteTrnRecapSheetsPeople);
        }

        /// <summary>
        /// The squads CTE has one row per team, carrying entry, team, event, squad, session and
        /// entry-contact columns. A starting lane of 0 becomes NULL, so an unassigned lane prints
        /// blank and falls out of lane pairing.
        /// </summary>
        private string ConfigureCteTrnRecapSheetsSquads()
        {
            List<string> selectList = new List<string>()
                                      {
                                          "TrnTeam.TrnEntryID as EntryID"
                                          , "TrnEntry.EntryNumber"
                                          , "TrnEntry.CenterID"
                                          , "TrnEntry.LocalAssociationID"
                                          , "TrnTeam.ID as TeamID"
                                          , "TrnTeam.Name as TeamName"
                                          , "TrnTeam.HandicappedDivisionID"
                                          , "TrnTeam.Handicap"
                                          , "TrnTeam.ScratchDivisionID"
                                          , "TrnTeam.RecapSheetNumber"
                                          , "TrnTeam.RecapSheetOrder"
                                          , "CASE WHEN TrnTeam.StartingLane = 0 THEN NULL ELSE TrnTeam.StartingLane END as StartingLane"
                                          , "TrnTeam.TrnEventID as EventID"
                                          , "SharedEvent.SquadsSharedWithEventID as SharedEventID"
                                          , "TrnEvent.Name as EventName"
                                          , "TrnEvent.PlayersPerTeam"
                                          , "TrnEvent.Type as EventType"
                                          , "TrnEvent.HandicapMethod"
                                          , "TrnEvent.GamesPerSeries"
                                          , "TrnSquad.ID as SquadID"
                                          , "TrnSquad.TrnEventID as SquadTrnEventID"
                                          , "TrnSquad.ChoiceNumber as SquadNumber"
                                          , "TrnSquad.BowlingBegins as SquadDateTime"
                                          , "OBSession.ID as OBSessionID"
                                          , "OrganizedBowling.Name as TournamentName"
                                          , "Person.FirstName"
                                          , "Person.MiddleInit"
                                          , "Person.LastName"
                                          , "Person.Lineage"
                                          , "Person.City"
                                          , "Person.State"
                                      };

            string fromList = ConfigureCteTrnRecapSheetsSquadsFromList();
            List<string> filterList = ConfigureCteTrnRecapSheetsSquadsFilterList();

            QueryHelper.Load(selectList, fromList, filterList);

            return QueryHelper.ToString();
        }

        private string ConfigureCteTrnRecapSheetsSquadsFromList()
        {
            // The entry contact is the Person row joined through TrnEntry. The OUTER APPLY yields
            // the team's own event ID when some event in the session names it in
            // SquadsSharedWithEventID, and NULL otherwise. For example, if team event 40 is named
            // by another event, SharedEventID is 40.
            StringBuilder selectSql = new StringBuilder(@"FROM Person 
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

            // A null EventId compares false against 0, so only a positive event ID adds the join.
            if (_tournamentFilter.EventId.HasValue && _tournamentFilter.EventId > 0)
            {
                // Finds one singles event (Type 'A', one player per team) in the session that
                // either shares squads with the selected event or is the event the selected one
                // shares with. Type and PlayersPerTeam are fixed by the WHERE, so the name decides
                // which event TOP 1 picks. Because the join is on ID, SharedSinglesEvent.ID is
                // non-null only on rows of that single event.
                string innerSql = string.Format(@" LEFT OUTER JOIN ( 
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
	                                                        ) as SharedSinglesEvent ON SharedSinglesEvent.ID = TrnEvent.ID",
                                                            _tournamentFilter.EventId, _tournamentFilter.TournamentId);
                selectSql.Append(innerSql);
            }

            return selectSql.ToString();
        }

        /// <summary>
        /// Always restricts rows to organized bowling of type 'T' and to the session whose ID is
        /// the filter's TournamentId.
        /// </summary>
        private List<string> ConfigureCteTrnRecapSheetsSquadsFilterList()
        {
            List<string> filterList = new List<string>()
            {
                "OrganizedBowling.OBType = 'T'"
                , string.Format("OBSession.ID = {0}", _tournamentFilter.TournamentId)
            };

            if (_tournamentFilter.EventId.HasValue && _tournamentFilter.EventId > 0)
            {
                // Keeps the selected event's rows plus those of the linked singles event found by
                // the optional join. This relies on that join having been added under the same
                // EventId condition.
                filterList.Add(string.Format("(TrnEvent.ID = {0} OR (SharedSinglesEvent.ID IS NOT NULL AND TrnEvent.ID = SharedSinglesEvent.ID))", _tournamentFilter.EventId.Value));
            }

            // A positive squad ID takes precedence, and the date range is then ignored.
            if (_tournamentFilter.SquadId.HasValue && _tournamentFilter.SquadId > 0)
            {
                filterList.Add(string.Format("TrnSquad.ID = {0}", _tournamentFilter.SquadId));
            }
            else
            {
                // Each bound is optional and inclusive. With neither bound set, all squads of the
                // session pass.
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
        /// The teams CTE derives display columns from the squads CTE. squadEvent is the event that
        /// owns the squad, and teamEvent is the team's own event.
        /// </summary>
        private string ConfigureCteTrnRecapSheetsTeams()
        {
            List<string> selectList = ConfigureCteTrnRecapSheetsTeamsSelectList();

            string fromList = @"FROM cteTrnRecapSheetsSquads cte 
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
        /// Several columns choose between the squad's event and the team's event, or between the
        /// handicapped and scratch divisions. These choices are spelled out below.
        /// </summary>
        private List<string> ConfigureCteTrnRecapSheetsTeamsSelectList()
        {
            // LanePair maps an even lane to the odd lane before it, so lanes 7 and 8 both give 7;
            // a NULL lane stays NULL. A handicapped division takes precedence over a scratch
            // division, and if both IDs are 0 the division name and number are NULL.
            // SuppressLinkedTeam is 1 when any event in the session names this team's event in
            // SquadsSharedWithEventID.
            List<string> selectList = new List<string>()
                                      {
                                          "cte.TeamID"
                                          , "squadEvent.ID as EventID"
                                          , "cte.SquadID"
                                          , "CASE WHEN cte.StartingLane % 2 = 0 THEN cte.StartingLane - 1 ELSE cte.StartingLane END as LanePair"
                                          , "CASE WHEN cte.EventID <> squadEvent.ID THEN teamEvent.PlayersPerTeam ELSE squadEvent.PlayersPerTeam END as PlayersPerTeam"
                                          , "CASE WHEN cte.EventID <> squadEvent.ID THEN teamEvent.Name ELSE squadEvent.Name END as EventName"
                                          , "CASE WHEN cte.HandicappedDivisionID <> 0 THEN HandicapDivision.Name WHEN cte.ScratchDivisionID <> 0 THEN ScratchDivision.Name END as DivisionName"
                                          , "CASE WHEN cte.HandicappedDivisionID <> 0 THEN HandicapDivision.ChoiceNumber WHEN cte.ScratchDivisionID <> 0 THEN ScratchDivision.ChoiceNumber END as DivisionNumber"
                                          , "CASE WHEN cte.HandicappedDivisionID <> 0 THEN cte.Handicap ELSE '' END as Handicap"
                                          , "cte.TeamName"
                                          , "cte.StartingLane as Lane"
                                          , "cte.RecapSheetNumber"
                                          , "cte.RecapSheetOrder as RecapSheetOrder"
                                          , "cte.EntryID"
                                          , "cte.EntryNumber"
                                          , "dbo.fn_LastNameFirst(cte.FirstName, cte.MiddleInit, cte.LastName, cte.Lineage) as EntryContact"
                                          , "CASE WHEN cte.EventID IN (SELECT SquadsSharedWithEventID FROM TrnEvent WHERE OBSessionID = cte.OBSessionID) THEN CAST(1 as bit) ELSE CAST(0 as bit) END as SuppressLinkedTeam"
                                      };
            // The home-city text drops the comma when State is empty. For example, City "Ames"
            // with State "" gives "Home city: Ames".
            if (_tournamentFilter.CityOrigin)
            {
                selectList.Add("CONCAT('Home city: ', (CASE WHEN LEN(cte.State) = 0 THEN cte.City ELSE CONCAT(cte.City, ', ', cte.State) END)) as EntryContactCityState");
            }
            else
            {
                // For association type 'C' the text names the home center, otherwise the home
                // association. It is NULL when the matching ID is 0.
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
            // Yields the SortOrder column used by the ORDER BY and by groupHeader7.
            selectList.Add(_reportOptions.SortOption.Value.Equals(EntryNumberSortOrder) ? "cte.EntryNumber as SortOrder" : "cte.StartingLane as SortOrder");

            return selectList;
        }

        /// <summary>
        /// The players CTE has one row per team participant, reached through the roster entry to
        /// the person. EventID here is the team's own event.
        /// </summary>
        private string ConfigureCteTrnRecapSheetsPeople()
        {
            // An individual handicap is computed only for a handicapped division using method 'A'.
            // In every other case Handicap is NULL and the Hdcp box prints empty.
            var selectList = new List<string>()
            {
                                          "cte.EventID"
                                          , "cte.SquadID"
                                          , "cte.TeamID"
                                          , "p.ID as PersonID"
                                          , "dbo.fn_LastNameFirst(p.FirstName, p.MiddleInit, p.LastName, p.Lineage) as PersonName"
                                          , "tp.Lineup as LineupOrder"
                                          , "tp.EnteringAverage"
                                          , "CASE WHEN (cte.HandicappedDivisionID <> 0 AND cte.HandicapMethod = 'A') THEN dbo.fn_GetTeamDivisionHandicap(cte.HandicappedDivisionID, tp.EnteringAverage, cte.GamesPerSeries, null) END as Handicap"
                                          , "tp.MembershipVerified"
                                          , "tp.EnteringAverageVerified"
            };

            string fromList = @"FROM TrnTeamParticipant tp 
	                                INNER JOIN TrnRosterParticipant rp ON rp.ID = tp.TrnRosterParticipantID 
	                                INNER JOIN Person p ON p.ID = rp.PersonID 
	                                INNER JOIN cteTrnRecapSheetsSquads cte ON cte.TeamID = tp.TrnTeamID";

            QueryHelper.Load(selectList, fromList);

            return QueryHelper.ToString();
        }

        /// <summary>
        /// Runs as each row is fetched. The Rows.Count check skips all field reads when the query
        /// returned nothing.
        /// </summary>
        private void ThreeGameSubReportFetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs args)
        {
            if (((DataTable)DataSource).Rows.Count > 0)
            {
                int playersPerTeam;
                string result = FENROVAN.Data.ObjectToString(Fields["PlayersPerTeam"].Value);
                // A value that doesn't parse leaves playersPerTeam at 0. In that case all three
                // footers stay hidden and the team name is not shown.
                int.TryParse(result, out playersPerTeam);

                _isTeamEvent = playersPerTeam.Equals(2) || playersPerTeam > 2;
                // Exactly one footer shows for 1, 2 or more players. For example, 4 players shows
                // groupFooter9 and sets _isTeamEvent.
                groupFooter11.Visible = playersPerTeam.Equals(1);
                groupFooter10.Visible = playersPerTeam.Equals(2);
                groupFooter9.Visible = playersPerTeam > 2;

                // Captures the linked-event keys from the same row, so DetailFormat sees values
                // for the team being printed.
                ConfigureSubReportData();
            }
        }

        /// <summary>
        /// Resets every captured value first, so a field that fails to parse reads as false or 0
        /// rather than a value from an earlier row.
        /// </summary>
        private void ConfigureSubReportData()
        {
            _suppressLinkedTeam = false;
            _recapSheetNumber = 0;
            _sharedEventId = 0;
            _squadId = 0;
            _entryId = 0;

            bool.TryParse(FENROVAN.Data.ObjectToString(Fields["SuppressLinkedTeam"].Value), out _suppressLinkedTeam);
            int.TryParse(FENROVAN.Data.ObjectToString(Fields["RecapSheetNumber"].Value), out _recapSheetNumber);
            long.TryParse(FENROVAN.Data.ObjectToString(Fields["SharedEventID"].Value), out _sharedEventId);
            long.TryParse(FENROVAN.Data.ObjectToString(Fields["SquadID"].Value), out _squadId);
            long.TryParse(FENROVAN.Data.ObjectToString(Fields["EntryID"].Value), out _entryId);
        }

        /// <summary>
        /// Runs for each player row. When the team's event is linked, it attaches the shared
        /// subreport instance, passes the current print width and font, and reloads it with the
        /// captured keys. groupFooter8, which holds the subreport, is shown only in that case.
        /// </summary>
        private void DetailFormat(object sender, System.EventArgs e)
        {
            if (_suppressLinkedTeam)
            {
                linkedEventSubReport.Report = _linkedEventSubReport;
                _linkedEventSubReport.LoadPageSettings(PrintWidth, ReportFont);
                // The same instance serves every team, so it is reloaded from the fields captured
                // in the latest FetchData. A NULL SharedEventID reaches it as 0.
                _linkedEventSubReport.LoadData(_sharedEventId, _squadId, _entryId, _recapSheetNumber);
                groupFooter8.Visible = true;
            }
            else
            {
                groupFooter8.Visible = false;
            }
        }

        /// <summary>
        /// The Team label and team name start hidden in the layout and appear only for doubles or
        /// larger teams.
        /// </summary>
        private void GroupHeader11Format(object sender, EventArgs e)
        {
            labelTeam.Visible = _isTeamEvent;
            textBoxTeamName.Visible = _isTeamEvent;
        }

        /// <summary>
        /// Adds nothing beyond the base class disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

		#region ActiveReport Designer generated code

        /// <summary>
        /// Controls with no DataField, such as the game, total and signature boxes, print as empty
        /// bordered cells or lines.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGameOne;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGameTwo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGameThree;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTotal;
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
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter9;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader10;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter10;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader11;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter11;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader12;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter12;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelEntry;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelLane;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxEntry;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLane;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDate;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelRecapSheetNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeam;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGameOne;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGameThree;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGameTwo;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTime;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSquad;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDivision;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTotalScore;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamType;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTime;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSquad;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDivision;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTotalScore;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxHomeCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxRecapSheetNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTournamentName;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDoublesAverageSum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDoublesHdcpSum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDoublesGameOneSum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDoublesGameTwoSum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDoublesGameThreeSum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDoublesTotalSum;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDoublesTotalHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDoublesGrandTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDoublesTotalHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDoublesGrandTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDoublesPlayerOne;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDoublesPlayerTwo;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDoublesPlayerOneSignature;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDoublesScorer;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDoublesPlayerTwoSignature;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDoublesScorerSignature;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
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
        /// Its Report stays null until DetailFormat assigns the linked-event subreport.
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
        /// Adds sections in nesting order: headers 1 to 12, then the detail, then footers 12 back
        /// to 1. It wires the DetailFormat, GroupHeader11Format and FetchData handlers. Footers 9,
        /// 10 and 11 start hidden until FetchData chooses one. groupFooter6 starts a new page
        /// before it and groupFooter8 after it. The Date and Time boxes both bind SquadDateTime and
        /// differ only by the output format read from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ThreeGameSubReport));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxHdcp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.textBoxDoublesHdcpSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDoublesGameOneSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDoublesGameTwoSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDoublesGameThreeSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDoublesTotalSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelDoublesTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDoublesGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxDoublesTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDoublesGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelDoublesPlayerOne = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDoublesPlayerTwo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDoublesPlayerOneSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDoublesScorer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDoublesPlayerTwoSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDoublesScorerSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader11 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBoxHomeCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.labelEntry = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelLane = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDate = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxEntry = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLane = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelRecapSheetNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeam = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelHdcp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelBNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelGameOne = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelGameThree = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelGameTwo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTime = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelSquad = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDivision = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTotalScore = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeamType = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSquad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDivision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTotalScore = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxRecapSheetNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTournamentName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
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
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHdcp)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesHdcpSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesGameOneSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesGameTwoSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesGameThreeSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesTotalSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDoublesTotalHdcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDoublesGrandTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesTotalHdcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesGrandTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDoublesPlayerOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDoublesPlayerTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDoublesPlayerOneSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDoublesScorer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDoublesPlayerTwoSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDoublesScorerSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHomeCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRecapSheetNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHdcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSquad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSquad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalScore)).BeginInit();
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
            this.textBoxHdcp,
            this.textBoxBNumber,
            this.textBoxName,
            this.textBoxGameOne,
            this.textBoxGameTwo,
            this.textBoxGameThree,
            this.textBoxTotal});
            this.detail.Height = 0.302F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // textBoxAverage
            // 
            this.textBoxAverage.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxAverage.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxAverage.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxAverage.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxAverage.DataField = "EnteringAverage";
            this.textBoxAverage.Height = 0.312F;
            this.textBoxAverage.Left = 0.123F;
            this.textBoxAverage.Name = "textBoxAverage";
            this.textBoxAverage.Style = "text-align: center; vertical-align: middle";
            this.textBoxAverage.Text = "textBoxAverage";
            this.textBoxAverage.Top = 0F;
            this.textBoxAverage.Width = 0.623F;
            // 
            // textBoxHdcp
            // 
            this.textBoxHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHdcp.DataField = "IndividualHandicap";
            this.textBoxHdcp.Height = 0.312F;
            this.textBoxHdcp.Left = 0.746F;
            this.textBoxHdcp.Name = "textBoxHdcp";
            this.textBoxHdcp.Style = "text-align: center; vertical-align: middle";
            this.textBoxHdcp.Text = "textBoxHdcp";
            this.textBoxHdcp.Top = 0F;
            this.textBoxHdcp.Width = 0.437F;
            // 
            // textBoxBNumber
            // 
            this.textBoxBNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxBNumber.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxBNumber.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxBNumber.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxBNumber.DataField = "LineupOrder";
            this.textBoxBNumber.Height = 0.312F;
            this.textBoxBNumber.Left = 1.183F;
            this.textBoxBNumber.Name = "textBoxBNumber";
            this.textBoxBNumber.Style = "text-align: center; vertical-align: middle";
            this.textBoxBNumber.Text = "textBoxBNumber";
            this.textBoxBNumber.Top = 0F;
            this.textBoxBNumber.Width = 0.505F;
            // 
            // textBoxName
            // 
            this.textBoxName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxName.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxName.DataField = "PersonName";
            this.textBoxName.Height = 0.312F;
            this.textBoxName.Left = 1.688F;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Style = "text-align: left; vertical-align: middle";
            this.textBoxName.Text = "textBoxName";
            this.textBoxName.Top = 0F;
            this.textBoxName.Width = 3.568F;
            // 
            // textBoxGameOne
            // 
            this.textBoxGameOne.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameOne.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameOne.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameOne.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameOne.Height = 0.312F;
            this.textBoxGameOne.Left = 5.256F;
            this.textBoxGameOne.Name = "textBoxGameOne";
            this.textBoxGameOne.Style = "text-align: center";
            this.textBoxGameOne.Text = null;
            this.textBoxGameOne.Top = 0F;
            this.textBoxGameOne.Width = 0.56F;
            // 
            // textBoxGameTwo
            // 
            this.textBoxGameTwo.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameTwo.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameTwo.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameTwo.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameTwo.Height = 0.312F;
            this.textBoxGameTwo.Left = 5.815F;
            this.textBoxGameTwo.Name = "textBoxGameTwo";
            this.textBoxGameTwo.Style = "text-align: center";
            this.textBoxGameTwo.Text = null;
            this.textBoxGameTwo.Top = 0F;
            this.textBoxGameTwo.Width = 0.561F;
            // 
            // textBoxGameThree
            // 
            this.textBoxGameThree.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameThree.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameThree.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameThree.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameThree.Height = 0.312F;
            this.textBoxGameThree.Left = 6.377F;
            this.textBoxGameThree.Name = "textBoxGameThree";
            this.textBoxGameThree.Style = "text-align: center";
            this.textBoxGameThree.Text = null;
            this.textBoxGameThree.Top = 0F;
            this.textBoxGameThree.Width = 0.561F;
            // 
            // textBoxTotal
            // 
            this.textBoxTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotal.Height = 0.312F;
            this.textBoxTotal.Left = 6.939F;
            this.textBoxTotal.Name = "textBoxTotal";
            this.textBoxTotal.Style = "text-align: center";
            this.textBoxTotal.Text = null;
            this.textBoxTotal.Top = 0F;
            this.textBoxTotal.Width = 0.566F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.DataField = "PlayersPerTeam";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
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
            this.groupHeader2.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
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
            this.groupHeader3.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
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
            this.groupHeader7.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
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
            this.groupHeader4.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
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
            this.groupHeader5.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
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
            this.groupHeader6.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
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
            this.groupHeader8.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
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
            this.groupHeader9.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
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
            this.textBoxTeamHdcpSum.Left = 0.746F;
            this.textBoxTeamHdcpSum.Name = "textBoxTeamHdcpSum";
            this.textBoxTeamHdcpSum.Style = "text-align: center; vertical-align: middle";
            this.textBoxTeamHdcpSum.Text = "textBoxTeamHdcpSum";
            this.textBoxTeamHdcpSum.Top = 0F;
            this.textBoxTeamHdcpSum.Width = 0.437F;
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
            this.textBoxTeamGameTwoSum.Width = 0.561F;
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
            this.textBoxTeamGameThreeSum.Width = 0.56F;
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
            this.textBoxTeamTotalSum.Width = 0.557F;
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
            this.labelTeamTotalHdcp.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: middle";
            this.labelTeamTotalHdcp.Text = "Total   Hdcp";
            this.labelTeamTotalHdcp.Top = 0.312F;
            this.labelTeamTotalHdcp.Width = 0.561F;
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
            this.labelTeamGrandTotal.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: middle";
            this.labelTeamGrandTotal.Text = "Grand Total";
            this.labelTeamGrandTotal.Top = 0.687F;
            this.labelTeamGrandTotal.Width = 0.559F;
            // 
            // textBoxTeamTotalHdcp
            // 
            this.textBoxTeamTotalHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamTotalHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamTotalHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamTotalHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamTotalHdcp.DataField = "TeamHandicap";
            this.textBoxTeamTotalHdcp.Height = 0.374F;
            this.textBoxTeamTotalHdcp.Left = 6.939F;
            this.textBoxTeamTotalHdcp.Name = "textBoxTeamTotalHdcp";
            this.textBoxTeamTotalHdcp.Style = "text-align: center; vertical-align: middle";
            this.textBoxTeamTotalHdcp.Text = "textBoxTeamTotalHdcp";
            this.textBoxTeamTotalHdcp.Top = 0.313F;
            this.textBoxTeamTotalHdcp.Width = 0.559F;
            // 
            // textBoxTeamGrandTotal
            // 
            this.textBoxTeamGrandTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGrandTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGrandTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGrandTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTeamGrandTotal.Height = 0.3750001F;
            this.textBoxTeamGrandTotal.Left = 6.94F;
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
            this.labelTeamCaptain.Left = 0.25F;
            this.labelTeamCaptain.Name = "labelTeamCaptain";
            this.labelTeamCaptain.Style = "font-weight: bold";
            this.labelTeamCaptain.Text = "Captain:";
            this.labelTeamCaptain.Top = 0.374F;
            this.labelTeamCaptain.Width = 0.75F;
            // 
            // labelTeamAddress
            // 
            this.labelTeamAddress.Height = 0.1870001F;
            this.labelTeamAddress.HyperLink = null;
            this.labelTeamAddress.Left = 0.187F;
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
            this.labelTeamCaptainSignature.Left = 0.875F;
            this.labelTeamCaptainSignature.Name = "labelTeamCaptainSignature";
            this.labelTeamCaptainSignature.Style = "font-weight: bold";
            this.labelTeamCaptainSignature.Text = "";
            this.labelTeamCaptainSignature.Top = 0.374F;
            this.labelTeamCaptainSignature.Width = 4.249F;
            // 
            // labelTeamScorer
            // 
            this.labelTeamScorer.Height = 0.188F;
            this.labelTeamScorer.HyperLink = null;
            this.labelTeamScorer.Left = 1.312F;
            this.labelTeamScorer.Name = "labelTeamScorer";
            this.labelTeamScorer.Style = "font-weight: bold";
            this.labelTeamScorer.Text = "Scorer:";
            this.labelTeamScorer.Top = 0.062F;
            this.labelTeamScorer.Width = 0.562F;
            // 
            // label1
            // 
            this.label1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label1.Height = 0.1870001F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.875F;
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
            this.labelTeamScorerSignature.Left = 1.999F;
            this.labelTeamScorerSignature.Name = "labelTeamScorerSignature";
            this.labelTeamScorerSignature.Style = "font-weight: bold";
            this.labelTeamScorerSignature.Text = "";
            this.labelTeamScorerSignature.Top = 0.063F;
            this.labelTeamScorerSignature.Width = 3.125F;
            // 
            // label2
            // 
            this.label2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label2.Height = 0.1870001F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.875F;
            this.label2.Name = "label2";
            this.label2.Style = "font-weight: bold";
            this.label2.Text = "";
            this.label2.Top = 0.875F;
            this.label2.Width = 4.249F;
            // 
            // line5
            // 
            this.line5.Height = 1.062F;
            this.line5.Left = 7.497F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.001F;
            this.line5.Width = 0F;
            this.line5.X1 = 7.497F;
            this.line5.X2 = 7.497F;
            this.line5.Y1 = 0.001F;
            this.line5.Y2 = 1.063F;
            // 
            // groupHeader10
            // 
            this.groupHeader10.DataField = "TeamID";
            this.groupHeader10.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader10.Height = 0F;
            this.groupHeader10.KeepTogether = true;
            this.groupHeader10.Name = "groupHeader10";
            // 
            // groupFooter10
            // 
            this.groupFooter10.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxDoublesAverageSum,
            this.textBoxDoublesHdcpSum,
            this.textBoxDoublesGameOneSum,
            this.textBoxDoublesGameTwoSum,
            this.textBoxDoublesGameThreeSum,
            this.textBoxDoublesTotalSum,
            this.labelDoublesTotalHdcp,
            this.labelDoublesGrandTotal,
            this.textBoxDoublesTotalHdcp,
            this.textBoxDoublesGrandTotal,
            this.labelDoublesPlayerOne,
            this.labelDoublesPlayerTwo,
            this.labelDoublesPlayerOneSignature,
            this.labelDoublesScorer,
            this.labelDoublesPlayerTwoSignature,
            this.labelDoublesScorerSignature,
            this.line4});
            this.groupFooter10.Height = 1.322917F;
            this.groupFooter10.KeepTogether = true;
            this.groupFooter10.Name = "groupFooter10";
            this.groupFooter10.Visible = false;
            // 
            // textBoxDoublesAverageSum
            // 
            this.textBoxDoublesAverageSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesAverageSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesAverageSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesAverageSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesAverageSum.DataField = "EnteringAverageSum";
            this.textBoxDoublesAverageSum.Height = 0.312F;
            this.textBoxDoublesAverageSum.Left = 0.124F;
            this.textBoxDoublesAverageSum.Name = "textBoxDoublesAverageSum";
            this.textBoxDoublesAverageSum.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.textBoxDoublesAverageSum.Text = "textBoxDoublesAverageSum";
            this.textBoxDoublesAverageSum.Top = 0F;
            this.textBoxDoublesAverageSum.Width = 0.622F;
            // 
            // textBoxDoublesHdcpSum
            // 
            this.textBoxDoublesHdcpSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesHdcpSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesHdcpSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesHdcpSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesHdcpSum.DataField = "TeamHandicap";
            this.textBoxDoublesHdcpSum.Height = 0.312F;
            this.textBoxDoublesHdcpSum.Left = 0.747F;
            this.textBoxDoublesHdcpSum.Name = "textBoxDoublesHdcpSum";
            this.textBoxDoublesHdcpSum.Style = "text-align: center; vertical-align: middle";
            this.textBoxDoublesHdcpSum.Text = "textBoxDoublesHdcpSum";
            this.textBoxDoublesHdcpSum.Top = 0F;
            this.textBoxDoublesHdcpSum.Width = 0.436F;
            // 
            // textBoxDoublesGameOneSum
            // 
            this.textBoxDoublesGameOneSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesGameOneSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesGameOneSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesGameOneSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesGameOneSum.Height = 0.312F;
            this.textBoxDoublesGameOneSum.Left = 5.255F;
            this.textBoxDoublesGameOneSum.Name = "textBoxDoublesGameOneSum";
            this.textBoxDoublesGameOneSum.Style = "text-align: center";
            this.textBoxDoublesGameOneSum.Text = null;
            this.textBoxDoublesGameOneSum.Top = 0F;
            this.textBoxDoublesGameOneSum.Width = 0.561F;
            // 
            // textBoxDoublesGameTwoSum
            // 
            this.textBoxDoublesGameTwoSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesGameTwoSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesGameTwoSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesGameTwoSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesGameTwoSum.Height = 0.312F;
            this.textBoxDoublesGameTwoSum.Left = 5.815F;
            this.textBoxDoublesGameTwoSum.Name = "textBoxDoublesGameTwoSum";
            this.textBoxDoublesGameTwoSum.Style = "text-align: center";
            this.textBoxDoublesGameTwoSum.Text = null;
            this.textBoxDoublesGameTwoSum.Top = 0F;
            this.textBoxDoublesGameTwoSum.Width = 0.561F;
            // 
            // textBoxDoublesGameThreeSum
            // 
            this.textBoxDoublesGameThreeSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesGameThreeSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesGameThreeSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesGameThreeSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesGameThreeSum.Height = 0.312F;
            this.textBoxDoublesGameThreeSum.Left = 6.378F;
            this.textBoxDoublesGameThreeSum.Name = "textBoxDoublesGameThreeSum";
            this.textBoxDoublesGameThreeSum.Style = "text-align: center";
            this.textBoxDoublesGameThreeSum.Text = null;
            this.textBoxDoublesGameThreeSum.Top = 0F;
            this.textBoxDoublesGameThreeSum.Width = 0.56F;
            // 
            // textBoxDoublesTotalSum
            // 
            this.textBoxDoublesTotalSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesTotalSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesTotalSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesTotalSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesTotalSum.Height = 0.312F;
            this.textBoxDoublesTotalSum.Left = 6.941F;
            this.textBoxDoublesTotalSum.Name = "textBoxDoublesTotalSum";
            this.textBoxDoublesTotalSum.Style = "text-align: center";
            this.textBoxDoublesTotalSum.Text = null;
            this.textBoxDoublesTotalSum.Top = 0F;
            this.textBoxDoublesTotalSum.Width = 0.555F;
            // 
            // labelDoublesTotalHdcp
            // 
            this.labelDoublesTotalHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDoublesTotalHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDoublesTotalHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDoublesTotalHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDoublesTotalHdcp.Height = 0.3750001F;
            this.labelDoublesTotalHdcp.HyperLink = null;
            this.labelDoublesTotalHdcp.Left = 6.378F;
            this.labelDoublesTotalHdcp.Name = "labelDoublesTotalHdcp";
            this.labelDoublesTotalHdcp.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: middle";
            this.labelDoublesTotalHdcp.Text = "Total   Hdcp";
            this.labelDoublesTotalHdcp.Top = 0.312F;
            this.labelDoublesTotalHdcp.Width = 0.56F;
            // 
            // labelDoublesGrandTotal
            // 
            this.labelDoublesGrandTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDoublesGrandTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDoublesGrandTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDoublesGrandTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDoublesGrandTotal.Height = 0.376F;
            this.labelDoublesGrandTotal.HyperLink = null;
            this.labelDoublesGrandTotal.Left = 6.378F;
            this.labelDoublesGrandTotal.Name = "labelDoublesGrandTotal";
            this.labelDoublesGrandTotal.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: middle";
            this.labelDoublesGrandTotal.Text = "Grand Total";
            this.labelDoublesGrandTotal.Top = 0.687F;
            this.labelDoublesGrandTotal.Width = 0.56F;
            // 
            // textBoxDoublesTotalHdcp
            // 
            this.textBoxDoublesTotalHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesTotalHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesTotalHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesTotalHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesTotalHdcp.DataField = "TeamHandicap";
            this.textBoxDoublesTotalHdcp.Height = 0.374F;
            this.textBoxDoublesTotalHdcp.Left = 6.941F;
            this.textBoxDoublesTotalHdcp.Name = "textBoxDoublesTotalHdcp";
            this.textBoxDoublesTotalHdcp.Style = "text-align: center; vertical-align: middle";
            this.textBoxDoublesTotalHdcp.Text = "textBoxDoublesTotalHdcp";
            this.textBoxDoublesTotalHdcp.Top = 0.313F;
            this.textBoxDoublesTotalHdcp.Width = 0.559F;
            // 
            // textBoxDoublesGrandTotal
            // 
            this.textBoxDoublesGrandTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesGrandTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesGrandTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesGrandTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDoublesGrandTotal.Height = 0.3750001F;
            this.textBoxDoublesGrandTotal.Left = 6.937F;
            this.textBoxDoublesGrandTotal.Name = "textBoxDoublesGrandTotal";
            this.textBoxDoublesGrandTotal.Style = "text-align: right";
            this.textBoxDoublesGrandTotal.Text = null;
            this.textBoxDoublesGrandTotal.Top = 0.687F;
            this.textBoxDoublesGrandTotal.Width = 0.563F;
            // 
            // labelDoublesPlayerOne
            // 
            this.labelDoublesPlayerOne.Height = 0.187F;
            this.labelDoublesPlayerOne.HyperLink = null;
            this.labelDoublesPlayerOne.Left = 0.187F;
            this.labelDoublesPlayerOne.Name = "labelDoublesPlayerOne";
            this.labelDoublesPlayerOne.Style = "font-weight: bold";
            this.labelDoublesPlayerOne.Text = "Player (1):";
            this.labelDoublesPlayerOne.Top = 0.375F;
            this.labelDoublesPlayerOne.Width = 0.75F;
            // 
            // labelDoublesPlayerTwo
            // 
            this.labelDoublesPlayerTwo.Height = 0.1870001F;
            this.labelDoublesPlayerTwo.HyperLink = null;
            this.labelDoublesPlayerTwo.Left = 0.187F;
            this.labelDoublesPlayerTwo.Name = "labelDoublesPlayerTwo";
            this.labelDoublesPlayerTwo.Style = "font-weight: bold";
            this.labelDoublesPlayerTwo.Text = "Player (2):";
            this.labelDoublesPlayerTwo.Top = 0.687F;
            this.labelDoublesPlayerTwo.Width = 0.75F;
            // 
            // labelDoublesPlayerOneSignature
            // 
            this.labelDoublesPlayerOneSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDoublesPlayerOneSignature.Height = 0.1870001F;
            this.labelDoublesPlayerOneSignature.HyperLink = null;
            this.labelDoublesPlayerOneSignature.Left = 0.937F;
            this.labelDoublesPlayerOneSignature.Name = "labelDoublesPlayerOneSignature";
            this.labelDoublesPlayerOneSignature.Style = "font-weight: bold";
            this.labelDoublesPlayerOneSignature.Text = "";
            this.labelDoublesPlayerOneSignature.Top = 0.375F;
            this.labelDoublesPlayerOneSignature.Width = 4.187F;
            // 
            // labelDoublesScorer
            // 
            this.labelDoublesScorer.Height = 0.188F;
            this.labelDoublesScorer.HyperLink = null;
            this.labelDoublesScorer.Left = 1.312F;
            this.labelDoublesScorer.Name = "labelDoublesScorer";
            this.labelDoublesScorer.Style = "font-weight: bold";
            this.labelDoublesScorer.Text = "Scorer:";
            this.labelDoublesScorer.Top = 0.062F;
            this.labelDoublesScorer.Width = 0.562F;
            // 
            // labelDoublesPlayerTwoSignature
            // 
            this.labelDoublesPlayerTwoSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDoublesPlayerTwoSignature.Height = 0.1870001F;
            this.labelDoublesPlayerTwoSignature.HyperLink = null;
            this.labelDoublesPlayerTwoSignature.Left = 0.937F;
            this.labelDoublesPlayerTwoSignature.Name = "labelDoublesPlayerTwoSignature";
            this.labelDoublesPlayerTwoSignature.Style = "font-weight: bold";
            this.labelDoublesPlayerTwoSignature.Text = "";
            this.labelDoublesPlayerTwoSignature.Top = 0.687F;
            this.labelDoublesPlayerTwoSignature.Width = 4.187F;
            // 
            // labelDoublesScorerSignature
            // 
            this.labelDoublesScorerSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDoublesScorerSignature.Height = 0.1870001F;
            this.labelDoublesScorerSignature.HyperLink = null;
            this.labelDoublesScorerSignature.Left = 1.999F;
            this.labelDoublesScorerSignature.Name = "labelDoublesScorerSignature";
            this.labelDoublesScorerSignature.Style = "font-weight: bold";
            this.labelDoublesScorerSignature.Text = "";
            this.labelDoublesScorerSignature.Top = 0.063F;
            this.labelDoublesScorerSignature.Width = 3.125F;
            // 
            // line4
            // 
            this.line4.Height = 1.062F;
            this.line4.Left = 7.502F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 0F;
            this.line4.X1 = 7.502F;
            this.line4.X2 = 7.502F;
            this.line4.Y1 = 0F;
            this.line4.Y2 = 1.062F;
            // 
            // groupHeader11
            // 
            this.groupHeader11.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxHomeCity,
            this.textBoxTeamName,
            this.crossSectionBox1,
            this.labelEntry,
            this.labelLane,
            this.labelDate,
            this.textBoxEntry,
            this.textBoxLane,
            this.textBoxDate,
            this.labelRecapSheetNumber,
            this.labelTeam,
            this.labelAverage,
            this.labelHdcp,
            this.labelBNumber,
            this.labelName,
            this.labelGameOne,
            this.labelGameThree,
            this.labelGameTwo,
            this.labelTotal,
            this.labelTime,
            this.labelSquad,
            this.labelDivision,
            this.labelTotalScore,
            this.labelTeamType,
            this.textBoxTime,
            this.textBoxSquad,
            this.textBoxDivision,
            this.textBoxTotalScore,
            this.textBoxRecapSheetNumber,
            this.textBoxTournamentName,
            this.line1,
            this.line6});
            this.groupHeader11.DataField = "TeamID";
            this.groupHeader11.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader11.Height = 1.145833F;
            this.groupHeader11.KeepTogether = true;
            this.groupHeader11.Name = "groupHeader11";
            this.groupHeader11.Format += new System.EventHandler(this.GroupHeader11Format);
            // 
            // textBoxHomeCity
            // 
            this.textBoxHomeCity.DataField = "EntryContactCityState";
            this.textBoxHomeCity.Height = 0.219F;
            this.textBoxHomeCity.Left = 3.876F;
            this.textBoxHomeCity.Name = "textBoxHomeCity";
            this.textBoxHomeCity.Style = "text-align: left; vertical-align: middle";
            this.textBoxHomeCity.Text = "textBoxEntry";
            this.textBoxHomeCity.Top = 0.75F;
            this.textBoxHomeCity.Width = 3.624F;
            // 
            // textBoxTeamName
            // 
            this.textBoxTeamName.DataField = "TeamName";
            this.textBoxTeamName.Height = 0.219F;
            this.textBoxTeamName.Left = 0.623F;
            this.textBoxTeamName.Name = "textBoxTeamName";
            this.textBoxTeamName.Style = "text-align: left; vertical-align: middle";
            this.textBoxTeamName.Text = "textBoxTeamName";
            this.textBoxTeamName.Top = 0.75F;
            this.textBoxTeamName.Visible = false;
            this.textBoxTeamName.Width = 3.252F;
            // 
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0F;
            this.crossSectionBox1.Left = 0.125F;
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float?)(0F)), null, null, null, null);
            this.crossSectionBox1.Right = 7.5F;
            this.crossSectionBox1.Top = 0F;
            // 
            // labelEntry
            // 
            this.labelEntry.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelEntry.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelEntry.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelEntry.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelEntry.Height = 0.218F;
            this.labelEntry.HyperLink = null;
            this.labelEntry.Left = 0.123994F;
            this.labelEntry.Name = "labelEntry";
            this.labelEntry.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelEntry.Text = "Entry";
            this.labelEntry.Top = 0F;
            this.labelEntry.Width = 0.748F;
            // 
            // labelLane
            // 
            this.labelLane.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelLane.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelLane.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelLane.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelLane.Height = 0.218F;
            this.labelLane.HyperLink = null;
            this.labelLane.Left = 0.8719944F;
            this.labelLane.Name = "labelLane";
            this.labelLane.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelLane.Text = "Lane";
            this.labelLane.Top = 0F;
            this.labelLane.Width = 0.623F;
            // 
            // labelDate
            // 
            this.labelDate.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDate.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDate.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDate.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDate.Height = 0.218F;
            this.labelDate.HyperLink = null;
            this.labelDate.Left = 1.494992F;
            this.labelDate.Name = "labelDate";
            this.labelDate.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelDate.Text = "Date";
            this.labelDate.Top = 0F;
            this.labelDate.Width = 0.998F;
            // 
            // textBoxEntry
            // 
            this.textBoxEntry.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxEntry.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxEntry.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxEntry.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxEntry.DataField = "EntryNumber";
            this.textBoxEntry.Height = 0.25F;
            this.textBoxEntry.Left = 0.123994F;
            this.textBoxEntry.Name = "textBoxEntry";
            this.textBoxEntry.Style = "text-align: center; vertical-align: bottom";
            this.textBoxEntry.Text = "textBoxEntry";
            this.textBoxEntry.Top = 0.218F;
            this.textBoxEntry.Width = 0.748F;
            // 
            // textBoxLane
            // 
            this.textBoxLane.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxLane.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxLane.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxLane.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxLane.DataField = "Lane";
            this.textBoxLane.Height = 0.25F;
            this.textBoxLane.Left = 0.8719944F;
            this.textBoxLane.Name = "textBoxLane";
            this.textBoxLane.Style = "text-align: center; vertical-align: bottom";
            this.textBoxLane.Text = "textBoxLane";
            this.textBoxLane.Top = 0.218F;
            this.textBoxLane.Width = 0.623F;
            // 
            // textBoxDate
            // 
            this.textBoxDate.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDate.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDate.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDate.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDate.DataField = "SquadDateTime";
            this.textBoxDate.Height = 0.25F;
            this.textBoxDate.Left = 1.494992F;
            this.textBoxDate.Name = "textBoxDate";
            this.textBoxDate.OutputFormat = resources.GetString("textBoxDate.OutputFormat");
            this.textBoxDate.Style = "text-align: center; vertical-align: bottom";
            this.textBoxDate.Text = "textBoxDate";
            this.textBoxDate.Top = 0.218F;
            this.textBoxDate.Width = 0.998F;
            // 
            // labelRecapSheetNumber
            // 
            this.labelRecapSheetNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelRecapSheetNumber.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelRecapSheetNumber.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelRecapSheetNumber.Height = 0.2500002F;
            this.labelRecapSheetNumber.HyperLink = null;
            this.labelRecapSheetNumber.Left = 0.123994F;
            this.labelRecapSheetNumber.Name = "labelRecapSheetNumber";
            this.labelRecapSheetNumber.Style = "font-weight: bold; vertical-align: middle";
            this.labelRecapSheetNumber.Text = "Recap sheet number:";
            this.labelRecapSheetNumber.Top = 0.468F;
            this.labelRecapSheetNumber.Width = 1.5F;
            // 
            // labelTeam
            // 
            this.labelTeam.Height = 0.2189999F;
            this.labelTeam.HyperLink = null;
            this.labelTeam.Left = 0.187F;
            this.labelTeam.Name = "labelTeam";
            this.labelTeam.Style = "font-weight: bold; vertical-align: bottom";
            this.labelTeam.Text = "Team:";
            this.labelTeam.Top = 0.718F;
            this.labelTeam.Visible = false;
            this.labelTeam.Width = 0.4359998F;
            // 
            // labelAverage
            // 
            this.labelAverage.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelAverage.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelAverage.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelAverage.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelAverage.Height = 0.229F;
            this.labelAverage.HyperLink = null;
            this.labelAverage.Left = 0.124F;
            this.labelAverage.Name = "labelAverage";
            this.labelAverage.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelAverage.Text = "Average";
            this.labelAverage.Top = 1F;
            this.labelAverage.Width = 0.622F;
            // 
            // labelHdcp
            // 
            this.labelHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelHdcp.Height = 0.229F;
            this.labelHdcp.HyperLink = null;
            this.labelHdcp.Left = 0.748F;
            this.labelHdcp.Name = "labelHdcp";
            this.labelHdcp.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelHdcp.Text = "Hdcp";
            this.labelHdcp.Top = 1F;
            this.labelHdcp.Width = 0.435F;
            // 
            // labelBNumber
            // 
            this.labelBNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelBNumber.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelBNumber.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelBNumber.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelBNumber.Height = 0.229F;
            this.labelBNumber.HyperLink = null;
            this.labelBNumber.Left = 1.183F;
            this.labelBNumber.Name = "labelBNumber";
            this.labelBNumber.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelBNumber.Text = "B #";
            this.labelBNumber.Top = 1F;
            this.labelBNumber.Width = 0.505F;
            // 
            // labelName
            // 
            this.labelName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelName.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelName.Height = 0.2289167F;
            this.labelName.HyperLink = null;
            this.labelName.Left = 1.687F;
            this.labelName.Name = "labelName";
            this.labelName.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelName.Text = "Name";
            this.labelName.Top = 1F;
            this.labelName.Width = 3.569F;
            // 
            // labelGameOne
            // 
            this.labelGameOne.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameOne.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameOne.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameOne.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameOne.Height = 0.229F;
            this.labelGameOne.HyperLink = null;
            this.labelGameOne.Left = 5.255F;
            this.labelGameOne.Name = "labelGameOne";
            this.labelGameOne.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelGameOne.Text = "Game 1";
            this.labelGameOne.Top = 1F;
            this.labelGameOne.Width = 0.5600042F;
            // 
            // labelGameThree
            // 
            this.labelGameThree.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameThree.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameThree.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameThree.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameThree.Height = 0.229F;
            this.labelGameThree.HyperLink = null;
            this.labelGameThree.Left = 6.377F;
            this.labelGameThree.Name = "labelGameThree";
            this.labelGameThree.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelGameThree.Text = "Game 3";
            this.labelGameThree.Top = 1F;
            this.labelGameThree.Width = 0.5610006F;
            // 
            // labelGameTwo
            // 
            this.labelGameTwo.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameTwo.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameTwo.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameTwo.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameTwo.Height = 0.229F;
            this.labelGameTwo.HyperLink = null;
            this.labelGameTwo.Left = 5.815F;
            this.labelGameTwo.Name = "labelGameTwo";
            this.labelGameTwo.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelGameTwo.Text = "Game 2";
            this.labelGameTwo.Top = 1F;
            this.labelGameTwo.Width = 0.5610006F;
            // 
            // labelTotal
            // 
            this.labelTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotal.Height = 0.229F;
            this.labelTotal.HyperLink = null;
            this.labelTotal.Left = 6.94F;
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelTotal.Text = "Total";
            this.labelTotal.Top = 1F;
            this.labelTotal.Width = 0.5580002F;
            // 
            // labelTime
            // 
            this.labelTime.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTime.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTime.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTime.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTime.Height = 0.218F;
            this.labelTime.HyperLink = null;
            this.labelTime.Left = 2.492994F;
            this.labelTime.Name = "labelTime";
            this.labelTime.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelTime.Text = "Time";
            this.labelTime.Top = 0F;
            this.labelTime.Width = 0.999F;
            // 
            // labelSquad
            // 
            this.labelSquad.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSquad.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSquad.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSquad.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSquad.Height = 0.218F;
            this.labelSquad.HyperLink = null;
            this.labelSquad.Left = 3.491994F;
            this.labelSquad.Name = "labelSquad";
            this.labelSquad.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelSquad.Text = "Squad";
            this.labelSquad.Top = 0F;
            this.labelSquad.Width = 0.812F;
            // 
            // labelDivision
            // 
            this.labelDivision.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDivision.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDivision.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDivision.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDivision.Height = 0.218F;
            this.labelDivision.HyperLink = null;
            this.labelDivision.Left = 4.303999F;
            this.labelDivision.Name = "labelDivision";
            this.labelDivision.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelDivision.Text = "Division";
            this.labelDivision.Top = 0F;
            this.labelDivision.Width = 2.007001F;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotalScore.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotalScore.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotalScore.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotalScore.Height = 0.218F;
            this.labelTotalScore.HyperLink = null;
            this.labelTotalScore.Left = 6.310999F;
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.labelTotalScore.Text = "Total Score";
            this.labelTotalScore.Top = 0F;
            this.labelTotalScore.Width = 1.187F;
            // 
            // labelTeamType
            // 
            this.labelTeamType.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamType.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamType.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamType.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamType.DataField = "EventName";
            this.labelTeamType.Height = 0.25F;
            this.labelTeamType.HyperLink = null;
            this.labelTeamType.Left = 6.310999F;
            this.labelTeamType.Name = "labelTeamType";
            this.labelTeamType.Style = "font-weight: bold; text-align: center; vertical-align: middle; white-space: nowra" +
    "p; ddo-wrap-mode: nowrap";
            this.labelTeamType.Text = "labelTeamType";
            this.labelTeamType.Top = 0.468F;
            this.labelTeamType.Width = 1.185F;
            // 
            // textBoxTime
            // 
            this.textBoxTime.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTime.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTime.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTime.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTime.DataField = "SquadDateTime";
            this.textBoxTime.Height = 0.25F;
            this.textBoxTime.Left = 2.492994F;
            this.textBoxTime.Name = "textBoxTime";
            this.textBoxTime.OutputFormat = resources.GetString("textBoxTime.OutputFormat");
            this.textBoxTime.Style = "text-align: center; vertical-align: bottom";
            this.textBoxTime.Text = "textBoxTime";
            this.textBoxTime.Top = 0.218F;
            this.textBoxTime.Width = 0.999F;
            // 
            // textBoxSquad
            // 
            this.textBoxSquad.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSquad.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSquad.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSquad.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSquad.DataField = "SquadNumber";
            this.textBoxSquad.Height = 0.25F;
            this.textBoxSquad.Left = 3.491994F;
            this.textBoxSquad.Name = "textBoxSquad";
            this.textBoxSquad.Style = "text-align: center; vertical-align: bottom";
            this.textBoxSquad.Text = "textBoxSquad";
            this.textBoxSquad.Top = 0.218F;
            this.textBoxSquad.Width = 0.812F;
            // 
            // textBoxDivision
            // 
            this.textBoxDivision.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDivision.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDivision.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDivision.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDivision.DataField = "Division";
            this.textBoxDivision.Height = 0.25F;
            this.textBoxDivision.Left = 4.302999F;
            this.textBoxDivision.Name = "textBoxDivision";
            this.textBoxDivision.Style = "text-align: center; vertical-align: bottom; white-space: nowrap; ddo-wrap-mode: " +
    "nowrap";
            this.textBoxDivision.Text = "textBoxDivision";
            this.textBoxDivision.Top = 0.218F;
            this.textBoxDivision.Width = 2.008001F;
            // 
            // textBoxTotalScore
            // 
            this.textBoxTotalScore.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotalScore.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotalScore.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotalScore.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotalScore.Height = 0.25F;
            this.textBoxTotalScore.Left = 6.310999F;
            this.textBoxTotalScore.Name = "textBoxTotalScore";
            this.textBoxTotalScore.Style = "text-align: center; vertical-align: bottom";
            this.textBoxTotalScore.Text = null;
            this.textBoxTotalScore.Top = 0.218F;
            this.textBoxTotalScore.Width = 1.187F;
            // 
            // textBoxRecapSheetNumber
            // 
            this.textBoxRecapSheetNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxRecapSheetNumber.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxRecapSheetNumber.DataField = "RecapSheetNumber";
            this.textBoxRecapSheetNumber.Height = 0.25F;
            this.textBoxRecapSheetNumber.Left = 1.623994F;
            this.textBoxRecapSheetNumber.Name = "textBoxRecapSheetNumber";
            this.textBoxRecapSheetNumber.Style = "text-align: left; vertical-align: middle";
            this.textBoxRecapSheetNumber.Text = "textBoxRecapSheetNumber";
            this.textBoxRecapSheetNumber.Top = 0.468F;
            this.textBoxRecapSheetNumber.Width = 0.562F;
            // 
            // textBoxTournamentName
            // 
            this.textBoxTournamentName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTournamentName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTournamentName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTournamentName.DataField = "TournamentName";
            this.textBoxTournamentName.Height = 0.25F;
            this.textBoxTournamentName.Left = 2.185994F;
            this.textBoxTournamentName.Name = "textBoxTournamentName";
            this.textBoxTournamentName.Style = "text-align: left; vertical-align: middle";
            this.textBoxTournamentName.Text = "textBoxTournamentName";
            this.textBoxTournamentName.Top = 0.468F;
            this.textBoxTournamentName.Width = 4.125F;
            // 
            // line1
            // 
            this.line1.Height = 1.229F;
            this.line1.Left = 0.123994F;
            this.line1.LineWeight = 1.5F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 0F;
            this.line1.X1 = 0.123994F;
            this.line1.X2 = 0.123994F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 1.229F;
            // 
            // line6
            // 
            this.line6.Height = 1.229F;
            this.line6.Left = 7.499994F;
            this.line6.LineWeight = 2F;
            this.line6.Name = "line6";
            this.line6.Top = 0F;
            this.line6.Width = 0.005001068F;
            this.line6.X1 = 7.504995F;
            this.line6.X2 = 7.499994F;
            this.line6.Y1 = 0F;
            this.line6.Y2 = 1.229F;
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
            this.groupFooter11.Height = 1F;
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
            this.labelSinglesTotalHdcp.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: middle";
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
            this.labelSinglesGrandTotal.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-ali" +
    "gn: middle";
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
            this.textBoxSinglesTotalHdcp.Height = 0.374F;
            this.textBoxSinglesTotalHdcp.Left = 6.94F;
            this.textBoxSinglesTotalHdcp.Name = "textBoxSinglesTotalHdcp";
            this.textBoxSinglesTotalHdcp.Style = "text-align: center; vertical-align: middle";
            this.textBoxSinglesTotalHdcp.Text = "textBoxSinglesTotalHdcp";
            this.textBoxSinglesTotalHdcp.Top = 0.001F;
            this.textBoxSinglesTotalHdcp.Width = 0.565F;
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
            this.textSinglesBoxGrandTotal.Width = 0.564F;
            // 
            // labelSinglesPlayer
            // 
            this.labelSinglesPlayer.Height = 0.187F;
            this.labelSinglesPlayer.HyperLink = null;
            this.labelSinglesPlayer.Left = 0.1900015F;
            this.labelSinglesPlayer.Name = "labelSinglesPlayer";
            this.labelSinglesPlayer.Style = "font-weight: bold";
            this.labelSinglesPlayer.Text = "Player:";
            this.labelSinglesPlayer.Top = 0.375F;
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
            this.groupHeader12.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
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
            // ThreeGameSubReport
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-si" +
                        "ze: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.ThreeGameSubReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHdcp)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesHdcpSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesGameOneSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesGameTwoSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesGameThreeSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesTotalSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDoublesTotalHdcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDoublesGrandTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesTotalHdcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDoublesGrandTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDoublesPlayerOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDoublesPlayerTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDoublesPlayerOneSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDoublesScorer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDoublesPlayerTwoSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDoublesScorerSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHomeCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRecapSheetNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHdcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSquad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSquad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalScore)).EndInit();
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
