/*
 * Lists persons whose primary membership runs through the end of one compared season but who hold
 * no membership running through the end of the other, along with contact details, age and an
 * average. The constructor creates the three filters and registers them with the report. When
 * ActiveReports raises ReportStart, the handler sets up the criteria, page, header, data and
 * footer in turn. LoadData turns the filter values into SQL pieces, takes its average join from
 * ConfigureAverageJoin and passes everything to QueryHelper. The resulting table is bound to
 * detail text boxes whose DataField names match the select aliases.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports
{
    /// <summary>
    /// Report metadata: ReportPath is this class's full type name, and SortOrder 9 is set again in
    /// InitializeReport.
    /// </summary>
    [ReportInfo(RootCategory = "Association", ReportCategory = "Membership", ReportName = "Membership Dropouts", ReportPath = "FENROVAN.WinLABS.Reports.MembershipDropoutsReport", Title = "Membership Dropouts", SortOrder = 9, Status = ReportStatus.InDevelopment)]
    public class MembershipDropoutsReport : ReportBase
    {
        /// <summary>
        /// No query runs here. LoadData is called only from the ReportStart handler, so filter
        /// values the user changes after construction still reach the SQL.
        /// </summary>
        public MembershipDropoutsReport(string connectionString)
        {
            InitializeComponent();

            // Instantiate all of the filters for the report. This way they are defined in one place for all other calls in the report.
            _averageFilter = new AverageFilter();
            // The filter type passed here is the only report-specific argument to the bowler
            // filter; everything else is set in InitializeBowlerFilter.
            _bowlerFilter = new BowlerFilter(BowlerFilterType.MembershipDropouts);
            _memberCountAndCompareFilter = new MemberCountAndCompareFilter();

            // Must follow creation of the three filters, because it configures them and adds them
            // to ReportFilters.
            InitializeReport(connectionString);

            // Hooked last, after the filters and options are in place, because the handler reads
            // all of them.
            this.ReportStart += MembershipDropoutsReport_ReportStart;
        }

        /// <summary>
        /// Runs before any record is read, so the data source set in LoadData is the one the report
        /// binds to. The criteria list is built first, presumably for LoadHeader to show it.
        /// </summary>
        private void MembershipDropoutsReport_ReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            LoadPageSettings(PageOrientation.Landscape, 0.25f, SupportedFonts.TimesNewRoman, .17f);
            LoadHeader(pageHeader);
            LoadData();
            LoadFooter(pageFooter);
        }

        // Defines what controls and tables to use for the generation of the report. All requested user data from the report is pulled from here.
        private void LoadData()
        {
            // AgeAsOf is placed into the SQL as a quoted literal.
            string calculateAge = $"dbo.fn_GetAge(p.BirthDate, '{AgeAsOf}') as Age ";

            // Each alias here (BowlerName, NationalID, Membership, League, BowlerAddress, Avg and
            // so on) must match a DataField set in InitializeComponent. Renaming an alias leaves
            // its text box blank.
            var selectFieldsList = new List<string>
            {
                @"
                  CONCAT(p.LastName, ', ', p.FirstName, CASE WHEN p.MiddleInit <> '' THEN ' ' + p.MiddleInit + '. ' ELSE '' END, CASE WHEN p.Lineage <> '' THEN ', ' + p.Lineage ELSE ' ' END) AS BowlerName,
	              CONCAT(p.NationalIDPrefix, '-', p.NationalIDSuffix) as NationalID,
	              mp.Abbreviation as Membership,
	              bm.GoodThrough,
	              s2.SanctionNo AS League,
	              P.Address1+' ' +ISNULL(P.Address2,'') +' '+ P.City+' '+ P.State+' '+ P.Zip as BowlerAddress,
                  p.EveningPhone,
                  p.Birthdate,
                  p.Gender,
	              Averages.Average as 'Avg',
	              P.DeceasedDate
                "
            };

            // Adds the Age column, which is bound to textBoxAge.
            selectFieldsList.Add(calculateAge);

            // Person reaches OBParticipant and its session through inner joins, so only persons
            // with at least one participation row are listed, once per session until grouping. The
            // s2/ob2 aliases and the average subquery follow the primary membership's session
            // instead, and are left joins so a missing membership keeps the row.
            string join = @"FROM Person p
                                INNER JOIN OBParticipant op ON op.PersonID = p.ID
                                INNER JOIN OBSession s ON s.ID = op.OBSessionID
                                INNER JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
                                LEFT OUTER JOIN BowlerMembership bm ON bm.ID = p.PrimaryMembershipID
                                LEFT OUTER JOIN MembershipProduct mp ON mp.ID = bm.MembershipProductID
                                LEFT OUTER JOIN OBSession s2 ON s2.ID = bm.OBSessionID
                                LEFT OUTER JOIN OrganizedBowling ob2 ON ob2.ID = s2.OrganizedBowlingID
                                LEFT OUTER JOIN
                                        (SELECT Averages.Average,
				                                Averages.OBSessionID,
				                                Averages.PersonID,
                                                Averages.Games
                                        FROM BowlerAverage Averages) Averages ON Averages.OBSessionID = s2.ID AND Averages.PersonID = p.ID {1}
                                {0}
                                ";

            // Must run before string.Format below, since its result fills placeholder {0}.
            var joinExtension = ConfigureAverageJoin();
            var minimumGames = string.Empty;
            // The games condition is added only when the minimum is above zero. A null or zero
            // minimum leaves {1} empty.
            if (_averageFilter.MinimumGames != null)
                if (_averageFilter.MinimumGames > 0)
                    if (_averageFilter.MinimumGames != null)
                        minimumGames = $"AND Averages.Games >= {_averageFilter.MinimumGames}";

            // {0} receives the average function join after the Averages subquery. {1} extends that
            // subquery's ON clause with the games minimum. Any literal brace added to the join
            // text must be doubled, or string.Format throws.
            join = string.Format(join, joinExtension, minimumGames);

            // The bowler filter's conditions come first, then those of the compare filter.
            // LoadData only appends to this list.
            List<string> whereList = _bowlerFilter.GetFilterList();
            whereList.AddRange(_memberCountAndCompareFilter.GetFilterList());

            // A null or zero minimum adds no WHERE condition. ConfigureAverageJoin tests the same
            // two conditions before switching to an INNER join, so the two always change together.
            if (_averageFilter.MinimumAverage != null)
                if (_averageFilter.MinimumAverage > 0)
                    whereList.AddRange(_averageFilter.GetFilterList(false, false, false, true, false, false));

            // Both years must be above zero. If either is zero, no season condition is added and
            // every person passing the other filters is listed.
            if (_memberCountAndCompareFilter.CompareYear > 0 && _memberCountAndCompareFilter.CompareYearWith > 0)
            {
                // The subquery is correlated on the outer p alias, so it checks every membership
                // row for that person, not just the primary one.
                string removeMemberShipString = "NOT EXISTS (SELECT * from BowlerMembership as BM2, Person as P2 where BM2.GoodThrough='{0}' and P2.ID = BM2.PersonID and P2.ID = P.ID)";
                // The year is added to 1 as an int before the string is appended, so a
                // CompareYearWith of 2015 gives "20160731". Persons with any membership good
                // through that date are excluded, which leaves only those who did not renew.
                string memberShipStringWith = string.Format(removeMemberShipString , _memberCountAndCompareFilter.CompareYearWith + 1 + "0731");

                // bm is left joined, so a person with no primary membership has a null
                // GoodThrough, fails this comparison and is dropped.
                string compareYearMemberShip = "BM.GoodThrough='{0}'";
                // The same arithmetic applied to CompareYear keeps only rows whose primary
                // membership is good through the end of the earlier compared season. For 2014 that
                // is "20150731".
                string MemberShipStringWith = string.Format(compareYearMemberShip, _memberCountAndCompareFilter.CompareYear + 1 + "0731");

                // Both conditions are added together, so the excluded later date and the required
                // earlier date always apply as a pair.
                var memberShipStringsList = new List<string>
                {
                    memberShipStringWith, MemberShipStringWith
                };
                whereList.AddRange(memberShipStringsList);
            }

            // Having conditions come only from the bowler filter.
            var havingList = _bowlerFilter.GetHavingList();
            // The key is raw SQL placed into ORDER BY, so it must name columns or aliases the
            // select list produces.
            var orderByList = new List<string> { ReportOption.SortOption.Key };

            // Every non-aggregated column used in the select list must appear here, or the query
            // fails. The grouping also collapses the one row per session produced by the
            // participant joins into one row per person.
            var groupByList = new List<string>
            {
                @"
                bm.GoodThrough,
                s2.SanctionNo,
	            p.FirstName,
	            p.LastName,
	            p.Lineage,
	            p.Address1,
	            p.Address2,
	            p.City,
	            p.EveningPhone,
	            p.Birthdate,
	            p.Gender,
	            p.zip,
	            p.State,
	            Averages.Average,
	            p.DeceasedDate,
	            mp.Abbreviation,
	            p.NationalIDPrefix,
	            p.NationalIDSuffix,
	            p.MiddleInit"
            };

            // Load must come before ToString, which renders the SQL built from these pieces.
            // DataHelper then runs that SQL against ConnectionString and returns the rows as a
            // table.
            QueryHelper.Load(selectFieldsList, join, whereList, orderByList, groupByList, false, havingList);
            DataTable workingDataTable = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());


            // Book is the label when neither composite nor established is set, which matches
            // IsBook being preset in InitializeAverageFilter.
            string averageType = "Book";

            // Later assignments override earlier ones, so Established wins over Composite, which
            // wins over Book.
            if (_averageFilter.IsComposite)
                averageType = "Composite";

            if (_averageFilter.IsEstablished)
                averageType = "Established";

            // The header label spans three lines: the earlier season range, the average type and
            // the word "Average".
            var membersCompareWith = string.Format("{0}\n{1}\nAverage",
                _memberCountAndCompareFilter.CompareYearRange, averageType);

            // Replaces the placeholder text set in InitializeComponent with, for example, the
            // season range, then "Composite", then "Average" on three lines.
            textBoxAverageLabel.Text = membersCompareWith;
            // The count is formatted with grouping separators regardless of culture, so 1234
            // prints as "1,234".
            textBoxTotal.Text = $"Total bowlers: {workingDataTable.Rows.Count.ToString("N0", CultureInfo.InvariantCulture)}";

            // Set last, after the header and footer labels, so that all text and the data source
            // are ready before records are read.
            DataSource = workingDataTable;
        }

        /// <summary>
        /// Order matters: ConnectionString is stored first, and each Initialize call adds its
        /// filter to ReportFilters. That is why the constructor has to create the three filters
        /// before calling this method.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            // Kept equal to SortOrder in the ReportInfo attribute.
            SortOrder = 9;
            // Copies the report's Title into ReportOption.
            LoadReportOptions(Title);
            // Registers the single sort choice whose key LoadData later places into ORDER BY.
            LoadSortOptions();
            InitializeMemberCountAndCompareFilter();
            InitializeBowlerFilter();
            InitializeAverageFilter();
        }

        /// <summary>
        /// Loads the filter controls for the report. Configures the filter for this report.
        /// </summary>
        private void InitializeMemberCountAndCompareFilter()
        {
            // Puts this filter on the selection criteria tab and hides its membership-type choice.
            _memberCountAndCompareFilter.TabName = "Selection Criteria";
            _memberCountAndCompareFilter.ShowMembershipType = false;
            ReportFilters.Add(_memberCountAndCompareFilter);
        }

        /// <summary>
        /// Presets the bowler filter for listing all bowlers rather than a single one, turns on the
        /// display of its gender, age, birthday, deceased and status controls, and sets suspended
        /// and deceased persons to be excluded at the start.
        /// </summary>
        private void InitializeBowlerFilter()
        {
            _bowlerFilter.ShowAllBowlersOrMembers = true;
            _bowlerFilter.UseAllBowlersOrMembers = true;
            _bowlerFilter.ShowOneBowlerOrMember = false;
            _bowlerFilter.UseOneBowlerOrMember = false;
            _bowlerFilter.IsBothActiveAndInactive = true;
            _bowlerFilter.IsBothMaleAndFemale = true;
            _bowlerFilter.ShowGender = true;
            _bowlerFilter.ShowAges = true;
            _bowlerFilter.ShowBirthday = true;
            _bowlerFilter.ShowDeceased = true;
            _bowlerFilter.ShowStatus = true;
            _bowlerFilter.ShowUnpaid = true;
            _bowlerFilter.ShowOptedOut = true;
            _bowlerFilter.ShowSuspended = true;
            _bowlerFilter.ExcludeSuspended = true;
            _bowlerFilter.ExcludeDeceased = true;
            ReportFilters.Add(_bowlerFilter);
        }

        /// <summary>
        /// Book average is preselected. Established is hidden, and the average-changed and
        /// year-average controls are not shown.
        /// </summary>
        private void InitializeAverageFilter()
        {
            _averageFilter.ShowGameFormat = true;
            _averageFilter.ShowYearAverage = false;
            _averageFilter.ShowTypeOfAverage = true;
            _averageFilter.ShowBookAverage = true;
            _averageFilter.ShowCompositeAverage = true;
            _averageFilter.ShowEstablishedAverage = false;
            _averageFilter.IsBook = true;
            _averageFilter.ShowDefinitionOfAverage = true;
            _averageFilter.ShowBowlerAverageAtLeast = true;
            _averageFilter.ShowBowlerAverageChanged = false;
            // A zero minimum average means LoadData adds no average condition and the average join
            // stays a LEFT join.
            _averageFilter.MinimumAverage = 0;
            ReportFilters.Add(_averageFilter);
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
        }

        /// <summary>
        /// Turns on the report footnote and sets the text that explains an asterisk next to an
        /// average.
        /// </summary>
        private void LoadFootnote()
        {
            ReportOption.EnableFootnote = true;
            ReportOption.Footnote = "* = This average was created using a conversion from another game format.";
        }

        /// <summary>
        /// Configure the options available to the user for sorting the report in the preview and when printing.
        /// </summary>
        private void LoadSortOptions()
        {
            // The key is SQL text sorting by the BowlerName alias and then the primary
            // membership's sanction number. The value is the label shown to the user.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("bowlerName, s2.SanctionNo", "Name, Number")
            };
        }

        /// <summary>
        /// The final list holds, in order: the season comparison line, the remaining average
        /// criteria, then the bowler criteria. It is stored in ReportOption for the header.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            List<string> selectionCriteria = _averageFilter.GetSelectionCriteriaDisplayList(true, true, false);
            // The first entry from the average filter is replaced by the season comparison line.
            // This throws if the average filter returns an empty list.
            selectionCriteria.RemoveAt(0);
            selectionCriteria.Insert(0, $"{_memberCountAndCompareFilter.CompareYearRange} Memberships Compared To {_memberCountAndCompareFilter.CompareYearWithRange}");
            selectionCriteria.AddRange(_bowlerFilter.GetSelectionCriteriaDisplayList());
            ReportOption.SelectionCriteriaDisplayList = selectionCriteria;
        }

        /// <summary>
        /// Constructs a string representing a sql query join clause for book, composite, or established averages. This is dependent on which of the averages the user selected on the 
        /// selection criteria tab.
        /// </summary>
        /// <returns>The string representing the join clause for determining the appropriate average(s) to return in the report.</returns>
        private string ConfigureAverageJoin()
        {
            // Starts as a LEFT join. For example, a book average with a minimum of 12 games and
            // average year 2015 produces "LEFT JOIN dbo.fn_BookAverages(12, '<season>') ba ON
            // ba.PersonID = p.ID AND ba.BowlingYear = 2015".
            StringBuilder join = new StringBuilder("LEFT JOIN ");

            // A null minimum is passed to the SQL functions as 0.
            int minimumGames = _averageFilter.MinimumGames ?? 0;
            // The season character goes into the function call in quotes.
            char season = _averageFilter.GetAverageSeason();
            short? avgYear = _averageFilter.AverageYear;

            // Book is checked before composite, so book wins if both are set. The column label in
            // LoadData gives precedence the other way.
            if (_averageFilter.IsBook)
            {
                // Each function takes the game minimum and season, and its rows are matched to the
                // person by PersonID.
                string book = $"dbo.fn_BookAverages({minimumGames}, '{season}') ba ON ba.PersonID = p.ID ";
                join.Append(book);
            }

            else if (_averageFilter.IsComposite)
            {
                string composite = $"dbo.fn_CompositeAverages({minimumGames}, '{season}') ba ON ba.PersonID = p.ID ";
                join.Append(composite);
            }

            // With no average year chosen, averages come from the later compared season.
            if (avgYear != null)
            {
                // The year is placed into the SQL as a number with no quotes.
                string year = $"AND ba.BowlingYear = {avgYear.Value}";
                join.Append(year);
            }
            else
            {
                // Important to get average YEAR with from filter if there is no average year.
                 string yearWith = $"AND ba.BowlingYear = {_memberCountAndCompareFilter.CompareYearWith}";
                join.Append(yearWith);
            }

            // With a minimum average above zero, persons without a matching average row are
            // dropped instead of kept with an empty average. That matches the WHERE condition
            // added in LoadData.
            if (_averageFilter.MinimumAverage != null)
                if (_averageFilter.MinimumAverage > 0)
                    join.Replace("LEFT", "INNER");

            // The returned text fills the {0} placeholder of the FROM clause in LoadData.
            return join.ToString();
        }

        /// <summary>
        /// Required by ActiveReports.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Nothing of its own to release; disposal is handed to ReportBase.
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Section and control fields created and positioned by InitializeComponent. Their order in
        /// Sections sets the layout: page header, group header, detail, group footer, page footer.
        /// </summary>
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private Label label1;
        private Label label2;
        private Line line2;
        private Line line1;
        private Label label3;
        private Line line3;
        private Label label4;
        private Line line4;
        private Label label5;
        private Line line5;
        private Label label6;
        private Line line6;
        private Label label7;
        private Line line7;
        private Line line8;
        private Line line9;
        private Label label8;
        private Line line10;
        private Label label10;
        private Line line11;
        private TextBox textBoxBowlerName;
        private TextBox textBoxNumber;
        private TextBox textBoxAddress;
        private TextBox textBoxPhone;
        private TextBox textBoxBirthdate;
        private TextBox textBoxAge;
        private TextBox textBoxGender;
        private TextBox textBoxAverage;
        private TextBox textBoxMembership;
        private TextBox textBoxLeague;
        /// <summary>
        /// Header over the average column. Its text is set at run time by LoadData.
        /// </summary>
        private TextBox textBoxAverageLabel;
        /// <summary>
        /// Footer line that shows the row count. LoadData sets its text once the query returns.
        /// </summary>
        private TextBox textBoxTotal;

        /// <summary>
        /// Sets the filter UI for the selection criteria tab of the report.
        /// </summary>
        private AverageFilter _averageFilter { get; set; }
        /// <summary>
        /// Created in the constructor, configured by the Initialize methods, and read by LoadData,
        /// ConfigureAverageJoin and GetSelectionCriteriaDisplay.
        /// </summary>
        private BowlerFilter _bowlerFilter { get; set; }
        private MemberCountAndCompareFilter _memberCountAndCompareFilter { get; set; }

        /// <summary>
        /// Creates every section and control and sets their positions in inches. Each column label
        /// and its underline share the Left and Width of the detail text box below them: Address,
        /// for instance, sits at 2.561 with a width of 3.27. PrintWidth is 10.5 while PaperWidth
        /// here is 8.5, so the layout fits only because of the landscape orientation requested in
        /// ReportStart, which makes the 11-inch side horizontal.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MembershipDropoutsReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxBowlerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxBirthdate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGender = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxMembership = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLeague = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBoxAverageLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBoxTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBirthdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMembership)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLeague)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverageLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            // Can't change these - report generation code relies on these.
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxBowlerName,
            this.textBoxNumber,
            this.textBoxAddress,
            this.textBoxPhone,
            this.textBoxBirthdate,
            this.textBoxAge,
            this.textBoxGender,
            this.textBoxAverage,
            this.textBoxMembership,
            this.textBoxLeague});
            this.detail.Height = 0.219F;
            this.detail.Name = "detail";
            // 
            // textBoxBowlerName
            // 
            this.textBoxBowlerName.DataField = "BowlerName";
            this.textBoxBowlerName.Height = 0.2F;
            this.textBoxBowlerName.Left = 0F;
            this.textBoxBowlerName.Name = "textBoxBowlerName";
            this.textBoxBowlerName.Style = "font-size: 9pt";
            this.textBoxBowlerName.Text = "BowlerName";
            this.textBoxBowlerName.Top = 0F;
            this.textBoxBowlerName.Width = 1.652F;
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.DataField = "NationalID";
            this.textBoxNumber.Height = 0.2F;
            this.textBoxNumber.Left = 1.687F;
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.Style = "font-size: 9pt";
            this.textBoxNumber.Text = "NationalID";
            this.textBoxNumber.Top = 5.960464E-08F;
            this.textBoxNumber.Width = 0.825F;
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.DataField = "BowlerAddress";
            this.textBoxAddress.Height = 0.2F;
            this.textBoxAddress.Left = 2.561F;
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Style = "font-size: 9pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxAddress.Text = "Address";
            this.textBoxAddress.Top = 0F;
            this.textBoxAddress.Width = 3.27F;
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.DataField = "EveningPhone";
            this.textBoxPhone.Height = 0.2F;
            this.textBoxPhone.Left = 5.892F;
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Style = "font-size: 9pt";
            this.textBoxPhone.Text = "Phone";
            this.textBoxPhone.Top = 5.960464E-08F;
            this.textBoxPhone.Width = 0.8840006F;
            // 
            // textBoxBirthdate
            // 
            this.textBoxBirthdate.DataField = "Birthdate";
            this.textBoxBirthdate.Height = 0.2F;
            this.textBoxBirthdate.Left = 6.833F;
            this.textBoxBirthdate.Name = "textBoxBirthdate";
            this.textBoxBirthdate.OutputFormat = ((string)(resources.GetObject("textBoxBirthdate.OutputFormat")));
            this.textBoxBirthdate.Style = "font-size: 9pt";
            this.textBoxBirthdate.Text = "Birthdate";
            this.textBoxBirthdate.Top = 3.352761E-08F;
            this.textBoxBirthdate.Width = 0.6410005F;
            // 
            // textBoxAge
            // 
            this.textBoxAge.DataField = "Age";
            this.textBoxAge.Height = 0.2F;
            this.textBoxAge.Left = 7.531F;
            this.textBoxAge.Name = "textBoxAge";
            this.textBoxAge.Style = "font-size: 9pt; text-align: center";
            this.textBoxAge.Text = "Age";
            this.textBoxAge.Top = 3.72529E-09F;
            this.textBoxAge.Width = 0.2809999F;
            // 
            // textBoxGender
            // 
            this.textBoxGender.DataField = "Gender";
            this.textBoxGender.Height = 0.2F;
            this.textBoxGender.Left = 7.864001F;
            this.textBoxGender.Name = "textBoxGender";
            this.textBoxGender.Style = "font-size: 9pt; text-align: center";
            this.textBoxGender.Text = "Gender";
            this.textBoxGender.Top = 3.72529E-09F;
            this.textBoxGender.Width = 0.2809995F;
            // 
            // textBoxAverage
            // 
            this.textBoxAverage.DataField = "Avg";
            this.textBoxAverage.Height = 0.2F;
            this.textBoxAverage.Left = 8.203F;
            this.textBoxAverage.Name = "textBoxAverage";
            this.textBoxAverage.Style = "font-size: 9pt; text-align: center";
            this.textBoxAverage.Text = "Avg";
            this.textBoxAverage.Top = 3.72529E-09F;
            this.textBoxAverage.Width = 0.7810001F;
            // 
            // textBoxMembership
            // 
            this.textBoxMembership.DataField = "Membership";
            this.textBoxMembership.Height = 0.2F;
            this.textBoxMembership.Left = 9.030001F;
            this.textBoxMembership.Name = "textBoxMembership";
            this.textBoxMembership.Style = "font-size: 9pt";
            this.textBoxMembership.Text = "Membership";
            this.textBoxMembership.Top = 3.72529E-09F;
            this.textBoxMembership.Width = 0.8339996F;
            // 
            // textBoxLeague
            // 
            this.textBoxLeague.DataField = "League";
            this.textBoxLeague.Height = 0.2F;
            this.textBoxLeague.Left = 9.906F;
            this.textBoxLeague.Name = "textBoxLeague";
            this.textBoxLeague.Style = "font-size: 9pt";
            this.textBoxLeague.Text = "League";
            this.textBoxLeague.Top = 0F;
            this.textBoxLeague.Width = 0.5940008F;
            // 
            // pageFooter
            // 
            // Can't change these - report generation code relies on these.
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.label2,
            this.line2,
            this.line1,
            this.label3,
            this.line3,
            this.label4,
            this.line4,
            this.label5,
            this.line5,
            this.label6,
            this.line6,
            this.label7,
            this.line7,
            this.line8,
            this.label8,
            this.line10,
            this.label10,
            this.line11,
            this.textBoxAverageLabel,
            this.line9});
            this.groupHeader1.Height = 0.578125F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 2.842171E-14F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9pt; font-weight: bold; text-align: left";
            this.label1.Text = "Bowler Name";
            this.label1.Top = 0.327F;
            this.label1.Width = 1.652F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 1.687F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9pt; font-weight: bold; text-align: left";
            this.label2.Text = "Number";
            this.label2.Top = 0.327F;
            this.label2.Width = 0.8249999F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 2.842171E-14F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.527F;
            this.line2.Width = 1.652F;
            this.line2.X1 = 2.842171E-14F;
            this.line2.X2 = 1.652F;
            this.line2.Y1 = 0.527F;
            this.line2.Y2 = 0.527F;
            // 
            // line1
            // 
            this.line1.Height = 1.788139E-07F;
            this.line1.Left = 1.697F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.527F;
            this.line1.Width = 0.8150001F;
            this.line1.X1 = 1.697F;
            this.line1.X2 = 2.512F;
            this.line1.Y1 = 0.527F;
            this.line1.Y2 = 0.5270002F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 2.561F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9pt; font-weight: bold; text-align: left";
            this.label3.Text = "Address";
            this.label3.Top = 0.327F;
            this.label3.Width = 3.27F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 2.571F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.527F;
            this.line3.Width = 3.259998F;
            this.line3.X1 = 2.571F;
            this.line3.X2 = 5.830998F;
            this.line3.Y1 = 0.527F;
            this.line3.Y2 = 0.527F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 5.892F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9pt; font-weight: bold";
            this.label4.Text = "Phone";
            this.label4.Top = 0.327F;
            this.label4.Width = 0.8840003F;
            // 
            // line4
            // 
            this.line4.Height = 1.788139E-07F;
            this.line4.Left = 5.902F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.527F;
            this.line4.Width = 0.874001F;
            this.line4.X1 = 5.902F;
            this.line4.X2 = 6.776001F;
            this.line4.Y1 = 0.527F;
            this.line4.Y2 = 0.5270002F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 6.833F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9pt; font-weight: bold";
            this.label5.Text = "Birthdate";
            this.label5.Top = 0.327F;
            this.label5.Width = 0.6410003F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 6.833F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.5270001F;
            this.line5.Width = 0.6410007F;
            this.line5.X1 = 6.833F;
            this.line5.X2 = 7.474001F;
            this.line5.Y1 = 0.5270001F;
            this.line5.Y2 = 0.5270001F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 7.531F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9pt; font-weight: bold";
            this.label6.Text = "Age";
            this.label6.Top = 0.327F;
            this.label6.Width = 0.2809997F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 7.531F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.527F;
            this.line6.Width = 0.2809997F;
            this.line6.X1 = 7.531F;
            this.line6.X2 = 7.812F;
            this.line6.Y1 = 0.527F;
            this.line6.Y2 = 0.527F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 7.864F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9pt; font-weight: bold";
            this.label7.Text = "M/F";
            this.label7.Top = 0.327F;
            this.label7.Width = 0.2810002F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 7.864F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.527F;
            this.line7.Width = 0.2810006F;
            this.line7.X1 = 7.864F;
            this.line7.X2 = 8.145F;
            this.line7.Y1 = 0.527F;
            this.line7.Y2 = 0.527F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 6.3605F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.5270002F;
            this.line8.Width = 0.2809997F;
            this.line8.X1 = 6.3605F;
            this.line8.X2 = 6.6415F;
            this.line8.Y1 = 0.5270002F;
            this.line8.Y2 = 0.5270002F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 9.030001F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 9pt; font-weight: bold";
            this.label8.Text = "Membership";
            this.label8.Top = 0.327F;
            this.label8.Width = 0.8339996F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 9.030001F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.527F;
            this.line10.Width = 0.8339996F;
            this.line10.X1 = 9.030001F;
            this.line10.X2 = 9.864F;
            this.line10.Y1 = 0.527F;
            this.line10.Y2 = 0.527F;
            // 
            // label10
            // 
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 9.906F;
            this.label10.Name = "label10";
            this.label10.Style = "font-size: 9pt; font-weight: bold";
            this.label10.Text = "League";
            this.label10.Top = 0.327F;
            this.label10.Width = 0.5939999F;
            // 
            // line11
            // 
            this.line11.Height = 0F;
            this.line11.Left = 9.906F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.527F;
            this.line11.Width = 0.5939999F;
            this.line11.X1 = 9.906F;
            this.line11.X2 = 10.5F;
            this.line11.Y1 = 0.527F;
            this.line11.Y2 = 0.527F;
            // 
            // textBoxAverageLabel
            // 
            this.textBoxAverageLabel.Height = 0.501F;
            this.textBoxAverageLabel.Left = 8.203F;
            this.textBoxAverageLabel.Name = "textBoxAverageLabel";
            this.textBoxAverageLabel.Style = "font-size: 9pt; font-weight: bold; text-align: center";
            this.textBoxAverageLabel.Text = "2015-16 Established Average";
            this.textBoxAverageLabel.Top = 0.026F;
            this.textBoxAverageLabel.Width = 0.7810001F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 8.203F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.527F;
            this.line9.Width = 0.7810001F;
            this.line9.X1 = 8.203F;
            this.line9.X2 = 8.984F;
            this.line9.Y1 = 0.527F;
            this.line9.Y2 = 0.527F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxTotal});
            this.groupFooter1.Height = 0.4583333F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // textBoxTotal
            // 
            this.textBoxTotal.Height = 0.2F;
            this.textBoxTotal.Left = 0F;
            this.textBoxTotal.Name = "textBoxTotal";
            this.textBoxTotal.Style = "font-size: 9pt; font-weight: bold";
            this.textBoxTotal.Text = "Total";
            this.textBoxTotal.Top = 0.258F;
            this.textBoxTotal.Width = 3.396F;
            // 
            // MembershipDropoutsReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
                        "l; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
                        "", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBirthdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMembership)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLeague)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverageLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
