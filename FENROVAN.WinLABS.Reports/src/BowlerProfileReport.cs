/*
 * Prints one profile block per bowler row: the detail section shows name, address, ID, phone,
 * birthdate, gender and mailing flag, and four subreports show roles, memberships, averages and
 * achievements. The constructor builds the filters and child reports once, and callers may narrow
 * the run to one bowler through LoadBowler. At run time ReportStart resets state and builds the
 * SQL data source. For each row, FetchData records the bowler's Id, and then DetailFormat points
 * every subreport at that Id and the filter's bowling year, so FetchData must run before the
 * section is formatted.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reporting.Common.Reports;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;

namespace FENROVAN.WinLABS.Reports
{
    [ReportInfo(
        RootCategory = "Bowler",
        ReportCategory = "--",
        ReportName = "Bowler Profile",
        ReportPath = "FENROVAN.WinLABS.Reports.BowlerProfileReport",
        Title = "Bowler Profile",
        SortOrder = 3,
    Status = ReportStatus.Released)]
    public partial class BowlerProfileReport : ReportBase, IBowlerReport
    {
        /// <summary>
        /// Shared with the child reports through its BowlingYear, which DetailFormat passes to each
        /// subreport.
        /// </summary>
        private readonly BowlerFilter _bowlerFilter;
        /// <summary>
        /// The same instance is handed to the average subreport, so settings made in
        /// InitializeAverageFilter reach that report too.
        /// </summary>
        private readonly AverageFilter _averageFilter;
        private readonly BowlerProfileAchievementReport _bowlerProfileAchievementReport;
        private readonly BowlerProfileAverageReport _bowlerProfileAverageReport;
        private readonly BowlerProfileMembershipReport _bowlerProfileMembershipReport;
        private readonly BowlerProfileRolesReport _bowlerProfileRolesReport;
        /// <summary>
        /// Id of the row being printed; 0 means no usable Id yet, and DetailFormat then leaves the
        /// subreports empty.
        /// </summary>
        private long _bowlerId;

        public BowlerProfileReport(string connectionString, IBowlerAchievementReportService bowlerAchievementReportService
            , IRoleReportService roleService)
        {
            // Must run first, because the designer-created sections, subreport slots and
            // FetchData/Format handlers are used by everything below.
            InitializeComponent();
            ReportStart += BowlerProfileReportReportStart;
            _bowlerFilter = new BowlerFilter(BowlerFilterType.BowlerTournamentDirector);

            _averageFilter = new AverageFilter();

            _bowlerProfileRolesReport = new BowlerProfileRolesReport(connectionString, roleService);
            _bowlerProfileMembershipReport = new BowlerProfileMembershipReport(connectionString);
            _bowlerProfileAverageReport = new BowlerProfileAverageReport(connectionString, _averageFilter);
            _bowlerProfileAchievementReport = new BowlerProfileAchievementReport(connectionString, bowlerAchievementReportService);
            // Runs after the child reports exist and adds both filters to ReportFilters.
            InitializeReport(connectionString);
        }

        /// <summary>
        /// Call before the report runs: it turns off the criteria display and locks the bowler
        /// filter to the given Id.
        /// </summary>
        public void LoadBowler(long bowlerId, bool showBirthDay = true)
        {
            MustShowReportCriteria = false;
            _bowlerFilter.UseOneBowlerOrMember = true;
            _bowlerFilter.BowlerOrMemberId = bowlerId;
            _bowlerFilter.ShowBirthday = showBirthDay;
        }

        #region "Events"

        private void BowlerProfileReportReportStart(object sender, EventArgs e)
        {
            InitializeLocalVariables();
            GetSelectionCriteriaDisplay();

            // The main page settings are loaded first so that PrintWidth is current when it is
            // passed to each child report.
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait, 0.25f, Entities.SupportedFonts.TimesNewRoman);
            _bowlerProfileRolesReport.LoadPageSettings(PrintWidth, Entities.SupportedFonts.TimesNewRoman);
            _bowlerProfileMembershipReport.LoadPageSettings(PrintWidth, Entities.SupportedFonts.TimesNewRoman);
            _bowlerProfileAverageReport.LoadPageSettings(PrintWidth, Entities.SupportedFonts.TimesNewRoman);
            _bowlerProfileAchievementReport.LoadPageSettings(PrintWidth, Entities.SupportedFonts.TimesNewRoman);

            LoadHeader(pageHeader);
            // Replaces the data source set in InitializeComponent with a query built from the
            // current filter and sort choice.
            LoadData();
            LoadFooter(pageFooter);
        }

        #endregion

        #region "Methods"

        private void InitializeLocalVariables()
        {
            _bowlerId = 0;
        }

        private void GetSelectionCriteriaDisplay()
        {
            // An empty list leaves no selection criteria to display.
            var list = new List<string>();

            ReportOption.SelectionCriteriaDisplayList = list;
        }

        private void LoadData()
        {
            // The designer's calculated fields use FirstName, LastName, City, State, Zip, Gender
            // and ExcludeFromMailings, and its text boxes bind Address1, Country, EveningPhone,
            // Birthdate and the NationalID alias, so removing any of these breaks the detail
            // section; p.Id feeds FetchData.
            var list = new List<string>
            {
                "p.Id",
                "p.FirstName",
                "p.LastName",
                "p.Address1",
                "p.City",
                "p.[State]",
                "p.Zip",
                "p.Country",
                "CONCAT(p.NationalIDPrefix, '-', p.NationalIDSuffix) AS NationalID",
                "p.EveningPhone",
                "p.Birthdate",
                "p.Gender",
                "p.ExcludeFromMailings"
            };
            var whereList = _bowlerFilter.GetFilterList(false);
            // Uses the key of the chosen sort option, and only one option ("p.ID") is offered.
            var sortList = new List<string> { ReportOption.SortOption.Key };

            QueryHelper.Load(list, "FROM Person p", whereList, sortList);

            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            InitializeBowlerFilter();
            InitializeAverageFilter();
            LoadReportOptions(Title);
            LoadSortOptions();
            LoadOutputOptions();
        }

        private void InitializeBowlerFilter()
        {
            _bowlerFilter.ExcludeDeceased = true;
            _bowlerFilter.ExcludeSuspended = true;
            _bowlerFilter.ShowAllBowlersOrMembers = false;
            _bowlerFilter.UseOneBowlerOrMember = true;
            _bowlerFilter.ShowBowlingYear = true;
            _bowlerFilter.ShowOneBowlerOrMember = true;
            _bowlerFilter.IsBothActiveAndInactive = true;
            _bowlerFilter.IsBothMaleAndFemale = true;
            ReportFilters.Add(_bowlerFilter);
        }

        private void InitializeAverageFilter()
        {
            _averageFilter.ShowGameFormat = false;
            _averageFilter.ShowTypeOfAverage = true;
            _averageFilter.ShowBookAverage = true;
            _averageFilter.ShowCompositeAverage = false;
            _averageFilter.ShowEstablishedAverage = true;
            _averageFilter.IsEstablished = true;
            _averageFilter.ShowDefinitionOfAverage = true;
            ReportFilters.Add(_averageFilter);
        }

        /// <summary>
        /// Sort and selection-criteria controls are disabled, but the inactive-roles choice is
        /// shown and later read by DetailFormat.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.ShowSelectionCriteria = false;
            ReportOption.ShowSortOrder = false;
            ReportOption.EnableSortOrder = false;
            ReportOption.VisibleInactiveLeagueBowlerRoles = true;
            ReportOption.EnableInactiveLeagueBowlerRoles = true;
            ReportOption.InactiveLeagueBowlerRolesText = "Show inactive league bowler roles";
        }

        private void LoadSortOptions()
        {
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("p.ID", "Center, League, Bowler name")
            };
        }

        private void LoadOutputOptions()
        {
            OutputOptions.LeftMargin = 0.25f;
            // Right and bottom margins mirror left and top, giving 0.25 on every side.
            OutputOptions.RightMargin = OutputOptions.LeftMargin;
            OutputOptions.TopMargin = 0.25f;
            OutputOptions.BottomMargin = OutputOptions.TopMargin;
            // Takes the Avery 5160 and 5161 stocks out of the output choices for this report.
            OutputOptions.Stocks.RemoveAll(
                s => s is Avery5161PaperStock || s is Avery5160PaperStock
            );
        }

        private void BowlerProfileReportFetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs args)
        {
            var bowlerLongId = 0L;

            // A non-numeric or missing Id exits early and leaves _bowlerId at its previous value.
            if (!long.TryParse(FENROVAN.Data.ObjectToString(Fields["Id"].Value), out bowlerLongId)) return;

            // For an Id of 42, _bowlerId becomes 42; if it already holds 42, nothing changes.
            if (!_bowlerId.Equals(bowlerLongId))
            {
                _bowlerId = bowlerLongId;
            }
        }

        /// <summary>
        /// Wired to detail.Format, so it runs for each detail row after FetchData has set
        /// _bowlerId.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            // When _bowlerId is 0, the subreports keep the null Report set by the designer and
            // print nothing.
            if (!_bowlerId.Equals(0))
            {
                subReport1.Report = _bowlerProfileRolesReport;
                // The roles report also receives the user's choice about showing inactive league
                // roles.
                _bowlerProfileRolesReport.SetData(_bowlerId, _bowlerFilter.BowlingYear, ReportOption.ShowInactiveLeagueBowlerRoles);

                subReport2.Report = _bowlerProfileMembershipReport;
                _bowlerProfileMembershipReport.SetData(_bowlerId, _bowlerFilter.BowlingYear);

                subReport3.Report = _bowlerProfileAverageReport;
                // The average report is loaded through LoadData rather than SetData, and its
                // filtering comes from the shared _averageFilter.
                _bowlerProfileAverageReport.LoadData(_bowlerId, _bowlerFilter.BowlingYear);

                subReport4.Report = _bowlerProfileAchievementReport;
                _bowlerProfileAchievementReport.SetData(_bowlerId, _bowlerFilter.BowlingYear);
            }
        }

        #endregion

        /// <summary>
        /// Adds no cleanup of its own and hands disposal to the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
