/*
 * Builds a printed report that lists each league's pins, games and games-weighted composite
 * average under its center and local association, with each league's and center's percentage
 * variance from the association composite. The constructor builds the designer layout, creates the
 * average filter and sets the connection, title, sort key and filter. When the report runs,
 * ReportStart loads the page setup and header, resets the paging state and binds a DataTable
 * produced by one SQL query. While rows render, FetchData, the association header, the detail
 * events and the center footer share four fields to decide when the center name and the "(Cont.)"
 * marker print.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Dynamic;
using GrapeCity.ActiveReports.Document.Section;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Association.Average
{
    using Data = FENROVAN.Data;
    #region Report Attribute
    // ReportPath spells out this class's namespace and name, so a rename or move leaves it out of
    // step unless it is edited too.
    [ReportInfoAttribute(
    RootCategory = "Association"
    , ReportCategory = "Average"
    , ReportName = "Composite Avg Variance"
    , ReportPath = "FENROVAN.WinLABS.Reports.Association.Average.CompositeAvgVarianceReport"
    , Title = "Center and League Composite Average Variance"
    , SortOrder = 3
    , Status = ReportStatus.Active)]
    #endregion

    public class CompositeAvgVarianceReport : ReportBase
    {
        /// <summary>
        /// The filter must exist before InitializeReport, which configures it and adds it to
        /// ReportFilters.
        /// </summary>
        public CompositeAvgVarianceReport(String connectionString)
        {
            // InitializeComponent creates every section and control and wires the Format,
            // BeforePrint, AfterPrint and FetchData handlers, so it has to run before anything
            // touches reportHeader1 or pageFooter.
            InitializeComponent();
            // Data is not loaded here; the query runs only when the report starts, so it uses the
            // filter values chosen after construction.
            ReportStart += CompositeAvgVarianceReportReportStart;

            _averageFilter = new AverageFilter();
            InitializeReport(connectionString);
        }

        /// <summary>
        /// Order matters: selection criteria and page settings must be in place before the header
        /// is loaded, and the state fields must be reset before data binding starts row events.
        /// </summary>
        private void CompositeAvgVarianceReportReportStart(Object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            LoadPageSettings(PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(reportHeader1);
            InitializeLocalVariables();
            // LoadData assigns DataSource, which FetchData later casts to DataTable, so it must
            // run before any row is fetched.
            LoadData();
            LoadFooter(pageFooter);
        }

        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _averageFilter.GetSelectionCriteriaDisplayList(true, true, false);
        }

        /// <summary>
        /// Clears paging and center tracking so a rerun of the same report instance starts fresh.
        /// </summary>
        private void InitializeLocalVariables()
        {
            // Starting false matters only until the first association header prints; that header
            // sets it true and raises the counter to 1, which is not enough to show the marker.
            _isNewPage = false;
            _centerPageCounter = 0;
            _currentCenter = String.Empty;
            _previousCenter = String.Empty;
        }

        /// <summary>
        /// The query is assembled from a select list, a FROM template with a nested subquery, a
        /// WHERE list and a GROUP BY list, then handed to QueryHelper to produce the final SQL
        /// text.
        /// </summary>
        private void LoadData()
        {
            // Center and association pins and games are window sums over the grouped league rows,
            // cast to bigint so large association totals do not overflow int. Variance is a
            // fraction such as 180/175 - 1 = 0.0286, and is null when the rounded association
            // average is 0, which avoids a divide by zero.
            var selectedFieldsList = new List<String> { "la.ID AS LocalAssociationID",
                                                        "c.ID AS CenterID",
                                                        "c.Name AS CenterName",
                                                        "s.ID AS LeagueID",
                                                        "ob.Name AS LeagueName",
                                                        "League.TotalPins AS LeaguePins",
                                                        "League.TotalGames AS LeagueGames",
                                                        "CAST(ROUND(League.CompositeAverage, 0) as int) AS CompositeAverage",
                                                        "CASE WHEN CAST(ROUND(League.LocalAssociationCompositeAverage, 0) as int) > 0 THEN (League.CompositeAverage / League.LocalAssociationCompositeAverage) - 1 END AS LeagueVariance ",
                                                        "SUM(CAST(League.TotalPins as bigint)) OVER (PARTITION BY c.ID) AS CenterPins",
                                                        "SUM(CAST(League.TotalGames as bigint)) OVER (PARTITION BY c.ID) AS CenterGames",
                                                        "CAST(ROUND(League.CenterCompositeAverage, 0) AS int) AS CntrCompAverage",
                                                        "CASE WHEN CAST(ROUND(League.LocalAssociationCompositeAverage, 0) as int) > 0 THEN (League.CenterCompositeAverage / League.LocalAssociationCompositeAverage) - 1 END AS CenterVariance ",
                                                        "SUM(CAST(League.TotalPins as bigint)) OVER (PARTITION BY la.ID) AS AssociationPins",
                                                        "SUM(CAST(League.TotalGames as bigint)) OVER (PARTITION BY la.ID) AS AssociationGames",
                                                        "CAST(ROUND(League.LocalAssociationCompositeAverage, 0) AS int) AS AssCompAverage"};
            // The outer FROM joins BowlerAverage again, so each league yields one row per bowler
            // average until the GROUP BY collapses them; the subquery values are repeated per row
            // and so are listed in the GROUP BY.
            string sql = @"FROM LocalAssociation la
                                JOIN Center c ON la.ID = c.LocalAssociationID
                                JOIN OBSession s ON s.CenterID = c.ID
                                JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
                                JOIN BowlerAverage ba ON ba.OBSessionID = s.ID
                                {0}";
            // League subquery computes games-weighted composite averages at three levels (league,
            // center, association) as SUM(Average*Games)/SUM(Games) over partitions, in
            // DECIMAL(38,5) to avoid integer truncation. Example: 10 games at 150 plus 30 games at
            // 190 gives (1500+5700)/40 = 180, not the plain mean 170.
            string subquery = @"INNER JOIN (
	                                SELECT OBSessionID AS LeagueID 
	                                    ,SUM(Pins) OVER (PARTITION BY OBSessionID) AS TotalPins 
	                                    ,SUM(Games) OVER (PARTITION BY OBSessionID) AS TotalGames 
	                                    ,SUM(Average) OVER (PARTITION BY OBSessionID) AS TotalAverage 
	                                    ,SUM(CAST(Average as DECIMAL(38, 5)) * CAST(Games as DECIMAL(38, 5))) OVER (PARTITION BY ba.OBSessionID) / SUM(CAST(Games as DECIMAL(38, 5))) OVER (PARTITION BY ba.OBSessionID) AS CompositeAverage 
	                                    ,SUM(CAST(Average as DECIMAL(38, 5)) * CAST(Games as DECIMAL(38, 5))) OVER (PARTITION BY c.ID) / SUM(CAST(Games as DECIMAL(38, 5))) OVER (PARTITION BY c.ID) AS CenterCompositeAverage 
	                                    ,SUM(CAST(Average as DECIMAL(38, 5)) * CAST(Games as DECIMAL(38, 5))) OVER (PARTITION BY la.ID) / SUM(CAST(Games as DECIMAL(38, 5))) OVER (PARTITION BY la.ID) AS LocalAssociationCompositeAverage 
                                    FROM BowlerAverage ba 
                                    JOIN OBSession s ON s.ID = ba.OBSessionID 
                                    JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID 
                                    JOIN Center c ON c.ID = s.CenterID 
                                    JOIN LocalAssociation la ON la.ID = c.LocalAssociationID 
	                                {0} 
                                ) League ON League.LeagueID = s.ID";
            // Only league sessions, positive averages and non-youth centers count; zero averages
            // are excluded so they do not pull the composites down.
            var whereClauseArgumentList = new List<string>
            {
                "ob.OBType = 'L'",
                "ba.Average > 0",
                "c.IsYouth <> 1"
            };
            // Filter terms are appended after the three fixed terms and joined with AND, so user
            // choices can only narrow the rows, never widen them.
            whereClauseArgumentList.AddRange(_averageFilter.GetFilterList());
            // The sort key goes through the select argument list rather than the WHERE or GROUP BY
            // lists.
            var selectClauseArgumentList = new List<string> { ReportOption.SortOption.Key };
            // Window functions run after GROUP BY, so each league counts once in CenterPins and
            // AssociationPins: a league of 3 bowlers with TotalPins 1200 collapses to one row and
            // adds 1200, not 3600. Every outer column that is not aggregated has to appear here.
            var groupByArgumentList = new List<string> { "la.ID",
                                                        "c.ID",
                                                        "c.NAME",
                                                        "s.ID",
                                                        "ob.NAME",
                                                        "League.TotalPins",
                                                        "League.TotalGames",
                                                        "League.TotalAverage",
                                                        "League.CompositeAverage",
                                                        "League.CenterCompositeAverage",
                                                        "League.LocalAssociationCompositeAverage"};
            // The same WHERE text goes into the subquery and is also passed to QueryHelper, so
            // every filter term must be valid against both scopes, which share the aliases la, c,
            // s, ob and ba.
            string whereClause = string.Format(" WHERE {0}", string.Join(" AND ", whereClauseArgumentList.ToArray()));
            // The subquery must be formatted before it is placed into the outer FROM, because its
            // own {0} placeholder would otherwise be consumed by the outer Format.
            subquery = string.Format(subquery, whereClause);
            sql = string.Format(sql, subquery);
            // The sort option key is passed as a select argument, and the grouping sections depend
            // on rows arriving ordered by center and then league.
            QueryHelper.Load(selectedFieldsList, sql, whereClauseArgumentList, selectClauseArgumentList, groupByArgumentList);
            // FetchData casts DataSource to DataTable, so whatever DataHelper.LoadData returns
            // must stay a DataTable.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        #region Private Declarations

        /// <summary>
        /// Text placed in tbContinue beside the repeated center name on a continuation page.
        /// </summary>
        private const String Continued = "(Cont.)";
        /// <summary>
        /// Created once in the constructor, then used both for the selection-criteria display and
        /// for the WHERE terms in LoadData.
        /// </summary>
        private readonly AverageFilter _averageFilter;
        /// <summary>
        /// Set by each association header print and cleared by the first detail row that shows the
        /// continued marker.
        /// </summary>
        private bool _isNewPage;
        /// <summary>
        /// Counts association header prints for the current center; a value above 1 means the
        /// center has already appeared on an earlier page.
        /// </summary>
        private int _centerPageCounter;
        /// <summary>
        /// Name of the row being fetched, set in FetchData.
        /// </summary>
        private String _currentCenter;
        /// <summary>
        /// Last center name printed in the detail band; compared with the current name to blank
        /// repeats.
        /// </summary>
        private String _previousCenter;

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs from the constructor, so the connection string, title, sort options and filter are
        /// all in place before ReportStart uses them.
        /// </summary>
        private void InitializeReport(String connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeAverageFilter();
        }

        private void LoadReportOptions(String title)
        {
            ReportOption.Title = title;
        }

        private void LoadSortOptions()
        {
            // The single sort key orders by center, then league, with IDs breaking ties between
            // duplicate names.
            ReportOption.SortOptions = new List<KeyValuePair<String, String>> { new KeyValuePair<String, String>("c.Name, c.ID, ob.Name, s.ID", "Center, League Name") };
        }

        /// <summary>
        /// Average year 0 and IsEstablished true are the defaults that GetFilterList turns into
        /// WHERE terms; only game format, year average and type of average are offered to the user.
        /// </summary>
        private void InitializeAverageFilter()
        {
            // The tab name comes through the Data alias to the FENROVAN.Data namespace.
            _averageFilter.TabName = Data.SelectionCriteriaTabName;
            _averageFilter.ShowGameFormat = true;
            _averageFilter.ShowYearAverage = true;
            _averageFilter.AverageYear = 0;
            _averageFilter.ShowTypeOfAverage = true;
            _averageFilter.ShowEstablishedAverage = false;
            _averageFilter.ShowBookAverage = false;
            _averageFilter.ShowCompositeAverage = false;
            _averageFilter.IsEstablished = true;
            _averageFilter.ShowDefinitionOfAverage = false;
            // Adding the configured filter to ReportFilters is the last step, after all its Show
            // flags and defaults are set.
            ReportFilters.Add(_averageFilter);
        }

        /// <summary>
        /// Captures the center name for the row about to print, so DetailFormat can tell when a new
        /// center starts. The row-count check skips reading Fields when the data source is empty.
        /// </summary>
        private void CompositeAvgVarianceReportFetchData(Object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs args)
        {
            if (((DataTable)DataSource).Rows.Count > 0)
            {
                _currentCenter = Data.ObjectToString(Fields["CenterName"].Value);
            }
        }

        /// <summary>
        /// The center name is shown only on the first league row of each center; later rows of the
        /// same center leave it blank. The continued marker is hidden by default and is re-enabled
        /// only in DetailBeforePrint.
        /// </summary>
        private void DetailFormat(Object sender, EventArgs e)
        {
            tbContinue.Visible = false;
            // String.Equals compares ordinally and case-sensitively, so two names that differ only
            // in case count as different centers.
            if (_currentCenter.Equals(_previousCenter))
            {
                tbCenterName.Text = String.Empty;
                return;
            }
            tbCenterName.Text = _currentCenter;
            // Remembering the printed name makes later rows of the same center take the blank
            // branch above.
            _previousCenter = _currentCenter;
        }

        //this is used when page(s) are elsewhere due to grouping and use PageBreak.
        private void GroupFooter2AfterPrint(Object sender, EventArgs e)
        {
            // Resetting to 1 rather than 0 means the next center's first header raises the counter
            // to 2, so it is ignored on the page where that center starts only if that header is
            // the one printed at its start.
            _centerPageCounter = 1;
            // The next center prints its name on its first row even when it has this one's name.
            _previousCenter = String.Empty;
        }

        /// <summary>
        /// The association header repeats on every page, so each time it prints a new page has
        /// begun for the current center; the counter counts the pages that center spans.
        /// </summary>
        private void GroupHeader1BeforePrint(Object sender, EventArgs e)
        {
            // Example: a center starting on page 1 raises the counter to 1 and shows no marker;
            // when it runs onto page 2 the repeated header raises it to 2, so the first row there
            // shows "(Cont.)".
            _centerPageCounter++;
            _isNewPage = true;
        }


        /// <summary>
        /// True only on the first detail row after a repeated header, when the current center has
        /// already printed on an earlier page.
        /// </summary>
        private Boolean DisplayCenterContinued()
        {
            // Both parts are needed: the counter alone would mark every row after the first page,
            // and the flag alone would mark the first row of every page.
            return _centerPageCounter > 1 && _isNewPage;
        }

        /// <summary>
        /// Runs after DetailFormat, so a name blanked there is restored with "(Cont.)" at the top
        /// of a continuation page; clearing _isNewPage limits this to one row per page.
        /// </summary>
        private void DetailBeforePrint(Object sender, EventArgs e)
        {
            if (DisplayCenterContinued())
            {
                // DetailFormat may have blanked the name because it matches the previous row, so
                // it is written back here for the top of the new page.
                tbCenterName.Text = _currentCenter;
                tbContinue.Text = Continued;
                tbContinue.Visible = true;
                _isNewPage = false;
            }
        }

        #endregion
        #region Component Designer Generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            // No resources of its own are released; disposal only passes through to the base
            // class.
            base.Dispose(disposing);
        }
        #endregion
        #region ActiveReport Designer generated code

        #region Sections and Controls declarations

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        /// <summary>
        /// Groups on LocalAssociationID and repeats on every page, which is what drives
        /// GroupHeader1BeforePrint once per page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbLeaguePins;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbLeagueGames;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbCompositeAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbLeagueVariance;
        /// <summary>
        /// Has no DataField; its text is set only in DetailFormat and DetailBeforePrint.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbCenterName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbLeagueName;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        /// <summary>
        /// Groups on CenterID with zero height, so it prints nothing and exists to give
        /// groupFooter2 a per-center break.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        /// <summary>
        /// Holds the center subtotal row; its AfterPrint resets the paging state for the next
        /// center.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbCenterPins;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbCenterGames;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbCntrCompAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbCenterVariance;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCenterSubtotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHeaderCenterName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHeaderLeagueName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHeaderCompositeAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHeaderGames;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHeaderPins;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHeaderVarianceFromAssoc;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAssociationPins;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAssociationGames;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAssociationTotals;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAssCompAverage;
        /// <summary>
        /// Hidden at design time and made visible only by DetailBeforePrint.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbContinue;
        #endregion

        /// <summary>
        /// Sections are added outermost first: the association header wraps the center header,
        /// detail rows, center footer and association footer in that nesting. Each DataField names
        /// a SELECT alias from LoadData, so renaming an alias there needs the matching DataField
        /// changed here. Several numeric OutputFormat strings are read from the class's resource
        /// file rather than set inline.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CompositeAvgVarianceReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.tbLeaguePins = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbLeagueGames = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbCompositeAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbLeagueVariance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbCenterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbContinue = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.lblHeaderCenterName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblHeaderLeagueName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblHeaderCompositeAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblHeaderGames = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblHeaderPins = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblHeaderVarianceFromAssoc = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.tbAssociationPins = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbAssociationGames = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblAssociationTotals = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbAssCompAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.tbCenterPins = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbCenterGames = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbCntrCompAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbCenterVariance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblCenterSubtotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tbLeaguePins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLeagueGames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCompositeAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLeagueVariance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCenterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLeagueName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbContinue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeaderCenterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeaderLeagueName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeaderCompositeAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeaderGames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeaderPins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeaderVarianceFromAssoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAssociationPins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAssociationGames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssociationTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAssCompAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCenterPins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCenterGames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCntrCompAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCenterVariance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCenterSubtotal)).BeginInit();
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
            this.tbLeaguePins,
            this.tbLeagueGames,
            this.tbCompositeAverage,
            this.tbLeagueVariance,
            this.tbCenterName,
            this.tbLeagueName,
            this.tbContinue});
            this.detail.Height = 0.2203334F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            this.detail.BeforePrint += new System.EventHandler(this.DetailBeforePrint);
            // 
            // tbLeaguePins
            // 
            this.tbLeaguePins.DataField = "LeaguePins";
            this.tbLeaguePins.Height = 0.1979167F;
            this.tbLeaguePins.Left = 3.911F;
            this.tbLeaguePins.Name = "tbLeaguePins";
            this.tbLeaguePins.OutputFormat = resources.GetString("tbLeaguePins.OutputFormat");
            this.tbLeaguePins.Style = "text-align: right; vertical-align: bottom; white-space: nowrap; ddo-wrap-mode: now" +
                "rap";
            this.tbLeaguePins.Text = "tbLeaguePins";
            this.tbLeaguePins.Top = 7.450581E-09F;
            this.tbLeaguePins.Width = 0.813F;
            // 
            // tbLeagueGames
            // 
            this.tbLeagueGames.DataField = "LeagueGames";
            this.tbLeagueGames.Height = 0.1979167F;
            this.tbLeagueGames.Left = 4.786F;
            this.tbLeagueGames.Name = "tbLeagueGames";
            this.tbLeagueGames.OutputFormat = resources.GetString("tbLeagueGames.OutputFormat");
            this.tbLeagueGames.Style = "text-align: right; vertical-align: bottom; white-space: nowrap; ddo-wrap-mode: now" +
                "rap";
            this.tbLeagueGames.Text = "tbLeagueGames";
            this.tbLeagueGames.Top = 7.450581E-09F;
            this.tbLeagueGames.Width = 0.75F;
            // 
            // tbCompositeAverage
            // 
            this.tbCompositeAverage.DataField = "CompositeAverage";
            this.tbCompositeAverage.Height = 0.1979167F;
            this.tbCompositeAverage.Left = 5.59901F;
            this.tbCompositeAverage.Name = "tbCompositeAverage";
            this.tbCompositeAverage.Style = "text-align: right; vertical-align: bottom; white-space: nowrap; ddo-wrap-mode: now" +
                "rap";
            this.tbCompositeAverage.Text = "tbCompositeAverage";
            this.tbCompositeAverage.Top = 7.450581E-09F;
            this.tbCompositeAverage.Width = 0.812F;
            // 
            // tbLeagueVariance
            // 
            this.tbLeagueVariance.DataField = "LeagueVariance";
            this.tbLeagueVariance.Height = 0.1979167F;
            this.tbLeagueVariance.Left = 6.47401F;
            this.tbLeagueVariance.Name = "tbLeagueVariance";
            this.tbLeagueVariance.OutputFormat = resources.GetString("tbLeagueVariance.OutputFormat");
            this.tbLeagueVariance.Style = "text-align: right; vertical-align: bottom; white-space: nowrap; ddo-wrap-mode: now" +
                "rap";
            this.tbLeagueVariance.Text = "tbLeagueVariance";
            this.tbLeagueVariance.Top = 7.450581E-09F;
            this.tbLeagueVariance.Width = 0.937F;
            // 
            // tbCenterName
            // 
            this.tbCenterName.Height = 0.198F;
            this.tbCenterName.Left = 0.09900025F;
            this.tbCenterName.Name = "tbCenterName";
            this.tbCenterName.Style = "vertical-align: bottom; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbCenterName.Text = "tbCenterName";
            this.tbCenterName.Top = 0F;
            this.tbCenterName.Width = 1.213F;
            // 
            // tbLeagueName
            // 
            this.tbLeagueName.DataField = "LeagueName";
            this.tbLeagueName.Height = 0.1979167F;
            this.tbLeagueName.Left = 1.911F;
            this.tbLeagueName.Name = "tbLeagueName";
            this.tbLeagueName.Style = "vertical-align: bottom; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbLeagueName.Text = "tbLeagueName";
            this.tbLeagueName.Top = 7.450581E-09F;
            this.tbLeagueName.Width = 1.938F;
            // 
            // tbContinue
            // 
            this.tbContinue.Height = 0.198F;
            this.tbContinue.Left = 1.375F;
            this.tbContinue.Name = "tbContinue";
            this.tbContinue.Style = "text-align: right; vertical-align: bottom; white-space: nowrap; ddo-wrap-mode: now" +
                "rap";
            this.tbContinue.Text = "tbContinue";
            this.tbContinue.Top = 0F;
            this.tbContinue.Visible = false;
            this.tbContinue.Width = 0.4742081F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblHeaderCenterName,
            this.lblHeaderLeagueName,
            this.lblHeaderCompositeAverage,
            this.lblHeaderGames,
            this.lblHeaderPins,
            this.lblHeaderVarianceFromAssoc});
            this.groupHeader1.DataField = "LocalAssociationID";
            this.groupHeader1.Height = 0.4375F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.groupHeader1.BeforePrint += new System.EventHandler(this.GroupHeader1BeforePrint);
            // 
            // lblHeaderCenterName
            // 
            this.lblHeaderCenterName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblHeaderCenterName.Height = 0.25F;
            this.lblHeaderCenterName.HyperLink = null;
            this.lblHeaderCenterName.Left = 0.09900001F;
            this.lblHeaderCenterName.Name = "lblHeaderCenterName";
            this.lblHeaderCenterName.Style = "font-weight: bold; vertical-align: bottom";
            this.lblHeaderCenterName.Text = "Center Name";
            this.lblHeaderCenterName.Top = 0.142F;
            this.lblHeaderCenterName.Width = 1.75F;
            // 
            // lblHeaderLeagueName
            // 
            this.lblHeaderLeagueName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblHeaderLeagueName.Height = 0.25F;
            this.lblHeaderLeagueName.HyperLink = null;
            this.lblHeaderLeagueName.Left = 1.911F;
            this.lblHeaderLeagueName.Name = "lblHeaderLeagueName";
            this.lblHeaderLeagueName.Style = "font-weight: bold; vertical-align: bottom";
            this.lblHeaderLeagueName.Text = "League Name";
            this.lblHeaderLeagueName.Top = 0.142F;
            this.lblHeaderLeagueName.Width = 1.938F;
            // 
            // lblHeaderCompositeAverage
            // 
            this.lblHeaderCompositeAverage.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblHeaderCompositeAverage.Height = 0.367F;
            this.lblHeaderCompositeAverage.HyperLink = null;
            this.lblHeaderCompositeAverage.Left = 5.599F;
            this.lblHeaderCompositeAverage.Name = "lblHeaderCompositeAverage";
            this.lblHeaderCompositeAverage.Style = "font-weight: bold; text-align: center; vertical-align: bottom";
            this.lblHeaderCompositeAverage.Text = "Composite Average";
            this.lblHeaderCompositeAverage.Top = 0.02499999F;
            this.lblHeaderCompositeAverage.Width = 0.812F;
            // 
            // lblHeaderGames
            // 
            this.lblHeaderGames.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblHeaderGames.Height = 0.25F;
            this.lblHeaderGames.HyperLink = null;
            this.lblHeaderGames.Left = 4.786F;
            this.lblHeaderGames.Name = "lblHeaderGames";
            this.lblHeaderGames.Style = "font-weight: bold; text-align: center; vertical-align: bottom";
            this.lblHeaderGames.Text = "Games";
            this.lblHeaderGames.Top = 0.142F;
            this.lblHeaderGames.Width = 0.75F;
            // 
            // lblHeaderPins
            // 
            this.lblHeaderPins.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblHeaderPins.Height = 0.25F;
            this.lblHeaderPins.HyperLink = null;
            this.lblHeaderPins.Left = 3.911F;
            this.lblHeaderPins.Name = "lblHeaderPins";
            this.lblHeaderPins.Style = "font-weight: bold; text-align: center; vertical-align: bottom";
            this.lblHeaderPins.Text = "Pins";
            this.lblHeaderPins.Top = 0.142F;
            this.lblHeaderPins.Width = 0.813F;
            // 
            // lblHeaderVarianceFromAssoc
            // 
            this.lblHeaderVarianceFromAssoc.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblHeaderVarianceFromAssoc.Height = 0.367F;
            this.lblHeaderVarianceFromAssoc.HyperLink = null;
            this.lblHeaderVarianceFromAssoc.Left = 6.474F;
            this.lblHeaderVarianceFromAssoc.Name = "lblHeaderVarianceFromAssoc";
            this.lblHeaderVarianceFromAssoc.Style = "font-weight: bold; text-align: center; vertical-align: bottom";
            this.lblHeaderVarianceFromAssoc.Text = "% Variance from Assoc";
            this.lblHeaderVarianceFromAssoc.Top = 0.02499999F;
            this.lblHeaderVarianceFromAssoc.Width = 0.937F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbAssociationPins,
            this.tbAssociationGames,
            this.lblAssociationTotals,
            this.tbAssCompAverage});
            this.groupFooter1.Height = 0.4375F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // tbAssociationPins
            // 
            this.tbAssociationPins.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Double;
            this.tbAssociationPins.DataField = "AssociationPins";
            this.tbAssociationPins.Height = 0.1979167F;
            this.tbAssociationPins.Left = 3.625F;
            this.tbAssociationPins.Name = "tbAssociationPins";
            this.tbAssociationPins.OutputFormat = resources.GetString("tbAssociationPins.OutputFormat");
            this.tbAssociationPins.Style = "font-weight: bold; text-align: right; vertical-align: bottom; white-space: nowrap" +
                "; ddo-wrap-mode: nowrap";
            this.tbAssociationPins.Text = "tbAssociationPins";
            this.tbAssociationPins.Top = 0.12F;
            this.tbAssociationPins.Width = 1.09899F;
            // 
            // tbAssociationGames
            // 
            this.tbAssociationGames.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Double;
            this.tbAssociationGames.DataField = "AssociationGames";
            this.tbAssociationGames.Height = 0.1979167F;
            this.tbAssociationGames.Left = 4.785993F;
            this.tbAssociationGames.Name = "tbAssociationGames";
            this.tbAssociationGames.OutputFormat = resources.GetString("tbAssociationGames.OutputFormat");
            this.tbAssociationGames.Style = "font-weight: bold; text-align: right; vertical-align: bottom; white-space: nowrap" +
                "; ddo-wrap-mode: nowrap";
            this.tbAssociationGames.Text = "tbAssociationGames";
            this.tbAssociationGames.Top = 0.12F;
            this.tbAssociationGames.Width = 0.75F;
            // 
            // lblAssociationTotals
            // 
            this.lblAssociationTotals.Height = 0.1980001F;
            this.lblAssociationTotals.HyperLink = null;
            this.lblAssociationTotals.Left = 1.937F;
            this.lblAssociationTotals.Name = "lblAssociationTotals";
            this.lblAssociationTotals.Style = "font-weight: bold; text-align: right";
            this.lblAssociationTotals.Text = "Association totals:";
            this.lblAssociationTotals.Top = 0.12F;
            this.lblAssociationTotals.Width = 1.625F;
            // 
            // tbAssCompAverage
            // 
            this.tbAssCompAverage.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Double;
            this.tbAssCompAverage.DataField = "AssCompAverage";
            this.tbAssCompAverage.Height = 0.1979167F;
            this.tbAssCompAverage.Left = 5.599F;
            this.tbAssCompAverage.Name = "tbAssCompAverage";
            this.tbAssCompAverage.Style = "font-weight: bold; text-align: right; vertical-align: bottom; white-space: nowrap" +
                "; ddo-wrap-mode: nowrap";
            this.tbAssCompAverage.Text = "tbAssCompAverage";
            this.tbAssCompAverage.Top = 0.12F;
            this.tbAssCompAverage.Width = 0.713F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.DataField = "CenterID";
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbCenterPins,
            this.tbCenterGames,
            this.tbCntrCompAverage,
            this.tbCenterVariance,
            this.lblCenterSubtotal});
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.AfterPrint += new System.EventHandler(this.GroupFooter2AfterPrint);
            // 
            // tbCenterPins
            // 
            this.tbCenterPins.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.tbCenterPins.DataField = "CenterPins";
            this.tbCenterPins.Height = 0.1979167F;
            this.tbCenterPins.Left = 3.625F;
            this.tbCenterPins.Name = "tbCenterPins";
            this.tbCenterPins.OutputFormat = resources.GetString("tbCenterPins.OutputFormat");
            this.tbCenterPins.Style = "font-weight: bold; text-align: right; vertical-align: bottom; white-space: nowrap" +
                "; ddo-wrap-mode: nowrap";
            this.tbCenterPins.Text = "tbCenterPins";
            this.tbCenterPins.Top = 0.026F;
            this.tbCenterPins.Width = 1.09899F;
            // 
            // tbCenterGames
            // 
            this.tbCenterGames.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.tbCenterGames.DataField = "CenterGames";
            this.tbCenterGames.Height = 0.1979167F;
            this.tbCenterGames.Left = 4.785995F;
            this.tbCenterGames.Name = "tbCenterGames";
            this.tbCenterGames.OutputFormat = resources.GetString("tbCenterGames.OutputFormat");
            this.tbCenterGames.Style = "font-weight: bold; text-align: right; vertical-align: bottom; white-space: nowrap" +
                "; ddo-wrap-mode: nowrap";
            this.tbCenterGames.Text = "tbCenterGames";
            this.tbCenterGames.Top = 0.026F;
            this.tbCenterGames.Width = 0.75F;
            // 
            // tbCntrCompAverage
            // 
            this.tbCntrCompAverage.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.tbCntrCompAverage.DataField = "CntrCompAverage";
            this.tbCntrCompAverage.Height = 0.1979167F;
            this.tbCntrCompAverage.Left = 5.599003F;
            this.tbCntrCompAverage.Name = "tbCntrCompAverage";
            this.tbCntrCompAverage.Style = "font-weight: bold; text-align: right; vertical-align: bottom; white-space: nowrap" +
                "; ddo-wrap-mode: nowrap";
            this.tbCntrCompAverage.Text = "tbCntrCompAverage";
            this.tbCntrCompAverage.Top = 0.026F;
            this.tbCntrCompAverage.Width = 0.812F;
            // 
            // tbCenterVariance
            // 
            this.tbCenterVariance.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.tbCenterVariance.DataField = "CenterVariance";
            this.tbCenterVariance.Height = 0.1979167F;
            this.tbCenterVariance.Left = 6.474003F;
            this.tbCenterVariance.Name = "tbCenterVariance";
            this.tbCenterVariance.OutputFormat = resources.GetString("tbCenterVariance.OutputFormat");
            this.tbCenterVariance.Style = "font-weight: bold; text-align: right; vertical-align: bottom; white-space: nowrap" +
                "; ddo-wrap-mode: nowrap";
            this.tbCenterVariance.Text = "tbCenterVariance";
            this.tbCenterVariance.Top = 0.026F;
            this.tbCenterVariance.Width = 0.937F;
            // 
            // lblCenterSubtotal
            // 
            this.lblCenterSubtotal.Height = 0.198F;
            this.lblCenterSubtotal.HyperLink = null;
            this.lblCenterSubtotal.Left = 1.937F;
            this.lblCenterSubtotal.Name = "lblCenterSubtotal";
            this.lblCenterSubtotal.Style = "font-weight: bold; text-align: right";
            this.lblCenterSubtotal.Text = "Center subtotals:";
            this.lblCenterSubtotal.Top = 0.026F;
            this.lblCenterSubtotal.Width = 1.625F;
            // 
            // CompositeAvgVarianceReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.510417F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.CompositeAvgVarianceReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.tbLeaguePins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLeagueGames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCompositeAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLeagueVariance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCenterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLeagueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbContinue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeaderCenterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeaderLeagueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeaderCompositeAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeaderGames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeaderPins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeaderVarianceFromAssoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAssociationPins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAssociationGames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssociationTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAssCompAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCenterPins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCenterGames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCntrCompAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCenterVariance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCenterSubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
