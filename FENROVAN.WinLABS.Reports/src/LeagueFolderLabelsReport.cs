/*
 * Prints one folder label per league session row, showing the league name, application number and
 * center name in a multi-column grid. The constructor builds the designer layout, hooks
 * ReportStart, creates the league filter and reprint option, and registers them with the report
 * before setting the stock list. At report start the page settings and the chosen stock's column
 * count are applied, then a query is built from the filter, reprint and sort settings and loaded
 * into DataSource. After output, ShowResetChangeFlagPopup can mark the filtered leagues' folder
 * labels as printed through the injected service and then raise ResetChangeFlag.
 */
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;
using FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;
using FENROVAN.WinLABS.Reports.Entities;


namespace FENROVAN.WinLABS.Reports
{
    /// <summary>
    /// Summary description for LeagueFolderLabelsReport.
    /// </summary>
    [ReportInfo(RootCategory = "Association", ReportCategory = "General", ReportName = "League Folder Labels", ReportPath = "FENROVAN.WinLABS.Reports.LeagueFolderLabelsReport", Title = "League Folder Labels", SortOrder = 12, Status = ReportStatus.Active)]
    public class LeagueFolderLabelsReport : ReportBase, IResetChangeFlagPopup
    {
        /// <summary>
        /// Read both by LoadData and by the mark-as-printed step, each calling GetFilterList(true,
        /// false).
        /// </summary>
        private readonly LeagueFilter _leagueFilter;
        private readonly ReprintOption _reprintOption;
        /// <summary>
        /// Supplied by the caller and used only to write the printed flags.
        /// </summary>
        private readonly IMarkLeagueLabelService _markLeagueLabelService;

        /// <summary>
        /// Created in InitializeComponent with three columns; ReportStart replaces that count with
        /// the selected stock's.
        /// </summary>
        private Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLeagueName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSanctionNo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCenterName;

        public LeagueFolderLabelsReport(string connectionString, IMarkLeagueLabelService markLeagueLabelService)
        {
            // Must run first, because it creates the detail section and text boxes that the
            // ReportStart handler reconfigures.
            InitializeComponent();
            ReportStart += LeagueFolderLabelsReport_ReportStart;

            // The readonly fields are assigned before InitializeReport, which configures and
            // registers them.
            _leagueFilter = new LeagueFilter(LeagueFilterMode.ShowAll, LeagueFilterMode.OnlyActive);
            _reprintOption = new ReprintOption(ReprintTabOptions.ValuesForReprintOption);
            _markLeagueLabelService = markLeagueLabelService;

            InitializeReport(connectionString);
            InitializeOutputOptions();
        }

        #region  mark as printed for each row of the grid

        public bool ShowResetChangeFlagPopup()
        {
            // No prompt and no marking when the report produced no rows.
            if (RowCount == 0)
            {
                return false;
            }

            var strQuestion = "OK to mark league folder labels as printed?";
            var result = MessageBox.Show(strQuestion, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                // Conditions are joined with AND after the FROM clause held by QueryHelper; for
                // conditions a and b the statement is that clause + " WHERE a AND b".
                var filterList = _leagueFilter.GetFilterList(true, false);
                
                var strWhere = QueryHelper.FromList;
                // With an empty or null list, the service receives the FROM clause with no WHERE.
                if (filterList != null && filterList.Any())
                {
                    strWhere = strWhere + " WHERE " + string.Join(" AND ", filterList.ToArray());
                }
                _markLeagueLabelService.SetFolderLabelPrinted(strWhere, ConnectionString);
                // Raised only after the service call returns and only on a Yes answer.
                if (ResetChangeFlag != null)
                {
                    ResetChangeFlag();
                }
                return true;
            }
            return false;
        }

        public event Action ResetChangeFlag;
            
        #endregion

        private void LeagueFolderLabelsReport_ReportStart(object sender, EventArgs e)
        {
            LoadPageSettings(PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman);
            // Lets the label grid follow the stock chosen from the two added in
            // InitializeOutputOptions.
            detail.ColumnCount = OutputOptions.Stock.Columns;
            LoadData();
        }

        #region Private Methods

        // initialize the report
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;

            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeLeagueFilter();
            InitializeReprintOptions();
        }

        private void InitializeReprintOptions()
        {
            ReportOptions.Add(_reprintOption);
        }

        //WIN-742
        private void InitializeLeagueFilter()
        {
            _leagueFilter.ShowLeagueInactiveStatus = false;
            _leagueFilter.ShowLeagueBothStatus = false;
            _leagueFilter.ShowAllTournamentAndLeaguesFilter = false;
            _leagueFilter.EnableGameFormat = true;
            _leagueFilter.ShowLeagueDateFrom = true;
            _leagueFilter.ShowLeagueDateTo = true;
            _leagueFilter.ShowLeagueStatus = true;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.ShowBowlingYear = true;
            _leagueFilter.UseTournaments = false;
            _leagueFilter.UseLeagues = true;
            // The not-printed option is shown, included and enabled, and tied to folder labels,
            // the same kind the popup marks.
            _leagueFilter.ShowLablesNotPrinted = true;
            _leagueFilter.IncludeLablesNotPrinted = true;
            _leagueFilter.EnableLablesNotPrinted = true;
            _leagueFilter.NotPrintedLabelType = LeagueFilterLabelsNotPrintedType.Folders;

            // Added after its settings so the registered filter already carries them.
            ReportFilters.Add(_leagueFilter);
        }

