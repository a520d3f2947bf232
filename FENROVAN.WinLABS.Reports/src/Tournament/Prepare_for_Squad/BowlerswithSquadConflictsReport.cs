/*
 * Finds people booked more than once for the same squad start time in tournament events, and
 * prints each such pair as one detail band showing the earlier booking above the later one. The
 * constructor builds the layout, hooks the ReportStart handler, creates the tournament filter and
 * then sets report options, sort options and filter visibility. The filter instance is shared
 * across three steps: setup configures it, the ReportStart handler reads its selections for the
 * criteria list and subtitle, and the subquery pulls its WHERE conditions from it. At report start
 * the SQL is assembled and run, and the designer text boxes bind to the column aliases of the
 * outer SELECT.
 */
#region Using Directives

using GrapeCity.ActiveReports.Document.Section;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.FiltersData;

#endregion

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad
{
    [ReportInfo(
        RootCategory = "Tournament",
        ReportCategory = "Prepare for Squad",
        ReportName = "Bowlers with Squad Conflicts",
        ReportPath = "FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.BowlerswithSquadConflictsReport",
        Title = "Bowlers with Squad Conflicts",
        SortOrder = 8,
        Status = ReportStatus.Testing
    )]
    public class BowlerswithSquadConflictsReport : ReportBase
    {
        /// <summary>
        /// Created once per report. Its selections are read only when ReportStart fires, so choices
        /// made after construction reach both the SQL and the criteria display.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;

        public BowlerswithSquadConflictsReport(string connectionString,
            ITournamentFilterQueryService tournamentFilterQueryService)
        {
            // This runs first because it creates pageHeader and pageFooter, which the ReportStart
            // handler later passes to LoadHeader and LoadFooter.
            InitializeComponent();
            ReportStart += BowlerswithSquadConflictsReport_ReportStart;
            // The filter offers a date range and a list choice. Division, event and squad pickers
            // are hidden in InitializeTournamentFilter.
            _tournamentFilter = new TournamentFilter(TournamentFilterMode.DateRange, TournamentFilterMode.List);
            // This must follow the filter's creation, because InitializeTournamentFilter sets
            // properties on _tournamentFilter and would throw on a null field.
            InitializeReport(connectionString);
        }

        /// <summary>
        /// The query is built here rather than in the constructor, so filter choices made after
        /// construction are included in the SQL.
        /// </summary>
        private void BowlerswithSquadConflictsReport_ReportStart(object sender, System.EventArgs e)
        {
            // This reads the filter first, so the criteria list and subtitle are set before the
            // header is loaded.
            GetSelectionCriteriaDisplay();

            LoadPageSettings(PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman);
            LoadHeader(pageHeader);
            // The query runs here, once per report start, and its columns feed the detail band
            // bound in InitializeComponent.
            LoadData();
            LoadFooter(pageFooter);
        }

        #region Helper Functions

        /// <summary>
        /// Stores the connection string for LoadData and registers the sort choice whose key
        /// BuildFinalQuery pastes into ORDER BY.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeTournamentFilter();
        }

        private void InitializeTournamentFilter()
        {
            _tournamentFilter.ShowDivisions = false;
            _tournamentFilter.ShowEvents = false;
            _tournamentFilter.ShowSquads = false;
            // This overrides the ShowSubTitle = true set in LoadReportOptions. It only works
            // because InitializeReport calls this method after that one.
            ReportOption.ShowSubTitle = false;

            // The same instance added here is the one read later by GetFilterList and
            // GetSelectionCriteriaDisplayList.
            ReportFilters.Add(_tournamentFilter);
        }

        /// <summary>
        /// The full CTE text is loaded into QueryHelper and read back through ToString, and
        /// DataHelper runs that text against ConnectionString. The result replaces the designer
        /// data source set in InitializeComponent.
        /// </summary>
        private void LoadData()
        {
            var query = BuildMainQuery();
            QueryHelper.Load(query);
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        private string BuildMainQuery()
        {
            // The final query reads the subquery through the alias TMP, so the CTE name and the
            // TMP. prefixes must stay in step.
            string sql = "WITH TMP AS ( {0} ) {1}";
            // Only the format string is parsed, so braces inside the two generated pieces are not
            // treated as placeholders. The result has the shape "WITH TMP AS ( SELECT ... ) SELECT
            // ... ORDER BY ...".
            sql = string.Format(sql, BuildSubQueryTmp1(), BuildFinalQuery());

            return sql;
        }

        private string BuildFinalQuery()
        {
            var query = new QueryHelper();

            // Names are joined with '+'. A missing middle initial or evening phone is read as empty
            // text, so it does not blank the whole line.
            var selectColumns = new System.Collections.Generic.List<string>
                                    {
                                        @"P.LastName + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ', Natl ID: '+ CAST(P.NationalIDPrefix AS VARCHAR)+ '-' + CAST(P.NationalIDSuffix AS VARCHAR)+ ', ' + ISNULL(P.EveningPhone, '') AS SubHeading",
                                        @"DATENAME(dw, TMP.BowlingBegins) + ' ' + FORMAT(TMP.BowlingBegins, 'MMM dd, yyyy') AS 'Date'",
                                        @"FORMAT(TMP.BowlingBegins, 'hh:mm:ss tt') AS 'Time'",
                                        @"E1.Name AS EventName",
                                        @"TMP.EntryNumber",
                                        @"C1.LastName + ' ' + RTRIM(C1.FirstName) + ' ' + ISNULL(C1.MiddleInit, '') AS EntryContactName",
                                        @"C1.EveningPhone AS EntryContactPhone",
                                        @"E2.Name AS PreviousEventName",
                                        @"TMP.PreviousEntryNumber",
                                        @"C2.LastName + ' ' + RTRIM(C2.FirstName) + ' ' + ISNULL(C2.MiddleInit, '') AS PreviousEntryContactName",
                                        @"C2.EveningPhone AS PreviousEntryContactPhone"  
                                    };
            // The joins on E2 and C2 use the LAG columns, so they also drop first rows. Any entry
            // without a matching contact person drops out of the report as well.
            var fromStatement = @"FROM TMP INNER JOIN TrnEvent E1 ON TMP.EventID = E1.ID INNER JOIN TrnEvent E2 ON TMP.PreviousEventID = E2.ID INNER JOIN Person P ON TMP.PersonID = P.ID INNER JOIN Person C1 ON TMP.EntryContactID = C1.ID INNER JOIN Person C2 ON TMP.PreviousEntryContactID = C2.ID";
            // A person booked three times at one start time gets RowNumber 1, 2 and 3. Rows 2 and
            // 3 are kept, each paired with the row before it, so three bookings give two conflict
            // bands.
            var whereConditions = new System.Collections.Generic.List<string>
                                      {
                                          @"TMP.RowNumber >= 2"
                                      };
            // The sort key is pasted into ORDER BY as raw SQL. It must therefore only name aliases
            // visible in the final query, such as P and TMP.
            var orderByColumns = new System.Collections.Generic.List<string> { ReportOption.SortOption.Key };
            // The select, from, where and order lists are handed to QueryHelper, and its ToString
            // output becomes the statement that follows the CTE.
            query.Load(selectColumns, fromStatement, whereConditions, orderByColumns);

            return query.ToString();
        }

        /// <summary>
        /// All four window functions share one PARTITION and ORDER BY, so each LAG value comes from
        /// the same neighbouring row that RowNumber counts past. If one ORDER BY is changed without
        /// the others, rows get paired with the wrong predecessor. Within a partition P.ID is
        /// fixed, so the name columns are constant and SQ.ID alone sets the order. Rows with equal
        /// SQ.ID have no further tiebreak.
        /// </summary>
        private string BuildSubQueryTmp1()
        {
            var query = new QueryHelper();

            var selectColumns = new System.Collections.Generic.List<string>
                                    {
                                        @"SQ.BowlingBegins",
                                        @"TE.EntryNumber",
                                        @"TE.EntryContactID",
                                        @"E.ID EventID",
                                        @"P.ID PersonID",
                                        @"SQ.ID SquadID",
                                        @"LAG(TE.EntryNumber) OVER (PARTITION BY P.ID, SQ.BowlingBegins ORDER BY P.LastName, P.FirstName, P.MiddleInit, P.Lineage, SQ.ID) AS PreviousEntryNumber",
                                        @"LAG(TE.EntryContactID) OVER (PARTITION BY P.ID, SQ.BowlingBegins ORDER BY P.LastName, P.FirstName, P.MiddleInit, P.Lineage, SQ.ID) AS PreviousEntryContactID",
                                        @"LAG(E.ID) OVER (PARTITION BY P.ID, SQ.BowlingBegins ORDER BY P.LastName, P.FirstName, P.MiddleInit, P.Lineage, SQ.ID) AS PreviousEventID",
                                        @"ROW_NUMBER() OVER (PARTITION BY P.ID, SQ.BowlingBegins ORDER BY P.LastName, P.FirstName, P.MiddleInit, P.Lineage, SQ.ID) AS RowNumber"
                                    };
            // Every bowler on every team of every squad is joined in, so one person appears once
            // per squad they bowl. The window functions above then group these rows per person and
            // start time.
            var fromColumns = @"FROM OrganizedBowling OB INNER JOIN OBSession S ON OB.ID = S.OrganizedBowlingID INNER JOIN TrnEvent E ON S.ID = E.OBSessionID INNER JOIN TrnTeam T ON T.TrnEventID = E.ID INNER JOIN TrnSquad SQ ON SQ.ID = T.TrnSquadID INNER JOIN TrnEntry TE ON TE.ID = T.TrnEntryID INNER JOIN TrnTeamParticipant TP ON T.ID = TP.TrnTeamID INNER JOIN TrnRosterParticipant RP ON RP.ID = TP.TrnRosterParticipantID INNER JOIN Person P ON P.ID = RP.PersonID ";
            // The two fixed conditions below are appended to the list the filter returns.
            // QueryHelper then receives the filter and fixed conditions together.
            var whereConditions = _tournamentFilter.GetFilterList();
            // Only events of type 'A' are scanned.
            whereConditions.Add(@"E.Type = 'A'");
            // Events that point at another event's squads through SquadsSharedWithEventID are left
            // out of the scan.
            whereConditions.Add(@"E.SquadsSharedWithEventID is null");
            // No sort list is passed. SQL Server rejects ORDER BY in a CTE without TOP, and the
            // outer query sorts the rows.
            query.Load(selectColumns, fromColumns, whereConditions);

            return query.ToString();
        }

        /// <summary>
        /// Sets defaults that InitializeTournamentFilter partly overrides, so these two methods
        /// must keep their call order.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.ShowSelectionCriteria = true;
            ReportOption.ShowSubTitle = true;
        }

        private void LoadSortOptions()
        {
            // This is the only sort option. The key is raw SQL and the value is its display label.
            // P.ID comes right after the name columns, so two people with the same name are not
            // interleaved. Their rows are then ordered by start time and squad.
            ReportOption.SortOptions = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>
                                        {
                                            new System.Collections.Generic.KeyValuePair<string, string>(
                                                "P.LastName, P.FirstName, P.MiddleInit, P.Lineage, P.ID, TMP.BowlingBegins, TMP.SquadId", "Person, Squad")
                                        };
        }

        /// <summary>
        /// Called from the ReportStart handler, so both values reflect the filter as it stands when
        /// the report runs.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
            ReportOption.SubTitle = _tournamentFilter.Tournament;
        }

        #endregion

        #region ActiveReport Designer generated code

        /// <summary>
        /// Only forwards to the base class; no extra resources are released here.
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
        /// Despite its name, this label's text reads Event. It heads the column holding
        /// txtPreviousEvent and txtEvent.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label lblName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDate;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTime;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEntry;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEntryContact;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPhone;
        /// <summary>
        /// The upper data line, at Top 0.533, shows the earlier booking taken from the LAG columns.
        /// The line at 0.733 shows the current row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPreviousEvent;
        /// <summary>
        /// Both lines of a conflict bind to the same Date and Time columns. That holds because the
        /// two entries always share BowlingBegins through the partition.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPreviousDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPreviousTime;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPreviousEntry;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPreviousEntryContact;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPreviousPhone;
        /// <summary>
        /// Bound to SubHeading and placed at the top of the detail band, so the person's heading is
        /// repeated on every conflict band.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSubheading;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEvent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTime;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEntry;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEntryContact;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPhone;
        /// <summary>
        /// Lays out one detail band 1.05625 in tall: the subheading at the top, column labels at
        /// 0.26, and two data lines at 0.533 and 0.733. The lower line ends at 0.933, so it fits
        /// inside the band. The designer data source assigned here is replaced in LoadData before
        /// any data is read.
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BowlerswithSquadConflictsReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtPreviousEvent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPreviousDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPreviousTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPreviousEntry = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPreviousEntryContact = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPreviousPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEvent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEntry = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEntryContact = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDate = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTime = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblEntry = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblEntryContact = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPhone = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSubheading = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousEntryContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEntryContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubheading)).BeginInit();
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
            this.txtPreviousEvent,
            this.txtPreviousDate,
            this.txtPreviousTime,
            this.txtPreviousEntry,
            this.txtPreviousEntryContact,
            this.txtPreviousPhone,
            this.txtEvent,
            this.txtDate,
            this.txtTime,
            this.txtEntry,
            this.txtEntryContact,
            this.txtPhone,
            this.lblName,
            this.lblDate,
            this.lblTime,
            this.lblEntry,
            this.lblEntryContact,
            this.lblPhone,
            this.lblSubheading});
            this.detail.Height = 1.05625F;
            this.detail.Name = "detail";
            // 
            // txtPreviousEvent
            // 
            this.txtPreviousEvent.DataField = "PreviousEventName";
            this.txtPreviousEvent.Height = 0.2F;
            this.txtPreviousEvent.Left = 0.3749991F;
            this.txtPreviousEvent.Name = "txtPreviousEvent";
            this.txtPreviousEvent.Text = "Event";
            this.txtPreviousEvent.Top = 0.5330001F;
            this.txtPreviousEvent.Width = 1F;
            // 
            // txtPreviousDate
            // 
            this.txtPreviousDate.DataField = "Date";
            this.txtPreviousDate.Height = 0.2F;
            this.txtPreviousDate.Left = 1.396F;
            this.txtPreviousDate.Name = "txtPreviousDate";
            this.txtPreviousDate.Text = "Date";
            this.txtPreviousDate.Top = 0.5330001F;
            this.txtPreviousDate.Width = 1.541F;
            // 
            // txtPreviousTime
            // 
            this.txtPreviousTime.DataField = "Time";
            this.txtPreviousTime.Height = 0.2F;
            this.txtPreviousTime.Left = 2.937F;
            this.txtPreviousTime.Name = "txtPreviousTime";
            this.txtPreviousTime.Text = "Time";
            this.txtPreviousTime.Top = 0.5330001F;
            this.txtPreviousTime.Width = 1F;
            // 
            // txtPreviousEntry
            // 
            this.txtPreviousEntry.DataField = "PreviousEntryNumber";
            this.txtPreviousEntry.Height = 0.2F;
            this.txtPreviousEntry.Left = 3.989F;
            this.txtPreviousEntry.Name = "txtPreviousEntry";
            this.txtPreviousEntry.Text = "Entry";
            this.txtPreviousEntry.Top = 0.5330001F;
            this.txtPreviousEntry.Width = 0.5209994F;
            // 
            // txtPreviousEntryContact
            // 
            this.txtPreviousEntryContact.DataField = "PreviousEntryContactName";
            this.txtPreviousEntryContact.Height = 0.2F;
            this.txtPreviousEntryContact.Left = 4.51F;
            this.txtPreviousEntryContact.Name = "txtPreviousEntryContact";
            this.txtPreviousEntryContact.Text = "EntryContact";
            this.txtPreviousEntryContact.Top = 0.5330001F;
            this.txtPreviousEntryContact.Width = 1.777F;
            // 
            // txtPreviousPhone
            // 
            this.txtPreviousPhone.DataField = "PreviousEntryContactPhone";
            this.txtPreviousPhone.Height = 0.2F;
            this.txtPreviousPhone.Left = 6.287F;
            this.txtPreviousPhone.Name = "txtPreviousPhone";
            this.txtPreviousPhone.Text = "Phone";
            this.txtPreviousPhone.Top = 0.5330001F;
            this.txtPreviousPhone.Width = 1.201F;
            // 
            // txtEvent
            // 
            this.txtEvent.DataField = "EventName";
            this.txtEvent.Height = 0.2F;
            this.txtEvent.Left = 0.375F;
            this.txtEvent.Name = "txtEvent";
            this.txtEvent.Text = "Event";
            this.txtEvent.Top = 0.733F;
            this.txtEvent.Width = 1F;
            // 
            // txtDate
            // 
            this.txtDate.DataField = "Date";
            this.txtDate.Height = 0.2F;
            this.txtDate.Left = 1.396001F;
            this.txtDate.Name = "txtDate";
            this.txtDate.Text = "Date";
            this.txtDate.Top = 0.733F;
            this.txtDate.Width = 1.541F;
            // 
            // txtTime
            // 
            this.txtTime.DataField = "Time";
            this.txtTime.Height = 0.2F;
            this.txtTime.Left = 2.937001F;
            this.txtTime.Name = "txtTime";
            this.txtTime.Text = "Time";
            this.txtTime.Top = 0.733F;
            this.txtTime.Width = 1F;
            // 
            // txtEntry
            // 
            this.txtEntry.DataField = "EntryNumber";
            this.txtEntry.Height = 0.2F;
            this.txtEntry.Left = 3.989001F;
            this.txtEntry.Name = "txtEntry";
            this.txtEntry.Text = "Entry";
            this.txtEntry.Top = 0.733F;
            this.txtEntry.Width = 0.5209994F;
            // 
            // txtEntryContact
            // 
            this.txtEntryContact.DataField = "EntryContactName";
            this.txtEntryContact.Height = 0.2F;
            this.txtEntryContact.Left = 4.510001F;
            this.txtEntryContact.Name = "txtEntryContact";
            this.txtEntryContact.Text = "EntryContact";
            this.txtEntryContact.Top = 0.733F;
            this.txtEntryContact.Width = 1.777F;
            // 
            // txtPhone
            // 
            this.txtPhone.DataField = "EntryContactPhone";
            this.txtPhone.Height = 0.2F;
            this.txtPhone.Left = 6.287001F;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Text = "Phone";
            this.txtPhone.Top = 0.733F;
            this.txtPhone.Width = 1.201F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // lblName
            // 
            this.lblName.Height = 0.2F;
            this.lblName.HyperLink = null;
            this.lblName.Left = 0.375F;
            this.lblName.Name = "lblName";
            this.lblName.Style = "font-size: 9.75pt; font-weight: normal; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.lblName.Text = "Event";
            this.lblName.Top = 0.26F;
            this.lblName.Width = 1.021F;
            // 
            // lblDate
            // 
            this.lblDate.Height = 0.2F;
            this.lblDate.HyperLink = null;
            this.lblDate.Left = 1.396F;
            this.lblDate.Name = "lblDate";
            this.lblDate.Style = "font-size: 9.75pt; font-weight: normal; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.lblDate.Text = "Date";
            this.lblDate.Top = 0.26F;
            this.lblDate.Width = 1.541F;
            // 
            // lblTime
            // 
            this.lblTime.Height = 0.2F;
            this.lblTime.HyperLink = null;
            this.lblTime.Left = 2.937F;
            this.lblTime.Name = "lblTime";
            this.lblTime.Style = "font-size: 9.75pt; font-weight: normal; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.lblTime.Text = "Time";
            this.lblTime.Top = 0.26F;
            this.lblTime.Width = 0.438F;
            // 
            // lblEntry
            // 
            this.lblEntry.Height = 0.2F;
            this.lblEntry.HyperLink = null;
            this.lblEntry.Left = 3.989F;
            this.lblEntry.Name = "lblEntry";
            this.lblEntry.Style = "font-size: 9.75pt; font-weight: normal; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.lblEntry.Text = "Entry";
            this.lblEntry.Top = 0.26F;
            this.lblEntry.Width = 0.521F;
            // 
            // lblEntryContact
            // 
            this.lblEntryContact.Height = 0.2F;
            this.lblEntryContact.HyperLink = null;
            this.lblEntryContact.Left = 4.51F;
            this.lblEntryContact.Name = "lblEntryContact";
            this.lblEntryContact.Style = "font-size: 9.75pt; font-weight: normal; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.lblEntryContact.Text = "Entry Contact ";
            this.lblEntryContact.Top = 0.26F;
            this.lblEntryContact.Width = 1.777F;
            // 
            // lblPhone
            // 
            this.lblPhone.Height = 0.2F;
            this.lblPhone.HyperLink = null;
            this.lblPhone.Left = 6.287001F;
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Style = "font-size: 9.75pt; font-weight: normal; text-decoration: underline; ddo-char-set: 0" +
    "";
            this.lblPhone.Text = "Phone";
            this.lblPhone.Top = 0.26F;
            this.lblPhone.Width = 1.201F;
            // 
            // lblSubheading
            // 
            this.lblSubheading.DataField = "SubHeading";
            this.lblSubheading.Height = 0.2F;
            this.lblSubheading.HyperLink = null;
            this.lblSubheading.Left = 0F;
            this.lblSubheading.Name = "lblSubheading";
            this.lblSubheading.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblSubheading.Text = "SubHeading";
            this.lblSubheading.Top = 7.450581E-09F;
            this.lblSubheading.Width = 5F;
            // 
            // BowlerswithSquadConflictsReport
            // 
            this.MasterReport = false;
            sqlDBDataSource1.ConnectionString = "data source=.\\SQLEXPRESS2012;initial catalog=Solrotra FENROVAN;integrated security=SSPI" +
    ";persist security info=False";
            sqlDBDataSource1.SQL = resources.GetString("sqlDBDataSource1.SQL");
            this.DataSource = sqlDBDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: n" +
            "ormal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style" +
            ": italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousEntryContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEntryContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubheading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #endregion
    }
}
