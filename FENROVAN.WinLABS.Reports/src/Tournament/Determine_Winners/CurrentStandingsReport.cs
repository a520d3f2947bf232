/*
 * Builds a tournament standings report that lists each division's teams with their place, name,
 * entry number, score, origin and sponsor, and prints the lowest score that still wins a prize.
 * The constructor sets up the tournament filter, the report options and the sort option. When the
 * report starts, the handler loads the header, data and footer, then shows or hides the sponsor
 * and handicap columns. LoadData runs one grouped SQL query and walks the sorted rows once to
 * record a cutoff rank per division. It then binds the table as the data source. As rows print,
 * detail_Format works out places with ties and compares its own running row count with that
 * division's cutoff, while groupHeader1_Format titles each division group.
 */
namespace FENROVAN.WinLABS.Reports.Tournament.Determine_Winners
{
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Collections.Generic;
    using FENROVAN.WinLABS.Reporting.Common;
    using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
    using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
    using FENROVAN.WinLABS.Reports.Entities;
    using System.Linq;
    /// <summary>
    /// Registers the report under the Tournament root and the Determine Winners category as an
    /// active report. ReportPath is the same string as this class's namespace and name.
    /// </summary>
    [ReportInfo(RootCategory = "Tournament",
        ReportCategory = "Determine Winners",
        ReportName = "Current Standings",
        ReportPath = "FENROVAN.WinLABS.Reports.Tournament.Determine_Winners.CurrentStandingsReport",
        Title = "Current Standings",
        SortOrder = 0,
        Status = ReportStatus.Active)]
    public class CurrentStandingsReport : ReportBase
    {
        /// <summary>
        /// Holds one division's cutoff rank: the place at or above which a team wins prize money.
        /// LoadData builds these, and detail_Format compares each row's running serial against
        /// them.
        /// </summary>
        private class DivisionLowScoreTocase
        {
            /// <summary>
            /// The rank is a decimal because the type "A" cutoff comes from Math.Round on a decimal
            /// division. The other cutoffs are whole counts, which convert to decimal implicitly.
            /// </summary>
            public DivisionLowScoreTocase(long division, decimal divisionRanck)
            {
                this.Division = division;
                this.DivisionRanck = divisionRanck;
            }
            public long Division
            {
                get;
                set;
            }
            /// <summary>
            /// detail_Format reads this through Convert.ToInt32 before comparing it with the row
            /// count, so only its integer value matters there.
            /// </summary>
            public decimal DivisionRanck
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Created once in the constructor and added to ReportFilters. Its Sponsor, Handicap,
        /// NumberOfPlaces, CityOrigin and IsOnlyPaidTeams values are read both when the query is
        /// built and while rows format, so it carries the user's choices into both the SQL and the
        /// layout.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;
        /// <summary>
        /// The division of the previous row during LoadData's pass, with 0 meaning no row has been
        /// seen yet. After the loop it holds the last division, which is why the final cutoff block
        /// can use it without reading a row.
        /// </summary>
        long divisionID;
        /// <summary>
        /// The division of the previous detail row while the report formats. LoadData resets it to
        /// 0, so the first formatted row always takes the starting branch in detail_Format.
        /// </summary>
        long detailDivisionID;
        /// <summary>
        /// Shared by LoadData and detail_Format. LoadData leaves it at the last division's row
        /// count. detail_Format resets it to 1 on the first row, because detailDivisionID is still
        /// 0 at that point.
        /// </summary>
        int divisionBowlerSerial;
        /// <summary>
        /// The place printed for the current run of equal scores. Teams that tie all get the place
        /// of the first team in the run.
        /// </summary>
        int divisionBowlerPlace;
        /// <summary>
        /// The total of the first team in the current run of equal scores. A new run starts in
        /// detail_Format when a row's total, as text, differs from this value.
        /// </summary>
        long divisionBowlerScore;

        /// <summary>
        /// Holds one entry per division, added in the order the divisions appear. detail_Format
        /// looks entries up with First, so if one division id were added twice, the earlier entry
        /// would be the one used.
        /// </summary>
        private List<DivisionLowScoreTocase> divisionLowScoreTocase = new List<DivisionLowScoreTocase>();

        public CurrentStandingsReport(string connectionString)
        {
            InitializeComponent();
            // Layout and data are loaded when the report starts, not in the constructor. This way
            // the filter values the user picked are already set.
            ReportStart += CurrentStandingsReportStart;

            // Must exist before InitializeReport runs, because InitializeTournamentFilter sets its
            // flags and adds it to ReportFilters.
            _tournamentFilter = new TournamentFilter(TournamentFilterMode.OnLane, TournamentFilterMode.OnLane);

            InitializeReport(connectionString);
        }

