/*
 * Builds a printable ranking of bowlers by the total local points on their achievements. The
 * constructor creates three filters (achievement, bowler, league), and InitializeReport configures
 * them and registers them with the base report. When the report starts, the handler publishes the
 * selection criteria, sets up the page and header, then calls LoadData. LoadData builds a grouped
 * SQL query from the filters' clauses and copies its rows into RecordList objects. It then refills
 * the emptied table, optionally cut to the top N leaders plus ties, sorts it by the chosen sort
 * option and binds it as the report's DataSource.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.FiltersData;

namespace FENROVAN.WinLABS.Reports.Association.Award
{
    using Common = FENROVAN.WinLABS.Reporting.Common;
    [ReportInfo(RootCategory = "Association", ReportCategory = "Award", ReportName = "Local Standing",
        ReportPath = "FENROVAN.WinLABS.Reports.Association.Award.LocalStandingReport", Title = "Local Standing",
        SortOrder = 8, Status = ReportStatus.Active)]
    public class LocalStandingReport : ReportBase
    {
        #region Fields

        private readonly ILeagueFilterQueryService _leagueFilterQueryService;
        private readonly AchievementFilter _achievementFilter;
        private readonly BowlerFilter _bowlerFilter;
        private readonly LeagueFilter _leagueFilter;

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private Label label1;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private TextBox txtPersonName;
        private Label label2;
        private TextBox txtSumPoints;
        private Label label4;
        private Line line1;
        private TextBox tbFooterDateTime;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private Label label5;
        #endregion
        #region Class Constructors

        /// <summary>
        /// Order matters here: the three filters must exist before InitializeReport runs, because
        /// it configures them and adds them to ReportFilters.
        /// </summary>
        public LocalStandingReport(string connectionString, ILeagueFilterQueryService leagueFilterQueryService)
        {
            InitializeComponent();
            ReportStart += LocalStandingReportReportStart;
            _achievementFilter = new AchievementFilter();
            // The OneBowlerOrMember type is passed in, but InitializeBowlerFilter later hides that
            // choice and turns on the all-bowlers option.
            _bowlerFilter = new BowlerFilter(Common.Filters.Enums.BowlerFilterType.OneBowlerOrMember);
            _leagueFilter = new LeagueFilter(Common.Filters.Enums.LeagueFilterMode.ActiveOnly, Common.Filters.Enums.LeagueFilterMode.InactiveOnly);
            _leagueFilterQueryService = leagueFilterQueryService;
            InitializeReport(connectionString);
        }

        #endregion

        #region ReportStart Event

        /// <summary>
        /// Criteria, page settings and header are loaded before LoadData, so the report is fully
        /// configured before DataSource is assigned.
        /// </summary>
        void LocalStandingReportReportStart(object sender, System.EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait, 0.14f, SupportedFonts.TimesNewRoman);
            LoadHeader(reportHeader1);

            LoadData();
        }
        
        private void GetSelectionCriteriaDisplay()
        {
            var parametersDisplay = _achievementFilter.GetSelectionCriteriaDisplayList();
            parametersDisplay.AddRange(_bowlerFilter.GetSelectionCriteriaDisplayList());
            parametersDisplay.AddRange(_leagueFilter.GetSelectionCriteriaDisplayList(true));

            ReportOption.SelectionCriteriaDisplayList = parametersDisplay;
        }

        #endregion
        #region Data Loader

        private void LoadData()
        {
            // ISNULL keeps a missing middle initial or lineage from nulling the whole name; with
            // both null, Smith and Ann give "Smith, Ann  " with trailing spaces. " *" is appended
            // when the group's greatest ApplicationStatus is 'p', which the footer note explains.
            List<string> colListing = new List<string>
            {
                "p.LastName + ', ' + p.FirstName + ' ' + ISNULL(p.MiddleInit, '') + ' ' + ISNULL(p.Lineage, '')" +
                "+ case when MAX(ba.ApplicationStatus) = 'p' then ' *' else '' end as PersonName",
                "SUM(ach.LocalPointsValue) as SumPoints"
            };

            List<string> filterClauseList = new List<string>();
            filterClauseList.AddRange(_achievementFilter.GetFilterList());
            filterClauseList.AddRange(_bowlerFilter.GetFilterList(false));
            filterClauseList.AddRange(_leagueFilter.GetFilterList(true, false));
            
            //Group Clause
            var groupClause = new List<string> { "p.FirstName", "p.MiddleInit", "p.LastName", "p.Lineage" };
            // The SQL order is highest points first; the top-N cut below relies on recordList
            // arriving in that order.
            var orderClause = new List<string> { "SumPoints DESC , PersonName" };
            // Achievement and BowlerAchievement are inner-joined to the person, so only people
            // with at least one achievement row appear. Session, center and organized-bowling
            // joins are outer, so achievements with no session still count.
            QueryHelper.Load(colListing, "FROM Person as p LEFT OUTER JOIN\r\n                                     BowlerMembership as bm ON p.PrimaryMembershipID = bm.ID INNER JOIN\r\n                                     Achievement as ach INNER JOIN\r\n                                     BowlerAchievement as ba LEFT OUTER JOIN\r\n                                     OBSession as s LEFT OUTER JOIN\r\n                                     Center as c ON s.CenterID = c.ID ON ba.OBSessionID = s.ID ON ach.ID = ba.AchievementID ON p.ID = ba.PersonID LEFT OUTER JOIN\r\n                                     OrganizedBowling as ob ON s.OrganizedBowlingID = ob.ID", filterClauseList, orderClause, groupClause, false);

            DataTable dtTemp = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());

            List<RecordList> recordList = new List<RecordList>();
            // The totals are copied out first because the table is cleared below and then reused
            // as an empty container with the same columns.
            foreach (DataRow dr in dtTemp.Rows)
            {
                recordList.Add(new RecordList(dr["PersonName"].ToString(), Convert.ToInt64(dr["SumPoints"])));
            }

            // Columns from the query may come back read-only, which would block assigning
            // PersonName and SumPoints on the new rows.
            foreach (DataColumn dataColumn in dtTemp.Columns)
                dataColumn.ReadOnly = false;

            // Clear removes the rows but keeps the schema, so NewRow still yields rows with the
            // PersonName and SumPoints columns.
            dtTemp.Clear();

            //OrderBy Sum desc
            if (_achievementFilter.TopNPointLeaders != null && _achievementFilter.TopNPointLeaders != 0 && recordList.Count > 0)
            {
                // Example with TopN 3 and totals 50, 40, 30, 30, 20: the first loop adds 50, 40
                // and 30 and leaves counter at 3. The tie step then adds the second 30 and stops
                // at 20, giving 4 rows. With TopN 10 and only 5 records, all 5 are added and the
                // tie step is skipped, since counter ends at 10.
                var counter = 0;
                //these are top N Point Leaders.
                for (;counter < _achievementFilter.TopNPointLeaders; counter++)
                {
                    // The loop still counts up to TopN, but this guard keeps indexing inside
                    // recordList when there are fewer bowlers than TopN.
                    if (counter < recordList.Count)
                    {
                        var dataRow = dtTemp.NewRow();
                        dataRow["PersonName"] = recordList[counter].PersonName;
                        dataRow["SumPoints"] = recordList[counter].PersonSumPoints;
                        dtTemp.Rows.Add(dataRow);
                    }
                }

                // Bowlers that tie the last one taken are included, so a tie at the cut-off is not
                // split arbitrarily.
                if (counter < recordList.Count)
                {
                    var previousSumPoins = recordList[counter - 1].PersonSumPoints;

                    // Add all the bowlers who have th same Point value as the last bowler.
                    for (; counter < recordList.Count && recordList[counter].PersonSumPoints == previousSumPoins; counter++)
                    {
                            var dataRow = dtTemp.NewRow();
                            dataRow["PersonName"] = recordList[counter].PersonName;
                            dataRow["SumPoints"] = recordList[counter].PersonSumPoints;
                            dtTemp.Rows.Add(dataRow);
                    }
                }
            }
                
            else
            {
                // With no TopN value, a TopN of zero, or no records, every bowler is copied back
                // unchanged.
                foreach (RecordList record in recordList)
                {
                    var dataRow = dtTemp.NewRow();
                    dataRow["PersonName"] = record.PersonName;
                    dataRow["SumPoints"] = record.PersonSumPoints;
                    dtTemp.Rows.Add(dataRow);
                }
            }

            dtTemp.AcceptChanges();
            var dataView = new DataView(dtTemp);
            // Sorting happens after the top-N cut, so choosing the name sort only reorders the
            // leaders already chosen; it never changes which bowlers are included.
            dataView.Sort = ReportOption.SortOption.Key;
            var dataTable = dataView.ToTable();

            DataSource = dataTable;
        }
        #endregion
        #region RecordList
        /// <summary>
        /// Holds one grouped row's name and point total so the rows survive dtTemp.Clear().
        /// </summary>
        private class RecordList
        {
            public RecordList(string personName, long personSumPoints)
            {
                PersonName = personName;
                PersonSumPoints = personSumPoints;
            }

            public string PersonName { get; set; }
            public long PersonSumPoints { get; set; }
        }
        #endregion
        #region Filters

        #region Report Filters
        /// <summary>
        /// Title and sort options are set on ReportOption before the filters are registered.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            RowBackgroundUtility.Style = RowBackgroundStyle.OddRow;

            InitializeAchievementFilter();
            InitializeBowlerFilter();
            InitializeLeagueFilter();
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
        }

        private void LoadSortOptions()
        {
            // Each key is a DataView sort expression applied in LoadData, and the value is its
            // display text. The first key matches the SQL ORDER BY.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("SumPoints DESC , PersonName", "Total Points, Bowler Name"), new KeyValuePair<string, string>("PersonName , SumPoints DESC ", "Bowler Name, Total Points") };
        }
        /// <summary>
        /// UseTopNPointLeaders lets the user set TopNPointLeaders, which LoadData uses to cut the
        /// list.
        /// </summary>
        private void InitializeAchievementFilter()
        {
            _achievementFilter.UseAchievementSponsoredBy = true;
            _achievementFilter.ShowLocalPoints = true;
            _achievementFilter.UseTopNPointLeaders = true;

            ReportFilters.Add(_achievementFilter);
        }

        /// <summary>
        /// Enables the all-bowlers choice and the listed bowler criteria, and sets ExcludeSuspended
        /// on this filter.
        /// </summary>
        private void InitializeBowlerFilter()
        {
            _bowlerFilter.ShowOneBowlerOrMember = false;
            _bowlerFilter.ShowAllBowlersOrMembers = true;
            _bowlerFilter.UseAllBowlersOrMembers = true;
            _bowlerFilter.ShowStatus = false;
            _bowlerFilter.IsBothActiveAndInactive = true;
            _bowlerFilter.IsBothMaleAndFemale = true;
            _bowlerFilter.ShowGender = true;
            _bowlerFilter.ShowAges = true;
            _bowlerFilter.ShowBirthday = true;
            _bowlerFilter.ShowUnpaid = true;
            _bowlerFilter.ShowOptedOut = true;
            _bowlerFilter.ShowSuspended = true;
            _bowlerFilter.ShowDeceased = true;
            _bowlerFilter.ExcludeSuspended = true;
            ReportFilters.Add(_bowlerFilter);
        }

        /// <summary>
        /// UseAllLeaguesAndTournaments is on, and the separate league and tournament choices are
        /// off.
        /// </summary>
        private void InitializeLeagueFilter()
        {
            _leagueFilter.UseSingleLeague = true;
            _leagueFilter.ActiveOnly = false;
            _leagueFilter.InactiveOnly = false;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.EnableGameFormat = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.NewAndChangedReports = false;
            _leagueFilter.ShowGameFormat = true;
            _leagueFilter.ShowLeagueInactiveStatus = false;
            _leagueFilter.ShowLeagueBothStatus = false;
            _leagueFilter.ShowAllTournamentAndLeaguesFilter = true;
            _leagueFilter.UseTournaments = false;
            _leagueFilter.UseLeagues = false;
            _leagueFilter.UseAllLeaguesAndTournaments = true;
            ReportFilters.Add(_leagueFilter);
        }

        #endregion
        #endregion

        #region Report Events

        /// <summary>
        /// Runs each time the page footer is formatted, stamping the current local time on a
        /// 12-hour clock with AM/PM.
        /// </summary>
        private void PageFooterFormat(object sender, System.EventArgs e)
        {
            tbFooterDateTime.Text = DateTime.Now.ToString("MMM dd yyyy hh:mm tt");
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// The detail section has ColumnCount 2, so bowlers flow down two columns per page. Because
        /// the group header's RepeatStyle is OnColumn, the Name and Total Pts headings repeat at
        /// the top of each column.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LocalStandingReport));
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.txtPersonName = new TextBox();
            this.txtSumPoints = new TextBox();
            this.pageFooter = new PageFooter();
            this.label4 = new Label();
            this.line1 = new Line();
            this.tbFooterDateTime = new TextBox();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.label5 = new Label();
            this.groupHeader1 = new GroupHeader();
            this.label1 = new Label();
            this.label2 = new Label();
            this.groupFooter1 = new GroupFooter();
            this.reportHeader1 = new ReportHeader();
            this.reportFooter1 = new ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooterDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.ColumnCount = 2;
            this.detail.Controls.AddRange(new ARControl[] {
            this.txtPersonName,
            this.txtSumPoints});
            this.detail.Height = 0.1F;
            this.detail.Name = "detail";
            // 
            // txtPersonName
            // 
            this.txtPersonName.DataField = "PersonName";
            this.txtPersonName.Height = 0.14F;
            this.txtPersonName.Left = 0.1000002F;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Text = "txtPersonName";
            this.txtPersonName.Top = 0F;
            this.txtPersonName.Width = 2.604F;
            // 
            // txtSumPoints
            // 
            this.txtSumPoints.DataField = "SumPoints";
            this.txtSumPoints.Height = 0.14F;
            this.txtSumPoints.Left = 2.928F;
            this.txtSumPoints.Name = "txtSumPoints";
            this.txtSumPoints.OutputFormat = resources.GetString("txtSumPoints.OutputFormat");
            this.txtSumPoints.Style = "text-align: right";
            this.txtSumPoints.Text = "txtSumPoints";
            this.txtSumPoints.Top = 0F;
            this.txtSumPoints.Width = 0.6869998F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new ARControl[] {
            this.label4,
            this.line1,
            this.tbFooterDateTime,
            this.reportInfo1,
            this.label5});
            this.pageFooter.Height = 0.5729166F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.PageFooterFormat);
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.182F;
            this.label4.Name = "label4";
            this.label4.Style = "";
            this.label4.Text = "* This bowler's total includes at least one achievement that is still pending approval from Bowling Headquarters.";
            this.label4.Top = 0.047F;
            this.label4.Width = 7.552F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.08283361F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.274F;
            this.line1.Width = 7.729166F;
            this.line1.X1 = 7.812F;
            this.line1.X2 = 0.08283361F;
            this.line1.Y1 = 0.274F;
            this.line1.Y2 = 0.274F;
            // 
            // tbFooterDateTime
            // 
            this.tbFooterDateTime.Height = 0.198F;
            this.tbFooterDateTime.Left = 2.014F;
            this.tbFooterDateTime.Name = "tbFooterDateTime";
            this.tbFooterDateTime.Style = "text-align: center";
            this.tbFooterDateTime.Text = "tbFooterDateTime";
            this.tbFooterDateTime.Top = 0.317F;
            this.tbFooterDateTime.Width = 4.005F;
            // 
            // reportInfo1
            // 
            this.reportInfo1.FormatString = "Page {PageNumber} of {PageCount}";
            this.reportInfo1.Height = 0.198F;
            this.reportInfo1.Left = 5.554999F;
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.Style = "text-align: right";
            this.reportInfo1.Top = 0.317F;
            this.reportInfo1.Width = 2.328F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.224F;
            this.label5.Name = "label5";
            this.label5.Style = "";
            this.label5.Text = "League Standing Summary";
            this.label5.Top = 0.2854167F;
            this.label5.Width = 1.79F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new ARControl[] {
            this.label1,
            this.label2});
            this.groupHeader1.Height = 0.2187504F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = RepeatStyle.OnColumn;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.08800001F;
            this.label1.Name = "label1";
            this.label1.Style = "background-color: WhiteSmoke";
            this.label1.Text = "Name";
            this.label1.Top = 0F;
            this.label1.Width = 3.761F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 2.793F;
            this.label2.Name = "label2";
            this.label2.Style = "background-color: WhiteSmoke; text-align: right";
            this.label2.Text = "   Total Pts";
            this.label2.Top = 0F;
            this.label2.Width = 0.8220003F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = NewPage.After;
            this.groupFooter1.PrintAtBottom = true;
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
            this.reportFooter1.NewPage = NewPage.After;
            this.reportFooter1.PrintAtBottom = true;
            // 
            // LocalStandingReport
            // 
            this.MasterReport = false;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooterDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
