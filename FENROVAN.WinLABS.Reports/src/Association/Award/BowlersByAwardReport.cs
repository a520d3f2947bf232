/*
 * Produces a section report of bowlers grouped by each award they hold, showing name, score, date
 * bowled and an abbreviation, or address labels for the same bowlers when label stock is chosen.
 * The constructor builds the award, bowler and league filters and registers them through
 * InitializeReport. When the report starts, BowlersByAwardReportStart gathers the selection
 * criteria and picks page or label settings from the output stock. It then calls LoadData, which
 * fills a two-part SQL query from the filters and binds the result. For any stock other than the
 * standard page the rows are rewritten into one per bowler per award, with a heading row before
 * each award. While rendering, DetailFormat and GroupFooter1Format share _personeName and
 * _bowlerCounter to blank repeated names and count bowlers per award group.
 */
namespace FENROVAN.WinLABS.Reports.Association.Award
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;
    using Reporting.Common;
    using FENROVAN.WinLABS.Reporting.Common;
    using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
    using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
    using FENROVAN.WinLABS.Reports.Entities;
    using FENROVAN.WinLABS.Reports.Utilities.LabelStock;
    /// <summary>
    /// Summary description for BowlersByAwardReport.
    /// </summary>
    [ReportInfo(RootCategory = "Association", ReportCategory = "Award", ReportName = "Bowlers By Award", ReportPath = "FENROVAN.WinLABS.Reports.Association.Award.BowlersByAwardReport", Title = "Bowlers By Award", SortOrder = 3, Status = ReportStatus.Active)]
    public class BowlersByAwardReport : ReportBase
    {
        /// <summary>
        /// Caption and text of the information box that SetUpReportByOuputOptions shows when label
        /// stock is chosen while deceased bowlers are still included.
        /// </summary>
        private const string LabelPopupCaption = "Stage All Data";
        private const string LabelPopupText = "No labels will be made for deceased people.";
        /// <summary>
        /// The filters are created in the constructor and registered in ReportFilters by
        /// InitializeReport. GetSelectionCriteriaDisplay and LoadData read them again each time the
        /// report starts.
        /// </summary>
        private readonly AwardFilter _awardFilter;
        private readonly BowlerFilter _bowlerFilter;
        private readonly LeagueFilter _leagueFilter;
        /// <summary>
        /// _personeName and _bowlerCounter carry state from one DetailFormat call to the next
        /// inside an award group; GroupFooter1Format resets both at the end of each group.
        /// </summary>
        private string _personeName;
        private int _bowlerCounter = 0;
        /// <summary>
        /// Holds the award name that last received a heading row in LoadData's label path. On the
        /// first run it starts null, so the first award always gets a heading.
        /// </summary>
        private string _awardName;

        /// <summary>
        /// These section and control fields are created and laid out in InitializeComponent. Of the
        /// controls, only txtPersonFullName and txtTotalBowler have their text set from code, in
        /// the Format handlers.
        /// </summary>
        private Detail detail;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAwardName;
        private GrapeCity.ActiveReports.Data.Field TotalDues;
        private GrapeCity.ActiveReports.Data.Field ProductOwnerText;
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private PageHeader pageHeader;
        private Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonFullName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAchievementScore;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAchievementDateBowled;
        private Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAbbrev;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        /// <summary>
        /// txtTotalBowler has no DataField, so it shows only what GroupFooter1Format writes into
        /// it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalBowler;

        /// <summary>
        /// Filters must exist before InitializeReport runs, because it configures each one and adds
        /// it to ReportFilters; that order also sets the order of the filter tabs.
        /// </summary>
        public BowlersByAwardReport(string connectionString)
        {
            // InitializeComponent runs first so the sections and controls exist. The ReportStart
            // handler is attached now but runs only when the report is started, after the filters
            // below are in place.
            this.InitializeComponent();
            ReportStart += BowlersByAwardReportStart;
            _awardFilter = new AwardFilter();
            _bowlerFilter = new BowlerFilter(BowlerFilterType.Person);
            _leagueFilter = new LeagueFilter(LeagueFilterMode.ShowBoth, LeagueFilterMode.UseAll);
            InitializeReport(connectionString);
        }
        public override void SetUpReportByOuputOptions()
        {
            // Labels never go to deceased members. The notice appears only when the user had left
            // deceased bowlers included; the flag is then forced on for this run.
            if (OutputOptions.Stock.IsLabelStock)
            {
                if (_bowlerFilter.ExcludeDeceased.Equals(false))
                {
                    MessageBox.Show(LabelPopupText, LabelPopupCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _bowlerFilter.ExcludeDeceased = true;
                }
            }
            // These aliases match the column names in the LoadData select list, and they supply
            // the label lines. They must be renamed in both places together.
            var columns = new List<ColumnField>
            {
                new ColumnField("BowlerFirstNameFirst"),
                new ColumnField("L2"),
                new ColumnField("L3"),
                new ColumnField("L4")
            };
            // The column list names the fields the label output uses. The callback applies
            // landscape page settings, the counterpart of the portrait settings chosen for
            // standard paper in BowlersByAwardReportStart.
            base.SetUpReportByOuputOptions(columns, () =>
            {
                LoadPageSettings(PageOrientation.Landscape, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            },1);
        }
        /// <summary>
        /// Any stock other than the standard page goes through the output-options setup, which
        /// includes label stock. Standard paper is printed in portrait.
        /// </summary>
        private void BowlersByAwardReportStart(object sender, EventArgs e)
        {
            // Selection criteria are gathered before LoadData, which builds its WHERE clause from
            // the same filters.
            this.GetSelectionCriteriaDisplay();
            // The stock is recognised by this exact name, and any other name takes the label path
            // here. LoadData compares the same string, so both checks must change together.
            if (OutputOptions.Stock.Name != "Standard (8.5 x 11)")
            {
                SetUpReportByOuputOptions();
            }
            else
                LoadPageSettings(PageOrientation.Portrait, 0.25f,SupportedFonts.TimesNewRoman, 0.17f);
            // LoadData assigns DataSource inside ReportStart, before any section is formatted, so
            // DetailFormat and GroupFooter1Format read the table built there.
            LoadHeader(reportHeader1);
            LoadData();
            LoadFooter(pageFooter, 0.0f);
        }
        private void GetSelectionCriteriaDisplay()
        {
            // Lines are added league first, then award, then bowler. The list replaces any earlier
            // SelectionCriteriaDisplayList on each start.
            var list = _leagueFilter.GetSelectionCriteriaDisplayList(true);
            list.AddRange(_awardFilter.GetSelectionCriteriaDisplayList());
            list.AddRange(_bowlerFilter.GetSelectionCriteriaDisplayList());
            ReportOption.SelectionCriteriaDisplayList = list;
        }
        /// <summary>
        /// Builds one query from two halves. The first half takes local awards joined on
        /// ba.LocalAwardID, and the second takes national awards joined on ba.NationalAwardID.
        /// UNION ALL keeps a row in both halves when an achievement holds both awards.
        /// </summary>
        private void LoadData()
        {
            // These columns form the select list of the first half. The second SELECT inside
            // queryTemplate must list the same columns in the same order and with the same
            // aliases, or the UNION ALL fails.
            var columns = new List<string>
            {
                "AW.Name as AwardName", 
                "aw.ID as AwardID","Ach.MinimumGameScore","Ach.MaximumGameScore", 
                "Ach.MinimumSeriesScore","Ach.MaximumSeriesScore", 
                "p.ID as PersonID",
                @"dbo.fn_FirstNameFirst(p.FirstName, p.MiddleInit, p.LastName, p.Lineage) as BowlerFirstNameFirst",
                "p.Address1 as L2 ",
                @"case when p.Address2 is null or len (p.Address2) <=0  then dbo.fn_CityStateZipWithCountry(p.City, p.State, p.Zip, p.Country) else p.Address2 end as L3",
                @"case when len(p.Address2) > 0  then dbo.fn_CityStateZipWithCountry(p.City, p.State, p.Zip, p.Country) else '' end as L4",
                "CASE WHEN p.FirstName IS NOT NULL THEN p.LastName + ', ' + p.FirstName + ' ' + ISNULL(p.MiddleInit, '') " +
                    " END + CASE WHEN p.Lineage IS NOT NULL AND LEN(p.Lineage) > 0 THEN ', ' + p.Lineage else '' END as PersonFullName",
                "BA.DateBowled as AchievementDateBowled", "BA.AchievementID", "ba.GameScore1", "ba.GameScore2", "ba.GameScore3",
                "ba.SeriesScore", "dbo.fn_CalculateBowlerScore (ba.GameScore1,ba.GameScore2,ba.GameScore3,ba.SeriesScore,ba.BowlerCurrentAverage ,Ach.MinimumSeriesScore, Ach.MaximumSeriesScore, Ach.MinimumGameScore, Ach.MaximumGameScore)as FinalScore ",
                "CASE WHEN LEN(c.YearBookAbbrev) = 0 AND LEN(s.YearBookAbbrev) = 0 THEN '' ELSE " +
                    "CASE WHEN c.YearBookAbbrev IS NOT NULL THEN c.YearBookAbbrev END + CASE WHEN s.YearbookAbbrev IS NOT NULL THEN s.YearbookAbbrev END END as Abbrev"
            };
            // The template starts at FROM, so the first half's SELECT list comes from columns
            // through QueryHelper.Load. {0} and {1} take the WHERE clauses of the local and
            // national halves. In both halves the nested INNER JOIN keeps only people with a
            // BowlerAchievement row linked to an award. Achievement, session, center and
            // OrganizedBowling are outer joins, so an award with no Achievement row still appears,
            // with NULL score limits.
            var queryTemplate =
                @"FROM Person as p LEFT OUTER JOIN
                         BowlerMembership as bm ON p.PrimaryMembershipID = bm.ID INNER JOIN
                         Award as AW 
                        LEFT OUTER JOIN Achievement as  Ach on AW.AchievementID = Ach.id
                        INNER JOIN BowlerAchievement as BA ON aw.ID = BA.LocalAwardID ON p.ID = BA.PersonID LEFT OUTER JOIN
                         OBSession as s LEFT OUTER JOIN
                         Center as c ON s.CenterID = c.ID LEFT OUTER JOIN
                         OrganizedBowling as ob ON s.OrganizedBowlingID = ob.ID ON BA.OBSessionID = s.ID
                        {0}
                UNION ALL
                   SELECT  aw.Name as AwardName,aw.ID as AwardID,Ach.MinimumGameScore,Ach.MaximumGameScore ,  Ach.MinimumSeriesScore,Ach.MaximumSeriesScore, p.ID AS PersonID,
                   dbo.fn_FirstNameFirst(p.FirstName, p.MiddleInit, p.LastName, p.Lineage) as BowlerFirstNameFirst,
                   p.Address1 as L2,
                   case when p.Address2 is null or len (p.Address2) <= 0  then dbo.fn_CityStateZipWithCountry(p.City, p.State, p.Zip, p.Country) else p.Address2 end as L3,
                   case when len(p.Address2) > 0  then dbo.fn_CityStateZipWithCountry(p.City, p.State, p.Zip, p.Country) else '' end as L4,
                   CASE WHEN p.FirstName IS NOT NULL THEN p.LastName + ', ' + p.FirstName + ' ' + ISNULL(p.MiddleInit, '') " +
                  " END + CASE WHEN p.Lineage IS NOT NULL AND LEN(p.Lineage) > 0 THEN ', ' + p.Lineage else '' END AS PersonFullName,\r\n" +
                 @"                    ba.DateBowled as AchievementDateBowled, ba.AchievementID, 
                        ba.GameScore1,
                        ba.GameScore2,
                        ba.GameScore3,
                        ba.SeriesScore,
                        dbo.fn_CalculateBowlerScore(ba.GameScore1, ba.GameScore2, ba.GameScore3, ba.SeriesScore, ba.BowlerCurrentAverage, Ach.MinimumSeriesScore, Ach.MaximumSeriesScore, Ach.MinimumGameScore, Ach.MaximumGameScore) as FinalScore ,
                         CASE WHEN LEN(c.YearBookAbbrev) = 0 AND LEN(s.YearBookAbbrev) = 0 THEN '' ELSE CASE WHEN c.YearBookAbbrev IS NOT NULL 
                         THEN c.YearBookAbbrev END + CASE WHEN s.YearbookAbbrev IS NOT NULL THEN s.YearbookAbbrev END END as Abbrev
                FROM     Person as p LEFT OUTER JOIN
                         BowlerMembership as bm ON p.PrimaryMembershipID = bm.ID INNER JOIN
                         Award as aw LEFT OUTER JOIN Achievement as  Ach on AW.AchievementID = Ach.id
                         INNER JOIN BowlerAchievement as ba ON aw.ID = ba.NationalAwardID ON p.ID = ba.PersonID LEFT OUTER JOIN
                         OBSession as s ON ba.OBSessionID = s.ID LEFT OUTER JOIN
                         OrganizedBowling as ob ON s.OrganizedBowlingID = ob.ID LEFT OUTER JOIN
                         Center as c ON s.CenterID = c.ID
                        {1}";
            // The same filter list goes into both halves, so every alias a filter uses has to
            // exist in both FROM clauses.
            var filterList = new List<string>();
            // Each filter returns its conditions as separate strings, and all three lists are
            // joined with AND into a single clause.
            filterList.AddRange(_awardFilter.GetFilterList());
            filterList.AddRange(_bowlerFilter.GetFilterList(false));
            filterList.AddRange(_leagueFilter.GetFilterList(true, false));
            var localFilter = new StringBuilder();
            var nationalFilter = new StringBuilder();
            if (filterList != null && filterList.Any())
            {
                // With conditions A and B, the local half ends in " WHERE A AND B" followed by the
                // accepted-date and status tests. The national half gets the same text with its
                // own date column.
                localFilter.Append(" WHERE " + String.Join(" AND ", filterList.ToArray()));
                // The two halves differ only in which accepted-date column must be non-blank. Both
                // require ApplicationStatus 'C'.
                localFilter.Append("AND ba.LocalAwardDateAccepted <> '' AND (ba.ApplicationStatus = 'C')  ");
                nationalFilter.Append(" WHERE " + String.Join(" AND ", filterList.ToArray()));
                nationalFilter.Append("AND ba.NationalAwardDateAccepted <> ''  AND (ba.ApplicationStatus = 'C') ");
                // String.Format fills both placeholders in one call, so the SQL text must contain
                // no other braces, or Format throws.
                queryTemplate = String.Format(queryTemplate, localFilter, nationalFilter);
            }
            // The only sort key runs AwardName, AwardID, PersonFullName, AchievementDateBowled.
            // The label dedup below and the name blanking in DetailFormat depend on this order.
            var sortColumns = new List<string> { ReportOption.SortOption.Key };
            ReportOption.SortOption = ReportOption.SortOption;
            // QueryHelper combines the select columns, the template and the sort key.
            QueryHelper.Load(columns, queryTemplate, orderByList: sortColumns);
            // The table holds each accepted row from both halves, with column names taken from the
            // aliases above. A person can therefore appear several times under one award.
            var tBowlFullAchievement = FENROVAN.WinLABS.Reporting.Common.DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
            // Label output collapses the rows to one per bowler per award, and places a heading
            // row in front of each award.
            if (OutputOptions.Stock.Name != "Standard (8.5 x 11)")
            {
                // Copy followed by Clear yields an empty table with the same columns and types as
                // the query result, so every value added below must fit those column types.
                var tBowlFullAchievementNew = tBowlFullAchievement.Copy();
                tBowlFullAchievementNew.Clear();
                var awardPersonKey = "";
                var lastAwardPersonKey = "";

                foreach (DataRow dr in tBowlFullAchievement.Rows)
                {
                    // The key is the award name followed by the person ID, for example "High Game"
                    // and 42 give "High Game42". Only rows next to each other in the sort are
                    // compared, so repeat achievements by the same person under the same award
                    // produce a single label.
                    awardPersonKey = dr["AwardName"] + dr["PersonID"].ToString();
                    // Trace: sorted rows for (High Game, 42), (High Game, 42), (High Game, 57),
                    // (Top Series, 42) produce a High Game heading, rows for 42 and 57, a Top
                    // Series heading, then 42. The second High Game 42 row is skipped.
                    if (lastAwardPersonKey != awardPersonKey)
                    {
                        lastAwardPersonKey = dr["AwardName"] + dr["PersonID"].ToString();

                        // The first time an award name appears, a heading row is added. It prints
                        // "Bowler with award:" followed by the award name in L3. Its numeric
                        // columns are filler for the typed table.
                        if (_awardName != dr["AwardName"].ToString())
                        {
                            var headingRow = tBowlFullAchievementNew.NewRow();
                            headingRow["AwardName"] = dr["AwardName"];
                            headingRow["AwardID"] = 111;
                            headingRow["MinimumGameScore"] = 111;
                            headingRow["MaximumGameScore"] = 111;
                            headingRow["MinimumSeriesScore"] = 111;
                            headingRow["MaximumSeriesScore"] = 111;
                            headingRow["PersonID"] = 111;
                            headingRow["BowlerFirstNameFirst"] = "Bowler with award:";
                            headingRow["L2"] = " ";
                            headingRow["L3"] = dr["AwardName"].ToString();
                            headingRow["L4"] = " ";
                            headingRow["PersonFullName"] = "Person Full Name";
                            headingRow["AchievementID"] = 111;
                            headingRow["AchievementDateBowled"] = DateTime.Today.Date;
                            headingRow["SeriesScore"] = 111;
                            headingRow["Abbrev"] = "Casey ";
                            tBowlFullAchievementNew.Rows.Add(headingRow);
                            _awardName = dr["AwardName"].ToString();
                        }
                        // Numeric columns go through GetLongOrDefault, so a NULL from the outer
                        // joins becomes 0 rather than DBNull.
                        var row = tBowlFullAchievementNew.NewRow();
                        row["AwardName"] = dr["AwardName"].ToString();
                        row["AwardID"] = GetLongOrDefault(dr["AwardID"]);
                        row["MinimumGameScore"] = GetLongOrDefault(dr["MinimumGameScore"]);
                        row["MaximumGameScore"] = GetLongOrDefault(dr["MaximumGameScore"]);
                        row["MinimumSeriesScore"] = GetLongOrDefault(dr["MinimumSeriesScore"]);
                        row["MaximumSeriesScore"] = GetLongOrDefault(dr["MaximumSeriesScore"]);
                        row["PersonID"] = GetLongOrDefault(dr["PersonID"]);
                        row["BowlerFirstNameFirst"] = dr["BowlerFirstNameFirst"].ToString();
                        row["L2"] = dr["L2"].ToString();
                        row["L3"] = dr["L3"].ToString();
                        row["L4"] = dr["L4"].ToString();
                        row["PersonFullName"] = dr["PersonFullName"].ToString();
                        row["AchievementID"] = GetLongOrDefault(dr["AchievementID"]);
                        row["AchievementDateBowled"] = dr["AchievementDateBowled"].ToString();
                        row["SeriesScore"] = GetLongOrDefault(dr["SeriesScore"]);
                        row["Abbrev"] = dr["Abbrev"].ToString();
                        tBowlFullAchievementNew.Rows.Add(row);
                    }
                }
                // AcceptChanges commits the added rows, so the bound table holds them as unchanged
                // rather than as added rows.
                tBowlFullAchievementNew.AcceptChanges();
                DataSource = tBowlFullAchievementNew;
            }
            else
                DataSource = tBowlFullAchievement;
        }

        /// <summary>
        /// Returns 0 when the text does not parse. DBNull gives an empty string and therefore 0. A
        /// null reference throws on ToString.
        /// </summary>
        private long GetLongOrDefault(object value)
        {
            var number = 0L;
            // TryParse writes 0 to number whenever it fails, so text such as "12.5" or " " also
            // gives 0.
            Int64.TryParse(value.ToString(), out number);
            return number;

        }

        private void InitializeReport(string connectionString)
        {
            // LoadData reads this connection string when it runs the query.
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeAwardFilter();
            InitializeBowlerFilter();
            InitializeLeagueFilter();
        }

        private void LoadReportOptions(string title)
        {
            // The association name, title, selection criteria, sort order and footer are all
            // switched off. GetSelectionCriteriaDisplay still fills the criteria list on each
            // start.
            ReportOption.ShowAssociationName = false;
            ReportOption.ShowTitle = false;
            ReportOption.Title = title;
            ReportOption.ShowSelectionCriteria = false;
            ReportOption.ShowSortOrder = false;
            ReportOption.ShowFooter = false;
        }

        /// <summary>
        /// The key string is a comma-separated column list that LoadData passes on unchanged as the
        /// sort. The value is the caption shown for it.
        /// </summary>
        private void LoadSortOptions()
        {
            // AwardID follows AwardName so that two awards sharing a name still form separate
            // groups, since groupHeader1 breaks on AwardID.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>> {
                new KeyValuePair<string, string>("AwardName,AwardID, PersonFullName ,AchievementDateBowled ", "Award Name, Bowler Name"),
            };
        }

        /// <summary>
        /// Each flag is set before ReportFilters.Add, so the filter is fully configured when it is
        /// registered. Its SQL conditions are read later by LoadData through GetFilterList.
        /// </summary>
        private void InitializeAwardFilter()
        {
            _awardFilter.ShowAchievementsBowled = true;
            _awardFilter.ShowOneAward = true;
            _awardFilter.ShowAwardsSponsoredBy = true;
            ReportFilters.Add(_awardFilter);
        }

        /// <summary>
        /// ExcludeDeceased is not set here. SetUpReportByOuputOptions forces it on only when label
        /// stock is used.
        /// </summary>
        private void InitializeBowlerFilter()
        {
            _bowlerFilter.TabName = "Bowler Criteria";
            _bowlerFilter.ShowOneBowlerOrMember = false;
            _bowlerFilter.ShowAllBowlersOrMembers = true;
            _bowlerFilter.UseAllBowlersOrMembers = true;
            _bowlerFilter.IsBothMaleAndFemale = true;
            _bowlerFilter.ShowStatus = false;
            _bowlerFilter.ShowGender = true;
            _bowlerFilter.ShowAges = true;
            _bowlerFilter.ShowBirthday = true;
            _bowlerFilter.ShowUnpaid = true;
            _bowlerFilter.ShowOptedOut = true;
            _bowlerFilter.ShowSuspended = true;
            _bowlerFilter.ShowDeceased = true;
            // Suspended bowlers are left out by default, even though the option stays visible.
            _bowlerFilter.ExcludeSuspended = true;
            ReportFilters.Add(_bowlerFilter);
        }

        private void InitializeLeagueFilter()
        {
            _leagueFilter.UseSingleLeague = true;
            _leagueFilter.ShowLeagueInactiveStatus = false;
            _leagueFilter.ActiveOnly = false;
            _leagueFilter.ShowLeagueActiveStatus = false;
            _leagueFilter.InactiveOnly = false;
            _leagueFilter.ShowLeagueBothStatus = false;
            _leagueFilter.ShowAllTournamentAndLeaguesFilter = false;
            _leagueFilter.ShowGameFormat = true;
            // This later assignment is the one that takes effect, overriding the false set a few
            // lines above.
            _leagueFilter.ShowAllTournamentAndLeaguesFilter = true;
            _leagueFilter.ShowLeagueStatus = true;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.ShowBowlingYear = true;
            // Tournaments and leagues are both enabled, together with the
            // ShowAllTournamentAndLeaguesFilter value that ends up true above.
            _leagueFilter.UseTournaments = true;
            _leagueFilter.UseLeagues = true;
            ReportFilters.Add(_leagueFilter);
        }

        /// <summary>
        /// A name prints only on the first of consecutive rows for that person. Each change of name
        /// adds one to _bowlerCounter, so the counter counts distinct bowlers within the award
        /// group, not awards.
        /// </summary>
        private void DetailFormat(object sender, System.EventArgs e)
        {
            // this fields considter to check if the person archived more than one time by same award
            if (_personeName != Fields["PersonFullName"].Value.ToString())
            {
                _personeName = Fields["PersonFullName"].Value.ToString();
                // Example: rows for Smith, Smith and Jones in one group print Smith, a blank, then
                // Jones, and leave _bowlerCounter at 2. The test compares the full-name text, not
                // PersonID.
                txtPersonFullName.Text = Fields["PersonFullName"].Value.ToString();
                _bowlerCounter++;
            }
            else
            {
                txtPersonFullName.Text = "";
            }
            var minSc = 0;
            var maxSc = 0;
            var minseries = 0;
            var maxseries = 0;
            var s1 = 0;
            var s2 = 0;
            var s3 = 0;
            // DBNull prints as an empty string, so TryParse leaves each of these at 0 when a score
            // or limit is missing.
            Int32.TryParse(Fields["MinimumGameScore"].Value.ToString(), out minSc);
            Int32.TryParse(Fields["MaximumGameScore"].Value.ToString(), out maxSc);
            Int32.TryParse(Fields["MinimumSeriesScore"].Value.ToString(), out minseries);
            Int32.TryParse(Fields["MaximumSeriesScore"].Value.ToString(), out maxseries);
            Int32.TryParse(Fields["GameScore1"].Value.ToString(), out s1);
            Int32.TryParse(Fields["GameScore2"].Value.ToString(), out s2);
            Int32.TryParse(Fields["GameScore3"].Value.ToString(), out s3);
        }
        /// <summary>
        /// Games outside the limits are set to 0. The game strictly greater than both others is
        /// then returned, and if none is, g1 is returned. Example: 210, 250, 250 with limits 200
        /// and 300 give 210, since neither 250 beats the other.
        /// </summary>
        private int GetMaxScore(int g1, int g2, int g3, int minSc, int maxSc)
        {
            // The limits are inclusive: a game equal to minSc or maxSc keeps its value. With |,
            // both comparisons are evaluated.
            if (g1 < minSc | g1 > maxSc)
            {
                g1 = 0;
            }
            if (g2 < minSc | g2 > maxSc)
            {
                g2 = 0;
            }
            if (g3 < minSc | g3 > maxSc)
            {
                g3 = 0;
            }
            var final = g1;
            if (g1 > g2 && g1 > g3)
            {
                final = g1;

            }
            if (g2 > g1 && g2 > g3)
            {
                final = g2;
            }
            if (g3 > g2 && g3 > g1)
            {
                final = g3;
            }
            return final;
        }

        /// <summary>
        /// Shows the bowler count for the award that just ended, then resets it for the next group.
        /// The footer must format after the detail rows of its group.
        /// </summary>
        private void GroupFooter1Format(object sender, System.EventArgs e)
        {
            // "Total awards" in this footer comes from textBox1, which counts PersonID rows per
            // group. This figure counts only name changes.
            txtTotalBowler.Text = _bowlerCounter.ToString();
            _bowlerCounter = 0;
            // Clearing _personeName makes the first row of the next group print its name, even
            // when the same person ends one group and starts the next.
            _personeName = null;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are bound by DataField to the query aliases AwardName, PersonFullName,
        /// FinalScore, AchievementDateBowled, Abbrev and PersonID, so renaming an alias in LoadData
        /// means renaming it here too. groupHeader1 breaks on AwardID and repeats on each page, and
        /// the detail section prints in two columns. DetailFormat and GroupFooter1Format are
        /// attached to the Format events of the detail and groupFooter1 sections.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BowlersByAwardReport));
            this.detail = new Detail();
            this.txtPersonFullName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAchievementScore = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAchievementDateBowled = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAbbrev = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAwardName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader1 = new GroupHeader();
            this.line2 = new Line();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new Line();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new Line();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line4 = new Line();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GroupFooter();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTotalBowler = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportHeader1 = new ReportHeader();
            this.reportFooter1 = new ReportFooter();
            this.TotalDues = new GrapeCity.ActiveReports.Data.Field();
            this.ProductOwnerText = new GrapeCity.ActiveReports.Data.Field();
            this.groupHeader2 = new GroupHeader();
            this.groupFooter2 = new GroupFooter();
            this.pageHeader = new PageHeader();
            this.pageFooter = new PageFooter();
            ((ISupportInitialize)(this.txtPersonFullName)).BeginInit();
            ((ISupportInitialize)(this.txtAchievementScore)).BeginInit();
            ((ISupportInitialize)(this.txtAchievementDateBowled)).BeginInit();
            ((ISupportInitialize)(this.txtAbbrev)).BeginInit();
            ((ISupportInitialize)(this.textBox1)).BeginInit();
            ((ISupportInitialize)(this.txtAwardName)).BeginInit();
            ((ISupportInitialize)(this.label1)).BeginInit();
            ((ISupportInitialize)(this.label2)).BeginInit();
            ((ISupportInitialize)(this.label3)).BeginInit();
            ((ISupportInitialize)(this.label4)).BeginInit();
            ((ISupportInitialize)(this.label5)).BeginInit();
            ((ISupportInitialize)(this.label6)).BeginInit();
            ((ISupportInitialize)(this.txtTotalBowler)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnCount = 2;
            this.detail.Controls.AddRange(new ARControl[] {
            this.txtPersonFullName,
            this.txtAchievementScore,
            this.txtAchievementDateBowled,
            this.txtAbbrev});
            this.detail.Height = 0.221f;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // txtPersonFullName
            // 
            this.txtPersonFullName.DataField = "PersonFullName";
            this.txtPersonFullName.Height = 0.2f;
            this.txtPersonFullName.Left = 0f;
            this.txtPersonFullName.Name = "txtPersonFullName";
            this.txtPersonFullName.Text = "txtPersonFullName";
            this.txtPersonFullName.Top = 0.021f;
            this.txtPersonFullName.Width = 1.476f;
            // 
            // txtAchievementScore
            // 
            this.txtAchievementScore.DataField = "FinalScore";
            this.txtAchievementScore.Height = 0.2f;
            this.txtAchievementScore.Left = 1.588f;
            this.txtAchievementScore.Name = "txtAchievementScore";
            this.txtAchievementScore.Text = "txtAchievementScore";
            this.txtAchievementScore.Top = 0.01f;
            this.txtAchievementScore.Width = 0.4630001f;
            // 
            // txtAchievementDateBowled
            // 
            this.txtAchievementDateBowled.DataField = "AchievementDateBowled";
            this.txtAchievementDateBowled.Height = 0.2f;
            this.txtAchievementDateBowled.Left = 2.171f;
            this.txtAchievementDateBowled.Name = "txtAchievementDateBowled";
            this.txtAchievementDateBowled.OutputFormat = resources.GetString("txtAchievementDateBowled.OutputFormat");
            this.txtAchievementDateBowled.Text = "txtAchievementDateBowled";
            this.txtAchievementDateBowled.Top = 0.01f;
            this.txtAchievementDateBowled.Width = 0.8150004f;
            // 
            // txtAbbrev
            // 
            this.txtAbbrev.DataField = "Abbrev";
            this.txtAbbrev.Height = 0.2f;
            this.txtAbbrev.Left = 3.156f;
            this.txtAbbrev.Name = "txtAbbrev";
            this.txtAbbrev.OutputFormat = resources.GetString("txtAbbrev.OutputFormat");
            this.txtAbbrev.Text = "txtAbbrev";
            this.txtAbbrev.Top = 0.021f;
            this.txtAbbrev.Width = 0.6900002f;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "PersonID";
            this.textBox1.Height = 0.2f;
            this.textBox1.Left = 0.956f;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-weight: bold";
            this.textBox1.SummaryFunc = SummaryFunc.Count;
            this.textBox1.SummaryGroup = "groupHeader1";
            this.textBox1.SummaryRunning = SummaryRunning.Group;
            this.textBox1.SummaryType = SummaryType.SubTotal;
            this.textBox1.Text = "textBox1";
            this.textBox1.Top = 0f;
            this.textBox1.Width = 0.5950001f;
            // 
            // txtAwardName
            // 
            this.txtAwardName.DataField = "AwardName";
            this.txtAwardName.Height = 0.2f;
            this.txtAwardName.Left = 0f;
            this.txtAwardName.Name = "txtAwardName";
            this.txtAwardName.Style = "background-color: WhiteSmoke; font-weight: bold";
            this.txtAwardName.Text = "txtAwardName";
            this.txtAwardName.Top = 0f;
            this.txtAwardName.Width = 4.001f;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new ARControl[] {
            this.line2,
            this.label1,
            this.txtAwardName,
            this.line1,
            this.label2,
            this.line3,
            this.label3,
            this.line4,
            this.label4});
            this.groupHeader1.DataField = "AwardID";
            this.groupHeader1.Height = 0.4479166f;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = RepeatStyle.OnPage;
            // 
            // line2
            // 
            this.line2.Height = 2.980232e-07f;
            this.line2.Left = 0.02f;
            this.line2.LineWeight = 1f;
            this.line2.Name = "line2";
            this.line2.Top = 0.4419997f;
            this.line2.Width = 1.456f;
            this.line2.X1 = 0.02f;
            this.line2.X2 = 1.476f;
            this.line2.Y1 = 0.442f;
            this.line2.Y2 = 0.4419997f;
            // 
            // label1
            // 
            this.label1.Height = 0.2f;
            this.label1.HyperLink = null;
            this.label1.Left = 0.021f;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Times New Roman; font-weight: bold";
            this.label1.Text = "Name";
            this.label1.Top = 0.2180002f;
            this.label1.Width = 1.455f;
            // 
            // line1
            // 
            this.line1.Height = 2.980232e-07f;
            this.line1.Left = 1.598f;
            this.line1.LineWeight = 1f;
            this.line1.Name = "line1";
            this.line1.Top = 0.4419997f;
            this.line1.Width = 0.4530001f;
            this.line1.X1 = 1.598f;
            this.line1.X2 = 2.051f;
            this.line1.Y1 = 0.442f;
            this.line1.Y2 = 0.4419997f;
            // 
            // label2
            // 
            this.label2.Height = 0.2f;
            this.label2.HyperLink = null;
            this.label2.Left = 1.597f;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Times New Roman; font-weight: bold";
            this.label2.Text = "Score";
            this.label2.Top = 0.2180002f;
            this.label2.Width = 0.454f;
            // 
            // line3
            // 
            this.line3.Height = 2.086163e-07f;
            this.line3.Left = 2.176f;
            this.line3.LineWeight = 1f;
            this.line3.Name = "line3";
            this.line3.Top = 0.4419998f;
            this.line3.Width = 0.8099999f;
            this.line3.X1 = 2.176f;
            this.line3.X2 = 2.986f;
            this.line3.Y1 = 0.442f;
            this.line3.Y2 = 0.4419998f;
            // 
            // label3
            // 
            this.label3.Height = 0.2f;
            this.label3.HyperLink = null;
            this.label3.Left = 2.178001f;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Times New Roman; font-weight: bold";
            this.label3.Text = "Date Bowled";
            this.label3.Top = 0.2180002f;
            this.label3.Width = 0.807999f;
            // 
            // line4
            // 
            this.line4.Height = 2.086163e-07f;
            this.line4.Left = 3.156f;
            this.line4.LineWeight = 1f;
            this.line4.Name = "line4";
            this.line4.Top = 0.4419998f;
            this.line4.Width = 0.6900041f;
            this.line4.X1 = 3.156f;
            this.line4.X2 = 3.846004f;
            this.line4.Y1 = 0.442f;
            this.line4.Y2 = 0.4419998f;
            // 
            // label4
            // 
            this.label4.Height = 0.2f;
            this.label4.HyperLink = null;
            this.label4.Left = 3.163001f;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Times New Roman; font-weight: bold";
            this.label4.Text = "League";
            this.label4.Top = 0.2180003f;
            this.label4.Width = 0.683f;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new ARControl[] {
            this.textBox1,
            this.label5,
            this.label6,
            this.txtTotalBowler});
            this.groupFooter1.Height = 0.471f;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.GroupFooter1Format);
            // 
            // label5
            // 
            this.label5.Height = 0.2f;
            this.label5.HyperLink = null;
            this.label5.Left = 0.021f;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Times New Roman; font-weight: bold; text-align: left";
            this.label5.Text = "Total awards :";
            this.label5.Top = 0f;
            this.label5.Width = 0.862f;
            // 
            // label6
            // 
            this.label6.Height = 0.2f;
            this.label6.HyperLink = null;
            this.label6.Left = 0.02100024f;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Times New Roman; font-weight: bold; text-align: left";
            this.label6.Text = "Total bowlers this award :";
            this.label6.Top = 0.2f;
            this.label6.Width = 1.485f;
            // 
            // txtTotalBowler
            // 
            this.txtTotalBowler.Height = 0.2f;
            this.txtTotalBowler.Left = 1.476f;
            this.txtTotalBowler.Name = "txtTotalBowler";
            this.txtTotalBowler.Style = "font-weight: bold";
            this.txtTotalBowler.Text = "txtTotalBowler";
            this.txtTotalBowler.Top = 0.22f;
            this.txtTotalBowler.Width = 0.5880001f;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0f;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0f;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // TotalDues
            // 
            this.TotalDues.DefaultValue = null;
            this.TotalDues.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.TotalDues.Formula = "SumLocalDues+SumStateDues+SumNationalDues";
            this.TotalDues.Name = "TotalDues";
            this.TotalDues.Tag = null;
            // 
            // ProductOwnerText
            // 
            this.ProductOwnerText.DefaultValue = null;
            this.ProductOwnerText.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.ProductOwnerText.Formula = "FENROVAN.Data.GetPOwner(ProductOwner)";
            this.ProductOwnerText.Name = "ProductOwnerText";
            this.ProductOwnerText.Tag = null;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Height = 0f;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0.02083334f;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // pageHeader
            // 
            this.pageHeader.CanShrink = true;
            this.pageHeader.Height = 0.02991664f;
            this.pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Height = 0.03124988f;
            this.pageFooter.Name = "pageFooter";
            // 
            // BowlersByAwardReport
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.TotalDues);
            this.CalculatedFields.Add(this.ProductOwnerText);
            this.PageSettings.Margins.Bottom = 0.25f;
            this.PageSettings.Margins.Left = 0.25f;
            this.PageSettings.Margins.Right = 0.25f;
            this.PageSettings.Margins.Top = 0.25f;
            this.PageSettings.Orientation = PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11f;
            this.PageSettings.PaperWidth = 8.5f;
            this.PrintWidth = 8f;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((ISupportInitialize)(this.txtPersonFullName)).EndInit();
            ((ISupportInitialize)(this.txtAchievementScore)).EndInit();
            ((ISupportInitialize)(this.txtAchievementDateBowled)).EndInit();
            ((ISupportInitialize)(this.txtAbbrev)).EndInit();
            ((ISupportInitialize)(this.textBox1)).EndInit();
            ((ISupportInitialize)(this.txtAwardName)).EndInit();
            ((ISupportInitialize)(this.label1)).EndInit();
            ((ISupportInitialize)(this.label2)).EndInit();
            ((ISupportInitialize)(this.label3)).EndInit();
            ((ISupportInitialize)(this.label4)).EndInit();
            ((ISupportInitialize)(this.label5)).EndInit();
            ((ISupportInitialize)(this.label6)).EndInit();
            ((ISupportInitialize)(this.txtTotalBowler)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
