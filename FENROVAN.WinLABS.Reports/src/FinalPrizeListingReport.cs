/*
 * Builds a tournament prize listing: it configures a required tournament filter, runs a SQL query
 * joining each division to its handicapped and scratch teams, and prints one row per prize-winning
 * team with event and division subtotals defined in the designer part. The constructor prepares
 * options and filters, and the ReportStart handler later reads the filter's choices, fills headers
 * and footers, and replaces the designer's data source with the query result. While rows print,
 * DetailFormat keeps running state in four fields to compute each team's place, so it depends on
 * rows arriving sorted by division and then ranking.
 */
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reports.Entities;
using System.Linq;

namespace FENROVAN.WinLABS.Reports
{
    [ReportInfoAttribute(RootCategory = "Tournament", ReportCategory = "Award Prizes", ReportName = "Final Prize Listing", ReportPath = "FENROVAN.WinLABS.Reports.FinalPrizeListingReport", Title = "Final Prize Listing", SortOrder = 0)]
    public partial class FinalPrizeListingReport : ReportBase
    {
        #region Fields
        /// <summary>
        /// Created in the constructor before InitializeReport, because InitializeTournamentFilter
        /// configures it and adds it to ReportFilters.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;
        /// <summary>
        /// Place printed for the current tie group: the place of the first row that had the current
        /// teamScore.
        /// </summary>
        private int ranck;
        /// <summary>
        /// Count of rows seen so far in the current division, starting at 1.
        /// </summary>
        private int place;
        /// <summary>
        /// Division of the previous detail row; 0 acts as "no division seen yet" and sends the next
        /// row down the reset branch.
        /// </summary>
        private long divisionID;
        /// <summary>
        /// Score of the row that last started a new place, compared with each following row to
        /// detect ties.
        /// </summary>
        private int teamScore;
        #endregion

        public FinalPrizeListingReport(string connectionString)
            : base()
        {
            // Must run first so the designer controls and sections exist before the report is
            // configured.
            InitializeComponent();
            this.ReportStart += FinalPrizeListingReport_ReportStart;
            _tournamentFilter = new TournamentFilter(TournamentFilterMode.Required, TournamentFilterMode.None);
            // Sets the connection string, title, sort options and filter; relies on
            // _tournamentFilter already being constructed.
            InitializeReport(connectionString);
            InitializeOutputOptions();
        }

        private void FinalPrizeListingReport_ReportStart(object sender, EventArgs e)
        {
            // Copies the user's filter choices into ReportOption before the header is built.
            GetSelectionCriteriaDisplay();
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(this.pageHeader1);
            // Replaces the designer's SqlDBDataSource with the query result, so the designer
            // connection string is not what the report prints from.
            LoadData();
            LoadFooter(this.pageFooter1, 0f);
        }

        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeTournamentFilter();
        }

        private void InitializeTournamentFilter()
        {
            // Turns on the division, event, origin and handicap choices in the filter UI.
            _tournamentFilter.ShowDivisions = true;
            _tournamentFilter.ShowEvents = true;
            _tournamentFilter.ShowOrigin = true;
            _tournamentFilter.ShowHandicap = true;
            _tournamentFilter.CityOrigin = true;
            ReportFilters.Add(_tournamentFilter);
        }

