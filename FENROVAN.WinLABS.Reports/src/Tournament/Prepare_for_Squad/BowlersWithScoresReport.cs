/*
 * Builds the "Bowlers With Scores" report. The constructor lays out the designer controls,
 * registers a tournament filter and a bowler filter, and hooks ReportStart. When rendering begins,
 * the report sets its subtitle, page settings and header, then builds one grouped SQL query from
 * fixed columns, the filters' clauses and the chosen sort. It loads the result as the data source
 * and adds the footer. While rows render, detail_Format hides a bowler's identity columns on
 * consecutive rows that share the same name.
 */
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.FiltersData;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad
{
    [ReportInfo(RootCategory = "Tournament", 
        ReportName = "Bowlers With Scores", 
        ReportCategory = "Prepare for Squad", 
        ReportPath = "FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.BowlersWithScoresReport", 
        Title = "Bowlers With Scores",
        SortOrder = 1,
        Status = ReportStatus.Inactive)]
    public partial class BowlersWithScoresReport : FENROVAN.WinLABS.Reports.ReportBase
    {
        private readonly TournamentFilter _tournamentFilter;
        private readonly BowlerFilter _bowlerFilter;
        private readonly IBowlerFilterQueryService _bowlerFilterQueryService;

        /// <summary>
        /// Holds the Name of the previously formatted detail row, so the next row can be compared
        /// with it.
        /// </summary>
        private string _lasName = string.Empty;

        public BowlersWithScoresReport(string connectionString, IBowlerFilterQueryService bowlerFilterQueryService)
        {
            // Must run first, because it creates the sections and controls that ReportStart and
            // detail_Format use later.
            InitializeComponent();

            ReportStart += BowlersWithScoresReportReportStart;

            // The filters are created before InitializeReport, because that call configures these
            // same instances and adds them to ReportFilters.
            _tournamentFilter = new TournamentFilter(TournamentFilterMode.AssociationAndCenter,TournamentFilterMode.NotApplicable );
            _bowlerFilter = new BowlerFilter(BowlerFilterType.Date);
            _bowlerFilterQueryService = bowlerFilterQueryService;

            InitializeReport(connectionString);
        }

        /// <summary>
        /// Runs at render time, after the user has made filter choices, so LoadData reads the
        /// current filter state.
        /// </summary>
        private void BowlersWithScoresReportReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();

            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);

            LoadHeader(pageHeader);
            LoadData();
            LoadFooter(pageFooter, 0);
        }

        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;

            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeTournamentFilter();
            InitializeBowlerFilter();
        }

        private void InitializeTournamentFilter()
        {
            _tournamentFilter.ShowDivisions = false;
            _tournamentFilter.ShowEvents = false;
            _tournamentFilter.ShowSquads = false;
            ReportOption.ShowSubTitle = true;
            ReportFilters.Add(_tournamentFilter);
        }

        private void InitializeBowlerFilter()
        {
            _bowlerFilter.ShowBowlingYear = false;
            _bowlerFilter.ShowOneBowlerOrMember = true;
            _bowlerFilter.ShowAllBowlersOrMembers = true;
            _bowlerFilter.ShowStatus = true;
            _bowlerFilter.ShowGender = true;
            _bowlerFilter.ShowAges = true;
            _bowlerFilter.ShowBirthday = true;
            _bowlerFilter.ShowUnpaid = true;
            _bowlerFilter.ShowOptedOut = true;
            _bowlerFilter.ShowSuspended = true;
            _bowlerFilter.ShowDeceased = true;
            _bowlerFilter.UseAllBowlersOrMembers = true;
            ReportFilters.Add(_bowlerFilter);
        }

        private void LoadData()
        {
			// AgeAsOf is placed in the SQL as a quoted literal, and fn_GetAge computes each
			// person's age as of that value.
			var ageExpression = string.Format("dbo.fn_GetAge(p.BirthDate, '{0}') as Age ", AgeAsOf);

            // In the Event column, type 'B' shows the event's own name; otherwise PlayersPerTeam
            // decides the label: 1 gives Singles, 2 gives Doubles, and anything else gives Team.
            // ScratchScore uses the stored t.ScratchScore for type 'B' and otherwise sums
            // individual game scores. Hcp is 0 for non-'B' events, and Squad is 0 when no squad
            // row joins.
            var fields = new List<string> 
                { "p.LastName+' '+p.FirstName+' '+ISNULL(p.MiddleInit,'') as Name",      
                  "CAST(p.NationalIDPrefix AS varchar)+'-'+CAST(p.NationalIDSuffix AS varchar) as NationalID",
                   "p.Gender",
                   "a.LocalAssociationNo as HomeAssocNo",
                   "te.EntryNumber as EntryNumber",
                   "rp.Lineup as RosterNumber",
                   "CASE WHEN (e.type ='B') THEN e.Name WHEN (e.PlayersPerTeam=1) THEN 'Singles Event' WHEN (e.PlayersPerTeam=2) THEN 'Doubles Event' ELSE 'Team Event' END as Event",
                   "e.PlayersPerTeam,e.Type as eventType",             
                   "ISNULL(sq.ChoiceNumber,0) as Squad",            
                   "t.RecapSheetNumber as RecapSheet",
                   "CASE WHEN (e.type='B')THEN t.ScratchScore ELSE  SUM(igs.Score) END AS ScratchScore",
                   "tp.EnteringAverage as Average",
                   "CASE WHEN (e.type ='B') THEN t.Handicap ELSE 0 END as Hcp",
                   
                };

            fields.Add(ageExpression);
            var filters = _tournamentFilter.GetFilterList();
            // Keeps type 'B' rows only when a handicapped or scratch fee was paid, and keeps type
            // 'A' rows unconditionally; rows of any other type fail this clause.
            filters.Add("(((t.PaidHandicappedFee=1 OR  t.PaidScratchFee=1) AND ( e.Type ='B')) OR (e.Type ='A'))");
            filters.AddRange(_bowlerFilter.GetFilterList(false));

            // The user's sort key comes first, so all of one bowler's rows sit together, which
            // detail_Format's previous-row comparison depends on.
            var sortFields = new List<string> { ReportOption.SortOption.Key, "e.PlayersPerTeam", "e.Type" };

            // SUM(igs.Score) forces grouping, so each non-aggregated column selected above must
            // appear here; a new plain field needs a matching entry.
            var grouping = new List<string> { "e.GamesPerSeries","e.Type","e.PlayersPerTeam","e.Name","e.ID","sq.ChoiceNumber","sq.ID","rp.Lineup","t.RecapSheetNumber","te.EntryNumber","te.ID,a.LocalAssociationNo","tp.EnteringAverage","tp.ID","t.PaidHandicappedFee","t.PaidScratchFee","t.ID","p.NationalIDPrefix","p.NationalIDSuffix","p.LastName","p.FirstName","p.MiddleInit","p.Birthdate","p.Gender" ,"t.ScratchScore ","t.Handicap","a.LocalAssociationNo"};
 
            // The left joins keep participants who have no squad, no game scores or no matching
            // association. Their columns come back null, and ISNULL covers Squad.
            QueryHelper.Load(fields, @"FROM TrnEntry te 
	                                INNER JOIN OBSession s on s.id = te.OBSessionID 
	                                INNER JOIN OrganizedBowling ob on ob.ID = s.OrganizedBowlingID  
	                                INNER JOIN TrnTeam t on t.TrnEntryID = te.ID 
	                                INNER JOIN TrnEvent e on e.id = t.TrnEventID   
	                                LEFT OUTER JOIN TrnSquad sq ON t.TrnSquadID = sq.ID 
	                                INNER JOIN TrnTeamParticipant tp on tp.TrnTeamID = t.ID 
	                                INNER JOIN TrnRosterParticipant rp on rp.ID = tp.TrnRosterParticipantID  
	                                INNER JOIN Person p on p.ID = rp.PersonID  
                                    LEFT OUTER JOIN TrnIndividualGameScore igs ON IGS.TrnTeamParticipantID = TP.ID  
                                    LEFT OUTER JOIN Association a  ON te.LocalAssociationID = a.LocalAssociationNo "
                    , filters, sortFields, grouping);

            // Replaces the designer's placeholder SqlDBDataSource with the rows from the assembled
            // query.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.ShowSelectionCriteria = true;
        }

        private void LoadSortOptions()
        {
            // Offers only one choice; its key becomes the first ORDER BY entry in LoadData.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>> 
            { new KeyValuePair<string, string>("p.LastName, p.FirstName ", "Bowler Name") };
        }


        private void GetSelectionCriteriaDisplay()
        {
            // Shows the selected tournament under the title; ShowSubTitle was enabled in
            // InitializeTournamentFilter.
            ReportOption.SubTitle = _tournamentFilter.Tournament;
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // For example, two consecutive rows with the same Name each display their event and
            // scores, but only the first shows name, national ID, age and gender. The comparison
            // uses Name alone.
            var name = Fields["Name"].Value.ToString();

            txtName.Visible = (_lasName != name);
            txtNationalID.Visible = (_lasName != name);
            txtAge.Visible = (_lasName != name);
            txtGender.Visible = (_lasName != name);
            
            _lasName = name;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
