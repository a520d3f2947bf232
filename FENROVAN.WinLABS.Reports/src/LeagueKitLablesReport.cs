/*
 * Builds a sheet of league kit mailing labels from the league, session, center and league-type
 * tables, with a popup that can mark the printed kits as sent. The constructor registers a league
 * filter and a reprint option, and sets the sort, report options and paper stocks. When the report
 * runs, ReportStart lays out the label columns and then runs LoadData, which builds one SQL query
 * through QueryHelper and binds its result as the DataSource. After printing,
 * ShowResetChangeFlagPopup reuses the where clause from that same query to flag the listed kits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;
using FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted;
using FENROVAN.WinLABS.Reports.Utilities;
using FENROVAN.WinLABS.Reports;
using TextBox = GrapeCity.ActiveReports.SectionReportModel.TextBox;
using ColumnField = FENROVAN.WinLABS.Reports.Utilities.LabelStock.ColumnField;

namespace FENROVAN.WinLABS.Reports
{
    /// <summary>
    /// Summary description for LeagueKitLablesReport.
    /// </summary>
    [ReportInfo(RootCategory = "League",
                ReportCategory = "--",
                ReportName = "League Kit Labels",
                ReportPath = "FENROVAN.WinLABS.Reports.LeagueKitLablesReport",
                Title = "League Kit Labels",
                SortOrder = 2,
                Status = ReportStatus.Active)]
    public class LeagueKitLablesReport : ReportBase, IResetChangeFlagPopup
    {
        #region Variables
        /// <summary>
        /// Set once in the constructor. The two option objects are also added to the shared
        /// ReportFilters and ReportOptions lists, so the user edits these same instances before
        /// LoadData reads them.
        /// </summary>
        private readonly IMarkLeagueKitSentFlagService _markLeagueKitSentFlagService;
        private readonly LeagueFilter _leagueFilter;
        private readonly ReprintOption _reprintOption;
        #endregion

        #region Constructor -> LeagueKitLablesReport()       
        /// <summary>
        /// Initializes a new instance of the LeagueKitLablesReport class.
        /// </summary>
        public LeagueKitLablesReport
        (
            string connectionString,
            IMarkLeagueKitSentFlagService markLeagueKitSentFlagService
        )
        {
            InitializeComponent();
            ReportStart += LeagueKitLablesReportStart;

            // Both filter and reprint objects must exist before InitializeReport runs, because
            // InitializeLeagueFilter and InitializeReprintOptions configure and register them.
            _leagueFilter = new LeagueFilter(LeagueFilterMode.ForReport, LeagueFilterMode.ForLabel);
            _reprintOption = new ReprintOption(ReprintTabOptions.LeagueIKit);
            _markLeagueKitSentFlagService = markLeagueKitSentFlagService;
            InitializeReport(connectionString);
        }
        #endregion

        #region Event Handler -> LeagueKitLablesReportStart()

        /// <summary>
        /// Event handler that is invoked when the report is run. 
        /// </summary>
        private void LeagueKitLablesReportStart(object sender, EventArgs eventArgs)
        {
            // Layout comes first so the label columns exist before the data source that fills them
            // is bound.
            SetUpReportByOuputOptions();
            LoadData();
        }
        #endregion

        #region Method -> SetUpReportByOuputOptions()
        /// <summary>
        /// Setup the report based on output options.
        /// </summary>
        public override void SetUpReportByOuputOptions()
        {
            var columns = new List<ColumnField>
            {
                new ColumnField("CenterName"),
                new ColumnField("LeagueNameDateTime"),
                new ColumnField("Line3", WrapMode.CharWrap),
                new ColumnField("Line4"),
                new ColumnField("Line5")
            };

            // The five fields are handed to the shared base layout at full scale in portrait, and
            // only Line3 is set to wrap by character.
            SetUpReportByOuputOptions(columns, PageOrientation.Portrait, 1f);

            var textBoxLeagueNameDateTime =
                ControlUtility.GetControl<TextBox>(detail, "textBoxLeagueNameDateTime");
            // After the shared layout, the league name, day and time line is kept to a single line
            // that cannot grow, so a long league name is cut off instead of pushing the lines
            // below it out of the label.
            textBoxLeagueNameDateTime.WrapMode = WrapMode.NoWrap;
            textBoxLeagueNameDateTime.CanGrow = false;
        }
        #endregion

        #region Method -> LoadData()
        /// <summary>
        /// Loads data for report.
        /// </summary>        
        private void LoadData()
        {
            // The weekday codes map A to Sun through G to Sat. For example, ob.Name "Friday
            // Mixed", DOWBowls 'F' and TimeBowls "7:00 PM" give "Friday Mixed, (Fri 7:00 PM) ". A
            // code outside A to G makes the CASE yield NULL, and under SQL Server's default null
            // concatenation the whole LeagueNameDateTime is then NULL.
            List<string> Columns = new List<string>
                                    {                                      
									 "c.Name AS CenterName",								   
                                     "ob.Name AS LeagueName",
                                     "(ob.Name + ', (' + case when s.DOWBowls = 'A' then 'Sun' " +
                                     "when s.DOWBowls = 'B' then 'Mon' " +
                                     "when s.DOWBowls = 'C' then 'Tue' " +
                                     "when s.DOWBowls = 'D' then 'Wed' " +
                                     "when s.DOWBowls = 'E' then 'Thu' " +
                                     "when s.DOWBowls = 'F' then 'Fri' " +
                                     "when s.DOWBowls = 'G' then 'Sat' " +                                    
                                     "end" +
                                     " + ' ' + s.TimeBowls + ') ') as LeagueNameDateTime ",
								 "CASE WHEN s.Seniors = 0 THEN 'Non-Senior' ELSE 'Senior' END + ', Type: ' + ch.CodeName AS Line3",
                                     "'Computer: ' + CASE WHEN s.ComputerizedRecords = 0 THEN 'No' ELSE 'Yes' END AS Line4",
                                     "'Teams: ' + CONVERT(nvarchar(10), s.Teams) + ', Players/team: ' + CONVERT(nvarchar(10)",
                                     "s.BowlersPerTeam) AS Line5",
                                     "s.DOWBowls", "s.TimeBowls"
                                    };

            // The league filter supplies the base conditions, and the reprint conditions are
            // appended to them. The reprint filters get the aliases used for the query's tables.
            var filters = _leagueFilter.GetFilterList(true, false);
            filters.AddRange(_reprintOption.GetReprintFilterList("c", "ob", "p"));              

            // LoadSortOptions offers only one entry, and its key "c.Name,ob.Name" is raw ORDER BY
            // text, so labels come out by center and then by league.
            var sorts = new List<string> { ReportOption.SortOption.Key };

            // Center and Choice are left joined, so a session with no center or no matching
            // league-type code still prints. Its CenterName, or its whole Line3, is then NULL.
            QueryHelper.Load(Columns, "FROM OrganizedBowling AS ob " +
                                    "INNER JOIN OBSession AS s ON ob.ID = s.OrganizedBowlingID " +
                                    "LEFT OUTER JOIN Center AS c ON s.CenterID = c.ID " +
                                    "LEFT OUTER JOIN Choice AS ch ON ch.Code = s.MixType AND ch.Collection = 'LT'",
                                   filters, sorts);

            // This replaces the designer's SqlDBDataSource with the rows from the query
            // QueryHelper just built.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }
        #endregion

        #region method -> InitializeReport()
        /// <summary>
        /// Initialize the controls used for the report.
        /// </summary>
        /// <param name="connectionString"></param>
        private void InitializeReport(string connectionString)
        {
            // The connection string is stored before anything else, because LoadData and the
            // mark-as-printed service read it later.
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadOuputOptions();
            LoadSortOptions();
            InitializeLeagueFilter();
            InitializeReprintOptions();
        }
        #endregion

        #region Method -> LoadReportOptions()
        /// <summary>
        /// Loads the report options.
        /// </summary>
        /// <param name="title"></param>
        private void LoadReportOptions(string title)
        {
            // Labels carry no association name, title, selection criteria, sort order or footer.
            // Each item is both disabled and hidden so the user cannot switch it back on.
            ReportOption.Title = title;
            ReportOption.EnableAssociationName = false;
            ReportOption.EnableTitle = false;
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.EnableSortOrder = false;
            ReportOption.EnableFooter = false;

            ReportOption.ShowAssociationName = false;
            ReportOption.ShowTitle = false;
            ReportOption.ShowSelectionCriteria = false;
            ReportOption.ShowSortOrder = false;
            ReportOption.ShowFooter = false;
        }
        #endregion

        #region Method -> LoadSortOptions()
        /// <summary>
        /// Loads the sort options.
        /// </summary>
        private void LoadSortOptions()
        {
            // This single entry is the only sort the user can pick. Its key is the SQL ORDER BY
            // list and its value is the text shown to the user.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                           {new KeyValuePair<string, string>("c.Name,ob.Name", "Center Name, League Name")};
                                           
        }
        #endregion

        #region Method -> InitializeLeagueFilter()
        /// <summary>
        /// Initializes the league filter control.
        /// </summary>
        private void InitializeLeagueFilter()
        {
            // The filter is limited to one league at a time. Its labels-not-printed option is
            // shown, enabled and on by default, and it is tied to the league kit label type, which
            // is the same flag the mark-as-printed popup sets.
            _leagueFilter.UseSingleLeague = true;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.ShowIncludeNonZeroBalances = false;
            _leagueFilter.EnableGameFormat = false;
            _leagueFilter.EnableLablesNotPrinted = true;
            _leagueFilter.IncludeLablesNotPrinted = true;
            _leagueFilter.ShowLablesNotPrinted = true;
            _leagueFilter.NotPrintedLabelType = LeagueFilterLabelsNotPrintedType.LeagueKit;
            ReportFilters.Add(_leagueFilter);
        }
        #endregion

        #region Method -> InitializeReprintOptions()
        /// <summary>
        /// Initialize the reprint options control.        
        /// </summary>
        private void InitializeReprintOptions()
        {
            // The option is added to ReportOptions so the user can edit it. LoadData then reads
            // its reprint filters.
            ReportOptions.Add(_reprintOption);
        }
        #endregion

        #region Method -> LoadOuputOptions()
        /// <summary>
        /// Load the output options for report.       
        /// </summary>
        private void LoadOuputOptions()
        {            
            // Plain paper stocks are removed, so only label stocks can be chosen for output.
            OutputOptions.Stocks.RemoveAll(s => s is StandardPaperStock);
        }
        #endregion

        #region Event -> ResetChangeFlag (IResetChangeFlagPopup)
        /// <summary>
        /// This event performs the ResetChangeFlag command 
        /// </summary>
        public event Action ResetChangeFlag;
        #endregion

        #region Method -> ShowResetChangeFlagPopup() (IResetChangeFlagPopup)
        /// <summary>
        /// The popup is shown only when the last run returned rows. It returns true only when the
        /// user answers Yes and the kits have been marked.
        /// </summary>
        public bool ShowResetChangeFlagPopup()
        {
            if (RowCount == 0)
            {
                return false;
            }

            var msgResult = MessageBox.Show("Do you want to mark the labels as printed?",
                                            Title,
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question);

            if (msgResult == DialogResult.Yes)
            {
                // The sort list is cleared before the where clause is handed on, so the service
                // gets only the filter conditions from the last LoadData. Those conditions match
                // the same rows that were just printed.
                QueryHelper.OrderByList.Clear();
                _markLeagueKitSentFlagService.SetLeagueKitSentFlag(QueryHelper.WhereClause, ConnectionString);

                // Listeners are told after the flag is written, so anything they refresh sees the
                // updated rows.
                if (ResetChangeFlag != null)
                {
                    ResetChangeFlag();
                }

                return true;
            }

            return false;
        }
        #endregion

        #region Dispose() and Component Designer generated code.
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// These are designer-created controls. The detail section holds the five label lines, and
        /// the header, footer and page sections are kept at or near zero height.
        /// </summary>
        private Detail detail;
        private TextBox txtCenterName1;
        private TextBox txtLeagueNameDateTime;
        private TextBox txtLine51;
        private TextBox txtLine41;
        private TextBox txtLine31;
        /// <summary>
        /// This calculated field derives a weekday abbreviation from DOWBowls through a formula. It
        /// is registered in CalculatedFields below.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field CalBowleDayAndTime;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private PageHeader pageHeader1;
        private PageFooter pageFooter1;

        /// <summary>
        /// Each label is a detail cell 1.005 in high, laid out three across. KeepTogether stops a
        /// label from splitting across pages. The five lines sit at tops 0.08, 0.2375, 0.395,
        /// 0.5525 and 0.71 in, each 0.17 in high and unable to grow. The last line therefore ends
        /// at 0.88 in, inside the label. The designer's data source, page orientation and
        /// stylesheet are set here, but LoadData and the base layout replace the data source and
        /// orientation at run time.
        /// </summary>
        private void InitializeComponent()
        {
            var sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            var resources = new ComponentResourceManager(typeof(LeagueKitLablesReport));
            detail = new Detail();
            txtCenterName1 = new TextBox();
            txtLeagueNameDateTime = new TextBox();
            txtLine51 = new TextBox();
            txtLine41 = new TextBox();
            txtLine31 = new TextBox();
            CalBowleDayAndTime = new GrapeCity.ActiveReports.Data.Field();
            reportHeader1 = new ReportHeader();
            reportFooter1 = new ReportFooter();
            pageHeader1 = new PageHeader();
            pageFooter1 = new PageFooter();
            ((ISupportInitialize)txtCenterName1).BeginInit();
            ((ISupportInitialize)txtLeagueNameDateTime).BeginInit();
            ((ISupportInitialize)txtLine51).BeginInit();
            ((ISupportInitialize)txtLine41).BeginInit();
            ((ISupportInitialize)txtLine31).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // detail
            // 
            detail.ColumnCount = 3;
            detail.Controls.AddRange(new ARControl[]
                                         {
                                             txtCenterName1,
                                             txtLeagueNameDateTime,
                                             txtLine51,
                                             txtLine41,
                                             txtLine31
                                         });
            detail.Height = 1.005f;
            detail.KeepTogether = true;
            detail.Name = "detail";
            // 
            // txtCenterName1
            // 
            txtCenterName1.CanGrow = false;
            txtCenterName1.DataField = "CenterName";
            txtCenterName1.Height = 0.17f;
            txtCenterName1.Left = 0.14f;
            txtCenterName1.Name = "txtCenterName1";
            txtCenterName1.Style = "white-space: inherit; ddo-wrap-mode: char-wrap";
            txtCenterName1.Text = "txtCenterName1";
            txtCenterName1.Top = 0.08000004f;
            txtCenterName1.Width = 2.438f;
            // 
            // txtLeagueNameDateTime
            // 
            txtLeagueNameDateTime.CanGrow = false;
            txtLeagueNameDateTime.DataField = "LeagueNameDateTime";
            txtLeagueNameDateTime.Height = 0.17f;
            txtLeagueNameDateTime.Left = 0.14f;
            txtLeagueNameDateTime.Name = "txtLeagueNameDateTime";
            txtLeagueNameDateTime.Style = "font-size: 8.25pt; white-space: inherit; ddo-wrap-mode: char-wrap";
            txtLeagueNameDateTime.Text = "txtLeagueNameDateTime";
            txtLeagueNameDateTime.Top = 0.2375f;
            txtLeagueNameDateTime.Width = 2.476f;
            // 
            // txtLine51
            // 
            txtLine51.CanGrow = false;
            txtLine51.DataField = "Line5";
            txtLine51.Height = 0.17f;
            txtLine51.Left = 0.14f;
            txtLine51.Name = "txtLine51";
            txtLine51.Style = "white-space: inherit; ddo-wrap-mode: char-wrap";
            txtLine51.Text = "txtLine51";
            txtLine51.Top = 0.71f;
            txtLine51.Width = 2.448f;
            // 
            // txtLine41
            // 
            txtLine41.CanGrow = false;
            txtLine41.DataField = "Line4";
            txtLine41.Height = 0.17f;
            txtLine41.Left = 0.14f;
            txtLine41.Name = "txtLine41";
            txtLine41.Style = "white-space: inherit; ddo-wrap-mode: char-wrap";
            txtLine41.Text = "txtLine41";
            txtLine41.Top = 0.5525f;
            txtLine41.Width = 2.448f;
            // 
            // txtLine31
            // 
            txtLine31.CanGrow = false;
            txtLine31.DataField = "Line3";
            txtLine31.Height = 0.17f;
            txtLine31.Left = 0.14f;
            txtLine31.Name = "txtLine31";
            txtLine31.Style = "white-space: inherit; ddo-wrap-mode: char-wrap";
            txtLine31.Text = "txtLine31";
            txtLine31.Top = 0.395f;
            txtLine31.Width = 2.448f;
            // 
            // CalBowleDayAndTime
            // 
            CalBowleDayAndTime.DefaultValue = null;
            CalBowleDayAndTime.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            CalBowleDayAndTime.Formula = "FENROVAN.Data.GetWeekDayAbbreviation(DOWBowls)";
            CalBowleDayAndTime.Name = "CalBowleDayAndTime";
            CalBowleDayAndTime.Tag = null;
            // 
            // reportHeader1
            // 
            reportHeader1.Height = 0.23f;
            reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            reportFooter1.Height = 0f;
            reportFooter1.Name = "reportFooter1";
            // 
            // pageHeader1
            // 
            pageHeader1.Height = 0f;
            pageHeader1.Name = "pageHeader1";
            // 
            // pageFooter1
            // 
            pageFooter1.Height = 0f;
            pageFooter1.Name = "pageFooter1";
            // 
            // LeagueKitLablesReport
            // 
            MasterReport = false;
            CalculatedFields.Add(CalBowleDayAndTime);
            sqlDBDataSource1.ConnectionString = "data source=dbserver.example\\SQLEXPRESS;initial catalog=LeagueData;integrated security=SSPI;persist security info=False;user id=\"\"";
            sqlDBDataSource1.SQL = resources.GetString("sqlDBDataSource1.SQL");
            DataSource = sqlDBDataSource1;
            PageSettings.Margins.Bottom = 0.25f;
            PageSettings.Margins.Left = 0.25f;
            PageSettings.Margins.Right = 0.25f;
            PageSettings.Margins.Top = 0.25f;
            PageSettings.Orientation = PageOrientation.Landscape;
            PageSettings.PaperHeight = 11f;
            PageSettings.PaperWidth = 8.5f;
            PrintWidth = 8f;
            Sections.Add(reportHeader1);
            Sections.Add(pageHeader1);
            Sections.Add(detail);
            Sections.Add(pageFooter1);
            Sections.Add(reportFooter1);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((ISupportInitialize)txtCenterName1).EndInit();
            ((ISupportInitialize)txtLeagueNameDateTime).EndInit();
            ((ISupportInitialize)txtLine51).EndInit();
            ((ISupportInitialize)txtLine41).EndInit();
            ((ISupportInitialize)txtLine31).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
        #endregion
    }
}