        void CurrentStandingsReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            LoadPageSettings(PageOrientation.Portrait, .25F, SupportedFonts.TimesNewRoman, .17F);
            LoadHeader(pageHeader);
            // LoadData clears the cutoff list and zeroes every counting field before it reads
            // rows, so a report that starts again does not reuse places or cutoffs from an earlier
            // run.
            LoadData();
            LoadFooter(pageFooter);

            // The sponsor column's header, underline and field are shown or hidden together.
            if (_tournamentFilter.Sponsor)
            {
                label7.Visible = true;
                reportLine7.Visible = true;
                txtSponsorName.Visible = true;
            }
            else
            {
                label7.Visible = false;
                reportLine7.Visible = false;
                txtSponsorName.Visible = false;
            }

            // With handicap on, a Hcap column takes the left part of the origin area and a
            // narrower origin column follows it. With handicap off, the wider origin column is
            // used. Exactly one origin column is visible.
            if (_tournamentFilter.Handicap)
            {
                label5.Visible = true;
                line1.Visible = true;
                txtHandicap.Visible = true;

                label8.Visible = true;
                line2.Visible = true;
                txtAddressFrom1.Visible=true;

                label6.Visible = false;
                reportLine6.Visible = false;
                txtAddressFrom.Visible=false;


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

        /// <summary>
        /// ConnectionString is stored first because LoadData reads it later to run the query.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;

            LoadReportOptions(Title);

            LoadSortOptions();
            InitializeTournamentFilter();
        }

        /// <summary>
        /// The Show flags make each filter choice available. The value flags set below
        /// (IsOnlyPaidTeams, OnlyPaidTeams, CityOrigin) are the starting selections that the query
        /// and detail_Format read.
        /// </summary>
        private void InitializeTournamentFilter()
        {
            _tournamentFilter.ShowTournament = true;
            _tournamentFilter.ShowEvents = true;
            _tournamentFilter.ShowDivisions = true;
            // Paid-only is on by default. LoadData adds a paid-fee condition only while
            // IsOnlyPaidTeams stays true.
            _tournamentFilter.ShowOnlyPaidTeams = true;
            _tournamentFilter.IsOnlyPaidTeams = true;
            _tournamentFilter.OnlyPaidTeams = true;
            _tournamentFilter.ShowSponsor = true;
            _tournamentFilter.ShowHandicap = true;
            _tournamentFilter.ShowOrigin = true;
            _tournamentFilter.ShowNumberOfPlaces = true;
            // With this default, detail_Format fills the origin column with the entry contact's
            // city and state instead of the center name.
            _tournamentFilter.CityOrigin = true;
            ReportFilters.Add(_tournamentFilter);
        }


        private void LoadData()
        {
            // TrnTeam_1 is the team's row in a handicapped division and TrnTeam_2 its row in a
            // scratch division. Each CASE takes the handicapped value when there is one and
            // otherwise the scratch value.
            var selection = new List<string>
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
                                    "TrnTeam_2.PaidScratchFee"
                                };

            // The filter's own conditions come first. The fixed conditions below are appended to
            // the same list, which QueryHelper.Load receives together with the selection, grouping
            // and sort.
            var filters = _tournamentFilter.GetFilterList();

            // Keeps only teams that have both a ranking and a score in either division kind.
            filters.Add(@"((TrnTeam_1.HandicappedRanking <> 0) OR(TrnTeam_2.ScratchRanking <> 0)) AND((TrnTeam_1.ScratchScore <> 0) OR(TrnTeam_2.ScratchScore <> 0))");
            if (_tournamentFilter.IsOnlyPaidTeams)
            {
                filters.Add(@"((TrnTeam_1.PaidHandicappedFee<>0) OR (TrnTeam_2.PaidScratchFee<>0))");
            }

            // Lists every column that is selected without aggregation, as GROUP BY requires.
            // Changes to the selection must be matched here.
            var groupBy = new List<string>
                              {
                                  "c.Name",
                                  "e.ID",
                                  "e.Name",
                                  "e.PlayersPerTeam",
                                  "e.Type",
                                  "d.ID",
                                  "d.Name",
                                  "d.ChoiceNumber",
                                  "d.Type",
                                  "d.PayoutRatio",
                                  "d.PrizeFundType",
                                  "d.ManualPrizeFundSize",
                                  "TrnTeam_1.ID",
                                  "TrnTeam_1.Name",
                                  "TrnTeam_1.HandicappedRanking",
                                  "TrnTeam_1.ScratchScore",
                                  "TrnTeam_1.Handicap",
                                  "TrnEntry_1.EntryNumber",
                                  "TrnEntry_1.EntryContactID",
                                  "TrnEntry_1.SponsorName",
                                  "TrnEntry_1.LocalAssociationID",
                                  "TrnEntry_1.CenterID",
                                  "TrnTeam_2.ID",
                                  "TrnTeam_2.Name",
                                  "TrnTeam_2.ScratchRanking",
                                  "TrnTeam_2.ScratchScore",
                                  "TrnEntry_2.EntryNumber",
                                  "TrnEntry_2.EntryContactID",
                                  "TrnEntry_2.SponsorName",
                                  "TrnEntry_2.LocalAssociationID",
                                  "TrnEntry_2.CenterID ",
                                  "EntryContactAddress.City",
                                  "EntryContactAddress.State",
                                  "TrnTeam_1.PaidHandicappedFee",
                                  "TrnTeam_2.PaidScratchFee"
                              };

