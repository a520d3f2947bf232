/*
 * Builds the per-bowler rows behind a tournament recap sheet and decides, record by record, which
 * footers and nested linked-event content to show. LoadData resets state, sets the page break,
 * then assembles three common table expressions. The squads expression is filtered by the
 * tournament filter, and the teams and people expressions both read from it. The final SELECT
 * joins all three and is handed to the base LoadData. While rendering, the fetch handler copies
 * the current record's team size and linked-event keys into instance fields, which DetailFormat
 * and GroupHeader11Format then read to set visibility and load the nested subreport.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using GrapeCity.ActiveReports.SectionReportModel;
using static FENROVAN.Data;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.SixGameStock
{
	public partial class SixGameSubReport : SubReportBase
    {
		#region Constants

		/// <summary>
		/// Compared against the selected sort option's Value in
		/// ConfigureCteTrnRecapSheetsTeamsSelectList. An exact match sorts teams by entry number,
		/// and any other value falls back to starting lane.
		/// </summary>
		private const string EntryNumberSortOrder = "Event, Squad, Entry Number";

		#endregion
		
		#region Instance Variables

		/// <summary>
		/// Supplies the tournament, event, squad and date criteria plus the OneTeamPerSheet and
		/// CityOrigin switches that shape the generated SQL and page layout.
		/// </summary>
		private readonly TournamentFilter _tournamentFilter;
		/// <summary>
		/// Only its SortOption is read here, to choose the SortOrder column.
		/// </summary>
		private readonly ReportOptions _reportOptions;
		/// <summary>
		/// Created once in the constructor and reattached to the linkedEventSubReport control each
		/// time DetailFormat finds a record that needs linked-event content.
		/// </summary>
		private readonly SixGameLinkedEventSubReport _linkedEventSubReport;

		/// <summary>
		/// True when the current record's PlayersPerTeam parses to 2 or more. GroupHeader11Format
		/// uses it to show or hide the team name.
		/// </summary>
		private bool _isTeamEvent;
		/// <summary>
		/// These five fields are refreshed from the current record by ConfigureSubReportData and
		/// consumed by DetailFormat. They hold whatever the last fetched record set until the next
		/// fetch overwrites them.
		/// </summary>
		private bool _suppressLinkedTeam;
		private int _recapSheetNumber;
		private long _sharedEventId;
		private long _squadId;
		private long _entryId;

		#endregion

		#region Report Controls

		/// <summary>
		/// Designer-bound report sections and controls. Code here touches only groupHeader11 (page
		/// break), groupFooter8 to groupFooter11 (visibility), labelTeam, textBoxTeamName and the
		/// linkedEventSubReport container.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxOne;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTwo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxThree;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxFour;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxFive;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGameSix;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader5;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter5;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader6;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter6;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader7;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter7;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader8;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter8;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader9;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter9;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader10;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter10;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader11;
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
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGameFour;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGameFive;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGameSix;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter11;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader12;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter12;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesTotalHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesGrandTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSinglesTotalHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textSinglesBoxGrandTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesPlayer;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesPlayerSignature;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesScorer;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesScorerSignature;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;

		#endregion

		#region Constructors

		/// <summary>
		/// Both the connection string and the filter/options pair go to the nested linked-event
		/// subreport as well, so it queries the same database under the same criteria. The fields
		/// are assigned before InitializeComponent runs.
		/// </summary>
		public SixGameSubReport(string connectionString, TournamentFilter tournamentFilter, ReportOptions reportOptions) : base(connectionString)
		{
			_tournamentFilter = tournamentFilter;
			_reportOptions = reportOptions;
			_linkedEventSubReport = new SixGameLinkedEventSubReport(connectionString, tournamentFilter, reportOptions);
			InitializeComponent();
		}

		#endregion
		
		/// <summary>
		/// Order matters here. State is reset and the page break set before the query is built, and
		/// the CTE text must precede the SELECT because that SELECT names cteTrnRecapSheetsSquads,
		/// cteTrnRecapSheetsTeams and cteTrnRecapSheetsPeople. Each output row is one bowler.
		/// EnteringAverageSum repeats the team total on every member row; for example, members
		/// averaging 180 and 200 both carry 380. The ORDER BY groups rows by team size, event type,
		/// event, squad and lane pair, then by the chosen SortOrder, team and lineup position. This
		/// keeps each team's bowlers contiguous in lineup order.
		/// </summary>
		public void LoadData()
		{
			InitializeLocalVariables();
			ConfigurePageSettings();
			var qry = ConfigureComputedTableExpression();
			LoadData(qry, @"SELECT cteTrnRecapSheetsSquads.EventID 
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
		/// With OneTeamPerSheet set, each groupHeader11 instance starts a new page; otherwise
		/// groups flow onto the same page.
		/// </summary>
		private void ConfigurePageSettings()
		{
			groupHeader11.NewPage = _tournamentFilter.OneTeamPerSheet ? NewPage.Before : NewPage.None;
		}

		/// <summary>
		/// Clears the team flag so a reload starts as non-team until the first fetched record sets
		/// it again.
		/// </summary>
		private void InitializeLocalVariables()
		{
			_isTeamEvent = false;
		}

		/// <summary>
		/// Joins the three CTE bodies into one WITH prefix. They are built in order because the
		/// teams and people bodies both select FROM cteTrnRecapSheetsSquads. Each builder reloads
		/// the shared QueryHelper and reads its text back before the next one runs, so each
		/// returned string is captured immediately.
		/// </summary>
		private string ConfigureComputedTableExpression()
		{
			const string unformattedQuery = @"WITH cteTrnRecapSheetsSquads 
                        as 
                        ({0}), 
                        cteTrnRecapSheetsTeams 
                        as 
                        ({1}), 
                        cteTrnRecapSheetsPeople 
                        as 
                        ({2})";

			var cteTrnRecapSheetsSquadsQuery = ConfigureCteTrnRecapSheetsSquads();
			var cteTrnRecapSheetsTeamsQuery = ConfigureCteTrnRecapSheetsTeams();
			var cteTrnRecapSheetsPeopleQuery = ConfigureCteTrnRecapSheetsPeople();
			return String.Format(unformattedQuery, cteTrnRecapSheetsSquadsQuery, cteTrnRecapSheetsTeamsQuery, cteTrnRecapSheetsPeopleQuery);
		}

		/// <summary>
		/// Yields one row per team entry matching the filter, carrying team, entry, event, squad,
		/// tournament and entry-contact columns. A StartingLane of 0 becomes NULL, so unassigned
		/// lanes sort and pair as NULL rather than as lane 0.
		/// </summary>
		private string ConfigureCteTrnRecapSheetsSquads()
		{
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

			// The filter list refers to the SharedSinglesEvent alias, which the from list adds
			// only when an event is selected. Both check the same EventId condition, so they must
			// stay in step.
			var fromList = ConfigureCteTrnRecapSheetsSquadsFromList();
			var filterList = ConfigureCteTrnRecapSheetsSquadsFilterList();
			QueryHelper.Load(selectList, fromList, filterList, null, null);
			return QueryHelper.ToString();
		}

		private string ConfigureCteTrnRecapSheetsSquadsFromList()
		{
			// The OUTER APPLY picks at most one row whose SquadsSharedWithEventID equals the
			// team's own event. SharedEventID is therefore either the team's event ID, when some
			// event in the session shares squads with it, or NULL.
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

			// A null, zero or negative EventId means all events, and the extra join is skipped.
			if (_tournamentFilter.EventId.HasValue && _tournamentFilter.EventId > 0)
			{
				// Finds at most one event of Type 'A' with one player per team in the tournament
				// session that shares squads with the selected event in either direction. Because
				// the WHERE clause fixes Type and PlayersPerTeam, the name decides which one wins
				// when several match. The LEFT join on TrnEvent.ID lets the filter list also admit
				// teams from that singles event.
				const string joinClause = @" LEFT OUTER JOIN ( 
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
				// Placeholder {0} takes the selected event ID and {1} the tournament ID, matched
				// against OBSessionID.
				fromList.Append(String.Format(joinClause, _tournamentFilter.EventId, _tournamentFilter.TournamentId));
			}
			return fromList.ToString();
		}

		private List<string> ConfigureCteTrnRecapSheetsSquadsFilterList()
		{
			// Rows are always limited to OBType 'T' and to the session whose ID equals the
			// filter's TournamentId.
			var filterList = new List<string>
			{
				"OrganizedBowling.OBType = 'T'",
				string.Format("OBSession.ID = {0}", _tournamentFilter.TournamentId)
			};
			if (_tournamentFilter.EventId.HasValue && _tournamentFilter.EventId > 0)
			{
				// Keeps teams of the selected event, plus teams of the linked singles event when
				// the join found one. When it found none, SharedSinglesEvent.ID is NULL and only
				// the selected event passes.
				filterList.Add(String.Format("(TrnEvent.ID = {0} OR (SharedSinglesEvent.ID IS NOT NULL AND TrnEvent.ID = SharedSinglesEvent.ID))", _tournamentFilter.EventId.Value));
			}
			// A positive SquadId picks one squad and makes the date range irrelevant. Otherwise
			// each non-null date bound is applied on its own, so either end may stay open.
			if (_tournamentFilter.SquadId.HasValue && _tournamentFilter.SquadId > 0)
			{
				filterList.Add(string.Format("TrnSquad.ID = {0}", _tournamentFilter.SquadId));
			}
			else
			{
				if (_tournamentFilter.SquadDateFrom != null)
				{
					// The dates are embedded as quoted text in their default string form. The
					// comparison therefore relies on the server reading that text as a date.
					filterList.Add(String.Format("TrnSquad.BowlingBegins >= '{0}'", _tournamentFilter.SquadDateFrom));
				}
				if (_tournamentFilter.SquadDateTo != null)
				{
					filterList.Add(String.Format("TrnSquad.BowlingBegins <= '{0}'", _tournamentFilter.SquadDateTo));
				}
			}
			return filterList;
		}

		/// <summary>
		/// Enriches each squad-CTE row with event, division, lane-pair and home-location columns.
		/// The left joins keep a team even when its division, center or event row is absent,
		/// leaving those columns NULL.
		/// </summary>
		private string ConfigureCteTrnRecapSheetsTeams()
		{
			var selectList = ConfigureCteTrnRecapSheetsTeamsSelectList();
			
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
		/// EventID comes from the squad's event, so a team entered in another event but bowling on
		/// this squad groups under the squad's event. Its own PlayersPerTeam and EventName are
		/// still used whenever the two IDs differ.
		/// </summary>
		private List<string> ConfigureCteTrnRecapSheetsTeamsSelectList()
		{
			// LanePair folds an even lane onto the odd lane before it. For example, lanes 7 and 8
			// both give 7, and a NULL lane stays NULL. Division columns prefer the handicapped
			// division, fall back to scratch, and are NULL when both IDs are 0. In that case the
			// main query's CONCAT yields just ". ", while a number 3 with a name Gold yields "3.
			// Gold". SuppressLinkedTeam is 1 when any event in the same session names this team's
			// event in SquadsSharedWithEventID.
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

			// Both branches emit the same EntryContactCityState alias, so the main SELECT stays
			// unchanged. CityOrigin picks "Home city: City, State", dropping the state part when
			// its length is 0.
			if (_tournamentFilter.CityOrigin)
			{
				const string selectHomeCityState = @"CONCAT('Home city: ', (CASE WHEN LEN(cte.State) = 0 THEN cte.City ELSE CONCAT(cte.City, ', ', cte.State) END)) as EntryContactCityState";
				selectList.Add(selectHomeCityState);
			}
			else {
				// For association type 'C' the label is the center name; otherwise it is the local
				// association name. Either yields NULL when the relevant ID is 0, because the
				// inner CASE has no ELSE.
				const string selectHomeCenterAssociation = @"CASE 
				                WHEN la.AssociationType = 'C' 
				                THEN CASE 
					                WHEN cte.CenterID <> 0 
					                THEN CONCAT('Home center: ', c.Name) 
					                END
				                ELSE CASE 
					                WHEN cte.LocalAssociationID <> 0 
					                THEN CONCAT('Home association: ', la.AssociationName) 
					                END 
				                END as EntryContactCityState";
				selectList.Add(selectHomeCenterAssociation);
			}

			// SortOption must be non-null here, since .Value is read directly.
			var sortOrder = _reportOptions.SortOption.Value.Equals(EntryNumberSortOrder)
				? "cte.EntryNumber as SortOrder"
				: "cte.StartingLane as SortOrder";
			selectList.Add(sortOrder);
			return selectList;
		}

		/// <summary>
		/// Yields one row per team participant joined to its squad-CTE team. The EventID carried is
		/// the team's own event from the squads CTE, not the squad's event used by the teams CTE.
		/// </summary>
		private string ConfigureCteTrnRecapSheetsPeople()
		{
			// Handicap is computed by dbo.fn_GetTeamDivisionHandicap only when the team has a
			// handicapped division and HandicapMethod is 'A'. Every other case gives NULL, which
			// surfaces as IndividualHandicap in the main query.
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

			const string from = @"FROM TrnTeamParticipant tp 
	                                INNER JOIN TrnRosterParticipant rp ON rp.ID = tp.TrnRosterParticipantID 
	                                INNER JOIN Person p ON p.ID = rp.PersonID 
	                                INNER JOIN cteTrnRecapSheetsSquads cte ON cte.TeamID = tp.TrnTeamID";
			QueryHelper.Load(selectList, from);
			return QueryHelper.ToString();
		}

		/// <summary>
		/// Reads the current record and switches the three group footers by team size. If
		/// PlayersPerTeam is 1, groupFooter11 shows; if 2, groupFooter10; if 3 or more,
		/// groupFooter9. A value that does not parse becomes 0, which hides all three and marks the
		/// record as non-team. An empty DataTable skips everything, leaving footers and
		/// linked-event keys as they were.
		/// </summary>
		private void SixGameSubReportFetchData(object sender, FetchEventArgs args)
		{
			var dt = (DataTable)DataSource;
			if (dt.Rows.Count > 0)
			{
				var playersPerTeam = ObjectToString(Fields[@"PlayersPerTeam"].Value);
                int.TryParse(playersPerTeam, out var playersPerTeam_Int);
                // Same as playersPerTeam_Int >= 2. Singles and anything unparsable leave the team
                // name hidden.
                _isTeamEvent = playersPerTeam_Int.Equals(2) || playersPerTeam_Int > 2;
                groupFooter11.Visible = playersPerTeam_Int.Equals(1);
                groupFooter10.Visible = playersPerTeam_Int.Equals(2);
                groupFooter9.Visible = playersPerTeam_Int > 2;

                ConfigureSubReportData();
			}
		}

		/// <summary>
		/// Each field is zeroed first and then parsed from the current record. A missing or
		/// unparsable value ends up as false or 0 because TryParse writes the default on failure.
		/// For example, a NULL SharedEventID leaves _sharedEventId at 0.
		/// </summary>
		private void ConfigureSubReportData()
		{
			_suppressLinkedTeam = false;
			_recapSheetNumber = 0;
			_sharedEventId = 0;
			_squadId = 0;
			_entryId = 0;
			bool.TryParse(ObjectToString(Fields["SuppressLinkedTeam"].Value), out _suppressLinkedTeam);
			int.TryParse(ObjectToString(Fields["RecapSheetNumber"].Value), out _recapSheetNumber);
			long.TryParse(ObjectToString(Fields["SharedEventID"].Value), out _sharedEventId);
			long.TryParse(ObjectToString(Fields["SquadID"].Value), out _squadId);
			long.TryParse(ObjectToString(Fields["EntryID"].Value), out _entryId);
		}

		/// <summary>
		/// Runs after the fetch handler has filled the linked-event fields for the record. When
		/// SuppressLinkedTeam was true, the one shared nested report is reattached, given this
		/// report's print width and font, and reloaded with the current shared event, squad, entry
		/// and recap sheet number before groupFooter8 is shown. Page settings are pushed before
		/// LoadData so the nested report is laid out to match. Any other record hides groupFooter8.
		/// </summary>
		private void DetailFormat(object sender, EventArgs e)
		{
			if (_suppressLinkedTeam)
			{
				linkedEventSubReport.Report = _linkedEventSubReport;
				_linkedEventSubReport.LoadPageSettings(PrintWidth, ReportFont);
				_linkedEventSubReport.LoadData(_sharedEventId, _squadId, _entryId, _recapSheetNumber);
				groupFooter8.Visible = true;
			}
			else
			{
				groupFooter8.Visible = false;
			}
		}

		/// <summary>
		/// The team label and name appear only for doubles or larger events, based on the flag set
		/// by the most recent fetch.
		/// </summary>
		private void GroupHeader11Format(object sender, EventArgs e)
		{
			labelTeam.Visible = _isTeamEvent;
			textBoxTeamName.Visible = _isTeamEvent;
		}

		#region Disposable

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#endregion
	}
}
