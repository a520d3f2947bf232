/*
 * Prints one band per tournament squad, each with a subreport of that squad's bowler rows. The
 * constructor attaches the event handlers and sets up the tournament filter. ReportStart reads the
 * filter, runs the squad query into DataSource and creates the subreport. For each squad row,
 * FetchData builds the SquadDescription text and loads the subreport by tournament and squad ID,
 * hiding the band when the subreport query returns no rows. Detail_Format then bolds the event
 * name at the start of that text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using GrapeCity.ActiveReports.Document.Section;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.FiltersData;

namespace FENROVAN.WinLABS.Reports
{
    [ReportInfo(RootCategory = "Tournament", ReportCategory = "Record Results", ReportName = "Bowlers with No Score", ReportPath = "FENROVAN.WinLABS.Reports.BowlerswithNoScoreReport", Title = "Bowlers with No Score", SortOrder = 0, Status = ReportStatus.Approved)]
    public partial class BowlerswithNoScoreReport : ReportBase
    {
        private readonly ITournamentFilterQueryService _tournamentFilterQueryService;
        /// <summary>
        /// Created in the constructor and shared by InitializeTournamentFilter, LoadData and
        /// GetSelectionCriteriaDisplay, so the WHERE clause and the printed criteria come from the
        /// same filter.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;
        /// <summary>
        /// Null until ReportStart assigns it, and FetchData dereferences it, so rows must not be
        /// fetched before ReportStart runs.
        /// </summary>
        public Tournament.Record_Results.BowlerswithNoScoreSubR BowlerswithNoScoreSubR;

        public BowlerswithNoScoreReport(string connectionString, ITournamentFilterQueryService tournamentFilterQueryService)
        {
            // Runs first because it creates detail and the other controls; without it,
            // detail.Format below would throw on a null section.
            InitializeComponent();
            ReportStart += BowlerswithNoScoreReport_ReportStart;
            FetchData += BowlerswithNoScoreReport_FetchData;
            detail.Format += Detail_Format;

            // Created before InitializeReport because InitializeTournamentFilter sets its flags
            // and adds it to ReportFilters.
            _tournamentFilter = new TournamentFilter(TournamentFilterMode.Optional, TournamentFilterMode.None);
            _tournamentFilterQueryService = tournamentFilterQueryService;

            // Stores the connection string, which ReportStart later uses for both the squad query
            // and the subreport.
            InitializeReport(connectionString);
        }

        /// <summary>
        /// Bolds the leading event name within SquadDescription. The bold range is EventName's
        /// length measured from position 0, so it only matches while the format string starts with
        /// {3}.
        /// </summary>
        private void Detail_Format(object sender, EventArgs e)
        {
            // Read from the same row FetchData just processed, so its length matches the event
            // name at the start of SquadDescription.
            string bowlEvent = FENROVAN.Data.ObjectToString(Fields["EventName"].Value);
            // The control is reused for every detail row, so the whole text is reset to regular
            // first and the previous row's bold range does not carry over.
            richTextBox1.Font = new Font("Arial", 10);
            richTextBox1.SelectionStart = 0;
            richTextBox1.SelectionLength = bowlEvent.Length;
            richTextBox1.SelectionFont = new Font("Arial", 10, FontStyle.Bold);
        }

        private void BowlerswithNoScoreReport_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            // FetchData runs once per row of the squad table; when the query returns no squads,
            // nothing is built.
            if (((DataTable)DataSource).Rows.Count > 0)
            {
                // Produces "Singles Event, Squad 2; Squad 2, <start> at Center A" for event
                // "Singles Event", squad 2 and center "Center A". The event name must stay first,
                // because Detail_Format bolds that many leading characters.
                string format = @"{3}, Squad {0}; Squad {0}, {1} at {2}";

                // SquadChoiceNumber fills both {0} slots, so the squad number appears twice.
                string squad = FENROVAN.Data.ObjectToString(Fields["SquadChoiceNumber"].Value);
                string bowlingBegins = FENROVAN.Data.ObjectToString(Fields["BowlingBegins"].Value);
                string centerName = FENROVAN.Data.ObjectToString(Fields["CenterName"].Value);
                string eventName = FENROVAN.Data.ObjectToString(Fields["EventName"].Value);

                // Parses the start time with the current culture and prints it as abbreviated
                // month, two-digit day and year, then 12-hour time with AM/PM. Text that is not a
                // date throws here.
                string dtepart = string.Format("{0:MMM dd, yy, hh:mm tt}", Convert.ToDateTime(bowlingBegins));
                                             
                // richTextBox1 is bound to this field through DataField, so the value written here
                // is what the band shows.
                Fields["SquadDescription"].Value = string.Format(format, squad, dtepart, centerName, eventName);

                // The bowler list for a squad is fetched by tournament and squad ID.
                if (Fields["EventID"] != null && Fields["SquadID"] != null)
                {
                    string eventID = FENROVAN.Data.ObjectToString(Fields["EventID"].Value);
                    string squadID = FENROVAN.Data.ObjectToString(Fields["SquadID"].Value);
                    string tournamentID = FENROVAN.Data.ObjectToString(Fields["TournamentID"].Value);

                    // The subreport is loaded only when all three IDs are non-empty; otherwise
                    // both the visibility and the subreport are left as the previous row set them.
                    if (!string.IsNullOrEmpty(eventID) && !string.IsNullOrEmpty(squadID) && !string.IsNullOrEmpty(tournamentID))
                    {
                        // Runs one subreport query per squad row.
                        DataTable dataTable = BowlerswithNoScoreSubR.GetReportData(tournamentID, squadID);

                        // A squad whose bowlers all have scores gets its whole detail band hidden,
                        // so only squads with unscored bowlers print.
                        if (dataTable.Rows.Count > 0)
                        {
                            // Visibility is set in both branches because detail is one section
                            // object reused for every row; a row hidden earlier would otherwise
                            // keep later squads hidden.
                            detail.Visible = true;

                            // The table is handed over here so it is in place before this band and
                            // its subreport are rendered.
                            BowlerswithNoScoreSubR.LoadReportData(dataTable);
                        }
                        else
                        {
                            detail.Visible = false;
                            // Called in addition to hiding the band, so nothing from the previous
                            // squad's subreport shows for this row.
                            BowlerswithNoScoreSubR.HideElementsWhenNoData();
                        }
                    }
                }
            }
        }

        private void BowlerswithNoScoreReport_ReportStart(object sender, EventArgs e)
        {
            // Reads the filter at run time, after its values have been chosen, so the printed
            // criteria and subtitle match the query LoadData runs.
            GetSelectionCriteriaDisplay();
            LoadPageSettings(PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(reportHeader1);
            // Replaces DataSource with the squad table that FetchData casts to DataTable; it also
            // reads the selected sort key at this point.
            LoadData();

            // Must be assigned before the first FetchData, which calls into this subreport.
            // ReportStart fires first, so creating it here after LoadData keeps that order.
            BowlerswithNoScoreSubR = new Tournament.Record_Results.BowlerswithNoScoreSubR(ConnectionString);
            // Binds the subreport control, whose Report is null in the designer code, to the
            // instance FetchData loads.
            subReportEntries.Report = BowlerswithNoScoreSubR;
        }

        /// <summary>
        /// Initializes the report
        /// </summary>
        /// <param name="connectionString"></param>
        private void InitializeReport(string connectionString)
        {
            // Set before LoadReportOptions and the filter setup, and read later by ReportStart.
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeTournamentFilter();
        }

        private void InitializeTournamentFilter()
        {
            // All three flags are set before the filter is registered, so the filter is fully
            // configured when it is added.
            _tournamentFilter.ShowSquads = true;
            _tournamentFilter.BowledEventOnly = true;
            _tournamentFilter.IsSquadReport = true;
            ReportFilters.Add(_tournamentFilter);
        }

        /// <summary>
        /// Loads the report data
        /// </summary>
        private void LoadData()
        {
            // SquadDescription is selected as an empty placeholder so the field exists for
            // FetchData to fill and for richTextBox1 to bind to.
            var queryFields = new List<string>
            {
                /* 0 */ "c.Name as CenterName",
                /* 1 */ "e.Type as EventType",
                /* 2 */ "CONCAT(e.Name, ' Event') as EventName",
                /* 3 */ "e.ID as EventID",
                /* 4 */ "sq.ChoiceNumber AS SquadChoiceNumber",
                /* 5 */ "sq.BowlingBegins",
                /* 6 */ "sq.ID as SquadID",
                /* 7 */ "s.ID AS TournamentID",
                /* 8 */ "'' AS SquadDescription",
            };

            // The registered filter supplies the WHERE items, based on the flags set in
            // InitializeTournamentFilter.
            List<string> whereClauseItems = _tournamentFilter.GetFilterList();

            var orderByClauseItems = new List<string>();
            // The selected sort key is raw ORDER BY text taken from LoadSortOptions.
            orderByClauseItems.Add(ReportOption.SortOption.Key);

            // All joins are inner, so a squad without a matching center, event, session or
            // organized bowling row is left out of the report.
            QueryHelper.Load(queryFields, @"FROM TrnSquad sq
                                    INNER JOIN Center c ON sq.CenterID = c.ID 
                                    INNER JOIN TrnEvent e ON sq.TrnEventID = e.ID 
                                    INNER JOIN OBSession s on s.ID = e.OBSessionID 
                                    INNER JOIN OrganizedBowling ob on ob.ID = s.OrganizedBowlingID",
                whereClauseItems, orderByClauseItems);

            // FetchData casts DataSource to DataTable, so this must stay a DataTable.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// Load the report options
        /// </summary>
        private void LoadReportOptions(string title)
        {
            // ShowSelectionCriteria turns on the criteria list that GetSelectionCriteriaDisplay
            // fills at ReportStart.
            ReportOption.Title = title;
            ReportOption.ShowSelectionCriteria = true;
        }

        /// <summary>
        /// Load the Sort By drop down
        /// </summary>
        private void LoadSortOptions()
        {
            // Each key is an ORDER BY fragment placed into the query; each value is the label
            // shown in the Sort By list.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("e.PlayersPerTeam DESC, e.Name, e.ID, sq.ChoiceNumber", "Event, Squad")
            };
        }

        /// <summary>
        /// Get the formatted selection criteria for display
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
            // The filter's Tournament value becomes the subtitle under the title.
            ReportOption.SubTitle = _tournamentFilter.Tournament;
        }

        /// <summary>
        /// Attached in InitializeComponent rather than in the constructor, so it fires for each
        /// page footer without extra setup.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            // Uses the local clock each time a page footer is formatted.
            tbFooterDateTime.Text = DateTime.Now.ToString("MMM dd yyyy hh:mm tt");
        }
    }
    #region ActiveReports Designer generated code
    public partial class BowlerswithNoScoreReport
    {
        /// <summary>
        /// Only passes disposal on to ReportBase; the fonts created in Detail_Format are not
        /// tracked here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        /// <summary>
        /// Its Report is null here; ReportStart assigns the subreport instance.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReportEntries;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeSquad;
        /// <summary>
        /// Bound to SquadDescription; Detail_Format restyles it for each row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        /// <summary>
        /// Text is a designer placeholder that pageFooter_Format overwrites on every page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbFooterDateTime;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;

        /// <summary>
        /// Builds the five sections in the order report header, page header, detail, page footer
        /// and report footer. Both header sections and the report footer have zero height, so a
        /// page shows only the detail bands and the footer. PrintWidth of 8 inches sits on 8.5-inch
        /// paper, and the shape and subreport are sized to that width.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BowlerswithNoScoreReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.shapeSquad = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.subReportEntries = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.richTextBox1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.tbFooterDateTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooterDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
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
            this.shapeSquad,
            this.subReportEntries,
            this.richTextBox1});
            this.detail.Height = 1.885F;
            this.detail.Name = "detail";
            // 
            // shapeSquad
            // 
            this.shapeSquad.BackColor = System.Drawing.Color.Gainsboro;
            this.shapeSquad.Height = 0.273f;
            this.shapeSquad.Left = 0F;
            this.shapeSquad.LineColor = System.Drawing.Color.Gainsboro;
            this.shapeSquad.Name = "shapeSquad";
            this.shapeSquad.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shapeSquad.Top = 0F;
            this.shapeSquad.Width = 7.99f;
            // 
            // subReportEntries
            // 
            this.subReportEntries.CloseBorder = false;
            this.subReportEntries.Height = 0.2279999F;
            this.subReportEntries.Left = 0F;
            this.subReportEntries.Name = "subReportEntries";
            this.subReportEntries.Report = null;
            this.subReportEntries.ReportName = "BowlerswithNoScoreSubR";
            this.subReportEntries.Top = 0.385F;
            this.subReportEntries.Width = 7.99f;
            // 
            // richTextBox1
            // 
            this.richTextBox1.AutoReplaceFields = true;
            this.richTextBox1.DataField = "SquadDescription";
            this.richTextBox1.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox1.Height = 0.2F;
            this.richTextBox1.Left = 0.052F;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.RTF = resources.GetString("richTextBox1.RTF");
            this.richTextBox1.Top = 0.07300001F;
            this.richTextBox1.Width = 7.593F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1,
            this.reportInfo1,
            this.tbFooterDateTime,
            this.label5});
            this.pageFooter.Height = 0.5625F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.07F;
            this.line1.Width = 10.5F;
            this.line1.X1 = 0F;
            this.line1.X2 = 10.5F;
            this.line1.Y1 = 0.07F;
            this.line1.Y2 = 0.07F;
            // 
            // reportInfo1
            // 
            this.reportInfo1.FormatString = "Page {PageNumber} of {PageCount}";
            this.reportInfo1.Height = 0.198F;
            this.reportInfo1.Left = 5.605F;
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.Style = "text-align: right";
            this.reportInfo1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.reportInfo1.Top = 0.13F;
            this.reportInfo1.Width = 2.328F;
            // 
            // tbFooterDateTime
            // 
            this.tbFooterDateTime.Height = 0.198F;
            this.tbFooterDateTime.Left = 0.118F;
            this.tbFooterDateTime.Name = "tbFooterDateTime";
            this.tbFooterDateTime.Style = "text-align: center";
            this.tbFooterDateTime.Text = "tbFooterDateTime";
            this.tbFooterDateTime.Top = 0.132F;
            this.tbFooterDateTime.Width = 7.765F;
            // 
            // label5
            // 
            this.label5.Height = 0.1999999F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.108F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Arial Narrow; font-size: 9.75pt; font-weight: normal; ddo-char-set: " +
    "0";
            this.label5.Text = "Bowlers with No Score";
            this.label5.Top = 0.12F;
            this.label5.Width = 2.281F;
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
            // BowlerswithNoScoreReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-s" +
                        "ize: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooterDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
    #endregion
}
