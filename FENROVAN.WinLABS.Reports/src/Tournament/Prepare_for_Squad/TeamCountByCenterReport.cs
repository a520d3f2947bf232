/*
 * Counts paid teams per origin in each event of the chosen session and prints one block per event
 * with a team total. The constructor registers the shared tournament filter and the sort choice.
 * The report-start handler then turns that filter's selections into both the criteria text and the
 * WHERE conditions, and binds the grouped query rows. The rows are read as ordered by the selected
 * sort key, which must keep each event's rows together for the EventID group break to give one
 * block per event.
 */
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports.Document.Section;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad
{
    #region Class Definition
    /// <summary>
    /// Team Count By Center Report
    /// </summary>
    [ReportInfo(
        RootCategory = "Tournament",
        ReportCategory = "Prepare for Squad",
        ReportName = "Team Count by Center",
        ReportPath = "FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.TeamCountByCenterReport",
        Title = "Team Count by Center",
        SortOrder = 7,
        Status = ReportStatus.Released
        )]
    public class TeamCountByCenterReport : ReportBase
    {
        /// <summary>
        /// The same instance feeds the criteria display and the WHERE list in LoadData, so both
        /// always reflect the same selections.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;

        /// <summary>
        /// Both page sections are zero height as designed; they get their content from LoadHeader
        /// and LoadFooter when the report starts.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxOrigin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamCount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxEventDisplay;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        /// <summary>
        /// Sums TeamCount over the rows since the last groupHeader1 break, so it restarts at zero
        /// for each EventID.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamCountTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelOrigin;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamCount;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;

        #region Constructor
        /// <summary>
        /// constructor for the Team Count By Center Report
        /// </summary>
        /// <param name="connectionString"></param>
        public TeamCountByCenterReport(
            string connectionString)
        {
            // Builds the sections and controls first, so the fields the start handler passes to
            // LoadHeader and LoadFooter already exist.
            InitializeComponent();
            
            // Layout and data loading wait until the report runs, so they use the filter
            // selections made after construction.
            ReportStart += TeamCountByCenterReportStart;

            // Filters by OBSession rather than by tournament, across all events.
            _tournamentFilter = new TournamentFilter(TournamentFilterMode.OBSession, TournamentFilterMode.All);

            InitializeReport(connectionString);
            // Runs after InitializeReport; only the three-game stock is offered for this report.
            InitializeOutputOptions();
        }
        #endregion

        #region LoadReport
        /// <summary>
        /// The criteria text is set before the header loads, and data is bound before the footer is
        /// added.
        /// </summary>
        private void TeamCountByCenterReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();

            // The font is fixed here rather than taken from SelectedFont, so a font choice does
            // not change this report.
            LoadPageSettings(PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(pageHeader);
            LoadData();
            LoadFooter(pageFooter, 0f);
        }

        private void GetSelectionCriteriaDisplay()
        {
            // Read at report start so the criteria match the filter selections at print time.
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
        }

        /// <summary>
        /// For an event with three paid teams, two from entries at one center in the same non-'C'
        /// association and one from an entry whose association is type 'C', the query returns two
        /// rows. The association row has TeamCount 2 and the entry's center row has 1, and the
        /// group footer prints 3.
        /// </summary>
        private void LoadData()
        {
            // A team's origin is its local association when one joins, otherwise its center.
            // Because the join excludes type 'C' associations, an entry whose association is type
            // 'C' is counted under its center.
            var select = new List<string>
            {
                "e.ID as EventID",
                "e.Name as EventName",
                "e.PlayersPerTeam",
                "e.Type as EventType",
                "CASE WHEN la.ID IS NULL THEN c.ID ELSE la.ID END as ID",
                "CASE WHEN la.ID IS NULL THEN c.Name ELSE la.AssociationName END as Name",
                "COUNT(t.ID) as TeamCount"
            }; 

            // A team counts as paid if either fee is non-zero; a team with both fees at zero is
            // left out.
            var where = _tournamentFilter.GetFilterList();
            where.Add("((t.PaidHandicappedFee <> 0) OR (t.PaidScratchFee <> 0))");

            // Uses the key of the selected sort option as the ORDER BY text.
            var sort = new List<string> { ReportOption.SortOption.Key };
            // Every non-aggregate column must be grouped; both la and c columns are listed because
            // the CASE expressions read from both.
            var group = new List<string>
            {
                "e.ID",
                "e.Name",
                "e.PlayersPerTeam",
                "e.Type",
                "la.ID",
                "la.AssociationName",
                "c.ID",
                "c.Name"
            };

            // The inner join to Center drops entries with no matching center, while the
            // association join is optional.
            QueryHelper.Load(select,
                             @"FROM OrganizedBowling ob 
                                    INNER JOIN OBSession s ON s.OrganizedBowlingID = ob.ID 
                                    INNER JOIN TrnEvent e ON e.OBSessionID = s.ID 
                                    INNER JOIN TrnTeam t ON t.TrnEventID = e.ID 
                                    INNER JOIN TrnEntry te ON te.ID = t.TrnEntryID 
                                    LEFT JOIN LocalAssociation la ON te.LocalAssociationID = la.ID 
	                                    AND la.AssociationType <> 'C' 
                                    INNER JOIN Center c ON c.ID = te.CenterID",
                              where,
                              sort,
                              group);

            // Rows are bound directly; groupHeader1 breaks on EventID and the footer subtotals
            // TeamCount per event.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// Sets the connection string that LoadData later uses, then the title, sort choices and
        /// filter registration; output stocks are set separately by the constructor afterwards.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;

            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeTournamentFilter();
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
        }

        /// <summary>
        /// This is the only sort entry, and its key is the text LoadData uses as ORDER BY.
        /// PlayersPerTeam DESC lists events with larger teams first, so a five-player event prints
        /// before a two-player one.
        /// </summary>
        private void LoadSortOptions()
        {
            // Sorting by event keeps each event's rows together, which the EventID group break
            // relies on. Within an event, origins are listed from the largest team count down,
            // then by name.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("PlayersPerTeam DESC, EventType, EventName, EventID, TeamCount DESC, Name, ID", "Event")
            };
        }

        private void InitializeTournamentFilter()
        {
            // Registers the filter with the base report so its selections are part of this
            // report's filters.
            ReportFilters.Add(_tournamentFilter);
        }

        private void InitializeOutputOptions()
        {
            OutputOptions.Stocks.Clear();
            OutputOptions.Stocks.Add(new StandardThreeGamePaperStock());
        }
        #endregion

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The origin label, underline and Name column start at the left edge with width 3.719, and
        /// the count label, underline, detail and total boxes start at about 3.917 with width 1, so
        /// headings line up over their values. The event bar spans the full 8-inch print width.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TeamCountByCenterReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxOrigin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.textBoxEventDisplay = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelOrigin = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.labelTeamCount = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBoxTeamCountTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEventDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamCountTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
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
            this.textBoxOrigin,
            this.textBoxTeamCount});
            this.detail.Height = 0.2604166F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // textBoxOrigin
            // 
            this.textBoxOrigin.DataField = "Name";
            this.textBoxOrigin.Height = 0.2F;
            this.textBoxOrigin.Left = 0F;
            this.textBoxOrigin.Name = "textBoxOrigin";
            this.textBoxOrigin.Text = "textBoxOrigin";
            this.textBoxOrigin.Top = 0F;
            this.textBoxOrigin.Width = 3.719F;
            // 
            // textBoxTeamCount
            // 
            this.textBoxTeamCount.DataField = "TeamCount";
            this.textBoxTeamCount.Height = 0.2F;
            this.textBoxTeamCount.Left = 3.917001F;
            this.textBoxTeamCount.Name = "textBoxTeamCount";
            this.textBoxTeamCount.Style = "text-align: center";
            this.textBoxTeamCount.Text = "textBoxTeamCount";
            this.textBoxTeamCount.Top = 0F;
            this.textBoxTeamCount.Width = 1F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // textBoxEventDisplay
            // 
            this.textBoxEventDisplay.DataField = "EventName";
            this.textBoxEventDisplay.Height = 0.2F;
            this.textBoxEventDisplay.Left = 0F;
            this.textBoxEventDisplay.Name = "textBoxEventDisplay";
            this.textBoxEventDisplay.Style = "background-color: WhiteSmoke; font-weight: bold";
            this.textBoxEventDisplay.Text = "EventDisplay";
            this.textBoxEventDisplay.Top = 0F;
            this.textBoxEventDisplay.Width = 8F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxEventDisplay,
            this.labelOrigin,
            this.line1,
            this.labelTeamCount,
            this.line2});
            this.groupHeader1.DataField = "EventID";
            this.groupHeader1.Height = 0.5416666F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // labelOrigin
            // 
            this.labelOrigin.Height = 0.2F;
            this.labelOrigin.HyperLink = null;
            this.labelOrigin.Left = 0F;
            this.labelOrigin.Name = "labelOrigin";
            this.labelOrigin.Style = "font-weight: bold";
            this.labelOrigin.Text = "Origin";
            this.labelOrigin.Top = 0.281F;
            this.labelOrigin.Width = 3.719F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.481F;
            this.line1.Width = 3.719F;
            this.line1.X1 = 0F;
            this.line1.X2 = 3.719F;
            this.line1.Y1 = 0.481F;
            this.line1.Y2 = 0.481F;
            // 
            // labelTeamCount
            // 
            this.labelTeamCount.Height = 0.2F;
            this.labelTeamCount.HyperLink = null;
            this.labelTeamCount.Left = 3.917001F;
            this.labelTeamCount.Name = "labelTeamCount";
            this.labelTeamCount.Style = "font-weight: bold";
            this.labelTeamCount.Text = "Team Count";
            this.labelTeamCount.Top = 0.281F;
            this.labelTeamCount.Width = 1F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 3.917001F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.481F;
            this.line2.Width = 0.9999988F;
            this.line2.X1 = 3.917001F;
            this.line2.X2 = 4.917F;
            this.line2.Y1 = 0.481F;
            this.line2.Y2 = 0.481F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxTeamCountTotal,
            this.label1});
            this.groupFooter1.Height = 0.34375F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // textBoxTeamCountTotal
            // 
            this.textBoxTeamCountTotal.DataField = "TeamCount";
            this.textBoxTeamCountTotal.Height = 0.2F;
            this.textBoxTeamCountTotal.Left = 3.917F;
            this.textBoxTeamCountTotal.Name = "textBoxTeamCountTotal";
            this.textBoxTeamCountTotal.Style = "text-align: center";
            this.textBoxTeamCountTotal.SummaryGroup = "groupHeader1";
            this.textBoxTeamCountTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBoxTeamCountTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBoxTeamCountTotal.Text = "textBox1";
            this.textBoxTeamCountTotal.Top = 0.125F;
            this.textBoxTeamCountTotal.Width = 1F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 2.021F;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: right";
            this.label1.Text = "Total number of teams:";
            this.label1.Top = 0.125F;
            this.label1.Width = 1.698F;
            // 
            // TeamCountByCenterReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBoxOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEventDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamCountTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
    #endregion
}