        private void LoadData()
        {
            // Most columns pick the handicapped team (TrnTeams_1) value and fall back to the
            // scratch team (TrnTeams_2) value, since a division row joins teams through either
            // HandicappedDivisionID or ScratchDivisionID. For two-player events TeamName is the
            // two roster names joined with " / ".
            var columns = new List<string> { 
                "e.ID as EventID",
                "e.Name + ', ' + d.Name + ', Handicapped' as groupHeading",
                "CASE (e.PlayersPerTeam) WHEN (2) THEN (p1.pName + ' / ' + p2.pName) ELSE  case when TrnTeams_1.NAME is not null then TrnTeams_1.NAME else TrnTeams_2.NAME end END AS TeamName ",
                "e.Type",
                "case when d.ID is null then 0 else d.ID end  as DivisionID",
                "case when TrnTeams_1.HandicappedRanking is not null then TrnTeams_1.HandicappedRanking else  TrnTeams_2.ScratchRanking end Ranking", 
                "CASE WHEN (TrnTeams_1.ScratchScore + TrnTeams_1.Handicap) IS not NULL THEN (TrnTeams_1.ScratchScore + TrnTeams_1.Handicap) ELSE (TrnTeams_2.ScratchScore ) END AS TotalScore",                
                "case when TrnTeams_1.HandicappedPrize is not null then TrnTeams_1.HandicappedPrize else TrnTeams_2.ScratchPrize end as Prize",
				"d.Name",
				"d.ChoiceNumber",
				"d.Type",
				"d.PayoutRatio",
				
				"TrnTeams_1.ID", 
				"TrnTeams_1.NAME  AS TeamName",
				"TrnTeams_1.HandicappedRanking", 
				"TrnTeams_1.ScratchScore",
				"TrnTeams_1.Handicap",
				"case when (TrnTeams_1.ScratchScore + TrnTeams_1.Handicap) is null then 0  else (TrnTeams_1.ScratchScore + TrnTeams_1.Handicap) end as Score",
				
				"case when TrnEntries_1.EntryNumber  is not null then TrnEntries_1.EntryNumber else TrnEntries_2.EntryNumber end EntryNO",
				"TrnTeams_1.HandicappedPrize",
				"TrnEntries_1.EntryNumber", 
				"TrnEntries_1.EntryContactID", 
				"TrnEntries_1.LocalAssociationID", 
				"TrnEntries_1.CenterID", 
                "TrnTeams_2.ID", 
                "TrnTeams_2.Name",
                "TrnTeams_2.ScratchRanking", 
                "TrnTeams_2.ScratchScore",
                "TrnTeams_2.ScratchPrize", 
                "TrnEntries_2.EntryNumber",
                "TrnEntries_2.EntryContactID",
                "TrnEntries_2.LocalAssociationID",
                "TrnEntries_2.CenterID",
				"Person1.City + ', ' + Person1.STATE AS Origin1",
				"Person2.City + ', ' + Person2.STATE AS Origin2",
				"case when (Person1.City + ', ' + Person1.STATE) is not null then (Person1.City + ', ' + Person1.STATE) else (Person2.City + ', ' + Person2.STATE) end as Origin",
            };

            // Each added condition accepts a row if either the handicapped or the scratch side
            // qualifies: ranked, fee paid, prize not disclaimed, not disqualified and a positive
            // prize.
            var filters = _tournamentFilter.GetFilterList();
            filters.Add(" ((TrnTeams_1.HandicappedRanking<>0) OR (TrnTeams_2.ScratchRanking<>0)) ");
            filters.Add(" ((TrnTeams_1.PaidHandicappedFee<>0) OR (TrnTeams_2.PaidScratchFee<>0)) ");
            filters.Add(" ((TrnTeams_1.DisclaimedHandicappedPrize=0) OR (TrnTeams_2.DisclaimedScratchPrize=0)) ");
            filters.Add(" ((TrnTeams_1.Disqualified=0) OR (TrnTeams_2.Disqualified=0))");
            filters.Add(" ((TrnTeams_1.HandicappedPrize > 0) OR (TrnTeams_2.ScratchPrize > 0))");
            // Grouping list handed to QueryHelper.Load; it names the source columns that the
            // select list and joins use.
            var group = new List<string>
            {
                "e.ID, e.Name, e.PlayersPerTeam, e.Type, d.ID, d.Name, d.ChoiceNumber, d.Type,d.PayoutRatio, TrnTeams_1.ID, TrnTeams_1.Name, TrnTeams_1.HandicappedRanking, TrnTeams_1.ScratchScore, TrnTeams_1.Handicap, TrnTeams_1.HandicappedPrize," +
                "TrnEntries_1.EntryNumber, TrnEntries_1.EntryContactID, TrnEntries_1.LocalAssociationID, TrnEntries_1.CenterID, TrnTeams_2.ID, TrnTeams_2.Name," +
                "TrnTeams_2.ScratchRanking, TrnTeams_2.ScratchScore, TrnTeams_2.ScratchPrize, TrnEntries_2.EntryNumber, TrnEntries_2.EntryContactID, TrnEntries_2.LocalAssociationID,TrnEntries_2.CenterID," +
                "Person1.City	,Person1.STATE	,Person2.City	,Person2.STATE,c.name,p1.pName,p2.pName  ,HCTeam.FirstTeamParticipantID,HCTeam.SecondTeamParticipantID "

            };

            // Uses the chosen sort option's SQL key; LoadSortOptions defines only one, which keeps
            // each division's rows together in ranking order as the group sections and
            // DetailFormat need.
            var order = new List<string>
            {
                ReportOption.SortOption.Key,
            };

            // The HCTeam subquery takes the lowest and highest participant IDs of each two-player
            // team, and p1 and p2 turn those into "Last, First Middle" names for TeamName.
            QueryHelper.Load(columns, @"FROM OrganizedBowling ob 
                INNER JOIN OBSession s ON ob.ID = s.OrganizedBowlingID 
                INNER JOIN TrnEvent e  ON s.ID = e.OBSessionID 
                INNER JOIN TrnDivision d ON e.ID = d.TrnEventID 
                LEFT OUTER JOIN TrnTeam AS TrnTeams_1 ON d.ID = TrnTeams_1.HandicappedDivisionID 
                LEFT OUTER JOIN TrnTeam AS TrnTeams_2 ON d.ID = TrnTeams_2.ScratchDivisionID 
                LEFT OUTER JOIN TrnEntry AS TrnEntries_1 ON TrnTeams_1.TrnEntryID = TrnEntries_1.ID 
                LEFT OUTER JOIN TrnEntry AS TrnEntries_2 ON TrnTeams_2.TrnEntryID = TrnEntries_2.ID
                LEFT OUTER JOIN Person Person1 ON Person1.ID = TrnEntries_1.EntryContactID
                LEFT OUTER JOIN Person Person2 ON Person2.ID = TrnEntries_2.EntryContactID

                LEFT OUTER JOIN Center c on c.ID = TrnEntries_1.CenterID
                	Left outer join (
							Select t.id as TeamID, Min(tp.ID) as FirstTeamParticipantID, Max(tp.ID) as SecondTeamParticipantID 
						from TrnRosterParticipant rp
						  inner join TrnTeam t on t.TrnEntryID = rp.TrnEntryID 
						  inner join TrnTeamParticipant tp on tp.TrnTeamID = t.ID
								 and  tp.TrnRosterParticipantID  = rp.ID
						  inner join TrnEvent e on e.id =t.TrnEventID 
						  inner join Person p on p.ID = rp.PersonID 
						  Where e.PlayersPerTeam = 2
						Group by t.id
					 ) HCTeam on HCTeam.TeamID = COALESCE(TrnTeams_1.ID, TrnTeams_2.ID)   

	left outer join ( select tp.id,p.LastName+', '+p.FirstName+' '+ISNULL(p.MiddleInit, '') as pName from person p 
							inner join TrnRosterParticipant rp on rp.PersonID = p.ID 
							inner join TrnTeamParticipant tp on tp.TrnRosterParticipantID = rp.id  ) p1 on p1.ID = HCTeam.FirstTeamParticipantID  
	left outer join ( select tp.id,p.LastName+', '+p.FirstName+' '+ISNULL(p.MiddleInit, '') as pName from person p 
							inner join TrnRosterParticipant rp on rp.PersonID = p.ID 
							inner join TrnTeamParticipant tp on tp.TrnRosterParticipantID = rp.id  ) p2 on p2.ID = HCTeam.SecondTeamParticipantID"
                , filters, order, group);

            // Runs the SQL built above and binds the result as the report's data.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }
      

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.EnableSelectionCriteria = true;
            ReportOption.ShowSelectionCriteria = true;
        }

