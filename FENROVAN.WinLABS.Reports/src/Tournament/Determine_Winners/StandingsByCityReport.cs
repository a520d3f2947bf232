/*
 * Builds a tournament standings report split by city. LoadData queries every ranked team in each
 * division, counts the teams per division to work out a cutoff place to cash, and gives each row a
 * division-wide place and a rank that allows ties. It then re-sorts the rows by city, so each city
 * prints on its own page. The designer groups rows by PeronEntryContactAddress and then by
 * TrnDivisionID. The format handlers fill text per row, per division and per page. detail_Format
 * writes divisionID and GroupFooter1Format reads it back to find that division's cutoff in
 * divisionLowScoreTocase, which LoadData fills at ReportStart before any section formats.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Resources;

using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;
using PageOrientation = GrapeCity.ActiveReports.Document.Section.PageOrientation;

namespace FENROVAN.WinLABS.Reports.Tournament.Determine_Winners
{
    [ReportInfo(
       RootCategory = "Tournament",
       ReportCategory = "Determine Winners",
       ReportName = "Standings By City",
       ReportPath = "FENROVAN.WinLABS.Reports.Tournament.Determine_Winners.StandingsByCityReport",
       Title = "Current Standings By City for",
       SortOrder = 1,
       Status = 0)]


    /// <summary>
    /// Summary description for StandingsByCityReport.
    /// </summary>
    public partial class StandingsByCityReport : ReportBase
    {
        private readonly TournamentFilter _tournamentFilter;
        /// <summary>
        /// Previous row's division. LoadData uses it to detect division changes and leaves it at
        /// the last division. detail_Format then overwrites it on every row for GroupFooter1Format.
        /// </summary>
        long divisionID=0;
        /// <summary>
        /// Division of the previous row during the ranking pass in LoadData. 0 means no row has
        /// been ranked yet.
        /// </summary>
        long detailDivisionID=0;
        
       
        /// <summary>
        /// Working values shared by LoadData's passes. GroupFooter1Format also reuses them to build
        /// its message, so they hold meaning only within the step that last set them.
        /// </summary>
        int divisionBowlerRank;
        int divisionBowlerPlace;
        long divisionBowlerScore;
        /// <summary>
        /// One cutoff entry per division change seen in LoadData. Lookups use First, so the
        /// earliest entry with a matching division wins.
        /// </summary>
        private List<DivisionLowScoreTocase> divisionLowScoreTocase = new List<DivisionLowScoreTocase>();
        

        public StandingsByCityReport(string connectionString)
        {
            InitializeComponent();
            // Runs alongside the designer's empty StandingsByCityReport_ReportStart, which is also
            // wired to ReportStart.
            ReportStart += StandingsByCityReportStart;
            _tournamentFilter = new TournamentFilter(TournamentFilterMode.Standard);
            // Must come after _tournamentFilter is created, because InitializeTournamentFilter
            // configures that filter and adds it to ReportFilters.
            InitializeReport(connectionString);
        }

        private void StandingsByCityReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();

            LoadPageSettings(PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(pageHeader);

            // LoadData reads the filter's current selections, so it runs at report start rather
            // than in the constructor.
            LoadData();

            LoadFooter(pageFooter, 0.0f);
            if (_tournamentFilter.Sponsor)
            {
                label7.Visible = true;
            }
            else
            {
                label7.Visible = false;
            }
            // The handicap layout adds the Hcap column and swaps the wide From box, its label and
            // its underline for the narrower set beside Hcap. Both From boxes receive the same
            // text in detail_Format, so only visibility decides which one prints.
            if (_tournamentFilter.Handicap)
            {
                label5.Visible = true;
                line1.Visible = true;
                txtHandicap.Visible = true;
                label8.Visible = true;
                line2.Visible = true;
                txtAddressFrom1.Visible = true;
                label6.Visible = false;
                reportLine6.Visible = false;
                txtAddressFrom.Visible = false;
            }
            else
            {
                label5.Visible = false;
                line1.Visible = false;
                txtHandicap.Visible = false;
                label8.Visible = false;
                line2.Visible = false;
                txtAddressFrom1.Visible = false;
                label6.Visible = true;
                reportLine6.Visible = true;
                txtAddressFrom.Visible = true;
            }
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
            _tournamentFilter.ShowTournament = true;
            _tournamentFilter.ShowEvents = true;
            _tournamentFilter.ShowDivisions = true;
            // Of the three paid-team flags, only IsOnlyPaidTeams is checked by LoadData to add the
            // paid-fee condition.
            _tournamentFilter.ShowOnlyPaidTeams = true;
            _tournamentFilter.IsOnlyPaidTeams = true;
            _tournamentFilter.OnlyPaidTeams = true;
            _tournamentFilter.ShowSponsor = false;
            _tournamentFilter.ShowHandicap = true;
            _tournamentFilter.ShowNumberOfPlaces = true;
            _tournamentFilter.ShowOrigin = true;
            // With CityOrigin set, detail_Format prints the contact's city and state as the
            // origin. Otherwise it prints the center name.
            _tournamentFilter.CityOrigin = true;
            ReportFilters.Add(_tournamentFilter);
        }

        private void LoadData()
        {
            // A team joins a division either as its handicapped team (TrnTeam_1) or as its scratch
            // team (TrnTeam_2). Each CASE takes the handicapped side's value when present and
            // otherwise the scratch side's. For the handicapped side, TotalScore is the scratch
            // score plus the handicap. The last four columns are integer placeholders that
            // LoadData fills in afterwards.
            var queryFields = new List<string>
								  {
                                      "c.Name as CenterName ",
                                      "e.ID as EventNameID",
                                      "e.Name",
                                      "e.PlayersPerTeam",
                                      "e.Type",
                                      "e.Name + ', ' + d.Name AS EventTitelName",
                                      "d.ID AS TrnDivisionID",
                                      "d.Name", 
                                      "d.ChoiceNumber",
                                      "d.Type AS TrnDivisionType", 
                                      "d.PayoutRatio",
                                      "d.PrizeFundType",
                                      "d.ManualPrizeFundSize",
                                      "TrnTeam_1.HandicappedRanking",
                                      "TrnTeam_1.Handicap",
                                      "TrnEntry_1.LocalAssociationID",
                                      "TrnEntry_1.CenterID",
                                      "TrnTeam_2.ScratchRanking",
                                      "TrnEntry_2.LocalAssociationID",
                                      "TrnEntry_2.CenterID",
                                      "case when  TrnTeam_1.ID is not null then TrnTeam_1.ID when TrnTeam_1.ID is null then TrnTeam_2.ID end as PersonTeamID",
                                      "case when TrnTeam_1.Name is not null then TrnTeam_1.Name when TrnTeam_1.Name is null then TrnTeam_2.Name end as TeamName",
                                      "case when TrnEntry_1.SponsorName is not null then TrnEntry_1.SponsorName when TrnEntry_1.SponsorName is null then TrnEntry_2.SponsorName end as SponsorName",
                                      "EntryContactAddress.City +', '+EntryContactAddress.State as PeronEntryContactAddress",
                                      "case when TrnTeam_1.ScratchScore is not null then TrnTeam_1.ScratchScore+TrnTeam_1.Handicap  when TrnTeam_1.ScratchScore is null then TrnTeam_2.ScratchScore end as TotalScore",
                                      "case when TrnEntry_1.EntryNumber is not null then TrnEntry_1.EntryNumber when TrnEntry_1.EntryNumber is null then TrnEntry_2.EntryNumber end as EntryNumber",
                                      "dbo.fn_GetTeamNameLastAndFirst(case when TrnTeam_1.ID is not null then TrnTeam_1.ID when TrnTeam_1.ID is null then TrnTeam_2.ID end) AS PersonName",
                                      "TrnTeam_1.PaidHandicappedFee",
                                      "TrnTeam_2.PaidScratchFee",
                                      "convert (int,'') as Rank",
                                      "convert (int,'') as Place",
                                      "convert (int,'') as PlaceToCash",
                                      "convert (int,'') as ScoreToCash"
									};

            var filterFields = _tournamentFilter.GetFilterList();
            // Keeps only teams that have a ranking and a non-zero score on at least one side.
            filterFields.Add("((TrnTeam_1.HandicappedRanking <> 0) OR(TrnTeam_2.ScratchRanking <> 0)) AND((TrnTeam_1.ScratchScore <> 0) OR(TrnTeam_2.ScratchScore <> 0))");
            if (_tournamentFilter.IsOnlyPaidTeams)
            {
                filterFields.Add("((TrnTeam_1.PaidHandicappedFee<>0) OR (TrnTeam_2.PaidScratchFee<>0))");
            }
            // Groups on every plain table column selected, so the query returns one row per team
            // and entry combination.
            var groupByFields = new List<string> { "c.Name", "e.ID", "e.Name", "e.PlayersPerTeam", "e.Type", "d.ID", "d.Name", "d.ChoiceNumber", "d.Type", "d.PayoutRatio", "d.PrizeFundType", "d.ManualPrizeFundSize", "TrnTeam_1.ID", "TrnTeam_1.Name", "TrnTeam_1.HandicappedRanking", "TrnTeam_1.ScratchScore", "TrnTeam_1.Handicap", "TrnEntry_1.EntryNumber", "TrnEntry_1.EntryContactID", "TrnEntry_1.SponsorName", "TrnEntry_1.LocalAssociationID", "TrnEntry_1.CenterID", "TrnTeam_2.ID", "TrnTeam_2.Name", "TrnTeam_2.ScratchRanking", "TrnTeam_2.ScratchScore", "TrnEntry_2.EntryNumber", "TrnEntry_2.EntryContactID", "TrnEntry_2.SponsorName", "TrnEntry_2.LocalAssociationID", "TrnEntry_2.CenterID ", "EntryContactAddress.City", "EntryContactAddress.State", "TrnTeam_1.PaidHandicappedFee", "TrnTeam_2.PaidScratchFee"};

            // Both passes below assume all rows of a division are adjacent. The selected sort key
            // has to keep them together.
            var sortFields = new List<string> { ReportOption.SortOption.Key };

            QueryHelper.Load(queryFields, @"FROM ((((((OrganizedBowling as ob 
                                            INNER JOIN OBSession as s
                                              ON ob.ID = s.OrganizedBowlingID
                                            LEFT JOIN center as c on c.ID = s.CenterID )
                                            INNER JOIN TrnEvent as e
                                              ON s.ID = e.OBSessionID)
                                            INNER JOIN TrnDivision as d
                                              ON e.ID = d.TrnEventID)
                                            LEFT OUTER JOIN TrnTeam AS TrnTeam_1
                                              ON d.ID = TrnTeam_1.HandicappedDivisionID)
                                            LEFT OUTER JOIN TrnTeam AS TrnTeam_2
                                              ON d.ID = TrnTeam_2.ScratchDivisionID)
                                            LEFT OUTER JOIN TrnEntry AS TrnEntry_1
                                              ON TrnTeam_1.TrnEntryID = TrnEntry_1.ID)
                                            LEFT OUTER JOIN TrnEntry AS TrnEntry_2
                                              ON TrnTeam_2.TrnEntryID = TrnEntry_2.ID
                                            inner join Person as EntryContactAddress on 
                                            EntryContactAddress.ID  =  (case when TrnEntry_1.EntryContactID is not null then TrnEntry_1.EntryContactID when TrnEntry_1.EntryContactID is null then TrnEntry_2.EntryContactID end)
                                            ", filterFields, sortFields, groupByFields);

            var data = DataHelper.LoadData(ConnectionString, QueryHelper.ToString()); 
            // Settings of the division being counted. They are applied only when that division
            // ends, either at the next division change or after the loop.
            decimal divisionPayoutRatio=0;
            string divisionPrizeFundType=null;
            long ManualPrizeFundSize = 0;
            foreach (DataRow row in data.Rows)
            {
                // A new division closes the previous one by recording its cutoff place. On the
                // first row, nothing has been counted yet and the prize fund type is still null.
                if (divisionID != Convert.ToInt64(row["TrnDivisionID"]))
                {
                    if(divisionPrizeFundType=="A")
                    {
                        if (divisionID != 0)
                        {
                            if (divisionPayoutRatio != 0)
                            {
                                 // Prize fund type A pays a share of the field. For example, 10
                                 // teams at ratio 4 give 2.5, which rounds to even as 2. At ratio
                                 // 3 they give 3.33, which rounds to 3.
                                 decimal divisionRanck = Math.Round(divisionBowlerPlace / divisionPayoutRatio, MidpointRounding.ToEven);
                                    divisionLowScoreTocase.Add(new DivisionLowScoreTocase(divisionID, divisionRanck, 0));
                            }
                            else
                            {
                                divisionLowScoreTocase.Add(new DivisionLowScoreTocase(divisionID, divisionBowlerPlace, 0));
                            }
                        }

                    }
                    else
                    {
                        // Any other prize fund type uses the manual prize fund size as the cutoff
                        // place when it is set. Otherwise every counted team cashes.
                        if (ManualPrizeFundSize != 0)
                        {
                                divisionLowScoreTocase.Add(new DivisionLowScoreTocase(divisionID, ManualPrizeFundSize, 0));
                        }
                        else
                        {
                            divisionLowScoreTocase.Add(new DivisionLowScoreTocase(divisionID, divisionBowlerPlace, 0));

                        }
                    }
                    // divisionBowlerPlace counts the rows of the current division.
                    divisionBowlerPlace = 1;
                }else{ 
                    divisionBowlerPlace++;
                }
                  
                divisionID = Convert.ToInt64(row["TrnDivisionID"]);
                // These values come from the current row and describe the division now being
                // counted.
                divisionPayoutRatio = Convert.ToInt32(row["PayoutRatio"]);
                divisionPrizeFundType = Convert.ToString(row["PrizeFundType"]);
                ManualPrizeFundSize = row.IsNull("ManualPrizeFundSize") ? 0 : Convert.ToInt64(row["ManualPrizeFundSize"]);
            }

            // The loop records a division only when the next one starts, so the last division is
            // closed here with the same rules.
            if (divisionPrizeFundType == "A")
            {
                if (divisionPayoutRatio != 0)
                {
                    decimal divisionRanck = Math.Round(divisionBowlerPlace / divisionPayoutRatio, MidpointRounding.ToEven);
                    divisionLowScoreTocase.Add(new DivisionLowScoreTocase(divisionID, divisionRanck, 0));
                }
                else
                {
                    divisionLowScoreTocase.Add(new DivisionLowScoreTocase(divisionID, divisionBowlerPlace, 0));
                }
            }
            else
            {
                if (ManualPrizeFundSize != 0)
                {
                    divisionLowScoreTocase.Add(new DivisionLowScoreTocase(divisionID, ManualPrizeFundSize, 0));
                }
                else
                {
                    divisionLowScoreTocase.Add(new DivisionLowScoreTocase(divisionID, divisionBowlerPlace, 0));

                }
            }

            // Lets the loop below write the placeholder columns.
            foreach (DataColumn dc in data.Columns)
            {
                dc.ReadOnly = false;
            }
            // Ranking pass. Place counts rows within the division. Rank copies Place unless the
            // score equals the previous row's score. For example, scores 900, 880, 880, 850 give
            // places 1, 2, 3, 4 and ranks 1, 2, 2, 4.
            foreach (DataRow dr in data.Rows)
            {
                
                if (detailDivisionID != 0)
                {
                        if (detailDivisionID.ToString() == dr["TrnDivisionID"].ToString())
                        {
                            divisionBowlerPlace = divisionBowlerPlace + 1;
                            // Compares the scores as text and only against the immediately
                            // previous row, so equal scores count as a tie only when they are
                            // adjacent.
                            if (divisionBowlerScore.ToString() == dr["TotalScore"].ToString())
                            {
                                dr["Place"] = divisionBowlerPlace;
                                dr["Rank"] = divisionBowlerRank;
                            }
                            else
                            {
                                dr["Place"] = divisionBowlerPlace;
                                divisionBowlerRank = divisionBowlerPlace;
                                dr["Rank"] = divisionBowlerRank;
                                //previous means for the user scores
                                divisionBowlerScore = Convert.ToInt64(dr["TotalScore"].ToString());
                            }
                        }
                    else
                    {
                        divisionBowlerRank = 1;
                        divisionBowlerPlace = 1;
                        dr["Place"] = divisionBowlerRank;
                        dr["Rank"] = divisionBowlerRank;
                        detailDivisionID = Convert.ToInt64(dr["TrnDivisionID"].ToString());
                        divisionBowlerScore = Convert.ToInt64(dr["TotalScore"].ToString());
                    }
                }
                else
                {
                        divisionBowlerRank = 1;
                        divisionBowlerPlace = 1;
                        dr["Rank"] = divisionBowlerRank;
                        dr["Place"] = divisionBowlerRank;

                        detailDivisionID = Convert.ToInt64(dr["TrnDivisionID"].ToString());
                        divisionBowlerScore = Convert.ToInt64(dr["TotalScore"].ToString());

                    
                }
                long divisionId = Convert.ToInt64(dr["TrnDivisionID"].ToString());
                //To Find the Low Score to cash
                if (divisionBowlerPlace  == Convert.ToInt32(divisionLowScoreTocase.First(ds => ds.Division== divisionId).DivisionRanck))
                {
                    divisionLowScoreTocase.First(ds => ds.Division == divisionId).DivisionScoreToCash = Convert.ToInt64(dr["TotalScore"].ToString());
                }
            }
            // Copies each division's cutoff place and score onto all of its rows as PlaceToCash
            // and ScoreToCash.
            foreach (DataRow dr in data.Rows)
            {
                long divisionId = Convert.ToInt64(dr["TrnDivisionID"].ToString());
                dr["PlaceToCash"] = divisionLowScoreTocase.First(ds => ds.Division == divisionId).DivisionRanck;
                dr["ScoreToCash"] = divisionLowScoreTocase.First(ds => ds.Division == divisionId).DivisionScoreToCash;
            }
            
            // Clears the row states so the copied table holds the new values as unchanged rows.
            data.AcceptChanges();

            // Reorders the rows by city and state, then by team size, to match the city grouping.
            // Place and Rank stay division-wide, so a city page shows each team's overall
            // standing.
            var dataView = new DataView(data);
            dataView.Sort = "PeronEntryContactAddress,PlayersPerTeam DESC";
            
            var reportData = dataView.ToTable();
            DataSource = reportData;
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.ShowSubTitle = false;
            ReportOption.ShowSelectionCriteria = true;
        }

        private void LoadSortOptions()
        {
            // The only sort option orders by event, then division, then the team rankings. This
            // order keeps each division's rows adjacent, as LoadData needs.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                           {
                                               new KeyValuePair<string, string>("e.PlayersPerTeam DESC, e.Type, e.Name, e.ID, d.Name, d.ID, TrnTeam_1.HandicappedRanking, TrnTeam_2.ScratchRanking", "Event, Division")
                                           };
        }

        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
            ReportOption.SubTitle = _tournamentFilter.Tournament;
            
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // When a number of places is set, a row prints only if its Place, read from the
            // Place-bound text box, is within that number.
            if (_tournamentFilter.NumberOfPlaces.HasValue)
            {
                if (_tournamentFilter.NumberOfPlaces >= Convert.ToInt32(textBoxEntryNumber.Text) && _tournamentFilter.NumberOfPlaces.HasValue)
                {
                    detail.Visible = true;
                }
                else
                {
                    detail.Visible = false;
                }
            }
            else
            {
                detail.Visible = true;

            }
           
            // Two-player teams show the name built by dbo.fn_GetTeamNameLastAndFirst. Other team
            // sizes show the team name.
            if (Fields["PlayersPerTeam"].Value.ToString() == "2")
            {
                txtTeamName.Text = Fields["PersonName"].Value.ToString();
            }else{
                txtTeamName.Text = Fields["TeamName"].Value.ToString();
            } 
            // Detail rows format before their group footer, so GroupFooter1Format sees the
            // division of the group just printed.
            divisionID = Convert.ToInt64(Fields["TrnDivisionID"].Value);

            if (_tournamentFilter.CityOrigin)
            {
                txtAddressFrom.Text = Fields["PeronEntryContactAddress"].Value.ToString();
                txtAddressFrom1.Text = Fields["PeronEntryContactAddress"].Value.ToString();
            }
            else
            {
                txtAddressFrom.Text = Fields["CenterName"].Value.ToString();
                txtAddressFrom1.Text = Fields["CenterName"].Value.ToString();
               
            }
            bool paidHandicappedFee;
            bool paidScratchFee;
            // A value whose text does not parse as a boolean, such as an empty DBNull, counts as
            // unpaid.
            bool.TryParse(Fields["PaidHandicappedFee"].Value.ToString(), out paidHandicappedFee); 
            bool.TryParse(Fields["PaidScratchFee"].Value.ToString(), out paidScratchFee);  
            
            // An asterisk marks a team that has paid neither the handicapped fee nor the scratch
            // fee.
            if (paidHandicappedFee || paidScratchFee)
            {
                txtStar.Text = " ";
            }
            else
            {
                txtStar.Text = "*";
            }
        }

        private void groupHeader1_Format(object sender, EventArgs e)
        {
            // This tests the division's Type column, which is separate from the PrizeFundType
            // column used in LoadData.
            if (Fields["TrnDivisionType"].Value.ToString() == "A")
            {
                txtEventName.Text = Fields["EventTitelName"].Value + ", Handicapped";
            }
            else
            {
                txtEventName.Text = Fields["EventTitelName"].Value + ", Scratch";
            }
        }

        private void GroupFooter1Format(object sender, EventArgs e)
        {  
                // Looks up the cutoff for the division set by the last detail row. For example, a
                // cutoff of 2 where place 2 scored 870 prints "The lowest rank to cash is 2 with a
                // score of 870."
                divisionBowlerPlace = Convert.ToInt32(divisionLowScoreTocase.First(ds => ds.Division == divisionID).DivisionRanck);
                divisionBowlerScore = Convert.ToInt32(divisionLowScoreTocase.First(ds => ds.Division == divisionID).DivisionScoreToCash);

                txtLowScoreTocase.Text = "The lowest rank to cash is " + divisionBowlerPlace + " with a score of " + divisionBowlerScore + ".";
            
        }

        /// <summary>
        /// Wired in InitializeComponent. The report's work happens in the handlers above.
        /// </summary>
        private void StandingsByCityReport_FetchData(object sender, FetchEventArgs eArgs)
        {

        }

        private void StandingsByCityReport_ReportStart(object sender, EventArgs e)
        {

        }

        private void reportHeader1_Format(object sender, EventArgs e)
        {

        }

        private void pageHeader_Format(object sender, EventArgs e)
        {
            // Appends the current row's city and state to the title, since each city starts a new
            // page. This expects the page header to contain a TextBox named labelTitle. The
            // designer adds none, so it has to be present after LoadHeader(pageHeader).
            string title = ReportOption.Title + " " + Fields["PeronEntryContactAddress"].Value;
            TextBox txtField = (TextBox)pageHeader.Controls["labelTitle"];
            txtField.Text = title;
            
        }

        /// <summary>
        /// Cutoff record for one division. DivisionRanck is the lowest place that cashes.
        /// DivisionScoreToCash is the total score at that place, or 0 if no row reached that place.
        /// </summary>
        private class DivisionLowScoreTocase
        {
            public DivisionLowScoreTocase(long division, decimal divisionRanck, long divisionScoreToCash)
            {
                Division = division;
                DivisionRanck = divisionRanck;
                DivisionScoreToCash = divisionScoreToCash;
            }

            public long Division { get; set; }

            public decimal DivisionRanck { get; set; }

            public long DivisionScoreToCash { get; set; }
        }

    }
}