            // Only the key of the selected sort option is passed, and LoadSortOptions offers a
            // single option whose key is the ordered column list. Both the cutoff pass below and
            // detail_Format rely on this order keeping each division's rows together and ordered
            // by ranking.
            var sortOptions = new List<string>{ReportOption.SortOption.Key};
            // The inner join to Person compares against the entry contact id taken from whichever
            // entry is present. A row with no contact id on either side matches nothing and is
            // dropped, and so is a division with no teams. The left join to center keeps sessions
            // without a center, leaving CenterName null.
            QueryHelper.Load(selection,
                @"FROM ((((((OrganizedBowling as ob 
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
                                            ", filters, sortOptions, groupBy);
            // Runs the SQL text that QueryHelper assembled from the selection, FROM clause,
            // filters, sort and grouping.
            DataTable dt = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
            // All counters go back to their starting values here. A divisionID of 0 is the marker
            // the loop uses for "no row yet".
            divisionLowScoreTocase.Clear();
            divisionID = 0;
            detailDivisionID = 0;
            divisionBowlerSerial = 0;
            divisionBowlerPlace = 0;
            divisionBowlerScore = 0;
            var payoutRatio = new decimal(0);
            var prizeFundType = "";
            // A size of 0 stands for "no fixed fund size", which is also what a failed TryParse
            // leaves.
            long PrizeFundSize= 0;
            // Rows arrive sorted by division and then by ranking. Each time the division id
            // changes, the cutoff for the division just finished is recorded, and the row count
            // starts again at 1.
            foreach (DataRow dr in dt.Rows)
            {


                if (divisionID != Convert.ToInt64(dr["TrnDivisionID"]))
                {
                    

                    // prizeFundType and payoutRatio still hold values from the previous row here,
                    // because they are read only at the end of the loop. That makes them the
                    // settings of the division being closed. Reading them earlier would apply the
                    // next division's settings.
                    if (prizeFundType == "A")
                        {
                            // divisionID is 0 only before the first row. For type "A" this skips
                            // recording a division that does not exist.
                            if (divisionID != 0)
                            {
                                if (payoutRatio != 0)
                                {

                                    // The cutoff is the number of teams divided by the payout
                                    // ratio, with halves rounded to even. For example, 20 teams
                                    // with a ratio of 4 give 5, and 10 teams with a ratio of 4
                                    // give 2.5, which rounds to 2.
                                    var divisionSerial = System.Math.Round((divisionBowlerSerial / payoutRatio), MidpointRounding.ToEven); 
                                    divisionLowScoreTocase.Add(new DivisionLowScoreTocase(divisionID, divisionSerial));
                                }
                                else
                                {
                                    // A ratio of 0 would divide by zero, so every team in the
                                    // division counts as cashing.
                                    divisionLowScoreTocase.Add(new DivisionLowScoreTocase(divisionID, divisionBowlerSerial));
                                }
                            }
                        }
                        else
                        {
                            // For any other fund type, the fixed prize fund size is the number of
                            // paid places.
                            if (PrizeFundSize != 0)
                            {
                                divisionLowScoreTocase.Add(new DivisionLowScoreTocase(divisionID, PrizeFundSize));

                            }
                            else
                            {
                                divisionLowScoreTocase.Add(new DivisionLowScoreTocase(divisionID, divisionBowlerSerial));

                            }
                        }
                    // The row that opens a new division is its first row, so the count restarts at
                    // 1 and not at 0. For example, a division with 20 rows reaches 20 by the time
                    // the next division's first row arrives.
                    divisionBowlerSerial = 1;
                    }
                else
                {
                    divisionBowlerSerial++;
                }
                // Updated only after the division-change check, because the check compares against
                // the previous row.
                divisionID = Convert.ToInt64(dr["TrnDivisionID"]);
                
                // TryParse leaves 0 for a DBNull or unreadable ratio, and the division-closing
                // step then treats that division as having no ratio.
                decimal.TryParse(dr["PayoutRatio"].ToString(),out payoutRatio);
                // Convert.ToString turns DBNull into an empty string. That is not "A", so such a
                // division follows the fixed-size rule.
                prizeFundType = Convert.ToString(dr["PrizeFundType"]);
                // TryParse leaves 0 when the value is DBNull or not numeric. A size of 0 means the
                // row count is used instead.
                var rw = dr["ManualPrizeFundSize"];
                long.TryParse(rw.ToString(),out PrizeFundSize);
            }

            // The loop records a division only when the next one starts, so the last division is
            // recorded here with the same rules.
            if (prizeFundType == "A")
            {
                // For example, 7 rows with a ratio of 2 give 3.5, which rounds to even as 4.
                if (payoutRatio != 0)
                {
                    var divisionSerial = System.Math.Round((divisionBowlerSerial / payoutRatio), MidpointRounding.ToEven);
                    divisionLowScoreTocase.Add(new DivisionLowScoreTocase(divisionID, divisionSerial));
                }
                else
                {
                    divisionLowScoreTocase.Add(new DivisionLowScoreTocase(divisionID, divisionBowlerSerial));
                }
            }
            else
            {
                // This block has no divisionID check. When the query returns no rows,
                // prizeFundType is empty and PrizeFundSize is 0, so this branch adds an entry for
                // division 0 with rank 0.
                if (PrizeFundSize != 0)
                {
                    divisionLowScoreTocase.Add(new DivisionLowScoreTocase(divisionID, PrizeFundSize));

                }
                else
                {
                    divisionLowScoreTocase.Add(new DivisionLowScoreTocase(divisionID, divisionBowlerSerial));

                }
            }


            // A DataView with no sort or filter keeps the rows in their query order. The table
            // copied from it is therefore in the same order that the cutoff pass counted.
            dt.AcceptChanges();
            var dv = new DataView(dt);
            var ds = dv.ToTable();

            // The data is bound only after the cutoff list is complete, because detail_Format
            // looks up a division's cutoff for every row it formats.
            DataSource = ds;

            // The footer that carries the "lowest score to cash" line is shown only when that
            // option is on.
            if (!ReportOption.ShowLowToCash)
            {
                // Hiding the footer does not stop detail_Format from setting txtLowScoreTocase.
                // The message is simply not printed.
                groupFooter1.Visible = false;
            }
            else
            {
                groupFooter1.Visible = true;
            }
        }