        private void LoadSortOptions()
        {
            // A single sort choice, labelled "Event, Division", ordering by players per team
            // descending, then event, division and ranking.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>> { 
				new KeyValuePair<string, string>("e.PlayersPerTeam desc, e.Type, e.Name, e.ID, d.Name, d.ID, TrnTeams_1.HandicappedRanking, TrnTeams_2.ScratchRanking", "Event, Division"),
				
			};
        }

        private void GetSelectionCriteriaDisplay()
        {
            // The subtitle shows the selected tournament.
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
            ReportOption.SubTitle = _tournamentFilter.Tournament;
        }

        private void GroupHeaderDivisionFormat(object sender, EventArgs e)
        {
            // Shows the Hcap heading and the detail Hcap value only when the filter's Handicap
            // option is set; because this runs per division header, the setting stays in force for
            // that division's detail rows.
            lblHcap.Visible = _tournamentFilter.Handicap;
            txtHcap.Visible = _tournamentFilter.Handicap;
        }

        /// <summary>
        /// Computes textPlace, which has no DataField, using standard competition ranking within a
        /// division. Example with scores 250, 250, 240 in one division: row one resets to place 1
        /// with teamScore 250; row two makes place 2, matches 250 and prints ranck 1; row three
        /// makes place 3, differs, sets ranck 3 and prints 3. Expects DivisionID and TotalScore to
        /// hold integer values.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            if (divisionID != 0)
            {
                // Same division as the previous row, so continue counting.
                if (divisionID == Convert.ToInt64(Fields["DivisionID"].Value.ToString()))
                {
                    place = place + 1;
                    if (teamScore == Convert.ToInt32(Fields["TotalScore"].Value.ToString()))
                    {
                        textPlace.Text = ranck.ToString();
                    }
                    else
                    {
                        ranck = place;
                        textPlace.Text = place.ToString();
                        teamScore = Convert.ToInt32(Fields["TotalScore"].Value.ToString());
                    }
                    
                }
                else
                {
                    ranck = 1;
                    place = 1;
                    textPlace.Text = "1";
                    divisionID = Convert.ToInt64(Fields["DivisionID"].Value.ToString());
                    teamScore = Convert.ToInt32(Fields["TotalScore"].Value.ToString());
                }
            }
            else
            {
                ranck = 1;
                place = 1;
                textPlace.Text = "1";
                divisionID = Convert.ToInt64(Fields["DivisionID"].Value.ToString());
                teamScore = Convert.ToInt32(Fields["TotalScore"].Value.ToString());
            }
        }
        #region OutputOptions
        private void InitializeOutputOptions()
        {
            // Clears any stocks before adding one, so this report offers exactly one paper stock.
            OutputOptions.Stocks.Clear();
            OutputOptions.Stocks.Add(new StandardThreeGamePaperStock());
        }

        #endregion

        /// <summary>
        /// Only forwards to the base class disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

       
    }
}
