/*
 * Builds a printed worksheet of the teams in each squad of one tournament, one row per team with
 * lane, entry number, contact, team name, received date, average, divisions and lane request. The
 * constructor lays out the sections, creates the tournament filter and sets titles, sort keys and
 * paper stock. When the report starts, the current filter choices become the subtitle and
 * selection criteria, then the query runs and becomes the DataSource. For each row, FetchData
 * caches the formatted contact name and the squad header, which DetailFormat and
 * GroupHeader2Format then write into their controls. Rows are grouped by SquadID under a shaded
 * banner followed by the column labels, and each squad ends with a page break.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad
{
    using Data = FENROVAN.Data;
    /// <summary>
    /// Summary description for TeamLaneAssignmentsWorksheet.
    /// </summary>
    [ReportInfo(
        RootCategory = "Tournament",
        ReportCategory = "Prepare for Squad",
        ReportName = "Team Lane Assignments Worksheet",
        ReportPath = "FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.TeamLaneAssignmentsWorksheetReport",
        Title = "Team Lane Assignments Worksheet",
        SortOrder = 9,
        Status = ReportStatus.Active)]
    public class TeamLaneAssignmentsWorksheetReport : ReportBase
    {
        /// <summary>
        /// Built in the constructor and added to ReportFilters, so the filter choices made before
        /// the run supply the WHERE conditions, the subtitle and the selection criteria.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;
        /// <summary>
        /// Set per row by FetchData and read by DetailFormat, which runs after FetchData for the
        /// same row.
        /// </summary>
        private string _contactName;
        /// <summary>
        /// Set per row by FetchData and read by GroupHeader2Format when a new SquadID group begins.
        /// </summary>
        private string _eventHeader;
        /// <summary>
        /// Sections and controls are created and placed by InitializeComponent; the vertical lines
        /// in the detail section sit at the same x positions as those in groupHeader1, so each row
        /// lines up with the column labels.
        /// </summary>
        private Detail detail;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private PageHeader pageHeader1;
        private PageFooter pageFooter1;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        /// <summary>
        /// Shaded squad banner in groupHeader2; its text and fonts are replaced on every squad by
        /// GroupHeader2Format.
        /// </summary>
        private RichTextBox richTextBox1;
        private TextBox textBoxTeamName;
        private TextBox textBoxLanes;
        private TextBox textBoxEntryNumber;
        private TextBox textBoxContactName;
        private TextBox textBoxDateReceived;
        private TextBox textBoxEnteringAverage;
        private TextBox textBoxHandicapDiv;
        private TextBox textBoxScratchDiv;
        private TextBox textBoxLaneAssignmentRequest;
        private Line line1;
        private Line line5;
        private Line line6;
        private Line line7;
        private Line line18;
        private Line line19;
        private Line line20;
        private Line line21;
        private Line line22;
        private Line line23;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Line line3;
        private Line line8;
        private Line line9;
        private Line line10;
        private Line line11;
        private Line line12;
        private Line line13;
        private Line line14;
        private Line line15;
        private Line line16;
        private Line line17;
        private Line line2;
        private Line line4;

        /// <summary>
        ///     Initialization of the report. This is always required for reports.
        /// </summary>
        /// <param name="connectionString">The connection string to SQL Server OLTP Database.</param>
        public TeamLaneAssignmentsWorksheetReport(string connectionString)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Data loads when the report starts, not in the constructor, so filter choices made
            // after construction are used by the query.
            ReportStart += TeamLaneAssignmentsWorksheetReportStart;

            //Initialize the tournament filter.
            _tournamentFilter = new TournamentFilter(TournamentFilterMode.SingleTournamentByDate);

            //Initailize sort options and report title.
            InitializeReport(connectionString);

            //Initialize the paper stock.
            InitializeOutputOptions();
        }

        /// <summary>
        /// Wired to ReportStart in the constructor, so it runs once per run, after the user has set
        /// the filter.
        /// </summary>
        private void TeamLaneAssignmentsWorksheetReportStart(object sender, EventArgs e)
        {
            // This runs before LoadHeader so that anything built from ReportOption afterwards sees
            // the current filter choices.
            GetSelectionCriteriaDisplay();
            // LoadReportOptions already set this during construction, before any tournament was
            // chosen; this refreshes it with the current choice.
            ReportOption.SubTitle = _tournamentFilter.Tournament;

            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            // The header is drawn from ReportOption, which is why the subtitle and selection
            // criteria are set above it.
            LoadHeader(reportHeader1);
            // Resets cached row values so a rerun with no rows does not show values from the
            // previous run.
            InitializeLocalVariables();
            // Runs the query and assigns DataSource, which FetchData later casts to a DataTable.
            LoadData();
            LoadFooter(pageFooter1);
        }

        private void GetSelectionCriteriaDisplay()
        {
            // The header prints this list because LoadReportOptions sets ShowSelectionCriteria to
            // true.
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
        }

        private void InitializeLocalVariables()
        {
            _contactName = string.Empty;
            _eventHeader = string.Empty;
        }

        /// <summary>
        /// This method Load the data for the report.
        /// </summary>
        private void LoadData()
        {

            // Each alias must match a control's DataField (Lanes, EntryNum, TeamName,
            // ReceivedDate, TeamAvg, HcapDiv, ScratchDiv, LaneAssignmentRequest), the group key
            // SquadID, or a field name read in FetchData. EventHeader comes out as "<event> Event,
            // Squad 2; Squad 2, <date and time> at <center>", and GroupHeader2Format relies on
            // that first comma. A StartingLane of 0 prints as an empty lane cell.
            var selectStatement = new List<string>()
            {
                "sq.ID as SquadID",
                "CONCAT(e.NAME, ' Event, Squad ', sq.ChoiceNumber, '; Squad ', sq.ChoiceNumber, ', ', FORMAT(sq.BowlingBegins, 'MMM dd, yy, hh:mm tt'), ' at ', c.NAME) as EventHeader",
                "CASE WHEN t.StartingLane = 0 THEN '' ELSE CAST(t.StartingLane as varchar) END as Lanes",
                "te.EntryNumber as EntryNum",
                "p.LastName",
                "p.FirstName",
                "p.MiddleInit",
                "p.Lineage",
                "t.Name as TeamName",
                "te.ReceivedDate",
                "t.EnteringAverage as TeamAvg",
                "HandicappedDivision.ChoiceNumber as HcapDiv",
                "ScratchDivision.ChoiceNumber as ScratchDiv",
                "te.LaneAssignmentRequest"
            };

            // Built at run time from the filter's current selections, not at construction.
            var whereStatement = _tournamentFilter.GetFilterList();

            // The user's sort key comes after the squad keys so it orders teams within a squad.
            // Squads must stay contiguous because groupHeader2 groups on SquadID and groupFooter2
            // starts a new page. Otherwise one squad would print as several groups. t.ID breaks
            // ties between equal sort values.
            var orderByStatements = new List<string>()
            {
                "e.PlayersPerTeam DESC",
                "e.Type",
                "e.ID",
                "sq.ChoiceNumber",
                "sq.ID",
                ReportOption.SortOption.Key,
                "t.ID"
            };

            // Every selected, non-aggregated column and every ORDER BY column must be listed here.
            // That is why e.PlayersPerTeam, e.Type and e.ID appear even though they are not
            // selected. Adding a column to either list means adding it here too.
            var groupByStatements = new List<string>()
            {
                "e.PlayersPerTeam",
                "sq.ID",
                "t.ID",
                "e.ID",
                "e.NAME",
                "sq.ChoiceNumber",
                "sq.BowlingBegins",
                "c.NAME",
                "t.StartingLane",
                "te.EntryNumber",
                "p.LastName",
                "p.FirstName",
                "p.MiddleInit",
                "p.Lineage",
                "t.Name",
                "te.ReceivedDate",
                "t.EnteringAverage",
                "HandicappedDivision.ChoiceNumber",
                "ScratchDivision.ChoiceNumber",
                "te.LaneAssignmentRequest",
                "e.Type"
            };

            // Inner joins keep only teams that have a squad, event and entry. Left joins keep a
            // team even when it has no division, contact person or center, and in that case those
            // columns come back null. SQL Server's CONCAT treats a null center name as empty, so
            // the header then ends with " at ". GROUP BY with no aggregates merges duplicate rows
            // that the joins could produce.
            QueryHelper.Load(selectStatement,
                                    @"FROM OrganizedBowling ob 
                                    INNER JOIN OBSession s ON s.OrganizedBowlingID = ob.ID 
                                    INNER JOIN TrnEvent e ON e.OBSessionID = s.ID 
                                    INNER JOIN TrnSquad sq ON sq.TrnEventID = e.ID 
                                    INNER JOIN TrnTeam t ON t.TrnSquadID = sq.ID AND t.TrnEventID = sq.TrnEventID
                                    INNER JOIN TrnEntry te ON te.ID = t.TrnEntryID
                                    LEFT JOIN TrnDivision HandicappedDivision ON HandicappedDivision.ID = t.HandicappedDivisionID
                                    LEFT JOIN TrnDivision ScratchDivision ON ScratchDivision.ID = t.ScratchDivisionID
                                    LEFT JOIN Person p ON p.ID = te.EntryContactID
                                    LEFT JOIN Center c ON sq.CenterID = c.ID",
                                whereStatement,
                                orderByStatements,
                                groupByStatements,
                                false);

            // The query text assembled by QueryHelper.Load above is run against the connection
            // string that InitializeReport stored.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// This method initializes the superclass report variables.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            // Stored first because LoadData reads it later when the report starts.
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            // Must run after the filter exists; it configures the same instance the constructor
            // created.
            InitializeTournamentFilter();
        }

        /// <summary>
        /// This method initializes the report options.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            // The subtitle holds the tournament name, refreshed at report start.
            ReportOption.ShowSubTitle = true;
            // This reads _tournamentFilter, so the constructor must create the filter before
            // calling InitializeReport.
            ReportOption.SubTitle = _tournamentFilter.Tournament;
            ReportOption.ShowSelectionCriteria = true;
        }

        /// <summary>
        /// This method initializes the SQL sort options for the report.
        /// </summary>
        private void LoadSortOptions()
        {
            // Each key is pasted as-is into ORDER BY. It must be a column expression that is also
            // in groupByStatements, as te.EntryNumber and t.StartingLane are.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>()
            {new KeyValuePair<string, string>("te.EntryNumber", "Squad, Entry Number"), new KeyValuePair<string, string>("t.StartingLane", "Squad, Lane Number")
            };
        }

        /// <summary>
        /// This method initializes the tournament filter.
        /// </summary>
        private void InitializeTournamentFilter()
        {
            // Only squad selection is offered in the filter; events, handicap and divisions are
            // hidden.
            _tournamentFilter.ShowEvents = false;
            _tournamentFilter.ShowHandicap = false;
            _tournamentFilter.ShowSquads = true;
            _tournamentFilter.ShowDivisions = false;
            _tournamentFilter.BowledEventOnly = true;
            _tournamentFilter.IsSquadReport = true;

            // Adding the filter here makes it part of the report's filter collection; the report
            // reads the same instance when it runs.
            ReportFilters.Add(_tournamentFilter);
        }

        /// <summary>
        /// Wired to FetchData in InitializeComponent. It only caches values from the current row;
        /// the text boxes that have a DataField fill themselves.
        /// </summary>
        private void TeamLaneAssignmentsWorksheetReportFetchData(object sender, SectionReport.FetchEventArgs args)
        {
            // FetchData runs once per source row, before that row's sections are formatted. The
            // cast relies on LoadData having set DataSource to a DataTable. With zero rows the
            // fields stay as InitializeLocalVariables left them, which is empty.
            if (((DataTable)DataSource).Rows.Count > 0)
            {
                var firstName = Data.ObjectToString(Fields["FirstName"].Value);
                var middleName = Data.ObjectToString(Fields["MiddleInit"].Value);
                var lastName = Data.ObjectToString(Fields["LastName"].Value);
                var lineage = Data.ObjectToString(Fields["Lineage"].Value);

                // The contact name is built here from four columns, so textBoxContactName has no
                // DataField and DetailFormat copies this value into it.
                _contactName = Data.GetLastNameFirst(firstName, middleName, lastName, lineage, null);
                // Cached for GroupHeader2Format. groupHeader2 breaks on SquadID, so every row of a
                // squad carries the same header text.
                _eventHeader = Data.ObjectToString(Fields["EventHeader"].Value);
            }
        }

        private void DetailFormat(object sender, EventArgs e)
        {
            // This shows the name cached by FetchData for the current row.
            textBoxContactName.Text = _contactName;
        }

        /// <summary>
        /// Wired to groupHeader2's Format event, so it runs once at the start of each SquadID
        /// group, after FetchData has cached that squad's first row.
        /// </summary>
        private void GroupHeader2Format(object sender, EventArgs e)
        {
            // Takes label1's font for the event part of the banner.
            Font boldFont = label1.Font;
            // Same family and size with FontStyle.Regular; this font is applied to the text from
            // the comma onward.
            var boldItalicFont = new Font(boldFont, FontStyle.Regular);
            richTextBox1.Font = boldFont;
            richTextBox1.Text = _eventHeader;

            if (!string.IsNullOrEmpty(_eventHeader))
            {
                // The header SQL builds "<event name> Event, Squad ...". The first comma therefore
                // ends the event part unless the event name itself contains a comma.
                var index = _eventHeader.IndexOf(",", StringComparison.Ordinal);
                // Example: in a 60-character header whose first comma is at 13, characters 0–12
                // become bold. The second selection starts at the comma itself, so the comma is
                // also in the regular font.
                var length = _eventHeader.Length - 1;

                // With no comma (-1) or a comma at position 0, the whole text keeps the bold font
                // set above.
                if (index > 0)
                {
                    //Select the text before the comma and set the font to bold
                    richTextBox1.SelectionStart = 0;
                    richTextBox1.SelectionLength = index;
                    // Selection changes only affect formatting; Text was set before them, so the
                    // selections index into the current squad's header.
                    richTextBox1.SelectionFont = boldFont;

                    //Select the text after the comma and set the font to regular
                    richTextBox1.SelectionStart = index;
                    richTextBox1.SelectionLength = length;
                    richTextBox1.SelectionFont = boldItalicFont;
                }
            }
        }

        /// <summary>
        /// This method initializes the output options.
        /// </summary>
        private void InitializeOutputOptions()
        {
            // The stock list is cleared first so the standard three-game stock is the only one
            // offered.
            OutputOptions.Stocks.Clear();
            // Standard three-game paper stock is the only stock offered.
            OutputOptions.Stocks.Add(new StandardThreeGamePaperStock());
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The report adds nothing of its own to release; everything is handled by the base
            // disposal.
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TeamLaneAssignmentsWorksheetReport));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxTeamName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLanes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxEntryNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxContactName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDateReceived = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxEnteringAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxHandicapDiv = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxScratchDiv = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLaneAssignmentRequest = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.richTextBox1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.pageHeader1 = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter1 = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLanes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDateReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEnteringAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHandicapDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxScratchDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLaneAssignmentRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxTeamName,
            this.textBoxLanes,
            this.textBoxEntryNumber,
            this.textBoxContactName,
            this.textBoxDateReceived,
            this.textBoxEnteringAverage,
            this.textBoxHandicapDiv,
            this.textBoxScratchDiv,
            this.textBoxLaneAssignmentRequest,
            this.line1,
            this.line5,
            this.line6,
            this.line7,
            this.line18,
            this.line19,
            this.line20,
            this.line21,
            this.line22,
            this.line23,
            this.line4});
            this.detail.Height = 0.3333333F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // textBoxTeamName
            // 
            this.textBoxTeamName.DataField = "TeamName";
            this.textBoxTeamName.Height = 0.2020833F;
            this.textBoxTeamName.Left = 2.688F;
            this.textBoxTeamName.Name = "textBoxTeamName";
            this.textBoxTeamName.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 3, 0, 0);
            this.textBoxTeamName.Text = "textBoxTeamName";
            this.textBoxTeamName.Top = 0F;
            this.textBoxTeamName.Width = 1.373F;
            // 
            // textBoxLanes
            // 
            this.textBoxLanes.DataField = "Lanes";
            this.textBoxLanes.Height = 0.2F;
            this.textBoxLanes.Left = 0.062F;
            this.textBoxLanes.Name = "textBoxLanes";
            this.textBoxLanes.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 3, 0, 0);
            this.textBoxLanes.Style = "text-align: center; vertical-align: top";
            this.textBoxLanes.Text = "textBoxLanes";
            this.textBoxLanes.Top = 0.002F;
            this.textBoxLanes.Width = 0.511F;
            // 
            // textBoxEntryNumber
            // 
            this.textBoxEntryNumber.DataField = "EntryNum";
            this.textBoxEntryNumber.Height = 0.1979167F;
            this.textBoxEntryNumber.Left = 0.5729999F;
            this.textBoxEntryNumber.Name = "textBoxEntryNumber";
            this.textBoxEntryNumber.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 3, 0, 0);
            this.textBoxEntryNumber.Style = "text-align: center";
            this.textBoxEntryNumber.Text = "textBoxEntryNumber";
            this.textBoxEntryNumber.Top = 0.004000001F;
            this.textBoxEntryNumber.Width = 0.4260001F;
            // 
            // textBoxContactName
            // 
            this.textBoxContactName.Height = 0.2F;
            this.textBoxContactName.Left = 1F;
            this.textBoxContactName.Name = "textBoxContactName";
            this.textBoxContactName.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 3, 0, 0);
            this.textBoxContactName.Style = "vertical-align: middle";
            this.textBoxContactName.Text = "textBoxContactName";
            this.textBoxContactName.Top = 0.002F;
            this.textBoxContactName.Width = 1.687F;
            // 
            // textBoxDateReceived
            // 
            this.textBoxDateReceived.DataField = "ReceivedDate";
            this.textBoxDateReceived.Height = 0.2020833F;
            this.textBoxDateReceived.Left = 4.061F;
            this.textBoxDateReceived.Name = "textBoxDateReceived";
            this.textBoxDateReceived.OutputFormat = resources.GetString("textBoxDateReceived.OutputFormat");
            this.textBoxDateReceived.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 3, 0, 0);
            this.textBoxDateReceived.Style = "text-align: center";
            this.textBoxDateReceived.Text = "textBoxDateReceived";
            this.textBoxDateReceived.Top = 0F;
            this.textBoxDateReceived.Width = 0.6869998F;
            // 
            // textBoxEnteringAverage
            // 
            this.textBoxEnteringAverage.DataField = "TeamAvg";
            this.textBoxEnteringAverage.Height = 0.2020833F;
            this.textBoxEnteringAverage.Left = 4.75F;
            this.textBoxEnteringAverage.Name = "textBoxEnteringAverage";
            this.textBoxEnteringAverage.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 3, 0, 0);
            this.textBoxEnteringAverage.Style = "text-align: center";
            this.textBoxEnteringAverage.Text = "textBoxEnteringAverage";
            this.textBoxEnteringAverage.Top = 0F;
            this.textBoxEnteringAverage.Width = 0.4460001F;
            // 
            // textBoxHandicapDiv
            // 
            this.textBoxHandicapDiv.DataField = "HcapDiv";
            this.textBoxHandicapDiv.Height = 0.2020833F;
            this.textBoxHandicapDiv.Left = 5.196F;
            this.textBoxHandicapDiv.Name = "textBoxHandicapDiv";
            this.textBoxHandicapDiv.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 3, 0, 0);
            this.textBoxHandicapDiv.Style = "text-align: center";
            this.textBoxHandicapDiv.Text = "textBoxHandicapDiv";
            this.textBoxHandicapDiv.Top = 0F;
            this.textBoxHandicapDiv.Width = 0.3850002F;
            // 
            // textBoxScratchDiv
            // 
            this.textBoxScratchDiv.DataField = "ScratchDiv";
            this.textBoxScratchDiv.Height = 0.2020833F;
            this.textBoxScratchDiv.Left = 5.581F;
            this.textBoxScratchDiv.Name = "textBoxScratchDiv";
            this.textBoxScratchDiv.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 3, 0, 0);
            this.textBoxScratchDiv.Style = "text-align: center";
            this.textBoxScratchDiv.Text = "textBoxScratchDiv";
            this.textBoxScratchDiv.Top = 0F;
            this.textBoxScratchDiv.Width = 0.5440001F;
            // 
            // textBoxLaneAssignmentRequest
            // 
            this.textBoxLaneAssignmentRequest.DataField = "LaneAssignmentRequest";
            this.textBoxLaneAssignmentRequest.Height = 0.2020833F;
            this.textBoxLaneAssignmentRequest.Left = 6.125F;
            this.textBoxLaneAssignmentRequest.Name = "textBoxLaneAssignmentRequest";
            this.textBoxLaneAssignmentRequest.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 3, 0, 0);
            this.textBoxLaneAssignmentRequest.Text = "textBoxLaneAssignmentRequest";
            this.textBoxLaneAssignmentRequest.Top = 0F;
            this.textBoxLaneAssignmentRequest.Width = 1.8F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.05F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 7.875F;
            this.line1.X1 = 0.05F;
            this.line1.X2 = 7.925F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // line5
            // 
            this.line5.Height = 0.37F;
            this.line5.Left = 0.573F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0F;
            this.line5.Width = 0F;
            this.line5.X1 = 0.573F;
            this.line5.X2 = 0.573F;
            this.line5.Y1 = 0.37F;
            this.line5.Y2 = 0F;
            // 
            // line6
            // 
            this.line6.Height = 0.37F;
            this.line6.Left = 1F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0F;
            this.line6.Width = 0F;
            this.line6.X1 = 1F;
            this.line6.X2 = 1F;
            this.line6.Y1 = 0.37F;
            this.line6.Y2 = 0F;
            // 
            // line7
            // 
            this.line7.Height = 0.37F;
            this.line7.Left = 2.688F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0F;
            this.line7.Width = 0F;
            this.line7.X1 = 2.688F;
            this.line7.X2 = 2.688F;
            this.line7.Y1 = 0.37F;
            this.line7.Y2 = 0F;
            // 
            // line18
            // 
            this.line18.Height = 0.37F;
            this.line18.Left = 4.062F;
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 0F;
            this.line18.Width = 4.768372E-07F;
            this.line18.X1 = 4.062F;
            this.line18.X2 = 4.062F;
            this.line18.Y1 = 0.37F;
            this.line18.Y2 = 0F;
            // 
            // line19
            // 
            this.line19.Height = 0.37F;
            this.line19.Left = 4.751F;
            this.line19.LineWeight = 1F;
            this.line19.Name = "line19";
            this.line19.Top = 0F;
            this.line19.Width = 4.768372E-07F;
            this.line19.X1 = 4.751F;
            this.line19.X2 = 4.751F;
            this.line19.Y1 = 0.37F;
            this.line19.Y2 = 0F;
            // 
            // line20
            // 
            this.line20.Height = 0.37F;
            this.line20.Left = 5.197F;
            this.line20.LineWeight = 1F;
            this.line20.Name = "line20";
            this.line20.Top = 0F;
            this.line20.Width = 4.768372E-07F;
            this.line20.X1 = 5.197001F;
            this.line20.X2 = 5.197F;
            this.line20.Y1 = 0.37F;
            this.line20.Y2 = 0F;
            // 
            // line21
            // 
            this.line21.Height = 0.37F;
            this.line21.Left = 5.582F;
            this.line21.LineWeight = 1F;
            this.line21.Name = "line21";
            this.line21.Top = 0F;
            this.line21.Width = 9.536743E-07F;
            this.line21.X1 = 5.582001F;
            this.line21.X2 = 5.582F;
            this.line21.Y1 = 0.37F;
            this.line21.Y2 = 0F;
            // 
            // line22
            // 
            this.line22.Height = 0.37F;
            this.line22.Left = 6.126F;
            this.line22.LineWeight = 1F;
            this.line22.Name = "line22";
            this.line22.Top = 0F;
            this.line22.Width = 4.768372E-07F;
            this.line22.X1 = 6.126F;
            this.line22.X2 = 6.126F;
            this.line22.Y1 = 0.37F;
            this.line22.Y2 = 0F;
            // 
            // line23
            // 
            this.line23.Height = 0.37F;
            this.line23.Left = 7.926F;
            this.line23.LineWeight = 1F;
            this.line23.Name = "line23";
            this.line23.Top = 0F;
            this.line23.Width = 4.768372E-07F;
            this.line23.X1 = 7.926001F;
            this.line23.X2 = 7.926F;
            this.line23.Y1 = 0.37F;
            this.line23.Y2 = 0F;
            // 
            // line4
            // 
            this.line4.Height = 0.37F;
            this.line4.Left = 0.04999984F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 1.639128E-07F;
            this.line4.X1 = 0.05F;
            this.line4.X2 = 0.04999984F;
            this.line4.Y1 = 0.37F;
            this.line4.Y2 = 0F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.label8,
            this.label9,
            this.line3,
            this.line8,
            this.line9,
            this.line10,
            this.line11,
            this.line12,
            this.line13,
            this.line14,
            this.line15,
            this.line16,
            this.line17});
            this.groupHeader1.Height = 0.387F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.062F;
            this.label1.Name = "label1";
            this.label1.Style = "font-weight: bold; text-align: center; vertical-align: bottom";
            this.label1.Text = "Lanes";
            this.label1.Top = 0.187F;
            this.label1.Width = 0.5100001F;
            // 
            // label2
            // 
            this.label2.Height = 0.387F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.572F;
            this.label2.Name = "label2";
            this.label2.Style = "font-weight: bold; text-align: center; vertical-align: bottom";
            this.label2.Text = "Entry Num";
            this.label2.Top = 0F;
            this.label2.Width = 0.427F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 1.062F;
            this.label3.Name = "label3";
            this.label3.Style = "font-weight: bold; text-align: left; vertical-align: bottom";
            this.label3.Text = "Entry Contact";
            this.label3.Top = 0.187F;
            this.label3.Width = 1.625F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 2.749F;
            this.label4.Name = "label4";
            this.label4.Style = "font-weight: bold; text-align: left; vertical-align: bottom";
            this.label4.Text = "Team Name";
            this.label4.Top = 0.187F;
            this.label4.Width = 1.313F;
            // 
            // label5
            // 
            this.label5.Height = 0.387F;
            this.label5.HyperLink = null;
            this.label5.Left = 4.062F;
            this.label5.Name = "label5";
            this.label5.Style = "font-weight: bold; text-align: center; vertical-align: bottom";
            this.label5.Text = "Date Received";
            this.label5.Top = 0F;
            this.label5.Width = 0.6870003F;
            // 
            // label6
            // 
            this.label6.Height = 0.387F;
            this.label6.HyperLink = null;
            this.label6.Left = 4.749F;
            this.label6.Name = "label6";
            this.label6.Style = "font-weight: bold; text-align: center; vertical-align: bottom";
            this.label6.Text = "Team Avg";
            this.label6.Top = 0F;
            this.label6.Width = 0.448F;
            // 
            // label7
            // 
            this.label7.Height = 0.387F;
            this.label7.HyperLink = null;
            this.label7.Left = 5.197F;
            this.label7.Name = "label7";
            this.label7.Style = "font-weight: bold; text-align: center; vertical-align: bottom";
            this.label7.Text = "Hcap Div";
            this.label7.Top = 0F;
            this.label7.Width = 0.3850002F;
            // 
            // label8
            // 
            this.label8.Height = 0.387F;
            this.label8.HyperLink = null;
            this.label8.Left = 5.582F;
            this.label8.Name = "label8";
            this.label8.Style = "font-weight: bold; text-align: center; vertical-align: bottom";
            this.label8.Text = "Scratch Div";
            this.label8.Top = 0F;
            this.label8.Width = 0.5430002F;
            // 
            // label9
            // 
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 6.13F;
            this.label9.Name = "label9";
            this.label9.Style = "font-weight: bold; text-align: center; vertical-align: bottom";
            this.label9.Text = "Lane Assignment Request";
            this.label9.Top = 0.187F;
            this.label9.Width = 1.807F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.05F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 7.875F;
            this.line3.X1 = 0.05F;
            this.line3.X2 = 7.925F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0F;
            // 
            // line8
            // 
            this.line8.Height = 0.387F;
            this.line8.Left = 0.05F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0F;
            this.line8.Width = 0F;
            this.line8.X1 = 0.05F;
            this.line8.X2 = 0.05F;
            this.line8.Y1 = 0.387F;
            this.line8.Y2 = 0F;
            // 
            // line9
            // 
            this.line9.Height = 0.387F;
            this.line9.Left = 0.572F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0F;
            this.line9.Width = 0F;
            this.line9.X1 = 0.572F;
            this.line9.X2 = 0.572F;
            this.line9.Y1 = 0.387F;
            this.line9.Y2 = 0F;
            // 
            // line10
            // 
            this.line10.Height = 0.387F;
            this.line10.Left = 0.9990001F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 1.490116E-08F;
            this.line10.Width = 0F;
            this.line10.X1 = 0.9990001F;
            this.line10.X2 = 0.9990001F;
            this.line10.Y1 = 0.387F;
            this.line10.Y2 = 1.490116E-08F;
            // 
            // line11
            // 
            this.line11.Height = 0.387F;
            this.line11.Left = 2.687F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 1.490116E-08F;
            this.line11.Width = 0F;
            this.line11.X1 = 2.687F;
            this.line11.X2 = 2.687F;
            this.line11.Y1 = 0.387F;
            this.line11.Y2 = 1.490116E-08F;
            // 
            // line12
            // 
            this.line12.Height = 0.387F;
            this.line12.Left = 4.061F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0F;
            this.line12.Width = 0F;
            this.line12.X1 = 4.061F;
            this.line12.X2 = 4.061F;
            this.line12.Y1 = 0.387F;
            this.line12.Y2 = 0F;
            // 
            // line13
            // 
            this.line13.Height = 0.387F;
            this.line13.Left = 4.75F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0F;
            this.line13.Width = 0F;
            this.line13.X1 = 4.75F;
            this.line13.X2 = 4.75F;
            this.line13.Y1 = 0.387F;
            this.line13.Y2 = 0F;
            // 
            // line14
            // 
            this.line14.Height = 0.387F;
            this.line14.Left = 5.197F;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0F;
            this.line14.Width = 0F;
            this.line14.X1 = 5.197F;
            this.line14.X2 = 5.197F;
            this.line14.Y1 = 0.387F;
            this.line14.Y2 = 0F;
            // 
            // line15
            // 
            this.line15.Height = 0.387F;
            this.line15.Left = 5.581F;
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 0F;
            this.line15.Width = 0F;
            this.line15.X1 = 5.581F;
            this.line15.X2 = 5.581F;
            this.line15.Y1 = 0.387F;
            this.line15.Y2 = 0F;
            // 
            // line16
            // 
            this.line16.Height = 0.387F;
            this.line16.Left = 6.13F;
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 0F;
            this.line16.Width = 0F;
            this.line16.X1 = 6.13F;
            this.line16.X2 = 6.13F;
            this.line16.Y1 = 0.387F;
            this.line16.Y2 = 0F;
            // 
            // line17
            // 
            this.line17.Height = 0.387F;
            this.line17.Left = 7.925F;
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 0F;
            this.line17.Width = 0F;
            this.line17.X1 = 7.925F;
            this.line17.X2 = 7.925F;
            this.line17.Y1 = 0.387F;
            this.line17.Y2 = 0F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line2});
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.05F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0F;
            this.line2.Width = 7.875F;
            this.line2.X1 = 0.05F;
            this.line2.X2 = 7.925F;
            this.line2.Y1 = 0F;
            this.line2.Y2 = 0F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.richTextBox1});
            this.groupHeader2.DataField = "SquadID";
            this.groupHeader2.Height = 0.4270833F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.Format += new System.EventHandler(this.GroupHeader2Format);
            // 
            // richTextBox1
            // 
            this.richTextBox1.AutoReplaceFields = true;
            this.richTextBox1.BackColor = System.Drawing.Color.LightGray;
            this.richTextBox1.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox1.Height = 0.188F;
            this.richTextBox1.Left = 0.06200001F;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.RTF = resources.GetString("richTextBox1.RTF");
            this.richTextBox1.Top = 0.062F;
            this.richTextBox1.Width = 7.863F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // pageHeader1
            // 
            this.pageHeader1.Height = 0F;
            this.pageHeader1.Name = "pageHeader1";
            // 
            // pageFooter1
            // 
            this.pageFooter1.Height = 0F;
            this.pageFooter1.Name = "pageFooter1";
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
            // TeamLaneAssignmentsWorksheetReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.967751F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.pageFooter1);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.TeamLaneAssignmentsWorksheetReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLanes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDateReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEnteringAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHandicapDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxScratchDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLaneAssignmentRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