        /// <summary>
        /// The low-to-cash option starts out on, enabled and visible. LoadData therefore shows
        /// groupFooter1 unless the user turns ShowLowToCash off.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.ShowSubTitle = false;

            ReportOption.ShowLowToCash = true;
            ReportOption.EnableLowToCash = true;
            ReportOption.VisibleLowToCash = true;
            ReportOption.ShowSelectionCriteria = true;
        }


        /// <summary>
        /// Events with more players per team come first. Within a division, rows are ordered by
        /// handicapped ranking and then by scratch ranking, which is the row order the place and
        /// cutoff counting assumes.
        /// </summary>
        private void LoadSortOptions()
        {
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                           {
                                               new KeyValuePair<string, string>("e.PlayersPerTeam DESC, e.Type, e.Name, e.ID,"
                                                                                + " d.Name, d.ID, TrnTeam_1.HandicappedRanking, "
                                                                                + "TrnTeam_2.ScratchRanking", "Event, Division")
                                           };
        }

        /// <summary>
        /// Called first in the start handler. It copies the filter's criteria list and the
        /// tournament text into the report options before the header and data are loaded.
        /// </summary>
        void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
            ReportOption.SubTitle = _tournamentFilter.Tournament;
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // Works out the printed place. Equal totals share a place, and the next different
            // score takes its row position. For example, scores of 300, 290, 290 and 280 print
            // places 1, 2, 2 and 4. This relies on the rows being sorted by ranking within each
            // division.
            if (detailDivisionID != 0)
            {
                // Division ids are compared as text, the stored long against the field value's
                // string form.
                if (detailDivisionID.ToString() == Fields["TrnDivisionID"].Value.ToString())
                {
                    divisionBowlerSerial++;
                    // The scores are compared as text, so the stored score and the field must
                    // format the same way to count as a tie.
                    if (divisionBowlerScore.ToString() == Fields["TotalScore"].Value.ToString())
                    {
                        // For example, with totals 300, 290 and 290, the third row has serial 3
                        // but matches the stored 290, so it prints place 2.
                        textBoxEntryNumber.Text = divisionBowlerPlace.ToString();
                    }
                    else
                    {
                        textBoxEntryNumber.Text = divisionBowlerSerial.ToString();
                        // Convert.ToInt64 throws if TotalScore's text is not a whole number. A
                        // DBNull value, whose text is empty, throws here as well.
                        divisionBowlerScore = Convert.ToInt64(Fields["TotalScore"].Value.ToString());
                        divisionBowlerPlace = divisionBowlerSerial;
                    }
                }
                else
                {
                    // A new division starts the count and the place again at 1.
                    divisionBowlerSerial = 1;
                    divisionBowlerPlace = 1;
                    textBoxEntryNumber.Text = divisionBowlerSerial.ToString();
                    detailDivisionID = Convert.ToInt64(Fields["TrnDivisionID"].Value.ToString());
                    divisionBowlerScore = Convert.ToInt64(Fields["TotalScore"].Value.ToString());
                }
            }
            else
            {
                divisionBowlerSerial = 1;
                divisionBowlerPlace = 1;
                textBoxEntryNumber.Text = divisionBowlerSerial.ToString();
                detailDivisionID = Convert.ToInt64(Fields["TrnDivisionID"].Value.ToString());
                divisionBowlerScore = Convert.ToInt64(Fields["TotalScore"].Value.ToString());
            }

