/*
 * Prints, for each selected tournament squad, a portrait list with a row for each team
 * participant: entering average, verification flags, lanes, entry number, entry contact and team.
 * The constructor lays out the sections, registers a squad and center filter, and sets two sort
 * orders. When the report starts it reads the filter's selections, applies page settings and the
 * header, builds one SQL statement from two CTEs and a final select, binds the result, and adds
 * the footer. TMP1 gathers lanes a bowler holds in other events under the same entry number, TMP2
 * keeps one of them per team, and the final select shows it beside the team's own lane.
 */
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using GrapeCity.ActiveReports;
using FENROVAN.WinLABS.Reports.Entities;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reports.FiltersData;


namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad
{
    /// <summary>
    /// Summary description for CrossReferenceListReport.
    /// </summary>
    [ReportInfo(RootCategory = "Tournament", ReportCategory = "Prepare for Squad", ReportName = "Cross Reference List", ReportPath = "FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.CrossReferenceListReport", Title = "Cross Reference List", SortOrder = 4, Status = ReportStatus.UnderDevelopment)]
    public class CrossReferenceListReport : ReportBase
    {
        private readonly ITournamentFilterQueryService _tournamentFilterQueryService;
        /// <summary>
        /// The constructor, the report start handler and all three query builders use this one
        /// filter instance, so the user's squad and center choices reach every part of the SQL.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;
        /// <summary>
        /// The sections and controls below are created and placed in InitializeComponent. The two
        /// group headers both break on SquadID.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghEvent;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghHeaderData;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        /// <summary>
        /// These column headings sit in ghHeaderData at the same Left and Width as the detail text
        /// boxes below them.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label lblName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEnteringAverga;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAvgOk;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblMemOk;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblLanes;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEntryNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEntryContact;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTeamName;
        /// <summary>
        /// Each text box is bound through DataField to a column alias from BuildFinalQuery, so
        /// renaming an alias there blanks the matching column.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEnteringAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAvgOk;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMemOk;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLanes;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEntryNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEntryContact;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTeamName;
        public GrapeCity.ActiveReports.SectionReportModel.Line lnlAltenative;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtbEvent;
        /// <summary>
        /// This counts detail rows for the spacing in detail_Format. It starts at 1 so that rows 5,
        /// 10, 15 and so on are the taller ones.
        /// </summary>
        private int lineNumber = 1;

        /// <summary>
        /// InitializeComponent must run first because it creates the sections that the report start
        /// handler and LoadFooter later fill.
        /// </summary>
        public CrossReferenceListReport(string connectionString, ITournamentFilterQueryService tournamentFilterQueryService)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The handler is attached before InitializeReport runs, but it fires only when the
            // report runs, after the filter and sort options have been set.
            this.ReportStart += new System.EventHandler(this.CrossReferenceListReport_ReportStart);

            // The filter must exist before InitializeReport, which sets its flags and registers
            // it. Otherwise that call would throw on a null reference.
            _tournamentFilter = new TournamentFilter(TournamentFilterMode.Squad, TournamentFilterMode.FilterByCenter);
            _tournamentFilterQueryService = tournamentFilterQueryService;
            InitializeReport(connectionString);
        }

        private void CrossReferenceListReport_ReportStart(object sender, System.EventArgs e)
        {
            // This reads the filter's current selections, so it runs at report start rather than
            // in the constructor, after the user has chosen values.
            GetSelectionCriteriaDisplay();

            // The 0.17 value appears to match the normal detail row height set in detail_Format.
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(pageHeader);
            // The data is loaded here, not in the constructor, because the query text depends on
            // the filter and sort selections made after construction.
            LoadData();
            LoadFooter();
        }

        private void InitializeReport(string connectionString)
        {
            // Stored here and read again at report start by LoadData.
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            // The sort choices are offered before the report runs. BuildFinalQuery later reads the
            // selected key as raw ORDER BY text.
            LoadSortOptions();
            InitializeTournamentFilter();
        }

        private void LoadFooter()
        {
            // The footer is set to 0.45 tall to fit the two disclaimer lines placed 0.2 apart.
            LoadFooter(pageFooter, 0.45f);

            // Labels start at the footer's top-left corner and span PrintWidth, which is 8 inches.
            var cf = new ControlFactory(pageFooter, 0, 0, PrintWidth);

            // The single and double asterisks match the "Avg Ok*" and "Mem Ok**" column headings.
            cf.CreateLeftLabel("labelDisclaimer1", "* If there is a problem with your entering average, be prepared to show where you earned the average.");
            cf.MoveDown(0.2f);
            cf.CreateLeftLabel("labelDisclaimer2", "** If there is a problem with your membership, be prepared to show your membership card when you check in.");
        }

        private void InitializeTournamentFilter()
        {
            // Events and divisions are hidden from the filter, so the choice is by squad and
            // center only.
            _tournamentFilter.ShowEvents = false;
            _tournamentFilter.ShowDivisions = false;
            // This limits rows to events that are bowled, with the filter in squad mode.
            _tournamentFilter.BowledEventOnly = true;
            _tournamentFilter.IsSquadReport = true;
            // Adds the configured filter to the base class's ReportFilters collection.
            ReportFilters.Add(_tournamentFilter);
        }

        private void LoadData()
        {
            var query = BuildMainQuery();
            // The whole result set is read at once and becomes the report's DataSource. Grouping
            // and detail rows are driven from it.
            DataSource = DataHelper.LoadData(ConnectionString, query);
        }

        private string BuildMainQuery()
        {
            // The two CTEs must appear in this order because TMP2 joins TMP1; the final select
            // only reads TMP2 rows with RowNumber = 1.
            var query = @"WITH TMP1 AS ( {0} ), TMP2 AS ( {1} ) {2}";
            // The placeholders are filled positionally: {0} with TMP1, {1} with TMP2 and {2} with
            // the final select. Swapping the arguments would put a CTE body in the wrong place.
            query = string.Format(query, BuildSubQueryTmp1(), BuildSubQueryTmp2(), BuildFinalQuery());
            return query;
        }

        private string BuildFinalQuery()
        {
            var builder = new QueryHelper();

            // CenterName carries the whole squad heading after the event name, for example "Squad
            // 2; Squad 2, Mar 05, 24, 06:00 PM at " plus the center name. ghEvent_Format puts it
            // after the bold event name.
            var selectFields = new List<string> {   "'Squad ' + CAST(SQ.ChoiceNumber AS VARCHAR) + '; Squad ' + CAST(SQ.ChoiceNumber AS VARCHAR) + ', ' + FORMAT( SQ.BowlingBegins, 'MMM dd, yy, hh:mm tt') + ' at ' + C.name AS CenterName",
                                                    "E.Name + ' Event, ' AS EventName", "SQ.ID AS SquadID", "'Squad ' + CAST(SQ.ChoiceNumber AS VARCHAR) AS SquadName", "TE.EntryNumber AS EntryNum",
                                                    "CASE WHEN TMP2.StartingLane IS NULL OR TMP2.StartingLane = 0 THEN CAST(T.StartingLane AS VARCHAR) ELSE CAST(T.StartingLane AS VARCHAR) + '/' + CAST(TMP2.StartingLane AS VARCHAR) END Lane", 
                                                    "EC.LastName + ', ' + EC.FirstName + ' ' + ISNULL(EC.MiddleInit, '') AS EntryContact", "T.Name AS TeamName", "P.LastName + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') AS PersonName",
                                                    "CASE WHEN (TP.EnteringAverageVerified = 0) THEN 'No' ELSE '' END AS AvgOk","CASE WHEN (TP.MembershipVerified = 0) THEN 'No' ELSE '' END AS MemOk", "TP.EnteringAverage AS Average"};

            // Inner joins drop any participant with no entry contact, roster person, session or
            // center. The left join keeps teams that have no second lane.
            var fromTables = "FROM TrnTeamParticipant TP INNER JOIN TrnTeam T ON  T.ID = TP.TrnTeamID INNER JOIN TrnSquad SQ\tON SQ.id = T.TrnSquadID INNER JOIN center C ON  C.ID = SQ.CenterID INNER JOIN TrnEvent E ON E.ID = T.TrnEventID INNER JOIN TrnEntry TE ON TE.ID = T.TrnEntryID INNER JOIN Person EC ON EC.ID = TE.EntryContactID INNER JOIN TrnRosterParticipant RP\tON RP.ID = TP.TrnRosterParticipantID INNER JOIN Person P ON  P.ID = RP.PersonID INNER JOIN OBSession S ON  S.ID = TE.OBSessionID INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID LEFT JOIN TMP2 ON T.ID = TMP2.TeamId AND TMP2.RowNumber = 1";

            // Each CTE and the final select call GetFilterList separately, so the squad and center
            // filter applies to every part of the query.
            var whereCriteria = _tournamentFilter.GetFilterList();

            // The sort key comes from the chosen option: event, squad, then lane number or entry
            // number, then name.
            var sortFields = new List<string> {ReportOption.SortOption.Key};

            // Unlike the CTE builders, this passes sort fields and no grouping, so the output
            // order comes only from the chosen sort key.
            builder.Load(selectFields, fromTables, whereCriteria, sortFields);

            return builder.ToString();
        }

        private string BuildSubQueryTmp1()
        {
            var builder = new QueryHelper();

            // ROW_NUMBER has no partition, so numbers run across the whole TMP1 set, larger team
            // sizes first. Rows with equal PlayersPerTeam get an order SQL Server does not fix.
            var selectFields = new List<string> {   "TE.EntryNumber", "P.ID PersonID", "T.StartingLane",
                                                    "ROW_NUMBER() OVER (ORDER BY E.PlayersPerTeam DESC) RowNumber"};

            var fromTables = @"FROM OBSession S INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID INNER JOIN TrnEvent E ON S.ID = E.OBSessionID INNER JOIN TrnSquad SQ ON E.ID = SQ.TrnEventID INNER JOIN TrnTeam T ON SQ.ID = T.TrnSquadID INNER JOIN TrnEntry TE ON T.TrnEntryID = TE.ID INNER JOIN TrnTeamParticipant TP ON T.ID = TP.TrnTeamID INNER JOIN TrnRosterParticipant RP ON RP.ID = TP.TrnRosterParticipantID INNER JOIN Person P ON P.ID = RP.PersonID";

            var whereCriteria = _tournamentFilter.GetFilterList();
            // Keeps only rows where the team's event differs from the squad's event, so TMP1 holds
            // the lanes a bowler has in other events for the same entry number.
            whereCriteria.Add(@"T.TrnEventID <> SQ.TrnEventID");

            // The grouping leaves one row for each team, entry number, person, lane and team size.
            var groupByFields = new List<string> {  "T.ID", "TE.EntryNumber", "P.ID", "T.StartingLane", "E.PlayersPerTeam" };

            builder.Load(selectFields, fromTables, whereCriteria, null, groupByFields);

            return builder.ToString();
        }

        private string BuildSubQueryTmp2()
        {
            var builder = new QueryHelper();

            // Within each team, the TMP1 row with the highest TMP1 number gets 1, which is the
            // smallest team size. For example, team lane 3 with matches in a 4-player event on
            // lane 12 and a 2-player event on lane 7 keeps lane 7, so Lane shows "3/7". With no
            // match, TMP1.StartingLane is null and Lane shows "3".
            var selectFields = new List<string> {   "T.ID TeamId", "TMP1.StartingLane",
                                                    "ROW_NUMBER() OVER (PARTITION BY T.ID ORDER BY TMP1.RowNumber DESC) RowNumber"};

            // The left join matches a bowler's TMP1 rows by person and entry number, so teams with
            // no such row still get one TMP2 row with null lane values.
            var fromTables = "FROM TrnTeamParticipant TP INNER JOIN TrnTeam T ON  T.ID = TP.TrnTeamID INNER JOIN TrnSquad SQ\tON SQ.id = T.TrnSquadID INNER JOIN center C ON  C.ID = SQ.CenterID INNER JOIN TrnEvent E ON E.ID = T.TrnEventID INNER JOIN TrnEntry TE ON TE.ID = T.TrnEntryID INNER JOIN Person EC ON EC.ID = TE.EntryContactID INNER JOIN TrnRosterParticipant RP\tON RP.ID = TP.TrnRosterParticipantID INNER JOIN Person P ON  P.ID = RP.PersonID INNER JOIN OBSession S ON  S.ID = TE.OBSessionID INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID LEFT JOIN TMP1 ON P.ID = TMP1.PersonID AND TE.EntryNumber = TMP1.EntryNumber";

            var whereCriteria = _tournamentFilter.GetFilterList();

            // Grouping by team and TMP1 lane and number collapses the duplicates that come from
            // several bowlers on one team matching the same TMP1 row.
            var groupByFields = new List<string> {  "T.ID", "TMP1.StartingLane", "TMP1.RowNumber" };

            builder.Load(selectFields, fromTables, whereCriteria, null, groupByFields);

            return builder.ToString();
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            // The subtitle is turned off here even though GetSelectionCriteriaDisplay later sets
            // its text.
            ReportOption.ShowSubTitle = false;
        }

        private void LoadSortOptions()
        {
            // Each key is raw ORDER BY text and each value is the label shown to the user. Both
            // keys begin with event then squad, so all rows of a squad are next to each other. The
            // group headers start a new group whenever SquadID changes, so a key without these
            // leading columns would split squads into many groups.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                           {
                                               new KeyValuePair<string, string>("T.TrnEventID, SQ.ID, T.StartingLane, P.LastName, P.FirstName", "Event, Squad, Lane Number"),
                                               new KeyValuePair<string, string>("T.TrnEventID, SQ.ID, TE.EntryNumber, P.LastName, P.FirstName", "Event, Squad, Entry Number")
                                           };
        }

        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
            // The subtitle text is the tournament selected in the filter.
            ReportOption.SubTitle = _tournamentFilter.Tournament;
        }

        /// <summary>
        /// Runs each time the squad group header is laid out, reading the fields of the first row
        /// of that squad.
        /// </summary>
        private void ghEvent_Format(object sender, System.EventArgs e)
        {
            // ToString throws if either field is null. Both fields are built by concatenation, so
            // a null name part makes the whole value null.
            var event_Name = Fields["EventName"].Value.ToString();
            var center_Name = Fields["CenterName"].Value.ToString();

            // The event name is bold and the squad, time and center text follows it in the same
            // run of text.
            rtbEvent.Html = string.Format("<font style=\"font-family: Times New Roman; font-size: 9.75pt;\"><b>{0}</b>{1}</font>", event_Name, center_Name);
        }

        /// <summary>
        /// Runs before each detail row is laid out, and the height set here applies to that row.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs e)
        {
            // Every fifth row gets a taller section, 0.22 instead of 0.17, to group rows visually.
            // The counter starts at 1 and is never reset, so the pattern carries across squads and
            // pages.
            if (lineNumber % 5 == 0)
            {
                detail.Height = 0.22f;
            }
            else
            {
                detail.Height = 0.17f;
            }

            // The counter is raised after the height is chosen, so the first row is tested with 1
            // and the fifth row with 5.
            lineNumber++;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the sections in print order. ghEvent and ghHeaderData both group on SquadID.
        /// ghEvent starts a new page before each squad, and both headers repeat on every page and
        /// stay with their first detail row. The page header, page footer, report header and report
        /// footer are created with zero height. LoadHeader and LoadFooter fill them at report
        /// start, with LoadFooter setting the page footer to 0.45. PrintWidth here is 8 inches on
        /// letter paper, matching rtbEvent's 8-inch width.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(CrossReferenceListReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtPersonName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEnteringAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAvgOk = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMemOk = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLanes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEntryNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEntryContact = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTeamName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lnlAltenative = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportHeader = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.ghEvent = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.rtbEvent = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghHeaderData = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.lblName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblEnteringAverga = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAvgOk = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblMemOk = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblLanes = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblEntryNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblEntryContact = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTeamName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnteringAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLanes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEnteringAverga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvgOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLanes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEntryNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEntryContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTeamName)).BeginInit();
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
            this.txtPersonName,
            this.txtEnteringAverage,
            this.txtAvgOk,
            this.txtMemOk,
            this.txtLanes,
            this.txtEntryNumber,
            this.txtEntryContact,
            this.txtTeamName,
            this.lnlAltenative});
            this.detail.Height = 0.2F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtPersonName
            // 
            this.txtPersonName.CanGrow = false;
            this.txtPersonName.DataField = "PersonName";
            this.txtPersonName.Height = 0.2F;
            this.txtPersonName.Left = 0F;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Style = "font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtPersonName.Text = "txtPersonName";
            this.txtPersonName.Top = 0F;
            this.txtPersonName.Width = 1.688F;
            // 
            // txtEnteringAverage
            // 
            this.txtEnteringAverage.DataField = "Average";
            this.txtEnteringAverage.Height = 0.2F;
            this.txtEnteringAverage.Left = 1.755F;
            this.txtEnteringAverage.Name = "txtEnteringAverage";
            this.txtEnteringAverage.Style = "font-size: 9.75pt; text-align: center";
            this.txtEnteringAverage.Text = "txtEnteringAverage";
            this.txtEnteringAverage.Top = 0F;
            this.txtEnteringAverage.Width = 0.6130002F;
            // 
            // txtAvgOk
            // 
            this.txtAvgOk.DataField = "AvgOk";
            this.txtAvgOk.Height = 0.2F;
            this.txtAvgOk.Left = 2.368F;
            this.txtAvgOk.Name = "txtAvgOk";
            this.txtAvgOk.Style = "font-size: 9.75pt; text-align: center";
            this.txtAvgOk.Text = "txtAvgOk";
            this.txtAvgOk.Top = 0F;
            this.txtAvgOk.Width = 0.3300002F;
            // 
            // txtMemOk
            // 
            this.txtMemOk.DataField = "MemOk";
            this.txtMemOk.Height = 0.2F;
            this.txtMemOk.Left = 2.754F;
            this.txtMemOk.Name = "txtMemOk";
            this.txtMemOk.Style = "font-size: 9.75pt; text-align: center";
            this.txtMemOk.Text = "txtMemOk";
            this.txtMemOk.Top = 0F;
            this.txtMemOk.Width = 0.3629999F;
            // 
            // txtLanes
            // 
            this.txtLanes.DataField = "Lane";
            this.txtLanes.Height = 0.2F;
            this.txtLanes.Left = 3.175F;
            this.txtLanes.Name = "txtLanes";
            this.txtLanes.Style = "font-size: 9.75pt; text-align: center";
            this.txtLanes.Text = "txtLanes";
            this.txtLanes.Top = 0F;
            this.txtLanes.Width = 0.4710001F;
            // 
            // txtEntryNumber
            // 
            this.txtEntryNumber.DataField = "EntryNum";
            this.txtEntryNumber.Height = 0.2F;
            this.txtEntryNumber.Left = 3.704F;
            this.txtEntryNumber.Name = "txtEntryNumber";
            this.txtEntryNumber.Style = "font-size: 9.75pt; text-align: right";
            this.txtEntryNumber.Text = "txtEntryNumber";
            this.txtEntryNumber.Top = 0F;
            this.txtEntryNumber.Width = 0.5710001F;
            // 
            // txtEntryContact
            // 
            this.txtEntryContact.CanGrow = false;
            this.txtEntryContact.DataField = "EntryContact";
            this.txtEntryContact.Height = 0.2F;
            this.txtEntryContact.Left = 4.328F;
            this.txtEntryContact.Name = "txtEntryContact";
            this.txtEntryContact.Style = "font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtEntryContact.Text = "txtEntryContact";
            this.txtEntryContact.Top = 0F;
            this.txtEntryContact.Width = 1.555F;
            // 
            // txtTeamName
            // 
            this.txtTeamName.CanGrow = false;
            this.txtTeamName.DataField = "TeamName";
            this.txtTeamName.Height = 0.2F;
            this.txtTeamName.Left = 5.937F;
            this.txtTeamName.MultiLine = false;
            this.txtTeamName.Name = "txtTeamName";
            this.txtTeamName.Style = "font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtTeamName.Text = "txtTeamName";
            this.txtTeamName.Top = 0F;
            this.txtTeamName.Width = 2.063F;
            // 
            // lnlAltenative
            // 
            this.lnlAltenative.Height = 0F;
            this.lnlAltenative.Left = 0F;
            this.lnlAltenative.LineWeight = 1F;
            this.lnlAltenative.Name = "lnlAltenative";
            this.lnlAltenative.Top = 0.2F;
            this.lnlAltenative.Width = 10.5F;
            this.lnlAltenative.X1 = 0F;
            this.lnlAltenative.X2 = 10.5F;
            this.lnlAltenative.Y1 = 0.2F;
            this.lnlAltenative.Y2 = 0.2F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // reportHeader
            // 
            this.reportHeader.Height = 0F;
            this.reportHeader.Name = "reportHeader";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // ghEvent
            // 
            this.ghEvent.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.rtbEvent});
            this.ghEvent.DataField = "SquadID";
            this.ghEvent.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.ghEvent.Height = 0.224F;
            this.ghEvent.KeepTogether = true;
            this.ghEvent.Name = "ghEvent";
            this.ghEvent.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
            this.ghEvent.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.ghEvent.Format += new System.EventHandler(this.ghEvent_Format);
            // 
            // rtbEvent
            // 
            this.rtbEvent.AutoReplaceFields = true;
            this.rtbEvent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtbEvent.Font = new System.Drawing.Font("Arial", 10F);
            this.rtbEvent.Height = 0.198F;
            this.rtbEvent.Left = 0F;
            this.rtbEvent.Name = "rtbEvent";
            this.rtbEvent.RTF = resources.GetString("rtbEvent.RTF");
            this.rtbEvent.Top = 0F;
            this.rtbEvent.Width = 8F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // ghHeaderData
            // 
            this.ghHeaderData.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblName,
            this.lblEnteringAverga,
            this.lblAvgOk,
            this.lblMemOk,
            this.lblLanes,
            this.lblEntryNumber,
            this.lblEntryContact,
            this.lblTeamName});
            this.ghHeaderData.DataField = "SquadID";
            this.ghHeaderData.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.ghHeaderData.Height = 0.384F;
            this.ghHeaderData.KeepTogether = true;
            this.ghHeaderData.Name = "ghHeaderData";
            this.ghHeaderData.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // lblName
            // 
            this.lblName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblName.Height = 0.358F;
            this.lblName.HyperLink = null;
            this.lblName.Left = 0F;
            this.lblName.Name = "lblName";
            this.lblName.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblName.Text = "Name";
            this.lblName.Top = 0F;
            this.lblName.Width = 1.688F;
            // 
            // lblEnteringAverga
            // 
            this.lblEnteringAverga.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblEnteringAverga.Height = 0.358F;
            this.lblEnteringAverga.HyperLink = null;
            this.lblEnteringAverga.Left = 1.755F;
            this.lblEnteringAverga.Name = "lblEnteringAverga";
            this.lblEnteringAverga.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblEnteringAverga.Text = "Entering Average";
            this.lblEnteringAverga.Top = 0F;
            this.lblEnteringAverga.Width = 0.6129999F;
            // 
            // lblAvgOk
            // 
            this.lblAvgOk.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblAvgOk.Height = 0.358F;
            this.lblAvgOk.HyperLink = null;
            this.lblAvgOk.Left = 2.368F;
            this.lblAvgOk.Name = "lblAvgOk";
            this.lblAvgOk.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblAvgOk.Text = "Avg Ok*";
            this.lblAvgOk.Top = 0F;
            this.lblAvgOk.Width = 0.3300001F;
            // 
            // lblMemOk
            // 
            this.lblMemOk.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblMemOk.Height = 0.358F;
            this.lblMemOk.HyperLink = null;
            this.lblMemOk.Left = 2.754F;
            this.lblMemOk.Name = "lblMemOk";
            this.lblMemOk.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblMemOk.Text = "Mem Ok**";
            this.lblMemOk.Top = 0F;
            this.lblMemOk.Width = 0.3629998F;
            // 
            // lblLanes
            // 
            this.lblLanes.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblLanes.Height = 0.358F;
            this.lblLanes.HyperLink = null;
            this.lblLanes.Left = 3.175F;
            this.lblLanes.Name = "lblLanes";
            this.lblLanes.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblLanes.Text = "Lanes";
            this.lblLanes.Top = 0F;
            this.lblLanes.Width = 0.4710001F;
            // 
            // lblEntryNumber
            // 
            this.lblEntryNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblEntryNumber.Height = 0.358F;
            this.lblEntryNumber.HyperLink = null;
            this.lblEntryNumber.Left = 3.704F;
            this.lblEntryNumber.Name = "lblEntryNumber";
            this.lblEntryNumber.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblEntryNumber.Text = "Entry Number";
            this.lblEntryNumber.Top = 0F;
            this.lblEntryNumber.Width = 0.571F;
            // 
            // lblEntryContact
            // 
            this.lblEntryContact.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblEntryContact.Height = 0.358F;
            this.lblEntryContact.HyperLink = null;
            this.lblEntryContact.Left = 4.328F;
            this.lblEntryContact.Name = "lblEntryContact";
            this.lblEntryContact.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblEntryContact.Text = "Entry contact";
            this.lblEntryContact.Top = 0F;
            this.lblEntryContact.Width = 1.555F;
            // 
            // lblTeamName
            // 
            this.lblTeamName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblTeamName.Height = 0.358F;
            this.lblTeamName.HyperLink = null;
            this.lblTeamName.Left = 5.937F;
            this.lblTeamName.Name = "lblTeamName";
            this.lblTeamName.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblTeamName.Text = "Team name";
            this.lblTeamName.Top = 0F;
            this.lblTeamName.Width = 2.063F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // CrossReferenceListReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.reportHeader);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghEvent);
            this.Sections.Add(this.ghHeaderData);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnteringAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLanes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEnteringAverga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvgOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLanes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEntryNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEntryContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