        // load data into the report
        private void LoadData()
        {
            // specify core fields to select
            var selectFieldList = new List<string>
            {
                "OB.Name LeagueName",
                "'Application #: ' + CAST(S.SanctionNo AS VARCHAR) SanctionNo",
                "C.Name + ' (' + CAST(C.CertificationNo AS VARCHAR) + ')' CenterName"
            };

            // The inner join drops sessions with no league row; the left join keeps sessions with
            // no center. With no center, the T-SQL string concatenation normally yields NULL for
            // CenterName. Sanction 1234 prints as "Application #: 1234".
            var coreFromList = "FROM OBSession S " +
                               "INNER JOIN OrganizedBowling OB ON S.OrganizedBowlingID = OB.ID " +
                               "LEFT OUTER JOIN Center C ON S.CenterID = C.ID";

            // specify filter criteria
            var filterList = _leagueFilter.GetFilterList(true, false);
            // The reprint conditions use the aliases c, ob and p and follow the league conditions.
            filterList.AddRange(_reprintOption.GetReprintFilterList("c", "ob", "p"));
                    

            var sortList = new List<string>();

            // With the single option set in LoadSortOptions, rows sort by OB.Name, S.SanctionNo,
            // S.ID, C.Name, C.ID.
            sortList.Add(ReportOption.SortOption.Key);
            
            // specify additional fields to select
            var selectFieldMoreFieldList = new List<string>
            {
                "C.ID, C.Name",
                "C.CertificationNo",
                "S.ID",
                "OB.Name",
                "S.SanctionNo"
            };

            // Run a query

            QueryHelper.Load(selectFieldList, coreFromList, filterList, sortList, selectFieldMoreFieldList, false, null, null);

            // Replaced on every report start, so each run reflects the current filter values.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());//WIN-1161
        }
        
        // load report options, report filter and sort settings with defaults
        private void LoadReportOptions(string title)
        {
            // Every header and footer part is disabled and hidden so only label text prints; the
            // title is still stored.
            ReportOption.EnableAssociationName = false;
            ReportOption.ShowAssociationName = false;
            ReportOption.EnableTitle = false;
            ReportOption.ShowTitle = false;
            ReportOption.Title = title;
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.ShowSelectionCriteria = false;
            ReportOption.EnableSortOrder = false;
            ReportOption.ShowSortOrder = false;
            ReportOption.EnableFooter = false;
            ReportOption.ShowFooter = false;
        }

        // load sort options
        private void LoadSortOptions()
        {
            // The key is the SQL column list used for ordering; the value is the text shown to the
            // user.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                           {
                                               new KeyValuePair<string, string>("OB.Name, S.SanctionNo, S.ID, C.Name, C.ID", "League, League Application No.")
                                           };
        }

        // get selection criteria display
        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _leagueFilter.GetSelectionCriteriaDisplayList(true);
        }

        private void InitializeOutputOptions()
        {
            // Clearing first leaves exactly the two label stocks as choices.
            OutputOptions.Stocks.Clear();

            OutputOptions.Stocks.Add(new Avery5161PaperStock());
            OutputOptions.Stocks.Add(new Avery5160PaperStock());
        }

        #endregion

        #region ActiveReport Designer generated code

        /// <summary>
        /// Adds nothing beyond the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text boxes stack at tops 0, 0.22 and 0.445 inches, each 0.17 high, inside a
        /// 0.76-inch detail. CanGrow false keeps every label the same height, and KeepTogether
        /// keeps a label from splitting across pages.
        /// </summary>
        private void InitializeComponent()
        {
            detail = new Detail();
            txtLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtSanctionNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtCenterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)txtLeagueName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSanctionNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCenterName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // detail
            // 
            detail.ColumnCount = 3;
            detail.Controls.AddRange(new ARControl[] { txtLeagueName, txtSanctionNo, txtCenterName });
            detail.Height = 0.7604166f;
            detail.KeepTogether = true;
            detail.Name = "detail";
            // 
            // txtLeagueName
            // 
            txtLeagueName.CanGrow = false;
            txtLeagueName.DataField = "LeagueName";
            txtLeagueName.Height = 0.17f;
            txtLeagueName.Left = 0f;
            txtLeagueName.Name = "txtLeagueName";
            txtLeagueName.Style = "font-weight: bold";
            txtLeagueName.Text = "txtLeagueName";
            txtLeagueName.Top = 0f;
            txtLeagueName.Width = 3.971f;
            // 
            // txtSanctionNo
            // 
            txtSanctionNo.CanGrow = false;
            txtSanctionNo.DataField = "SanctionNo";
            txtSanctionNo.Height = 0.17f;
            txtSanctionNo.Left = 0f;
            txtSanctionNo.Name = "txtSanctionNo";
            txtSanctionNo.Text = "txtSanctionNo";
            txtSanctionNo.Top = 0.22f;
            txtSanctionNo.Width = 3.971f;
            // 
            // txtCenterName
            // 
            txtCenterName.CanGrow = false;
            txtCenterName.DataField = "CenterName";
            txtCenterName.Height = 0.17f;
            txtCenterName.Left = 0f;
            txtCenterName.Name = "txtCenterName";
            txtCenterName.Text = "txtCenterName";
            txtCenterName.Top = 0.445f;
            txtCenterName.Width = 3.971f;
            // 
            // LeagueFolderLabelsReport
            // 
            MasterReport = false;
            PageSettings.PaperHeight = 11f;
            PageSettings.PaperWidth = 8.5f;
            PrintWidth = 8f;
            Sections.Add(detail);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)txtLeagueName).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSanctionNo).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCenterName).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion

    }
}