            // Rows whose place is greater than NumberOfPlaces are hidden but still counted.
            // Because tied teams share a place, more rows than NumberOfPlaces can be shown.
            if (_tournamentFilter.NumberOfPlaces != null)
            {
                // Reads back the place just written to textBoxEntryNumber. With NumberOfPlaces 3
                // and places 1, 2, 2, 4, rows one to three show and the fourth is hidden.
                if (_tournamentFilter.NumberOfPlaces >= Convert.ToInt32(textBoxEntryNumber.Text))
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



            // Two-person teams show the players' names from fn_GetTeamNameLastAndFirst instead of
            // the team name.
            if (Fields["PlayersPerTeam"].Value.ToString() == "2")
            {
                // PlayersPerTeam is compared as text. PersonName comes from the SQL function
                // called with the same team id that PersonTeamID selects.
                txtTeamName.Text = Fields["PersonName"].Value.ToString();
            }
            else
            {
                txtTeamName.Text = Fields["TeamName"].Value.ToString();
            }

            long lowestScore;


            var divisionId = Convert.ToInt64(Fields["TrnDivisionID"].Value.ToString());

            // The first row of each division clears the previous division's message. Without this,
            // the footer would repeat it whenever no row in this division reaches the cutoff
            // position.
            if (divisionBowlerSerial == 1)
            {
                txtLowScoreTocase.Text = null;
            }

            // First() throws if no cutoff was recorded for this division. The serial counts every
            // row, including hidden ones, so the cutoff is a row position and not a printed place.
            // Convert.ToInt32 rounds a decimal cutoff to the nearest integer.
            if (divisionBowlerSerial == Convert.ToInt32(divisionLowScoreTocase.First(ds => ds.Division == divisionId).DivisionRanck))
            {
                // With a cutoff of 5, the fifth row's total is printed, so a total of 1234 shows
                // as "The lowest score to cash is 1,234.".
                lowestScore = Convert.ToInt64(Fields["TotalScore"].Value);
                txtLowScoreTocase.Text = "The lowest score to cash is " + lowestScore.ToString("####,###,###") + ".";
            }

            // The origin shows the center name unless the city option is set. In that case it
            // shows the entry contact's city and state. Both origin boxes get the same text,
            // because only one of them is visible.
            if (!_tournamentFilter.CityOrigin)
            {
                txtAddressFrom.Text = Fields["CenterName"].Value.ToString();
                txtAddressFrom1.Text = Fields["CenterName"].Value.ToString();
            }
            else
            {
                txtAddressFrom.Text = Fields["PeronEntryContactAddress"].Value.ToString();
                txtAddressFrom1.Text = Fields["PeronEntryContactAddress"].Value.ToString();
            }


            // TryParse leaves false for DBNull or a value it cannot read, so such rows are marked
            // as unpaid.
            bool paidHandicappedFee;
            bool.TryParse(Fields["PaidHandicappedFee"].Value.ToString(),out paidHandicappedFee);
            bool paidScratchFee;
            bool.TryParse(Fields["PaidScratchFee"].Value.ToString(), out paidScratchFee);

            // A star marks entries with neither fee paid.
            if (paidHandicappedFee || paidScratchFee)
            {
                // A space rather than an empty string is written for paid entries.
                txtStar.Text = " ";
            }
            else
            {
                txtStar.Text = "*";
            }
        }

