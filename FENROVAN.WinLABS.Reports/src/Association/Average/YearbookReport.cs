/*
 * Produces a yearbook listing of bowlers' established averages, shown in a one-, two- or
 * three-column layout. The constructor builds the bowler, league and average filters and all three
 * column subreports, then InitializeReport sets options, sort order, stocks and filter settings.
 * When the report starts, the handler sets page layout, header and footer, then LoadData builds a
 * SQL statement from select items, join text, filter clauses and the sort key, runs it, and passes
 * the table to the subreport for the chosen stock. A footnote built from the same table goes into
 * the page footer. Three CASE columns report a session's game format as sport when it began after
 * a cutoff date and either lane-condition bit is set.
 */
namespace FENROVAN.WinLABS.Reports.Association.Average
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.SectionReportModel;
    using GrapeCity.ActiveReports.Document.Section;
    using FENROVAN.WinLABS.Reporting;
    using FENROVAN.WinLABS.Reporting.Common;
    using FENROVAN.WinLABS.Reporting.Common.Filters;
    using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
    using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
    using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
    using FENROVAN.WinLABS.Reports.Association.Average.Yearbook;
    using FENROVAN.WinLABS.Reports.Entities;
    using FENROVAN.WinLABS.Reports.Utilities;

    [ReportInfoAttribute(
        RootCategory = "Association",
        ReportCategory = "Average",
        ReportName = "Yearbook",
        ReportPath = "FENROVAN.WinLABS.Reports.Association.Average.YearbookReport",
        Title = "Yearbook",
        SortOrder = 00,
        Status = ReportStatus.Released)]
    public partial class YearbookReport : ReportBase
    {
        /// <summary>
        /// Single-bit masks (16 and 32) ANDed with the session's LaneConditions in the three
        /// game-format CASE expressions; a session with either bit set counts as sport.
        /// </summary>
        private const int NonRegisteredSportLeagueLaneCondition = 16;
        private const int SportChallengeLeagueLaneCondition = 32;
        /// <summary>
        /// Rows with this game format code are left out of the footnote legend.
        /// </summary>
        private const string AmericanTenPinStandardCode = "AA";
        /// <summary>
        /// Substituted into the GameFormatCode, GameFormatAbbreviation and GameFormatName columns
        /// when a session is classed as sport, so the three columns describe the same format.
        /// </summary>
        private const string AmericanTenPinSportCode = "AB";
        private const string AmericanTenPinSportAbbreviation = "Sport";
        private const string AmericanTenPinSportName = "American 10 pin - sport";

        /// <summary>
        /// Only sessions whose ScheduleBegins is strictly later than this value can be
        /// reclassified. It is written into the SQL text through string.Format, so it uses the
        /// current culture's default date format.
        /// </summary>
        private readonly DateTime _lastDayForSportBowling = new DateTime(2017, 07, 31);
        private readonly AverageFilter _averageFilter;
        private readonly BowlerFilter _bowlerFilter;
        private readonly LeagueFilter _leagueFilter;
        private readonly OneColumnSubReport _oneColumnSubReport;
        private readonly TwoColumnSubReport _twoColumnSubReport;
        private readonly ThreeColumnSubReport _threeColumnSubReport;

        /// <summary>
        /// InitializeComponent must run first so the designer sections exist. The filters are
        /// created before InitializeReport because it configures them and adds them to
        /// ReportFilters. All three subreports are built here, but LoadData attaches only one of
        /// them.
        /// </summary>
        public YearbookReport(string connectionString, IYearbookReportAverageTextService yearbookReportAverageTextService)
        {
            this.InitializeComponent();
            ReportStart += this.YearbookReportReportStart;

            _bowlerFilter = new BowlerFilter(BowlerFilterType.All_Bowlers_or_Members) { };

            _leagueFilter = new LeagueFilter(
                LeagueFilterMode.Use_One_League_From_Selected_Bowlers_League_List,
                LeagueFilterMode.Active_Leagues_Only)
            {
            };

            _averageFilter = new AverageFilter();

            _oneColumnSubReport = new OneColumnSubReport(connectionString, yearbookReportAverageTextService);
            _twoColumnSubReport = new TwoColumnSubReport(connectionString, yearbookReportAverageTextService);
            _threeColumnSubReport = new ThreeColumnSubReport(connectionString, yearbookReportAverageTextService);

            InitializeReport(connectionString);
        }

        /// <summary>
        /// Build Report using prepared Sql
        /// </summary>
        private void YearbookReportReportStart(object sender, EventArgs e)
        {
            // LoadData runs last. ConfigureFootNote then looks up a footnote control in
            // pageFooter, which the designer layout does not define itself.
            GetSelectionCriteriaDisplay();

            ConfigurePageSettings();

            LoadHeader(reportHeader1);

            LoadFooter(pageFooter, 0f);

            LoadData();
        }

        private void ConfigurePageSettings()
        {
            // The three-column stock passes 0.1 as the last page-setting argument; every other
            // stock passes 0.17.
            if (OutputOptions.Stock is PortraitThreeColumn)
            {
                LoadPageSettings(PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, 0.1f);
                return;
            }

            LoadPageSettings(PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
        }

        /// <summary>
        /// Selection Criteria Display
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            // Criteria from the average filter come first, followed by the bowler and league
            // criteria, and the combined list is stored on ReportOption.
            var selectionCriteriaList = this._averageFilter.GetSelectionCriteriaDisplayList(false, false, false);
            selectionCriteriaList.AddRange(this._bowlerFilter.GetSelectionCriteriaDisplayList());
            selectionCriteriaList.AddRange(this._leagueFilter.GetSelectionCriteriaDisplayList(true));

            ReportOption.SelectionCriteriaDisplayList = selectionCriteriaList;
        }

        /// <summary>
        /// Load report data.
        /// </summary>
        private void LoadData()
        {
            // The query must be loaded into QueryHelper before its text is read on the next line.
            this.ConfigureQueryHelper();

            var dataTable = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());

            // The chosen stock decides which subreport is attached to subReport and receives the
            // data. LoadOutputOptions offers only these three stocks, so the final else throws
            // only for a stock added elsewhere, and in that case no footnote is written.
            if (OutputOptions.Stock is PortraitOneColumn)
            {
                subReport.Report = _oneColumnSubReport;
                _oneColumnSubReport.ConfigureDataSource(dataTable);
            }
            else if (OutputOptions.Stock is PortraitTwoColumn)
            {
                subReport.Report = _twoColumnSubReport;
                _twoColumnSubReport.ConfigureDataSource(dataTable);
            }
            else if (OutputOptions.Stock is PortraitThreeColumn)
            {
                subReport.Report = _threeColumnSubReport;
                _threeColumnSubReport.ConfigureDataSource(dataTable);
            }
            else
            {
                throw new NotImplementedException("The chosen stock has not been implemented.");
            }

            this.ConfigureFootNote(dataTable);
        }

        private void ConfigureQueryHelper()
        {
            // ConfigureFootNote reads the Hand and GameFormatCode columns by name, so renaming
            // these aliases breaks the footnote.
            var queryItems = new List<string>
                                 {
                                     "p.ID as PersonID",
                                     "dbo.fn_LastNameFirst(p.FirstName, p.MiddleInit, p.LastName, p.Lineage) AS BowlerName",
                                     "CONCAT(p.NationalIDPrefix, '-', p.NationalIDSuffix) as NationalID",
                                     "ba.Average",
                                     "ba.Games",
                                     "ba.Hand",
                                     "CONCAT(c.YearbookAbbrev, s.YearbookAbbrev) as YearbookAbbrev",
                                     this.ConfigureGameFormatItem(),
                                     this.ConfigureGameFormatAbbreviationItem(),
                                     this.ConfigureGameFormatNameItem()
                                 };

            // {0} becomes the established-averages function call and {1} the optional membership
            // join. Because the session and center joins are LEFT, a row with no session has a
            // NULL ScheduleBegins, so each CASE falls to its ELSE branch. CONCAT treats the NULL
            // abbreviations as empty strings.
            var joinItem = @"FROM Person p 
                            INNER JOIN {0} ba ON ba.PersonID = p.ID 
                            INNER JOIN GameFormat gf ON gf.Code = ba.GameFormat 
                            LEFT OUTER JOIN BowlerMembership bm ON bm.ID = p.PrimaryMembershipID 
                            LEFT OUTER JOIN OBSession s ON s.ID = ba.OBSessionID
                            LEFT OUTER JOIN Center c ON c.ID = s.CenterID
                            LEFT OUTER JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID 
                            {1}";
            joinItem = string.Format(
            joinItem,
                ConfigureEstablishedAverageJoin(),
                ConfigureAgeCategoryJoin());

            // Clauses are appended in the order bowler, league, average.
            var filterItems = _bowlerFilter.GetFilterList(false);
            filterItems.AddRange(_leagueFilter.GetFilterList(true, false));
            filterItems.AddRange(_averageFilter.GetFilterList(true, false, true, false, true, false));

            // LoadSortOptions defines a single option, so this key is its full ORDER BY list.
            var sortOptions = new List<string> { ReportOption.SortOption.Key };

            QueryHelper.Load(queryItems, joinItem, filterItems, sortOptions, null, false, null, null);
        }

        /// <summary>
        /// For a session that began after the cutoff with LaneConditions 48, 48 &amp; 32 = 32 &gt;
        /// 0, so the code becomes the sport code. With LaneConditions 8, both ANDs give 0 and
        /// ba.GameFormat is kept. A session that began exactly on the cutoff also keeps
        /// ba.GameFormat, because the test is strict.
        /// </summary>
        private string ConfigureGameFormatItem()
        {
            return string.Format(
            @"CASE WHEN s.ScheduleBegins > '{0}' 
                                                THEN CASE WHEN ((s.LaneConditions & {1}) > 0 OR (s.LaneConditions & {2}) > 0) 
                                                    THEN '{3}' 
                                                    ELSE ba.GameFormat 
                                                    END 
                                                ELSE ba.GameFormat 
                                                END as GameFormatCode",
                _lastDayForSportBowling,
                SportChallengeLeagueLaneCondition,
                NonRegisteredSportLeagueLaneCondition,
                AmericanTenPinSportCode);
        }

        /// <summary>
        /// Uses the same condition as ConfigureGameFormatItem; the two must change together or a
        /// row's code and abbreviation will disagree.
        /// </summary>
        private string ConfigureGameFormatAbbreviationItem()
        {
            return string.Format(
            @"CASE WHEN s.ScheduleBegins > '{0}' 
                                                THEN CASE WHEN ((s.LaneConditions & {1}) > 0 OR (s.LaneConditions & {2}) > 0) 
                                                    THEN '{3}' 
                                                    ELSE gf.Abbreviation 
                                                    END 
                                                ELSE gf.Abbreviation 
                                                END as GameFormatAbbreviation",
                _lastDayForSportBowling,
                SportChallengeLeagueLaneCondition,
                NonRegisteredSportLeagueLaneCondition,
                AmericanTenPinSportAbbreviation);
        }

        /// <summary>
        /// Uses the same condition again, returning the sport name instead of gf.Name.
        /// </summary>
        private string ConfigureGameFormatNameItem()
        {
            return string.Format(
            @"CASE WHEN s.ScheduleBegins > '{0}' 
                                                THEN CASE WHEN ((s.LaneConditions & {1}) > 0 OR (s.LaneConditions & {2}) > 0) 
                                                    THEN '{3}' 
                                                    ELSE gf.Name 
                                                    END 
                                                ELSE gf.Name 
                                                END as GameFormatName",
                _lastDayForSportBowling,
                SportChallengeLeagueLaneCondition,
                NonRegisteredSportLeagueLaneCondition,
                AmericanTenPinSportName);
        }

        /// <summary>
        /// A null MinimumGames becomes 0. With MinimumGames 21 the result is
        /// dbo.fn_EstablishedAverages(21, '&lt;season&gt;'), where the season text comes from
        /// GetAverageSeason.
        /// </summary>
        private string ConfigureEstablishedAverageJoin()
        {
            var minimumGames = this._averageFilter.MinimumGames ?? 0;

            return string.Format(
            "dbo.fn_EstablishedAverages({0}, '{1}')",
                minimumGames,
                this._averageFilter.GetAverageSeason());
        }

        /// <summary>
        /// Returns an INNER JOIN that keeps only people with a non-voided local membership for the
        /// chosen age category, valid on July 31 after the average year. Both {0} placeholders
        /// receive that same date text.
        /// </summary>
        private string ConfigureAgeCategoryJoin()
        {
            var joinItem = @"INNER JOIN (
	                                SELECT PersonID 
	                                FROM BowlerMembership 
	                                LEFT OUTER JOIN MembershipProduct ON MembershipProduct.ID = BowlerMembership.MembershipProductID
	                                WHERE Voided = 0
		                                AND ('{0}' >= GoodFrom AND '{0}' <= GoodThrough)
		                                AND IncludesLocal = 1
		                                AND AgeCategory = '{1}'
                                ) ValidLocalMembership ON ValidLocalMembership.PersonID = p.ID";

            var ageCategoryCode = ReportOption.AgeCategoryCode;
            // If AverageYear is null, a fixed fallback year is used; the membership date is then
            // built from that year plus one.
            var averageYear = this._averageFilter.AverageYear ?? 1900;
            var ageDateText = string.Format("07/31/{0}", averageYear + 1);

            // Only age category codes 'A' and 'Y' add the membership join. A null or any other
            // code returns an empty string, so {1} in the FROM text disappears and age category
            // does not restrict the query.
            if (ageCategoryCode != null && (ageCategoryCode.Value.Equals('A') || ageCategoryCode.Value.Equals('Y')))
            {
                joinItem = string.Format(joinItem, ageDateText, ageCategoryCode);
            }
            else
            {
                joinItem = string.Empty;
            }

            return joinItem;
        }

        /// <summary>
        /// Items are joined with ", " in a fixed order: the minimum-games note, then each distinct
        /// non-empty hand, then each distinct game format code other than the standard one. For
        /// example, MinimumGames 15 and one hand value R give "* = Average calculated with less
        /// than 21 games, R = " followed by GetHand("R"). A null MinimumGames adds no asterisk
        /// note.
        /// </summary>
        private void ConfigureFootNote(DataTable dataTable)
        {
            var footNote = new StringBuilder();
            if (this._averageFilter.MinimumGames.HasValue)
            {
                if (this._averageFilter.MinimumGames.Value < 21)
                {
                    footNote.Append("* = Average calculated with less than 21 games");
                }
            }
            
            // With a null or empty table, only the minimum-games note can appear.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                var handCollection = dataTable.AsEnumerable().Select(x => x.Field<string>("Hand")).Distinct();
                var gameFormatCodeCollection = dataTable.AsEnumerable().Where(x => x.Field<string>("GameFormatCode") != AmericanTenPinStandardCode).Select(x => x.Field<string>("GameFormatCode")).Distinct();
                foreach (var hand in handCollection)
                {
                    if (string.IsNullOrEmpty(hand) == false)
                    {
                        var item = string.Format("{0} = {1}", hand, DataUtility.GetHand(hand));
                        footNote.Append(footNote.Length > 0 ? string.Format(", {0}", item) : string.Format("{0}", item));
                    }
                }

                foreach (var code in gameFormatCodeCollection)
                {
                    if (string.IsNullOrEmpty(code.Trim()) == false)
                    {
                        // Each format entry is keyed by the first letter of the lowercased
                        // abbreviation that DataUtility returns for the code, not by the
                        // GameFormatAbbreviation column from the query.
                        var item = string.Format("{0} = {1}", DataUtility.GetGameFormatAbbreviation(code).ToLower().Substring(0, 1), DataUtility.GetGameFormatName(code));
                        footNote.Append(footNote.Length > 0 ? string.Format(", {0}", item) : string.Format("{0}", item));
                    }
                }
            }

            {
                var controlName = "pageFooterFootnote";
                var txt = this.pageFooter.GetControl<TextBox>(controlName);
                // The text is assigned even when empty, which replaces any footnote text already
                // in the control.
                txt.Text = footNote.ToString();
            }
        }

        /// <summary>
        /// Initialize filters
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            // ConnectionString is set before the options and filters; LoadData later passes it to
            // DataHelper.
            ConnectionString = connectionString;

            LoadReportOptions(Title);

            LoadSortOptions();

            LoadOutputOptions();

            InitializeBowlerFilter();

            InitializeLeagueFilter();

            InitializeAverageFilter();
        }

        /// <summary>
        /// Most header parts are turned off, while the footnote and the age category choice are
        /// turned on; ConfigureAgeCategoryJoin reads that choice.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.ShowAssociationName = false;
            ReportOption.ShowTitle = false;
            ReportOption.Title = title;
            ReportOption.ShowSelectionCriteria = false;
            ReportOption.ShowSortOrder = false;
            ReportOption.EnableFootnote = true;
            ReportOption.Footnote = string.Empty;
            ReportOption.ShowFooter = false;
            ReportOption.VisibleAgeCategory = true;
            ReportOption.EnableAgeCategory = true;
        }

        private void LoadOutputOptions()
        {
            // Clearing first leaves exactly these three stocks, the ones LoadData can handle.
            OutputOptions.Stocks.Clear();
            OutputOptions.Stocks.Add(new PortraitTwoColumn());
            OutputOptions.Stocks.Add(new PortraitThreeColumn());
            OutputOptions.Stocks.Add(new PortraitOneColumn());
        }

        private void LoadSortOptions()
        {
            // The key is raw ORDER BY text passed straight to QueryHelper, so every column it
            // names must be reachable through the aliases p, ba, c and s in the FROM text.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(
                    "p.LastName, p.FirstName, p.MiddleInit, p.Lineage, p.ID, ba.Season DESC, ba.Average DESC, ba.Games, c.YearbookAbbrev, s.YearbookAbbrev DESC", 
                    "Bowler Name, Average"),
            };
        }

        /// <summary>
        /// Takes all bowlers or members, active and inactive, of both genders, and excludes
        /// suspended bowlers.
        /// </summary>
        private void InitializeBowlerFilter()
        {
            _bowlerFilter.ShowBowlingYear = false;
            _bowlerFilter.UseOneBowlerOrMember = false;
            _bowlerFilter.ShowAllBowlersOrMembers = true;
            _bowlerFilter.UseAllBowlersOrMembers = true;

            //extra fields
            _bowlerFilter.IsBothActiveAndInactive = true;

            _bowlerFilter.ShowGender = true;
            _bowlerFilter.IsBothMaleAndFemale = true;

            _bowlerFilter.ShowAges = true;
            _bowlerFilter.ShowBirthday = false;

            _bowlerFilter.ShowUnpaid = true;
            _bowlerFilter.ShowOptedOut = false;
            _bowlerFilter.ShowSuspended = true;
            _bowlerFilter.ExcludeSuspended = true;
            _bowlerFilter.ShowDeceased = true;

            ReportFilters.Add(_bowlerFilter);
        }

        /// <summary>
        /// Restricts the query to one active league, with the season panel disabled.
        /// </summary>
        private void InitializeLeagueFilter()
        {
            _leagueFilter.UseSingleLeague = true;

            _leagueFilter.ShowLeagueStatus = true;
            _leagueFilter.ActiveOnly = true;
            _leagueFilter.InactiveOnly = false;
            _leagueFilter.ShowLeagueInactiveStatus = false;
            _leagueFilter.ShowLeagueBothStatus = false;

            _leagueFilter.ShowBowlingYear = true;
            _leagueFilter.DisableSeasonPanel = true;

            _leagueFilter.ShowGameFormat = true;
            _leagueFilter.EnableGameFormat = true;
            _leagueFilter.ShowChangedReports = false;

            _leagueFilter.ShowMissingAverage = false;

            _leagueFilter.ShowLeagueOfficer = false;

            ReportFilters.Add(_leagueFilter);
        }

        /// <summary>
        /// The default average year moves on in August. A run in March uses the previous calendar
        /// year; a run in August or later uses the current year. This matches the July 31 boundary
        /// used in the membership join.
        /// </summary>
        private void InitializeAverageFilter()
        {
            var dateTimeNow = DateTime.Now;
            if (dateTimeNow.Month >= 8)
            {
                this._averageFilter.AverageYear = (short)dateTimeNow.Year;
            }
            else
            {
                this._averageFilter.AverageYear = (short)(dateTimeNow.Year - 1);
            }

            this._averageFilter.ShowYearAverage = true;

            this._averageFilter.ShowTypeOfAverage = true;
            this._averageFilter.ShowEstablishedAverage = true;
            this._averageFilter.IsEstablished = true;

            this._averageFilter.ShowDefinitionOfAverage = true;

            ReportFilters.Add(this._averageFilter);
        }

        /// <summary>
        /// Only forwards to the base class; this class releases nothing of its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