        /// <summary>
        /// groupHeader1 is keyed on TrnDivisionID, so this handler runs when a division group
        /// begins and reads that group's first row.
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e)
        {
            // A division type of "A" is labelled Handicapped, and any other value Scratch.
            if (Fields["TrnDivisionType"].Value.ToString() == "A")
            {
                txtEventName.Text = Fields["EventTitelName"].Value + ", Handicapped";
            }
            else
            {
                txtEventName.Text = Fields["EventTitelName"].Value + ", Scratch";
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code




        /// <summary>
        /// Designer-created sections and controls. The start handler and the format handlers show,
        /// hide or fill them by these field names.
        /// </summary>
        private PageHeader pageHeader = null;
        private Detail detail = null;
        private PageFooter pageFooter = null;
        /// <summary>
        /// Shows the place computed in detail_Format, not an entry number. Entry numbers go in
        /// txtEntryNum, which is bound to EntryNumber.
        /// </summary>
        private TextBox textBoxEntryNumber;
        private TextBox txtAddressFrom;
        private TextBox txtTeamName;
        private GroupHeader groupHeader1;
        private Label label6;
        private GroupFooter groupFooter1;
        private TextBox txtEntryNum;
        private TextBox txtBowlerTotalScore;
        private Label label3;
        private Label label4;
        private Label label1;
        private Label label2;
        private TextBox txtEventName;
        private Shape shape1;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private Label label7;
        private Line reportLine7;
        private TextBox txtSponsorName;
        private Line reportLine6;
        private Line reportLine4;
        private Line reportLine3;
        private Line reportLine2;
        private Line reportLine1;
        private TextBox txtHandicap;
        private TextBox txtAddressFrom1;
        private Label label5;
        private Label label8;
        private Line line1;
        private Line line2;
        private TextBox txtLowScoreTocase;
        private TextBox txtStar;
        #region Designer

        /// <summary>
        /// Builds the controls and adds the sections in print order: report header, page header,
        /// the division group header, detail, group footer, page footer and report footer. It also
        /// wires the detail and group header Format handlers. The data source set here is replaced
        /// when LoadData assigns the query's table.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrentStandingsReport));
            GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtAddressFrom = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAddressFrom1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHandicap = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxEntryNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTeamName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEntryNum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSponsorName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlerTotalScore = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtStar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportLine6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportLine4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportLine3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportLine2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportLine1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtEventName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportLine7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtLowScoreTocase = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressFrom1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandicap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSponsorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerTotalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLowScoreTocase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtAddressFrom,
            this.txtAddressFrom1,
            this.txtHandicap,
            this.textBoxEntryNumber,
            this.txtTeamName,
            this.txtEntryNum,
            this.txtSponsorName,
            this.txtBowlerTotalScore,
            this.txtStar});
            this.detail.Height = 0.28125F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtAddressFrom
            // 
            this.txtAddressFrom.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtAddressFrom.Height = 0.2F;
            this.txtAddressFrom.Left = 4.408F;
            this.txtAddressFrom.Name = "txtAddressFrom";
            this.txtAddressFrom.Style = "text-align: left; text-justify: auto; white-space: nowrap; ddo-wrap-mode: nowrap" +
    "";
            this.txtAddressFrom.Text = "txtAddressFrom";
            this.txtAddressFrom.Top = 0.015F;
            this.txtAddressFrom.Width = 1.529001F;
            // 
            // txtAddressFrom1
            // 
            this.txtAddressFrom1.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtAddressFrom1.Height = 0.19F;
            this.txtAddressFrom1.Left = 4.821001F;
            this.txtAddressFrom1.Name = "txtAddressFrom1";
            this.txtAddressFrom1.Style = "text-align: left; text-justify: auto; white-space: nowrap; ddo-wrap-mode: nowrap" +
    "";
            this.txtAddressFrom1.Text = "txtAddressFrom1";
            this.txtAddressFrom1.Top = 0.02F;
            this.txtAddressFrom1.Width = 1.118F;
            // 
            // txtHandicap
            // 
            this.txtHandicap.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtHandicap.DataField = "Handicap";
            this.txtHandicap.Height = 0.19F;
            this.txtHandicap.Left = 4.391F;
            this.txtHandicap.Name = "txtHandicap";
            this.txtHandicap.Style = "text-align: left; text-justify: auto";
            this.txtHandicap.Text = "txtHandicap";
            this.txtHandicap.Top = 0.02F;
            this.txtHandicap.Width = 0.3480002F;
            // 
            // textBoxEntryNumber
            // 
            this.textBoxEntryNumber.Height = 0.2F;
            this.textBoxEntryNumber.Left = 0.168F;
            this.textBoxEntryNumber.Name = "textBoxEntryNumber";
            this.textBoxEntryNumber.Style = "text-align: right";
            this.textBoxEntryNumber.Text = "EntryNumber";
            this.textBoxEntryNumber.Top = 0F;
            this.textBoxEntryNumber.Width = 0.372F;
            // 
            // txtTeamName
            // 
            this.txtTeamName.Height = 0.2F;
            this.txtTeamName.Left = 0.606F;
            this.txtTeamName.Name = "txtTeamName";
            this.txtTeamName.Style = "text-align: left";
            this.txtTeamName.Text = "txtTeamName";
            this.txtTeamName.Top = 0F;
            this.txtTeamName.Width = 2.69F;
            // 
            // txtEntryNum
            // 
            this.txtEntryNum.DataField = "EntryNumber";
            this.txtEntryNum.Height = 0.2F;
            this.txtEntryNum.Left = 3.33F;
            this.txtEntryNum.Name = "txtEntryNum";
            this.txtEntryNum.Text = "textEveningPhone";
            this.txtEntryNum.Top = 0F;
            this.txtEntryNum.Width = 0.4200001F;
            // 
            // txtSponsorName
            // 
            this.txtSponsorName.CanGrow = false;
            this.txtSponsorName.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtSponsorName.DataField = "SponsorName";
            this.txtSponsorName.Height = 0.2F;
            this.txtSponsorName.Left = 6.021F;
            this.txtSponsorName.Name = "txtSponsorName";
            this.txtSponsorName.Style = "text-align: left; text-justify: auto; white-space: nowrap; ddo-wrap-mode: nowrap" +
    "";
            this.txtSponsorName.Text = "txtSponsorName";
            this.txtSponsorName.Top = 0F;
            this.txtSponsorName.Width = 1.925F;
            // 
            // txtBowlerTotalScore
            // 
            this.txtBowlerTotalScore.DataField = "TotalScore";
            this.txtBowlerTotalScore.Height = 0.2F;
            this.txtBowlerTotalScore.Left = 3.797F;
            this.txtBowlerTotalScore.Name = "txtBowlerTotalScore";
            this.txtBowlerTotalScore.OutputFormat = resources.GetString("txtBowlerTotalScore.OutputFormat");
            this.txtBowlerTotalScore.Text = "Daytime Phone";
            this.txtBowlerTotalScore.Top = 0.015F;
            this.txtBowlerTotalScore.Width = 0.4410007F;
            // 
            // txtStar
            // 
            this.txtStar.Height = 0.2F;
            this.txtStar.Left = 4.26F;
            this.txtStar.Name = "txtStar";
            this.txtStar.OutputFormat = resources.GetString("txtStar.OutputFormat");
            this.txtStar.Text = null;
            this.txtStar.Top = 0.041F;
            this.txtStar.Width = 0.1109998F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.label6,
            this.label3,
            this.label4,
            this.label1,
            this.label2,
            this.reportLine6,
            this.reportLine4,
            this.reportLine3,
            this.reportLine2,
            this.reportLine1,
            this.txtEventName,
            this.label7,
            this.reportLine7,
            this.label5,
            this.label8,
            this.line1,
            this.line2});
            this.groupHeader1.DataField = "TrnDivisionID";
            this.groupHeader1.Height = 0.54625F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.All;
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape1.Height = 0.21875F;
            this.shape1.Left = 0.06F;
            this.shape1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape1.Top = 0.02F;
            this.shape1.Width = 7.859F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 4.398F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label6.Text = "From";
            this.label6.Top = 0.31F;
            this.label6.Width = 1.548F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 3.33F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label3.Text = "Entry";
            this.label3.Top = 0.31F;
            this.label3.Width = 0.4289998F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.797F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label4.Text = "Score";
            this.label4.Top = 0.31F;
            this.label4.Width = 0.4380002F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.168F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label1.Text = "Place";
            this.label1.Top = 0.31F;
            this.label1.Width = 0.3910002F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.606F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label2.Text = "Team Name ";
            this.label2.Top = 0.31F;
            this.label2.Width = 2.69F;
            // 
            // reportLine6
            // 
            this.reportLine6.Height = 2.384186E-07F;
            this.reportLine6.Left = 4.346087F;
            this.reportLine6.LineWeight = 1F;
            this.reportLine6.Name = "reportLine6";
            this.reportLine6.Top = 0.5099999F;
            this.reportLine6.Width = 1.592913F;
            this.reportLine6.X1 = 5.939F;
            this.reportLine6.X2 = 4.346087F;
            this.reportLine6.Y1 = 0.5100001F;
            this.reportLine6.Y2 = 0.5099999F;
            // 
            // reportLine4
            // 
            this.reportLine4.Height = 1.192093E-07F;
            this.reportLine4.Left = 3.807F;
            this.reportLine4.LineWeight = 1F;
            this.reportLine4.Name = "reportLine4";
            this.reportLine4.Top = 0.5129999F;
            this.reportLine4.Width = 0.4420002F;
            this.reportLine4.X1 = 4.249F;
            this.reportLine4.X2 = 3.807F;
            this.reportLine4.Y1 = 0.513F;
            this.reportLine4.Y2 = 0.5129999F;
            // 
            // reportLine3
            // 
            this.reportLine3.Height = 1.192093E-07F;
            this.reportLine3.Left = 3.33F;
            this.reportLine3.LineWeight = 1F;
            this.reportLine3.Name = "reportLine3";
            this.reportLine3.Top = 0.5129999F;
            this.reportLine3.Width = 0.4420002F;
            this.reportLine3.X1 = 3.772F;
            this.reportLine3.X2 = 3.33F;
            this.reportLine3.Y1 = 0.513F;
            this.reportLine3.Y2 = 0.5129999F;
            // 
            // reportLine2
            // 
            this.reportLine2.Height = 1.788139E-07F;
            this.reportLine2.Left = 0.6010843F;
            this.reportLine2.LineWeight = 1F;
            this.reportLine2.Name = "reportLine2";
            this.reportLine2.Top = 0.5089998F;
            this.reportLine2.Width = 2.692916F;
            this.reportLine2.X1 = 3.294F;
            this.reportLine2.X2 = 0.6010843F;
            this.reportLine2.Y1 = 0.509F;
            this.reportLine2.Y2 = 0.5089998F;
            // 
            // reportLine1
            // 
            this.reportLine1.Height = 2.384186E-07F;
            this.reportLine1.Left = 0.1620842F;
            this.reportLine1.LineWeight = 1F;
            this.reportLine1.Name = "reportLine1";
            this.reportLine1.Top = 0.5119998F;
            this.reportLine1.Width = 0.4029158F;
            this.reportLine1.X1 = 0.565F;
            this.reportLine1.X2 = 0.1620842F;
            this.reportLine1.Y1 = 0.512F;
            this.reportLine1.Y2 = 0.5119998F;
            // 
            // txtEventName
            // 
            this.txtEventName.Height = 0.2F;
            this.txtEventName.Left = 0.1830001F;
            this.txtEventName.Name = "txtEventName";
            this.txtEventName.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.txtEventName.Text = "txtEventName";
            this.txtEventName.Top = 0.03900001F;
            this.txtEventName.Width = 4.405F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 6.021F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9.75pt; font-weight: bold; text-align: left; text-decoration: none; dd" +
    "o-char-set: 0";
            this.label7.Text = "Sponsor";
            this.label7.Top = 0.319F;
            this.label7.Width = 1.902F;
            // 
            // reportLine7
            // 
            this.reportLine7.Height = 0F;
            this.reportLine7.Left = 6.021F;
            this.reportLine7.LineWeight = 1F;
            this.reportLine7.Name = "reportLine7";
            this.reportLine7.Top = 0.511F;
            this.reportLine7.Width = 1.912001F;
            this.reportLine7.X1 = 7.933001F;
            this.reportLine7.X2 = 6.021F;
            this.reportLine7.Y1 = 0.511F;
            this.reportLine7.Y2 = 0.511F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 4.371F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label5.Text = "Hcap";
            this.label5.Top = 0.324F;
            this.label5.Width = 0.3780001F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 4.816F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label8.Text = "From";
            this.label8.Top = 0.324F;
            this.label8.Width = 1.138F;
            // 
            // line1
            // 
            this.line1.Height = 1.788139E-07F;
            this.line1.Left = 4.363087F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.5139998F;
            this.line1.Width = 0.3929129F;
            this.line1.X1 = 4.756F;
            this.line1.X2 = 4.363087F;
            this.line1.Y1 = 0.514F;
            this.line1.Y2 = 0.5139998F;
            // 
            // line2
            // 
            this.line2.Height = 2.384186E-07F;
            this.line2.Left = 4.819088F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.5129998F;
            this.line2.Width = 1.132912F;
            this.line2.X1 = 5.952F;
            this.line2.X2 = 4.819088F;
            this.line2.Y1 = 0.513F;
            this.line2.Y2 = 0.5129998F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtLowScoreTocase});
            this.groupFooter1.Height = 0.2916667F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // txtLowScoreTocase
            // 
            this.txtLowScoreTocase.Height = 0.2F;
            this.txtLowScoreTocase.Left = 0.188F;
            this.txtLowScoreTocase.Name = "txtLowScoreTocase";
            this.txtLowScoreTocase.Text = null;
            this.txtLowScoreTocase.Top = 0.056F;
            this.txtLowScoreTocase.Width = 4.756F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0.02083333F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0.1148334F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // CurrentStandingsReport
            // 
            this.MasterReport = false;
            sqlDBDataSource1.ConnectionString = "data source=.\\SQLEXPRESS2012;initial catalog=SampleLeagueDb;integrated security=S" +
    "SPI;persist security info=False";
            sqlDBDataSource1.SQL = null;
            this.DataSource = sqlDBDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style" +
                        ": italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressFrom1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandicap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSponsorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLowScoreTocase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #endregion
    }
}
