/*
 * Builds tournament confirmation letters, or mailing labels for the same entries when label stock
 * is chosen. At report start the output options are applied, the per-row fields are reset, and SQL
 * is built through the shared QueryHelper and loaded as the data source. In letter mode, entries,
 * teams and bowlers CTEs feed a final query whose sort order drives the nested group sections.
 * FetchData copies each row's event and fee values into fields. The group header Format handlers
 * read those fields to choose which singles or team footer shows and to fill in computed entry
 * fees. After output, ShowResetChangeFlagPopup can mark the filtered entries as confirmed in the
 * database and then raise ResetChangeFlag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;
using FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted;
using FENROVAN.WinLABS.Reports.Shared;
using FENROVAN.WinLABS.Reports.Utilities.LabelStock;

namespace FENROVAN.WinLABS.Reports
{
    using Data = FENROVAN.Data;
    /// <summary>
    /// ReportPath repeats this class's namespace-qualified name. Implementing IResetChangeFlagPopup
    /// exposes ShowResetChangeFlagPopup and the ResetChangeFlag event to callers.
    /// </summary>
    [ReportInfo(
        RootCategory = "Tournament",
        ReportCategory = "Sign Up",
        ReportName = "Confirmation Letter",
        ReportPath = "FENROVAN.WinLABS.Reports.ConfirmationLetterReport",
        Title = "Confirmation Letter"
    )]
    public class ConfirmationLetterReport : ReportBase, IResetChangeFlagPopup
    {
        /// <summary>
        /// Compared against _eventType in ConfigureTeamEventSquadLine. IsBowledEvent and the teams
        /// CTE's CASE expressions repeat the same 'A' literal, so a change to the code has to be
        /// made in all of them together.
        /// </summary>
        private const string BowledEvent = "A";

        /// <summary>
        /// Raised with no arguments after entries are marked, so subscribers learn only that
        /// marking happened, not which entries changed.
        /// </summary>
        public event Action ResetChangeFlag;

        /// <summary>
        /// Built once per report instance. Its GetFilterList output is used by both the label query
        /// and the entries CTE, and it is added to ReportFilters during construction.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;
        /// <summary>
        /// Created with the report's connection string and attached to the
        /// associationHeaderSubReport control each time an entry's heading formats.
        /// </summary>
        private readonly AssociationReportHeaderSubR _associationHeaderSubReport;

        // Local variables
        private string _squad;
        /// <summary>
        /// Like the other per-row fields below, this holds the value from the most recently fetched
        /// row. The group header Format handlers read these fields rather than the data fields
        /// directly.
        /// </summary>
        private string _teamName;
        private string _eventName;
        private string _eventType;
        private string _entryNumber;
        /// <summary>
        /// Values of 1 or less count as singles and values above 1 as teams. Above 2, the team name
        /// is also printed in the squad line.
        /// </summary>
        private int _playersPerTeam;
        /// <summary>
        /// Together with _paidHandicapFee, this chooses among the handicap-only, scratch-only and
        /// both-fees footers. When neither flag is set, no singles or team footer shows.
        /// </summary>
        private bool _paidScratchFee;
        private bool _paidHandicapFee;
        /// <summary>
        /// Drives the asterisk boxes in the four PersonID group headers; a false value shows the
        /// asterisk.
        /// </summary>
        private bool _averageVerified;
        /// <summary>
        /// LinageFee from the teams CTE, already multiplied by players per team. It parses to 0 for
        /// events of any type other than 'A'.
        /// </summary>
        private decimal _linageFee;
        /// <summary>
        /// Division fees are per team as well: (ExpenseFee + PrizeFee) times PlayersPerTeam, so
        /// CalculateEntryFee adds them as they stand.
        /// </summary>
        private decimal _scratchEntryFee;
        private decimal _handicapEntryFee;

        /// <summary>
        /// Construction order matters. InitializeComponent creates the sections before the
        /// ReportStart handler is attached, and the filter must exist before InitializeReport
        /// configures it and adds it to ReportFilters.
        /// </summary>
        public ConfirmationLetterReport(string connectionString)
        {

            InitializeComponent();
            // Data is loaded at ReportStart, not here, so output options chosen after construction
            // still decide between the label query and the letter query.
            ReportStart += ConfirmationLetterReportStart;

            _tournamentFilter = new TournamentFilter(TournamentFilterMode.ShowAllRangeWithReprint);
            // Shares the report's connection string; the subreport loads its own data in
            // GroupHeader2Format.
            _associationHeaderSubReport = new AssociationReportHeaderSubR(connectionString);

            InitializeReport(connectionString);
        }

        /// <summary>
        /// Returns false and marks nothing when the user declines. The where clause used for
        /// marking is whatever QueryHelper last held, which is the query carrying the tournament
        /// filter for the printed output.
        /// </summary>
        public bool ShowResetChangeFlagPopup()
        {
            // The prompt warns that labels may still be needed because marked entries drop out of
            // the default filter, which reprint text in InitializeTournamentFilter implies is
            // needed to get them back.
            if (!MarkAsPrint()) return false;
            // Created per call. Marking needs only a where clause and the connection string set in
            // InitializeReport.
            IUpdateConfirmationLetterService service = new UpdateConfirmationLetterService();
            service.MarkAsPrinted(QueryHelper.WhereClause, ConnectionString);
            // Listeners are raised only after the database update succeeds; an exception from
            // MarkAsPrinted skips the event.
            if (ResetChangeFlag != null) ResetChangeFlag();
            // True tells the caller that the marking ran; a No answer returned false earlier.
            return true;
        }

        /// <summary>
        /// Runs at every ReportStart, so section visibility and heights are set for the current
        /// stock on each run.
        /// </summary>
        public override void SetUpReportByOuputOptions()
        {
            // SelectedFont is read once into a local, which the page-settings lambda below
            // captures.
            var font = SelectedFont;

            // These five names must match the FieldOne to FieldFive aliases that
            // ConfigureLabelQuery selects.
            var columns = new List<ColumnField>
                {
                    new ColumnField("FieldOne"),
                    new ColumnField("FieldTwo"),
                    new ColumnField("FieldThree"),
                    new ColumnField("FieldFour"),
                    new ColumnField("FieldFive")
                };

            // The lambda defers the portrait LoadPageSettings call to the base overload, which
            // also receives the label column list.
            SetUpReportByOuputOptions(columns, () => LoadPageSettings(PageOrientation.Portrait, .25F, font, .17F), 1);

            // Labels keep no page footer and skip the letter header setup, since each label is one
            // data row of five fields.
            if (OutputOptions.Stock.IsLabelStock)
            {
                // Returning here also skips LoadHeader, so the page header keeps its designer
                // height of zero on labels.
                pageFooter.Visible = false;
                return;
            }

            // Detail is zero height because all letter content is printed by group headers and
            // footers, not per row.
            detail.Height = 0F;
            // In letter mode the footer follows the user's ShowFooter option.
            pageFooter.Visible = ReportOption.ShowFooter;
            // The subreport is sized to the report's print width and font before any entry heading
            // binds it.
            _associationHeaderSubReport.LoadPageSettings(PrintWidth, font);
            // LoadHeader fills pageHeader, and ConfigureHeader then lets it grow from zero height
            // to fit that content.
            LoadHeader(pageHeader);
            ConfigureHeader();
        }

        /// <summary>
        /// Shows a modal Yes/No box and blocks until the user answers.
        /// </summary>
        private bool MarkAsPrint()
        {
            var caption = "Mark entries as confirmed?";
            var msg = "OK to mark entries as confirmed?" + Environment.NewLine;
            msg += "(If you still need to print labels, do not mark as confirmed.)";
            var result = MessageBox.Show(
                                        msg,
                                        caption,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question
                                        );

            // Only a Yes answer returns true.
            return  result == DialogResult.Yes;
        }

        /// <summary>
        /// Order matters: the output options decide label or letter mode, which LoadData reads to
        /// choose the query.
        /// </summary>
        private void ConfirmationLetterReportStart(object sender, EventArgs e)
        {
            SetUpReportByOuputOptions();
            // Resetting before LoadData means a second run of the same report instance does not
            // start with strings or flags left from the previous run's last row.
            InitializeLocalVariables();
            LoadData();
        }

        /// <summary>
        /// Fee fields are not reset here; every fetch in letter mode overwrites them, and in label
        /// mode they are never read.
        /// </summary>
        private void InitializeLocalVariables()
        {
            // The chained assignment sets all five strings to empty, so the Length and Trim calls
            // in ConfigureTeamEventSquadLine never see null before the first fetch.
            _squad = 
            _teamName = 
            _eventName = 
            _eventType =
            _entryNumber = string.Empty;

            _playersPerTeam = 0;
            _paidScratchFee = false;
            _paidHandicapFee = false;
            _averageVerified = false;
        }

        /// <summary>
        /// With grow and shrink enabled, the header's final height follows whatever LoadHeader
        /// placed in it rather than this starting value.
        /// </summary>
        private void ConfigureHeader()
        {
            const float height = 0f;

            pageHeader.CanGrow = true;
            pageHeader.CanShrink = true;
            pageHeader.Height = height;
        }

        private void LoadData()
        {
            // Holds the final SQL for whichever mode is chosen.
            var cteCombination = string.Empty;

            // Label stock needs only a single grouped query; letters need the three CTEs plus the
            // query that joins them.
            if (OutputOptions.Stock.IsLabelStock)
                cteCombination = ConfigureLabelQuery();
            else
            {
                // Each Configure call reloads the shared QueryHelper and returns its text, so each
                // result must be captured before the next call overwrites it.
                var cteTrnTeams = ConfigureTrnTeamsCte();
                // The bowlers CTE refers to cteTrnTeams by name only; nothing is resolved until
                // the combined statement runs.
                var cteTrnBowlers = ConfigureTrnBowlersCte();
                var sql = ConfigureQuery();
                // Built last of the four, which leaves QueryHelper holding the entries query and
                // its tournament filter. Moving this call changes the where clause that
                // ShowResetChangeFlagPopup marks with.
                var cteTrnEntries = ConfigureTrnEntriesCte();

                // The CTEs depend on each other in this order: teams joins cteTrnEntries and
                // bowlers joins cteTrnTeams, so reordering the WITH list breaks the query.
                cteCombination = string.Format(
                                       "WITH cteTrnEntries as ({0}), cteTrnTeams as ({1}), cteTrnBowlers as ({2}) {3}",
                                       cteTrnEntries, cteTrnTeams, cteTrnBowlers, sql);
            }
      
            // FetchData reads this data source row by row. In label mode the rows carry only
            // FieldOne to FieldFive.
            DataSource = DataHelper.LoadData(ConnectionString, cteCombination);
        }

        /// <summary>
        /// Builds one mailing label per entry, addressed to the entry contact.
        /// </summary>
        private string ConfigureLabelQuery()
        {
            // When Address2 is empty, the lines shift up: address1, city line, email, blank.
            // Otherwise the label reads address1, Address2, city line, email. A NULL Address2
            // makes LEN return NULL, so the test is not true and the ELSE layout, which includes
            // Address2, is used.
            var fields = new List<string>
                {
                    @"CONCAT(dbo.fn_FirstNameFirst(p.FirstName, p.MiddleInit, p.LastName, p.Lineage), ', Entry ', te.EntryNumber) as FieldOne",
                    "p.Address1 as FieldTwo",
                    @"CASE WHEN LEN(p.Address2) = 0
                    THEN dbo.fn_CityStateZipWithCountry(p.City, p.State, p.Zip, '')
                    ELSE p.Address2
                    END as FieldThree",
                    @"CASE WHEN LEN(p.Address2) = 0
                    THEN dbo.fn_GetEmailAddress(p.ID)
                    ELSE dbo.fn_CityStateZipWithCountry(p.City, p.State, p.Zip, '')
                    END as FieldFour",
                    @"CASE WHEN LEN(p.Address2) = 0
		            THEN ''
		            ELSE dbo.fn_GetEmailAddress(p.ID) 
		            END as FieldFive"
                };

            // The same tournament filter is applied here and in the entries CTE, so labels and
            // letters cover the same entries.
            var filterFields = _tournamentFilter.GetFilterList();

            // Ordering by entry number then ID keeps labels in the same order as the letters,
            // which sort by the same two columns first.
            var orderClause = new List<string> { "te.EntryNumber", "te.ID" };
            // The group list collapses the one-row-per-team join to one label per entry; every
            // selected column's source must appear here or the SQL grouping fails.
            var filterGroup = new List<string>
                {
                    "te.ID", "p.FirstName", "p.MiddleInit", "p.LastName", "p.Lineage", 
                    "p.Address1", "p.Address2", "p.City", "p.State", "p.Zip", "p.ID", "te.EntryNumber"
                };

            // Starting from TrnTeam gives one row per team of an entry before grouping. The inner
            // joins drop any entry whose contact, event, session or organization row is missing.
            QueryHelper.Load(fields, @"FROM TrnTeam t 
                                    INNER JOIN TrnEntry te ON te.ID = t.TrnEntryID 
                                    INNER JOIN Person p ON p.ID = te.EntryContactID 
                                    INNER JOIN TrnEvent e ON e.ID = t.TrnEventID 
                                    INNER JOIN OBSession s ON s.ID = te.OBSessionID 
                                    INNER JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID", 
                                    filterFields, orderClause, filterGroup);

            // The returned text is read before any later QueryHelper.Load replaces it;
            // ShowResetChangeFlagPopup later uses QueryHelper.WhereClause, so the last query
            // loaded decides which entries are marked.
            return QueryHelper.ToString();
        }

        /// <summary>
        /// Called only from the constructor, so ConnectionString is set before any query or service
        /// reads it.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;

            // Title is the report's own Title property. GroupHeader2Format reads it back through
            // ReportOption.Title for the footer label.
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeTournamentFilter();
        }

        /// <summary>
        /// Each of the four blocks is both disabled and hidden, so the letter shows none of them.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.EnableAssociationName = false;
            ReportOption.ShowAssociationName = false;
            ReportOption.EnableTitle = false;
            ReportOption.ShowTitle = false;
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.ShowSelectionCriteria = false;
            ReportOption.EnableSortOrder = false;
            ReportOption.ShowSortOrder = false;
        }

        /// <summary>
        /// A single entry with an empty key and the caption Team Size. ConfigureQuery's order list
        /// is fixed and does not read SortOptions.
        /// </summary>
        private void LoadSortOptions()
        {
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>(string.Empty, "Team Size")
                };
        }

        /// <summary>
        /// Turns off the event, handicap, squad and division selectors and sets the wording for the
        /// all, range and reprint choices.
        /// </summary>
        private void InitializeTournamentFilter()
        {
            _tournamentFilter.ShowEvents = false;
            _tournamentFilter.ShowHandicap = false;
            _tournamentFilter.ShowSquads = false;
            _tournamentFilter.ShowDivisions = false;
            _tournamentFilter.ShowAllRangeWithReprint = true;
            _tournamentFilter.ReprintText = "Reprint letters already printed";
            _tournamentFilter.IncludeAllText = "Include all entries";
            _tournamentFilter.IncludeRangeText = "Include entries from";

            // Registered in ReportFilters. GetFilterList on this same instance supplies the where
            // terms for the entries CTE and for the label query.
            ReportFilters.Add(_tournamentFilter);
        }

        /// <summary>
        /// Builds one row per paid team entry. GroupID is the team ID for events with more than one
        /// player and the event ID for singles, so singles entries of one event fall into a single
        /// group header.
        /// </summary>
        private string ConfigureTrnTeamsCte()
        {
            // GroupID example: team 57 in a four-player event gives 57, while every singles team
            // in event 9 gives 9. The Squad CASE has no ELSE, so a row with no center whose event
            // type is not 'B' gets a NULL Squad. Fee example: a three-player event with division
            // fees of 10 + 15 gives 75.
            var fields = new List<string>
                {
                    "TrnTeam.ID as TeamID",
                    @"CASE WHEN TrnEvent.PlayersPerTeam > 1 
                    THEN TrnTeam.ID 
                    ELSE TrnEvent.ID 
                    END as GroupID",
                    "cte.EntryID",
                    @"CASE WHEN LEN(TrnTeam.Name) <> 0 
                    THEN TrnTeam.Name 
                    ELSE '' 
                    END as TeamName",
                    "TrnEvent.ID as EventID",
                    "TrnEvent.Name as EventName",
                    "TrnEvent.MultipleEventsGrouping",
                    "TrnTeam.PaidHandicappedFee as PaidHandicapFee",
                    "trnEventDivision.HandicapDivisionCount",
                    "TrnTeam.PaidScratchFee as PaidScratchFee",
                    "trnEventDivision.ScratchDivisionCount",
                    "TrnEvent.PlayersPerTeam",
                    "TrnEvent.Type as EventType",
                    @"CASE WHEN TrnEvent.Type = 'A' 
                    THEN (TrnEvent.LinageFee * TrnEvent.PlayersPerTeam) 
                    ELSE NULL 
                    END as LinageFee",
                    "hDivision.Name as HandicapDivision",
                    "((hDivision.ExpenseFee + hDivision.PrizeFee) * TrnEvent.PlayersPerTeam) as HandicapEntryFee",
                    "sDivision.Name as ScratchDivision",
                    "((sDivision.ExpenseFee + sDivision.PrizeFee) * TrnEvent.PlayersPerTeam) as ScratchEntryFee",
                    "TrnSquad.ID as SquadID",
                    @"CASE WHEN Center.ID IS NOT NULL 
                    THEN CONCAT('Squad ', TrnSquad.ChoiceNumber, ', ', FORMAT(TrnSquad.BowlingBegins, 'MMM d, yy, hh\:mm tt'), ' at ', Center.Name, ', ', Center.Address1, ', ', Center.City, ', Phone: ', Center.Phone) 
                    WHEN TrnEvent.Type = 'B' 
                    THEN '' 
                END as Squad",
                    "dbo.fn_CalculateHandicap(TrnTeam.ID, TrnEvent.ID, TrnEvent.OBSessionID) as Handicap"
                };

            // Teams that paid neither fee are dropped, so an entry whose teams are all unpaid
            // prints no letter.
            var filterFields = new List<string> {"(TrnTeam.PaidHandicappedFee = 1 OR TrnTeam.PaidScratchFee = 1)"};

            // Divisions, squad and center are outer joins, so a team that lacks one keeps its row
            // with NULL names and fees. NULL fees parse to 0 in FetchData.
            QueryHelper.Load(fields, @"FROM TrnTeam 
	                                INNER JOIN TrnEvent ON TrnEvent.ID = TrnTeam.TrnEventID 
	                                INNER JOIN cteTrnEntries cte ON cte.TeamID = TrnTeam.ID 
	                                INNER JOIN vw_TrnEventDivisionTypeCounts trnEventDivision ON trnEventDivision.TrnEventID = TrnEvent.ID 
	                                LEFT OUTER JOIN TrnDivision hDivision ON hDivision.ID = TrnTeam.HandicappedDivisionID 
	                                LEFT OUTER JOIN TrnDivision sDivision ON sDivision.ID = TrnTeam.ScratchDivisionID 
	                                LEFT OUTER JOIN TrnSquad ON TrnSquad.ID = TrnTeam.TrnSquadID 
	                                LEFT OUTER JOIN Center ON Center.ID = TrnSquad.CenterID", filterFields);

            // Captured by LoadData before the next Load call replaces the helper's query.
            return QueryHelper.ToString();
        }

        /// <summary>
        /// One row per team participant; a team with no participants produces no rows in the final
        /// inner join and so no letter lines.
        /// </summary>
        private string ConfigureTrnBowlersCte()
        {
            // One row per participant of each team in cteTrnTeams, carrying the entering average
            // and its verified flag.
            var fields = new List<string>
                {
                    "cte.TeamID",
                    "Bowler.ID as PersonID",
                    @"dbo.fn_LastNameFirst(Bowler.FirstName, Bowler.MiddleInit, Bowler.LastName, Bowler.Lineage) as Name",
                    "TrnRosterParticipant.EnteringAverage as Average",
                    "TrnRosterParticipant.EnteringAverageVerified as AverageVerified",
                    "TrnTeamParticipant.MembershipVerified as MembershipVerified",
                    "TrnTeamParticipant.Lineup as LineupOrder"
                };

            // No extra filter is needed: the inner join to cteTrnTeams limits bowlers to paid
            // teams of the filtered entries.
            var filterFields = new List<string>();
            
            QueryHelper.Load(fields, @"FROM TrnTeamParticipant 
	                                INNER JOIN TrnRosterParticipant ON TrnRosterParticipant.ID = TrnTeamParticipant.TrnRosterParticipantID 
	                                INNER JOIN Person Bowler ON Bowler.ID = TrnRosterParticipant.PersonID 
	                                INNER JOIN cteTrnTeams cte ON cte.TeamID = TrnTeamParticipant.TrnTeamID", filterFields);

            return QueryHelper.ToString();
        }

        /// <summary>
        /// Joins entries, teams and bowlers into one row per bowler per team; the report's group
        /// headers rely on this exact sort order.
        /// </summary>
        private string ConfigureQuery()
        {
            // Every column that the designer binds or FetchData reads by name, such as Squad or
            // LinageFee, must be listed here.
            var fields = new List<string>
                {
                    "cteTrnEntries.EntryID",
                    "cteTrnEntries.EntryContactName",
                    "cteTrnEntries.EntryContactAddress",
                    "cteTrnEntries.EntryContactCityStateZIP",
                    "cteTrnEntries.EntryContactDayPhone",
                    "cteTrnEntries.EntryContactEvePhone",
                    "cteTrnEntries.HomeAssociation",
                    "cteTrnEntries.Sponsor",
                    "cteTrnEntries.EntryNumber",
                    "cteTrnEntries.AmountDue",
                    "cteTrnEntries.AmountPaid",
                    "cteTrnEntries.AccountBalance",
                    "cteTrnEntries.ConfirmationNote",
                    "cteTrnTeams.TeamID",
                    "cteTrnTeams.PlayersPerTeam",
                    "cteTrnTeams.EventName",
                    "cteTrnTeams.EventID",
                    "cteTrnTeams.GroupID",
                    "cteTrnTeams.HandicapDivision",
                    "cteTrnTeams.ScratchDivision",
                    "cteTrnTeams.Handicap",
                    "cteTrnTeams.HandicapEntryFee",
                    "cteTrnTeams.ScratchEntryFee",
                    "cteTrnTeams.EventType",
                    "cteTrnTeams.Squad",
                    "cteTrnTeams.PaidHandicapFee",
                    "cteTrnTeams.PaidScratchFee",
                    "cteTrnTeams.MultipleEventsGrouping",
                    "cteTrnTeams.SquadID",
                    "cteTrnTeams.LinageFee",
                    "cteTrnTeams.TeamName",
                    "cteTrnBowlers.PersonID",
                    "cteTrnBowlers.Name",
                    "cteTrnBowlers.Average",
                    "cteTrnBowlers.AverageVerified",
                    "cteTrnBowlers.LineupOrder"
                };

            // No where terms are added here. All filtering comes from the CTEs this query joins.
            var filterFields = new List<string>();
            // The sort must match the group header fields in section order, from EntryNumber
            // through LineupOrder; a change here without a matching group change splits or merges
            // groups. Team size sorts descending so team events print before singles.
            var orderClause = new List<string>
                {
                    "cteTrnEntries.EntryNumber",
                    "cteTrnEntries.EntryID",
                    "cteTrnTeams.PlayersPerTeam DESC",
                    "cteTrnTeams.EventType",
                    "cteTrnTeams.EventName",
                    "cteTrnTeams.EventID",
                    "cteTrnTeams.Squad",
                    "cteTrnTeams.SquadID",
                    "cteTrnTeams.GroupID",
                    "cteTrnBowlers.LineupOrder",
                    "cteTrnTeams.TeamID DESC"
                };

            // Both joins are inner joins on TeamID. An entry with no paid team, or a team with no
            // bowlers, produces no rows, so that entry prints no letter.
            QueryHelper.Load(fields, @"FROM cteTrnEntries 
                                    INNER JOIN cteTrnTeams ON cteTrnEntries.TeamID = cteTrnTeams.TeamID 
                                    INNER JOIN cteTrnBowlers ON cteTrnBowlers.TeamID = cteTrnTeams.TeamID",
                             filterFields, orderClause);

            return QueryHelper.ToString();
        }

        /// <summary>
        /// The entries CTE keeps one row per team of each entry so the teams CTE can join on
        /// TeamID.
        /// </summary>
        private string ConfigureTrnEntriesCte()
        {
            // HomeAssociation is the center name when the association type is 'C', and the
            // association name otherwise. The city line reads 'City Zip' when State is empty and
            // 'City, State Zip' otherwise. Because of CROSS JOIN LocalAssociation, every row
            // repeats once per LocalAssociation row.
            var fields = new List<string>
                {
                    "la.ID as AssociationID",
                    "te.ID as EntryID",
                    "te.EntryNumber",
                    @"CASE WHEN la.AssociationType = 'C'
                    THEN 
                        CASE WHEN c.ID IS NOT NULL
                        THEN c.Name
                        ELSE ''
                        END
                    ELSE
                        CASE WHEN la.ID IS NOT NULL
                        THEN la.AssociationName
                        ELSE ''
                        END
                    END as HomeAssociation",
                    "te.SponsorName as Sponsor",
                    @"dbo.fn_FirstNameFirst(Contact.FirstName, Contact.MiddleInit, Contact.LastName, Contact.Lineage) as EntryContactName",
                    @"CASE WHEN LEN(Contact.Address2) = 0
                    THEN Contact.Address1
                    ELSE CONCAT(Contact.Address1, ', ', Contact.Address2)
                    END as EntryContactAddress",
                    @"CASE WHEN LEN(Contact.State) = 0
                    THEN CONCAT(Contact.City, ' ', Contact.Zip)
                    ELSE CONCAT(Contact.City, ', ', Contact.State, ' ', Contact.Zip)
                    END as EntryContactCityStateZIP",
                    "Contact.DaytimePhone as EntryContactDayPhone",
                    "Contact.EveningPhone as EntryContactEvePhone",
                    "Contact.EmailAddress as EntryContactEmail",
                    "balanceInfo.AmountDue",
                    "balanceInfo.AmountPaid",
                    "balanceInfo.AccountBalance",
                    "t.ID as TeamID",
                    "s.ID as OBSessionID",
                    "s.ConfirmationNote"
                };

            // The tournament filter enters the letter query only here; the teams and bowlers CTEs
            // inherit it through their joins.
            var filterFields = _tournamentFilter.GetFilterList();

            // Starting from TrnTeam gives one entry row per team. The balance view is
            // inner-joined, so an entry with no row in it is left out.
            QueryHelper.Load(fields, @"FROM TrnTeam t 
	                                INNER JOIN TrnEvent e ON e.ID = t.TrnEventID 
	                                INNER JOIN TrnEntry te ON te.ID = t.TrnEntryID 
	                                INNER JOIN Person Contact ON Contact.ID = te.EntryContactID 
	                                INNER JOIN OBSession s ON s.ID = te.OBSessionID 
	                                INNER JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID 
	                                INNER JOIN vw_TrnEntryAcctTransactionBalanceInfo balanceInfo ON balanceInfo.TrnEntryID = te.ID 
	                                LEFT OUTER JOIN Center c ON c.ID = te.CenterID 
	                                CROSS JOIN LocalAssociation la", filterFields);

            // Read by LoadData as the first CTE body.
            return QueryHelper.ToString();
        }

        /// <summary>
        /// Copies the current row's values into the fields that the group header Format handlers
        /// read.
        /// </summary>
        private void ConfirmationLetterReportFetchData(object sender, SectionReport.FetchEventArgs args)
        {
            // The label query emits FieldOne to FieldFive and none of the letter columns, so fetch
            // handling stops here for label stock; the fields keep the values from
            // InitializeLocalVariables.
            if (RowCount <= 0 || OutputOptions.Stock.IsLabelStock) return;
            // The strings are stored untrimmed; ConfigureTeamEventSquadLine trims them when it
            // builds the line.
            _squad = Data.ObjectToString(Fields["Squad"].Value);
            _teamName = Data.ObjectToString(Fields["TeamName"].Value);
            _eventName = Data.ObjectToString(Fields["EventName"].Value);
            _eventType = Data.ObjectToString(Fields["EventType"].Value);
            _entryNumber = Data.ObjectToString(Fields["EntryNumber"].Value);
            // A failed TryParse writes zero or false into the field rather than keeping the
            // previous row's value, so a null PlayersPerTeam makes the row count as singles and a
            // null fee flag counts as not paid.
            int.TryParse(Data.ObjectToString(Fields["PlayersPerTeam"].Value), out _playersPerTeam);
            // bool.TryParse accepts only the text True or False (case-insensitive, with
            // surrounding spaces allowed), so these flags depend on the string form that
            // ObjectToString gives the bit columns.
            bool.TryParse(Data.ObjectToString(Fields["PaidScratchFee"].Value), out _paidScratchFee);
            bool.TryParse(Data.ObjectToString(Fields["PaidHandicapFee"].Value), out _paidHandicapFee);
            bool.TryParse(Data.ObjectToString(Fields["AverageVerified"].Value), out _averageVerified);
            // decimal.TryParse without a culture argument uses the current culture's number
            // format.
            decimal.TryParse(Data.ObjectToString(Fields["HandicapEntryFee"].Value), out _handicapEntryFee);
            decimal.TryParse(Data.ObjectToString(Fields["ScratchEntryFee"].Value), out _scratchEntryFee);
            // LinageFee is NULL for every event type except 'A', so this parse yields 0 for those
            // events and CalculateEntryFee adds nothing for linage.
            decimal.TryParse(Data.ObjectToString(Fields["LinageFee"].Value), out _linageFee);
        }

        /// <summary>
        /// Formats once per EntryID, at the start of each letter.
        /// </summary>
        private void GroupHeader2Format(object sender, EventArgs e)
        {
            // The same subreport instance is rebound and reloaded for every entry.
            associationHeaderSubReport.Report = _associationHeaderSubReport;
            _associationHeaderSubReport.LoadData();

            // labelEntityNum sits in the page footer, so footers show the entry of the letter most
            // recently headed. For example, the title Confirmation Letter and entry 12 give
            // 'Confirmation Letter, Entry: 12'.
            labelEntityNum.Text = String.Format("{0}, Entry: {1}", ReportOption.Title, _entryNumber);
            // The print time is taken at each entry heading, as month/day/year with hours, minutes
            // and seconds.
            labelDate.Text = String.Format("{0:M/dd/yyyy hh:mm:ss tt}", DateTime.Now);
        }

        /// <summary>
        /// A confirmation note forces a page break after the note header; an empty note lets the
        /// letter continue on the same page.
        /// </summary>
        private void GroupHeader3Format(object sender, EventArgs e)
        {
            groupHeader3.NewPage = (!String.IsNullOrEmpty(textBoxConfirmationNote.Text)) ? GrapeCity.ActiveReports.SectionReportModel.NewPage.After : GrapeCity.ActiveReports.SectionReportModel.NewPage.None;
        }

        /// <summary>
        /// Runs once per GroupID, so fees and the squad line are set from the first fetched row of
        /// each team or singles event.
        /// </summary>
        private void GroupHeader10Format(object sender, EventArgs e)
        {
            // The squad line borrows the confirmation note's font so both print in the same face
            // and size.
            var appearanceFont = textBoxConfirmationNote.Font;
            
            // Rebuilt for every GroupID, which means each team, or each singles event of an entry.
            richTextBoxSquadInfo.Html = ConfigureTeamEventSquadLine(appearanceFont);

            // Computed once and shared by both configurators. Because IsSingles and IsTeam exclude
            // each other, at most one of them shows a fee footer.
            var entryFee = CalculateEntryFee();

            ConfigureBowlerSections(entryFee);
            ConfigureTeamSections(entryFee);
        }

        /// <summary>
        /// Each of the four PersonID headers sets the asterisk in its own footer, and only the
        /// footer that ConfigureBowlerSections made visible prints.
        /// </summary>
        private void GroupHeader18Format(object sender, EventArgs e)
        {
            textBoxTeamVerifiedAverage.Visible = !_averageVerified;
        }

        /// <summary>
        /// Controls the asterisk for the singles handicap-only layout.
        /// </summary>
        private void GroupHeader17Format(object sender, EventArgs e)
        {
            textBoxSinglesHandicapOnlyVerifiedAverage.Visible = !_averageVerified;
        }

        /// <summary>
        /// Controls the asterisk for the singles scratch-only layout.
        /// </summary>
        private void GroupHeader16Format(object sender, EventArgs e)
        {
            textBoxSinglesScratchOnlyVerifiedAverage.Visible = !_averageVerified;
        }

        /// <summary>
        /// Controls the asterisk for the singles both-fees layout.
        /// </summary>
        private void GroupHeader15Format(object sender, EventArgs e)
        {
            textBoxAverageVerified.Visible = !_averageVerified;
        }

        /// <summary>
        /// Exactly one of the three singles footers shows for singles and only the team bowler
        /// footer for teams; paying neither fee hides them all.
        /// </summary>
        private void ConfigureBowlerSections(decimal entryFee)
        {
            // A team lists each bowler in footer 18 and puts its totals in footers 11 to 13. A
            // singles entry puts the bowler and fees together in one of footers 15 to 17.
            groupFooter18.Visible = IsTeam();
            groupFooter17.Visible = IsSinglesHandicapOnly();
            groupFooter16.Visible = IsSinglesScratchOnly();
            groupFooter15.Visible = IsBothSinglesScratchAndHandicap();
            
            // Singles
            if (IsSinglesHandicapOnly())
            {
                // Handicap is shown only for bowled events.
                labelSinglesHandicapOnlyHandicap.Visible = IsBowledEvent();
                // The label and value are toggled together so a non-bowled event shows no empty
                // Handicap caption.
                textBoxlSinglesHandicapOnlyHandicap.Visible = IsBowledEvent();

                // Only the single-fee footers get a computed total; the both-fees footers bind
                // each division fee and linage directly.
                textBoxSinglesHandicapOnlyEntryFee.Text = String.Format("{0:C2}", entryFee);
            }

            // Scratch-only singles have no handicap controls to toggle, only the fee text.
            if (IsSinglesScratchOnly())
                textBoxSinglesScratchOnlyEntryFee.Text = String.Format("{0:C2}", entryFee);

            // Both-fees singles need only the handicap visibility set here.
            if (IsBothSinglesScratchAndHandicap())
            {
                labelBowlerHandicap.Visible = IsBowledEvent();
                textBoxBowlerHandicap.Visible = IsBowledEvent();
            }
        }

        /// <summary>
        /// Mirrors ConfigureBowlerSections for team totals. Each of footers 11 to 13 matches one
        /// fee combination, and a singles row or a team that paid neither fee hides all three.
        /// </summary>
        private void ConfigureTeamSections(decimal entryFee)
        {
            groupFooter13.Visible = IsTeamHandicapOnly();
            groupFooter12.Visible = IsTeamScratchOnly();
            groupFooter11.Visible = IsBothTeamScratchAndHandicap();

            // Team
            if (IsTeamHandicapOnly())
            {
                labelTeamHandicapOnlyHandicap.Visible = IsBowledEvent();
                textBoxTeamHandicapOnlyHandicap.Visible = IsBowledEvent();

                // {0:C2} uses the current culture's currency pattern, not the en-US
                // CurrencyCulture set on the designer control. For example, a fee of 120 formats
                // as $120.00 under en-US.
                textBoxTeamHandicapOnlyEntryFee.Text = String.Format("{0:C2}", entryFee);
            }

            if (IsTeamScratchOnly())
                textBoxTeamScratchOnlyEntryFee.Text = String.Format("{0:C2}", entryFee);

            // The both-fees team footer binds its fees and linage directly and needs only the
            // handicap visibility here.
            if (IsBothTeamScratchAndHandicap())
            {
                labelTeamHSHandicap.Visible = IsBowledEvent();
                textBoxTeamHSHandicap.Visible = IsBowledEvent();
            }
        }

        /// <summary>
        /// Returns an HTML fragment for the RichTextBox. For example, team Aces with four players
        /// in bowled event Open and squad text S gives 'Aces, &lt;b&gt;Open&lt;/b&gt;, S' inside
        /// the font tag; a two-player team drops 'Aces, '.
        /// </summary>
        private string ConfigureTeamEventSquadLine(Font pageFont)
        {
            var line = new StringBuilder();
            // The font family name and point size come from the passed font. The tag wraps the
            // whole line and is closed at the end.
            line.Append(string.Format("<font style=\"font-family: {0}; font-size: {1}pt;\">", pageFont.FontFamily.Name, pageFont.SizeInPoints));
            
            // Team names print only for teams of three or more players, so doubles show just the
            // event name.
            if (_teamName.Length > 0 && _playersPerTeam > 2)
                line.Append(String.Format("{0}, ", _teamName.Trim()));

            // The event name always prints, in bold.
            line.Append(String.Format("<b>{0}</b>", _eventName.Trim()));

            // Only bowled events append the squad line; for type 'B' the Squad column is empty
            // anyway.
            if (_eventType.Equals(BowledEvent))
                line.Append(String.Format(", {0}", _squad.Trim()));

            // Closes the font tag opened at the start of the line.
            line.Append("</font>");

            return line.ToString();
        }

        /// <summary>
        /// Uses the same 'A' value as BowledEvent. string.Equals is an ordinal, case-sensitive
        /// comparison, so a lowercase 'a' does not match.
        /// </summary>
        private bool IsBowledEvent()
        {
            return (_eventType.Equals("A"));
        }

        /// <summary>
        /// Zero players per team, including a failed parse, counts as singles.
        /// </summary>
        private bool IsSingles()
        {
            return (_playersPerTeam <= 1);
        }

        private bool IsTeam()
        {
            // The complement of IsSingles for every integer, so exactly one of the two holds for
            // any row.
            return (_playersPerTeam > 1);
        }

        private bool PaidHandicap()
        {
            // Equals(true) returns the flag itself.
            return (_paidHandicapFee.Equals(true));
        }

        private bool PaidScracth()
        {
            return (_paidScratchFee.Equals(true));
        }

        private bool IsHandicapOnly()
        {
            // With two flags, exactly one of handicap-only, scratch-only, both or neither holds.
            // Neither leaves every fee footer hidden.
            return (PaidHandicap() && !PaidScracth());
        }

        private bool IsScratchOnly()
        {
            return (!PaidHandicap() && PaidScracth());
        }

        private bool IsScratchAndHandicap()
        {
            return (PaidScracth() && PaidHandicap());
        }

        private bool IsSinglesHandicapOnly()
        {
            // The six combinations below pair IsSingles or IsTeam with one fee case, so at most
            // one of them is true for a given row.
            return (IsSingles() && IsHandicapOnly());
        }

        private bool IsSinglesScratchOnly()
        {
            return (IsSingles() && IsScratchOnly());
        }

        private bool IsBothSinglesScratchAndHandicap()
        {
            return (IsSingles() && IsScratchAndHandicap());
        }

        private bool IsTeamHandicapOnly()
        {
            return (IsTeam() && IsHandicapOnly());
        }

        private bool IsTeamScratchOnly()
        {
            return (IsTeam() && IsScratchOnly());
        }

        private bool IsBothTeamScratchAndHandicap()
        {
            return (IsTeam() && IsScratchAndHandicap());
        }

        /// <summary>
        /// Sums the fees the team paid for. Fees are already multiplied by PlayersPerTeam in the
        /// teams query, so for a four-player bowled event with a handicap division of 10 + 15 per
        /// player and linage of 5 per player, paying handicap only gives 100 + 20 = 120.
        /// </summary>
        private decimal CalculateEntryFee()
        {
            // The four branches in each arm cover every flag combination, so one of them always
            // assigns entryFee.
            var entryFee = new decimal(0);
            // Only event type 'A' adds linage; that matches the CASE in the teams query, which
            // only computes LinageFee for that type.
            if (IsBowledEvent())
            {
                if (PaidHandicap() && PaidScracth())
                    entryFee = _handicapEntryFee + _scratchEntryFee + _linageFee;
                else if (!PaidHandicap() && PaidScracth())
                    entryFee = _scratchEntryFee + _linageFee;
                else if (PaidHandicap() && !PaidScracth())
                    entryFee = _handicapEntryFee + _linageFee;
                else if (!PaidHandicap() && !PaidScracth())
                    entryFee = _linageFee;
            }
            else
            {
                // Non-bowled example: both fees with a handicap fee of 100 and a scratch fee of 80
                // gives 180, with no linage.
                if (PaidHandicap() && PaidScracth())
                    entryFee = _handicapEntryFee + _scratchEntryFee;
                else if (!PaidHandicap() && PaidScracth())
                    entryFee = _scratchEntryFee;
                else if (PaidHandicap() && !PaidScracth())
                    entryFee = _handicapEntryFee;
                else if (!PaidHandicap() && !PaidScracth())
                    entryFee = 0;
            }
            // The value returned is the per-team total, not a per-bowler amount.
            return entryFee;
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Only delegates to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Headers 1 to 18 are added in order before detail, and footers 18 to 1 after it, so each
        /// footer closes the group its matching header opens. The header DataFields follow the
        /// ConfigureQuery sort.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ConfirmationLetterReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.labelEntityNum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDate = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportInfoPageNum = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtfieldAccountBalance1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labellabelFeesDue = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAccountbalance = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupHeader3 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBoxConfirmationNote = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter3 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.associationHeaderSubReport = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBoxContactName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxEntryNum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxDayPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxEvePhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxOrigin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textSponsor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader4 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter4 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader5 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter5 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader6 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter6 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader7 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter7 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader8 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter8 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader9 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter9 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader10 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.richTextBoxSquadInfo = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.groupFooter10 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader11 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter11 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.labelTeamHSScratchDivision = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxTeamHSScratchDivision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamHSScratchDivisionFee = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamHSCombinedAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelTeamHSCombinedAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeamHSHandicap = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxTeamHSHandicap = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelTeamHSHandicapDivision = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxTeamHSHandicapDivision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamHSHandicapDivisionFee = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelTeamHSHandicapDivisionFee = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeamHSScratchDivisionFee = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeamHSLinageFee = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textTeamHSLinageFee = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader12 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter12 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.labelTeamScratchOnlyScratchDivision = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxTeamScratchOnlyScratchDivision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamScratchOnlyEntryFee = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamScratchOnlyCombinedAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelTeamScratchOnlyCombinedAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeamScratchOnlyEntryFee = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupHeader13 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter13 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBoxTeamHandicapOnlyCombinedAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelTeamTeamHandicapOnlyCombinedAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeamHandicapOnlyHandicap = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxTeamHandicapOnlyHandicap = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelTeamHandicapOnlyHandicapDivision = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxTeamHandicapOnlyHandicapDivision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamHandicapOnlyEntryFee = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelTeamHandicapOnlyEntryFee = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupHeader14 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter14 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader15 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter15 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBoxPlayerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxBowlerEnteringAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelBowlerHandicap = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxBowlerHandicap = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelBowlerHandicapDiv = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxBowlerHandicapDiv = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAverageVerified = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelBowlerScratchDiv = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxBowlerScratchDiv = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelBowlerScratchEntryFee = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxBowlerScratchEntryFee = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelBowlerLinageFee = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxBowlerLinageFee = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelBowlerHandicapEntryFee = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxBowlerHandicapEntryFee = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader16 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter16 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBoxSinglesScratchOnlyPlayerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSinglesScratchOnlyAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSinglesScratchOnlyVerifiedAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelSinglesScratchOnlyScratchDiv = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxSinglesScratchOnlyScratchDiv = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSinglesScratchOnlyEntryFee = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelSinglesScratchOnlyEntryFee = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupHeader17 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter17 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBoxSinglesHandicapOnlyPlayerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSinglesHandicapOnlyAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelSinglesHandicapOnlyHandicap = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxlSinglesHandicapOnlyHandicap = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelSinglesHandicapOnlyHandicapDiv = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxSinglesHandicapOnlyHandicapDiv = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSinglesHandicapOnlyVerifiedAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSinglesHandicapOnlyEntryFee = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelSinglesHandicapOnlyEntryFee = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupHeader18 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter18 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBoxTeamPlayerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamVerifiedAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.labelEntityNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfieldAccountBalance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labellabelFeesDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAccountbalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConfirmationNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDayPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEvePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSponsor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHSScratchDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHSScratchDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHSScratchDivisionFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHSCombinedAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHSCombinedAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHSHandicap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHSHandicap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHSHandicapDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHSHandicapDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHSHandicapDivisionFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHSHandicapDivisionFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHSScratchDivisionFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHSLinageFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTeamHSLinageFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamScratchOnlyScratchDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamScratchOnlyScratchDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamScratchOnlyEntryFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamScratchOnlyCombinedAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamScratchOnlyCombinedAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamScratchOnlyEntryFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHandicapOnlyCombinedAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamTeamHandicapOnlyCombinedAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHandicapOnlyHandicap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHandicapOnlyHandicap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHandicapOnlyHandicapDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHandicapOnlyHandicapDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHandicapOnlyEntryFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHandicapOnlyEntryFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPlayerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerEnteringAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBowlerHandicap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerHandicap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBowlerHandicapDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerHandicapDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverageVerified)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBowlerScratchDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerScratchDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBowlerScratchEntryFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerScratchEntryFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBowlerLinageFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerLinageFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBowlerHandicapEntryFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerHandicapEntryFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesScratchOnlyPlayerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesScratchOnlyAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesScratchOnlyVerifiedAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesScratchOnlyScratchDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesScratchOnlyScratchDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesScratchOnlyEntryFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesScratchOnlyEntryFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesHandicapOnlyPlayerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesHandicapOnlyAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesHandicapOnlyHandicap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxlSinglesHandicapOnlyHandicap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesHandicapOnlyHandicapDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesHandicapOnlyHandicapDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesHandicapOnlyVerifiedAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesHandicapOnlyEntryFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesHandicapOnlyEntryFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamPlayerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamVerifiedAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Height = 0F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelEntityNum,
            this.labelDate,
            this.reportInfoPageNum,
            this.line5});
            this.pageFooter.Height = 0.2294167F;
            this.pageFooter.Name = "pageFooter";
            // 
            // labelEntityNum
            // 
            this.labelEntityNum.Height = 0.2F;
            this.labelEntityNum.HyperLink = null;
            this.labelEntityNum.Left = 0F;
            this.labelEntityNum.Name = "labelEntityNum";
            this.labelEntityNum.Style = "";
            this.labelEntityNum.Text = "labelEntityNum";
            this.labelEntityNum.Top = 0F;
            this.labelEntityNum.Width = 2.562F;
            // 
            // labelDate
            // 
            this.labelDate.Height = 0.2F;
            this.labelDate.HyperLink = null;
            this.labelDate.Left = 3.187F;
            this.labelDate.Name = "labelDate";
            this.labelDate.Style = "text-justify: distribute";
            this.labelDate.Text = "labelDate";
            this.labelDate.Top = 0F;
            this.labelDate.Width = 1.938F;
            // 
            // reportInfoPageNum
            // 
            this.reportInfoPageNum.FormatString = "Page {PageNumber} of {PageCount}";
            this.reportInfoPageNum.Height = 0.2F;
            this.reportInfoPageNum.Left = 6.03F;
            this.reportInfoPageNum.MultiLine = false;
            this.reportInfoPageNum.Name = "reportInfoPageNum";
            this.reportInfoPageNum.RightToLeft = true;
            this.reportInfoPageNum.Style = "";
            this.reportInfoPageNum.SummaryGroup = "groupHeader1";
            this.reportInfoPageNum.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.reportInfoPageNum.Top = 0F;
            this.reportInfoPageNum.Width = 1.97F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 0F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0F;
            this.line5.Width = 8F;
            this.line5.X1 = 0F;
            this.line5.X2 = 8F;
            this.line5.Y1 = 0F;
            this.line5.Y2 = 0F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.DataField = "EntryNumber";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader1.Height = 0F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.textBox2,
            this.txtfieldAccountBalance1,
            this.labellabelFeesDue,
            this.labelAccountbalance,
            this.label7,
            this.label6});
            this.groupFooter1.Height = 0.6F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // textBox1
            // 
            this.textBox1.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBox1.DataField = "AmountDue";
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 7.249001F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.RightToLeft = true;
            this.textBox1.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBox1.Tag = "";
            this.textBox1.Text = "$0.00";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.7099993F;
            // 
            // textBox2
            // 
            this.textBox2.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBox2.DataField = "AmountPaid";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 7.249001F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.RightToLeft = true;
            this.textBox2.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBox2.Tag = "";
            this.textBox2.Text = "$0.00";
            this.textBox2.Top = 0.2F;
            this.textBox2.Width = 0.7099993F;
            // 
            // txtfieldAccountBalance1
            // 
            this.txtfieldAccountBalance1.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtfieldAccountBalance1.DataField = "AccountBalance";
            this.txtfieldAccountBalance1.Height = 0.2F;
            this.txtfieldAccountBalance1.Left = 7.249001F;
            this.txtfieldAccountBalance1.Name = "txtfieldAccountBalance1";
            this.txtfieldAccountBalance1.OutputFormat = resources.GetString("txtfieldAccountBalance1.OutputFormat");
            this.txtfieldAccountBalance1.RightToLeft = true;
            this.txtfieldAccountBalance1.Style = "font-weight: bold; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtfieldAccountBalance1.Text = "$0.00";
            this.txtfieldAccountBalance1.Top = 0.4F;
            this.txtfieldAccountBalance1.Width = 0.7099993F;
            // 
            // labellabelFeesDue
            // 
            this.labellabelFeesDue.Height = 0.2F;
            this.labellabelFeesDue.HyperLink = null;
            this.labellabelFeesDue.Left = 5.555F;
            this.labellabelFeesDue.Name = "labellabelFeesDue";
            this.labellabelFeesDue.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labellabelFeesDue.Text = "Total entry fees due:";
            this.labellabelFeesDue.Top = 0F;
            this.labellabelFeesDue.Width = 1.676F;
            // 
            // labelAccountbalance
            // 
            this.labelAccountbalance.Height = 0.2F;
            this.labelAccountbalance.HyperLink = null;
            this.labelAccountbalance.Left = 5.555001F;
            this.labelAccountbalance.Name = "labelAccountbalance";
            this.labelAccountbalance.Style = "font-weight: bold; text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap" +
                "";
            this.labelAccountbalance.Text = "Account balance:";
            this.labelAccountbalance.Top = 0.4F;
            this.labelAccountbalance.Width = 1.676F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 5.555001F;
            this.label7.Name = "label7";
            this.label7.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label7.Text = "Total entry fees paid:";
            this.label7.Top = 0.2F;
            this.label7.Width = 1.676F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.04300046F;
            this.label6.Name = "label6";
            this.label6.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label6.Text = "* Averages marked with an asterisk have not been verified.";
            this.label6.Top = 0F;
            this.label6.Width = 3.812F;
            // 
            // groupHeader3
            // 
            this.groupHeader3.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxConfirmationNote});
            this.groupHeader3.DataField = "EntryID";
            this.groupHeader3.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader3.Height = 0.2291665F;
            this.groupHeader3.KeepTogether = true;
            this.groupHeader3.Name = "groupHeader3";
            this.groupHeader3.Format += new System.EventHandler(this.GroupHeader3Format);
            // 
            // textBoxConfirmationNote
            // 
            this.textBoxConfirmationNote.DataField = "ConfirmationNote";
            this.textBoxConfirmationNote.Height = 0.2310001F;
            this.textBoxConfirmationNote.Left = 0.001F;
            this.textBoxConfirmationNote.Name = "textBoxConfirmationNote";
            this.textBoxConfirmationNote.Text = "textBoxConfirmationNote";
            this.textBoxConfirmationNote.Top = 0F;
            this.textBoxConfirmationNote.Width = 7.998F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.Height = 0F;
            this.groupFooter3.KeepTogether = true;
            this.groupFooter3.Name = "groupFooter3";
            this.groupFooter3.Visible = false;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.associationHeaderSubReport,
            this.line1,
            this.textBoxContactName,
            this.textBoxEntryNum,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.textBoxDayPhone,
            this.textBoxEvePhone,
            this.textBoxOrigin,
            this.textSponsor,
            this.line2,
            this.textBox3,
            this.textBox4});
            this.groupHeader2.DataField = "EntryID";
            this.groupHeader2.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader2.Height = 3.000334F;
            this.groupHeader2.KeepTogether = true;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.Format += new System.EventHandler(this.GroupHeader2Format);
            // 
            // associationHeaderSubReport
            // 
            this.associationHeaderSubReport.CloseBorder = false;
            this.associationHeaderSubReport.Height = 0.531F;
            this.associationHeaderSubReport.Left = 0F;
            this.associationHeaderSubReport.Name = "associationHeaderSubReport";
            this.associationHeaderSubReport.Report = null;
            this.associationHeaderSubReport.ReportName = "associationHeaderSubReport";
            this.associationHeaderSubReport.Top = 0F;
            this.associationHeaderSubReport.Width = 8F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.812F;
            this.line1.Width = 8F;
            this.line1.X1 = 0F;
            this.line1.X2 = 8F;
            this.line1.Y1 = 0.812F;
            this.line1.Y2 = 0.812F;
            // 
            // textBoxContactName
            // 
            this.textBoxContactName.DataField = "EntryContactName";
            this.textBoxContactName.Height = 0.2F;
            this.textBoxContactName.Left = 0.687F;
            this.textBoxContactName.Name = "textBoxContactName";
            this.textBoxContactName.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxContactName.Text = "textBoxContactName";
            this.textBoxContactName.Top = 1.5F;
            this.textBoxContactName.Width = 3.313F;
            // 
            // textBoxEntryNum
            // 
            this.textBoxEntryNum.DataField = "EntryNumber";
            this.textBoxEntryNum.Height = 0.2F;
            this.textBoxEntryNum.Left = 6.375F;
            this.textBoxEntryNum.Name = "textBoxEntryNum";
            this.textBoxEntryNum.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxEntryNum.Text = "textBoxEntryNum";
            this.textBoxEntryNum.Top = 2.363F;
            this.textBoxEntryNum.Width = 1.334F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 5.041999F;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label1.Text = "Daytime Phone:";
            this.label1.Top = 1.51F;
            this.label1.Width = 1.26F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 5.041999F;
            this.label2.Name = "label2";
            this.label2.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label2.Text = "Evening Phone:";
            this.label2.Top = 1.7258F;
            this.label2.Width = 1.26F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 5.041999F;
            this.label3.Name = "label3";
            this.label3.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label3.Text = "Origin:";
            this.label3.Top = 1.9416F;
            this.label3.Width = 1.26F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 5.041999F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label4.Text = "Sponsor:";
            this.label4.Top = 2.1574F;
            this.label4.Width = 1.26F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 5.041999F;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label5.Text = "Entry:";
            this.label5.Top = 2.373F;
            this.label5.Width = 1.26F;
            // 
            // textBoxDayPhone
            // 
            this.textBoxDayPhone.DataField = "EntryContactDayPhone";
            this.textBoxDayPhone.Height = 0.2F;
            this.textBoxDayPhone.Left = 6.375F;
            this.textBoxDayPhone.Name = "textBoxDayPhone";
            this.textBoxDayPhone.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxDayPhone.Text = "textBoxDayPhone";
            this.textBoxDayPhone.Top = 1.4998F;
            this.textBoxDayPhone.Width = 1.334F;
            // 
            // textBoxEvePhone
            // 
            this.textBoxEvePhone.DataField = "EntryContactEvePhone";
            this.textBoxEvePhone.Height = 0.2F;
            this.textBoxEvePhone.Left = 6.375F;
            this.textBoxEvePhone.Name = "textBoxEvePhone";
            this.textBoxEvePhone.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxEvePhone.Text = "textBoxEvePhone";
            this.textBoxEvePhone.Top = 1.7318F;
            this.textBoxEvePhone.Width = 1.334F;
            // 
            // textBoxOrigin
            // 
            this.textBoxOrigin.DataField = "HomeAssociation";
            this.textBoxOrigin.Height = 0.2F;
            this.textBoxOrigin.Left = 6.375F;
            this.textBoxOrigin.Name = "textBoxOrigin";
            this.textBoxOrigin.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxOrigin.Tag = "CenterName";
            this.textBoxOrigin.Text = "textBoxOrigin";
            this.textBoxOrigin.Top = 1.9468F;
            this.textBoxOrigin.Width = 1.334F;
            // 
            // textSponsor
            // 
            this.textSponsor.DataField = "Sponsor";
            this.textSponsor.Height = 0.2F;
            this.textSponsor.Left = 6.375F;
            this.textSponsor.Name = "textSponsor";
            this.textSponsor.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textSponsor.Text = "textSponsor";
            this.textSponsor.Top = 2.1628F;
            this.textSponsor.Width = 1.334F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 2.812F;
            this.line2.Width = 0.812F;
            this.line2.X1 = 0F;
            this.line2.X2 = 0.812F;
            this.line2.Y1 = 2.812F;
            this.line2.Y2 = 2.812F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "EntryContactAddress";
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 0.687F;
            this.textBox3.MultiLine = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBox3.Text = "textBoxContactAddress";
            this.textBox3.Top = 1.713F;
            this.textBox3.Width = 3.313F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "EntryContactCityStateZIP";
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 0.687F;
            this.textBox4.MultiLine = false;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBox4.Text = "textBoxContactCityStateZip";
            this.textBox4.Top = 1.926F;
            this.textBox4.Width = 3.313F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.KeepTogether = true;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // groupHeader4
            // 
            this.groupHeader4.DataField = "PlayersPerTeam";
            this.groupHeader4.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader4.Height = 0F;
            this.groupHeader4.KeepTogether = true;
            this.groupHeader4.Name = "groupHeader4";
            // 
            // groupFooter4
            // 
            this.groupFooter4.Height = 0F;
            this.groupFooter4.KeepTogether = true;
            this.groupFooter4.Name = "groupFooter4";
            this.groupFooter4.Visible = false;
            // 
            // groupHeader5
            // 
            this.groupHeader5.DataField = "EventType";
            this.groupHeader5.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader5.Height = 0F;
            this.groupHeader5.KeepTogether = true;
            this.groupHeader5.Name = "groupHeader5";
            // 
            // groupFooter5
            // 
            this.groupFooter5.Height = 0F;
            this.groupFooter5.KeepTogether = true;
            this.groupFooter5.Name = "groupFooter5";
            this.groupFooter5.Visible = false;
            // 
            // groupHeader6
            // 
            this.groupHeader6.DataField = "EventName";
            this.groupHeader6.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader6.Height = 0F;
            this.groupHeader6.KeepTogether = true;
            this.groupHeader6.Name = "groupHeader6";
            // 
            // groupFooter6
            // 
            this.groupFooter6.Height = 0F;
            this.groupFooter6.KeepTogether = true;
            this.groupFooter6.Name = "groupFooter6";
            this.groupFooter6.Visible = false;
            // 
            // groupHeader7
            // 
            this.groupHeader7.DataField = "EventID";
            this.groupHeader7.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader7.Height = 0F;
            this.groupHeader7.KeepTogether = true;
            this.groupHeader7.Name = "groupHeader7";
            // 
            // groupFooter7
            // 
            this.groupFooter7.Height = 0F;
            this.groupFooter7.KeepTogether = true;
            this.groupFooter7.Name = "groupFooter7";
            this.groupFooter7.Visible = false;
            // 
            // groupHeader8
            // 
            this.groupHeader8.DataField = "Squad";
            this.groupHeader8.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader8.Height = 0F;
            this.groupHeader8.KeepTogether = true;
            this.groupHeader8.Name = "groupHeader8";
            // 
            // groupFooter8
            // 
            this.groupFooter8.Height = 0F;
            this.groupFooter8.KeepTogether = true;
            this.groupFooter8.Name = "groupFooter8";
            this.groupFooter8.Visible = false;
            // 
            // groupHeader9
            // 
            this.groupHeader9.DataField = "SquadID";
            this.groupHeader9.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader9.Height = 0F;
            this.groupHeader9.KeepTogether = true;
            this.groupHeader9.Name = "groupHeader9";
            // 
            // groupFooter9
            // 
            this.groupFooter9.Height = 0F;
            this.groupFooter9.KeepTogether = true;
            this.groupFooter9.Name = "groupFooter9";
            this.groupFooter9.Visible = false;
            // 
            // groupHeader10
            // 
            this.groupHeader10.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.richTextBoxSquadInfo});
            this.groupHeader10.DataField = "GroupID";
            this.groupHeader10.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader10.Height = 0.1666666F;
            this.groupHeader10.KeepTogether = true;
            this.groupHeader10.Name = "groupHeader10";
            this.groupHeader10.Format += new System.EventHandler(this.GroupHeader10Format);
            // 
            // richTextBoxSquadInfo
            // 
            this.richTextBoxSquadInfo.AutoReplaceFields = true;
            this.richTextBoxSquadInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.richTextBoxSquadInfo.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBoxSquadInfo.Height = 0.125F;
            this.richTextBoxSquadInfo.Left = 0.001F;
            this.richTextBoxSquadInfo.Name = "richTextBoxSquadInfo";
            this.richTextBoxSquadInfo.RTF = resources.GetString("richTextBoxSquadInfo.RTF");
            this.richTextBoxSquadInfo.Top = 0F;
            this.richTextBoxSquadInfo.Width = 7.998F;
            // 
            // groupFooter10
            // 
            this.groupFooter10.Height = 0F;
            this.groupFooter10.KeepTogether = true;
            this.groupFooter10.Name = "groupFooter10";
            // 
            // groupHeader11
            // 
            this.groupHeader11.DataField = "GroupID";
            this.groupHeader11.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader11.Height = 0F;
            this.groupHeader11.KeepTogether = true;
            this.groupHeader11.Name = "groupHeader11";
            // 
            // groupFooter11
            // 
            this.groupFooter11.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelTeamHSScratchDivision,
            this.textBoxTeamHSScratchDivision,
            this.textBoxTeamHSScratchDivisionFee,
            this.textBoxTeamHSCombinedAverage,
            this.labelTeamHSCombinedAverage,
            this.labelTeamHSHandicap,
            this.textBoxTeamHSHandicap,
            this.labelTeamHSHandicapDivision,
            this.textBoxTeamHSHandicapDivision,
            this.textBoxTeamHSHandicapDivisionFee,
            this.labelTeamHSHandicapDivisionFee,
            this.labelTeamHSScratchDivisionFee,
            this.labelTeamHSLinageFee,
            this.textTeamHSLinageFee});
            this.groupFooter11.Height = 0.5312501F;
            this.groupFooter11.KeepTogether = true;
            this.groupFooter11.Name = "groupFooter11";
            // 
            // labelTeamHSScratchDivision
            // 
            this.labelTeamHSScratchDivision.Height = 0.2F;
            this.labelTeamHSScratchDivision.HyperLink = null;
            this.labelTeamHSScratchDivision.Left = 3.625F;
            this.labelTeamHSScratchDivision.Name = "labelTeamHSScratchDivision";
            this.labelTeamHSScratchDivision.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelTeamHSScratchDivision.Text = "Scratch division:";
            this.labelTeamHSScratchDivision.Top = 0.2F;
            this.labelTeamHSScratchDivision.Width = 1.191001F;
            // 
            // textBoxTeamHSScratchDivision
            // 
            this.textBoxTeamHSScratchDivision.CanGrow = false;
            this.textBoxTeamHSScratchDivision.DataField = "ScratchDivision";
            this.textBoxTeamHSScratchDivision.Height = 0.2F;
            this.textBoxTeamHSScratchDivision.Left = 4.875002F;
            this.textBoxTeamHSScratchDivision.Name = "textBoxTeamHSScratchDivision";
            this.textBoxTeamHSScratchDivision.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxTeamHSScratchDivision.Text = "textBoxScratchOnlyHandicapDiv";
            this.textBoxTeamHSScratchDivision.Top = 0.2F;
            this.textBoxTeamHSScratchDivision.Width = 1.427001F;
            // 
            // textBoxTeamHSScratchDivisionFee
            // 
            this.textBoxTeamHSScratchDivisionFee.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBoxTeamHSScratchDivisionFee.DataField = "ScratchEntryFee";
            this.textBoxTeamHSScratchDivisionFee.Height = 0.2F;
            this.textBoxTeamHSScratchDivisionFee.Left = 7.25F;
            this.textBoxTeamHSScratchDivisionFee.Name = "textBoxTeamHSScratchDivisionFee";
            this.textBoxTeamHSScratchDivisionFee.OutputFormat = resources.GetString("textBoxTeamHSScratchDivisionFee.OutputFormat");
            this.textBoxTeamHSScratchDivisionFee.RightToLeft = true;
            this.textBoxTeamHSScratchDivisionFee.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxTeamHSScratchDivisionFee.Text = "$0.00";
            this.textBoxTeamHSScratchDivisionFee.Top = 0.2F;
            this.textBoxTeamHSScratchDivisionFee.Width = 0.729F;
            // 
            // textBoxTeamHSCombinedAverage
            // 
            this.textBoxTeamHSCombinedAverage.DataField = "Average";
            this.textBoxTeamHSCombinedAverage.Height = 0.2F;
            this.textBoxTeamHSCombinedAverage.Left = 1.627F;
            this.textBoxTeamHSCombinedAverage.Name = "textBoxTeamHSCombinedAverage";
            this.textBoxTeamHSCombinedAverage.OutputFormat = resources.GetString("textBoxTeamHSCombinedAverage.OutputFormat");
            this.textBoxTeamHSCombinedAverage.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxTeamHSCombinedAverage.SummaryGroup = "groupHeader11";
            this.textBoxTeamHSCombinedAverage.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBoxTeamHSCombinedAverage.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBoxTeamHSCombinedAverage.Text = "textBoxHandicapOnlyCombinedAverage";
            this.textBoxTeamHSCombinedAverage.Top = 0F;
            this.textBoxTeamHSCombinedAverage.Width = 0.3750001F;
            // 
            // labelTeamHSCombinedAverage
            // 
            this.labelTeamHSCombinedAverage.Height = 0.2F;
            this.labelTeamHSCombinedAverage.HyperLink = null;
            this.labelTeamHSCombinedAverage.Left = 0.2510006F;
            this.labelTeamHSCombinedAverage.Name = "labelTeamHSCombinedAverage";
            this.labelTeamHSCombinedAverage.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelTeamHSCombinedAverage.Text = "Combined Average:";
            this.labelTeamHSCombinedAverage.Top = 0F;
            this.labelTeamHSCombinedAverage.Width = 1.251F;
            // 
            // labelTeamHSHandicap
            // 
            this.labelTeamHSHandicap.Height = 0.2F;
            this.labelTeamHSHandicap.HyperLink = null;
            this.labelTeamHSHandicap.Left = 2.251001F;
            this.labelTeamHSHandicap.Name = "labelTeamHSHandicap";
            this.labelTeamHSHandicap.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelTeamHSHandicap.Text = "Handicap:";
            this.labelTeamHSHandicap.Top = 0F;
            this.labelTeamHSHandicap.Width = 0.6869998F;
            // 
            // textBoxTeamHSHandicap
            // 
            this.textBoxTeamHSHandicap.DataField = "Handicap";
            this.textBoxTeamHSHandicap.Height = 0.2F;
            this.textBoxTeamHSHandicap.Left = 2.938F;
            this.textBoxTeamHSHandicap.Name = "textBoxTeamHSHandicap";
            this.textBoxTeamHSHandicap.RightToLeft = true;
            this.textBoxTeamHSHandicap.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxTeamHSHandicap.Text = "0";
            this.textBoxTeamHSHandicap.Top = 0F;
            this.textBoxTeamHSHandicap.Width = 0.4369996F;
            // 
            // labelTeamHSHandicapDivision
            // 
            this.labelTeamHSHandicapDivision.Height = 0.2F;
            this.labelTeamHSHandicapDivision.HyperLink = null;
            this.labelTeamHSHandicapDivision.Left = 3.626F;
            this.labelTeamHSHandicapDivision.Name = "labelTeamHSHandicapDivision";
            this.labelTeamHSHandicapDivision.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelTeamHSHandicapDivision.Text = "Handicap division:";
            this.labelTeamHSHandicapDivision.Top = 0F;
            this.labelTeamHSHandicapDivision.Width = 1.191F;
            // 
            // textBoxTeamHSHandicapDivision
            // 
            this.textBoxTeamHSHandicapDivision.CanGrow = false;
            this.textBoxTeamHSHandicapDivision.DataField = "HandicapDivision";
            this.textBoxTeamHSHandicapDivision.Height = 0.2F;
            this.textBoxTeamHSHandicapDivision.Left = 4.876F;
            this.textBoxTeamHSHandicapDivision.Name = "textBoxTeamHSHandicapDivision";
            this.textBoxTeamHSHandicapDivision.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxTeamHSHandicapDivision.Text = "textBoxHandicapOnlyHandicapDiv";
            this.textBoxTeamHSHandicapDivision.Top = 0F;
            this.textBoxTeamHSHandicapDivision.Width = 1.427001F;
            // 
            // textBoxTeamHSHandicapDivisionFee
            // 
            this.textBoxTeamHSHandicapDivisionFee.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBoxTeamHSHandicapDivisionFee.DataField = "HandicapEntryFee";
            this.textBoxTeamHSHandicapDivisionFee.Height = 0.2F;
            this.textBoxTeamHSHandicapDivisionFee.Left = 7.251F;
            this.textBoxTeamHSHandicapDivisionFee.Name = "textBoxTeamHSHandicapDivisionFee";
            this.textBoxTeamHSHandicapDivisionFee.OutputFormat = resources.GetString("textBoxTeamHSHandicapDivisionFee.OutputFormat");
            this.textBoxTeamHSHandicapDivisionFee.RightToLeft = true;
            this.textBoxTeamHSHandicapDivisionFee.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxTeamHSHandicapDivisionFee.Text = "$0.00";
            this.textBoxTeamHSHandicapDivisionFee.Top = 0F;
            this.textBoxTeamHSHandicapDivisionFee.Width = 0.729F;
            // 
            // labelTeamHSHandicapDivisionFee
            // 
            this.labelTeamHSHandicapDivisionFee.Height = 0.2F;
            this.labelTeamHSHandicapDivisionFee.HyperLink = null;
            this.labelTeamHSHandicapDivisionFee.Left = 6.438003F;
            this.labelTeamHSHandicapDivisionFee.Name = "labelTeamHSHandicapDivisionFee";
            this.labelTeamHSHandicapDivisionFee.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelTeamHSHandicapDivisionFee.Text = "Division fee:";
            this.labelTeamHSHandicapDivisionFee.Top = 0F;
            this.labelTeamHSHandicapDivisionFee.Width = 0.813F;
            // 
            // labelTeamHSScratchDivisionFee
            // 
            this.labelTeamHSScratchDivisionFee.Height = 0.2F;
            this.labelTeamHSScratchDivisionFee.HyperLink = null;
            this.labelTeamHSScratchDivisionFee.Left = 6.437003F;
            this.labelTeamHSScratchDivisionFee.Name = "labelTeamHSScratchDivisionFee";
            this.labelTeamHSScratchDivisionFee.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelTeamHSScratchDivisionFee.Text = "Division fee:";
            this.labelTeamHSScratchDivisionFee.Top = 0.2F;
            this.labelTeamHSScratchDivisionFee.Width = 0.813F;
            // 
            // labelTeamHSLinageFee
            // 
            this.labelTeamHSLinageFee.Height = 0.2F;
            this.labelTeamHSLinageFee.HyperLink = null;
            this.labelTeamHSLinageFee.Left = 6.438003F;
            this.labelTeamHSLinageFee.Name = "labelTeamHSLinageFee";
            this.labelTeamHSLinageFee.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelTeamHSLinageFee.Text = "Linage fee:";
            this.labelTeamHSLinageFee.Top = 0.3980001F;
            this.labelTeamHSLinageFee.Width = 0.813F;
            // 
            // textTeamHSLinageFee
            // 
            this.textTeamHSLinageFee.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textTeamHSLinageFee.DataField = "LinageFee";
            this.textTeamHSLinageFee.Height = 0.2F;
            this.textTeamHSLinageFee.Left = 7.251F;
            this.textTeamHSLinageFee.Name = "textTeamHSLinageFee";
            this.textTeamHSLinageFee.OutputFormat = resources.GetString("textTeamHSLinageFee.OutputFormat");
            this.textTeamHSLinageFee.RightToLeft = true;
            this.textTeamHSLinageFee.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textTeamHSLinageFee.Text = "$0.00";
            this.textTeamHSLinageFee.Top = 0.4000001F;
            this.textTeamHSLinageFee.Width = 0.729F;
            // 
            // groupHeader12
            // 
            this.groupHeader12.DataField = "GroupID";
            this.groupHeader12.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader12.Height = 0F;
            this.groupHeader12.KeepTogether = true;
            this.groupHeader12.Name = "groupHeader12";
            // 
            // groupFooter12
            // 
            this.groupFooter12.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelTeamScratchOnlyScratchDivision,
            this.textBoxTeamScratchOnlyScratchDivision,
            this.textBoxTeamScratchOnlyEntryFee,
            this.textBoxTeamScratchOnlyCombinedAverage,
            this.labelTeamScratchOnlyCombinedAverage,
            this.labelTeamScratchOnlyEntryFee});
            this.groupFooter12.Height = 0.1520834F;
            this.groupFooter12.KeepTogether = true;
            this.groupFooter12.Name = "groupFooter12";
            // 
            // labelTeamScratchOnlyScratchDivision
            // 
            this.labelTeamScratchOnlyScratchDivision.Height = 0.2F;
            this.labelTeamScratchOnlyScratchDivision.HyperLink = null;
            this.labelTeamScratchOnlyScratchDivision.Left = 3.625F;
            this.labelTeamScratchOnlyScratchDivision.Name = "labelTeamScratchOnlyScratchDivision";
            this.labelTeamScratchOnlyScratchDivision.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelTeamScratchOnlyScratchDivision.Text = "Scratch division:";
            this.labelTeamScratchOnlyScratchDivision.Top = 0F;
            this.labelTeamScratchOnlyScratchDivision.Width = 1.191001F;
            // 
            // textBoxTeamScratchOnlyScratchDivision
            // 
            this.textBoxTeamScratchOnlyScratchDivision.CanGrow = false;
            this.textBoxTeamScratchOnlyScratchDivision.DataField = "ScratchDivision";
            this.textBoxTeamScratchOnlyScratchDivision.Height = 0.2F;
            this.textBoxTeamScratchOnlyScratchDivision.Left = 4.875001F;
            this.textBoxTeamScratchOnlyScratchDivision.Name = "textBoxTeamScratchOnlyScratchDivision";
            this.textBoxTeamScratchOnlyScratchDivision.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxTeamScratchOnlyScratchDivision.Text = "textBoxScratchOnlyHandicapDiv";
            this.textBoxTeamScratchOnlyScratchDivision.Top = 0F;
            this.textBoxTeamScratchOnlyScratchDivision.Width = 1.427001F;
            // 
            // textBoxTeamScratchOnlyEntryFee
            // 
            this.textBoxTeamScratchOnlyEntryFee.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBoxTeamScratchOnlyEntryFee.Height = 0.2F;
            this.textBoxTeamScratchOnlyEntryFee.Left = 7.25F;
            this.textBoxTeamScratchOnlyEntryFee.Name = "textBoxTeamScratchOnlyEntryFee";
            this.textBoxTeamScratchOnlyEntryFee.OutputFormat = resources.GetString("textBoxTeamScratchOnlyEntryFee.OutputFormat");
            this.textBoxTeamScratchOnlyEntryFee.RightToLeft = true;
            this.textBoxTeamScratchOnlyEntryFee.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxTeamScratchOnlyEntryFee.Text = "$0.00";
            this.textBoxTeamScratchOnlyEntryFee.Top = 0F;
            this.textBoxTeamScratchOnlyEntryFee.Width = 0.729F;
            // 
            // textBoxTeamScratchOnlyCombinedAverage
            // 
            this.textBoxTeamScratchOnlyCombinedAverage.DataField = "Average";
            this.textBoxTeamScratchOnlyCombinedAverage.Height = 0.2F;
            this.textBoxTeamScratchOnlyCombinedAverage.Left = 1.626F;
            this.textBoxTeamScratchOnlyCombinedAverage.Name = "textBoxTeamScratchOnlyCombinedAverage";
            this.textBoxTeamScratchOnlyCombinedAverage.OutputFormat = resources.GetString("textBoxTeamScratchOnlyCombinedAverage.OutputFormat");
            this.textBoxTeamScratchOnlyCombinedAverage.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxTeamScratchOnlyCombinedAverage.SummaryGroup = "groupHeader12";
            this.textBoxTeamScratchOnlyCombinedAverage.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBoxTeamScratchOnlyCombinedAverage.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBoxTeamScratchOnlyCombinedAverage.Text = "textBoxHandicapOnlyCombinedAverage";
            this.textBoxTeamScratchOnlyCombinedAverage.Top = 0F;
            this.textBoxTeamScratchOnlyCombinedAverage.Width = 0.3750001F;
            // 
            // labelTeamScratchOnlyCombinedAverage
            // 
            this.labelTeamScratchOnlyCombinedAverage.Height = 0.2F;
            this.labelTeamScratchOnlyCombinedAverage.HyperLink = null;
            this.labelTeamScratchOnlyCombinedAverage.Left = 0.2500012F;
            this.labelTeamScratchOnlyCombinedAverage.Name = "labelTeamScratchOnlyCombinedAverage";
            this.labelTeamScratchOnlyCombinedAverage.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelTeamScratchOnlyCombinedAverage.Text = "Combined Average:";
            this.labelTeamScratchOnlyCombinedAverage.Top = 0F;
            this.labelTeamScratchOnlyCombinedAverage.Width = 1.251F;
            // 
            // labelTeamScratchOnlyEntryFee
            // 
            this.labelTeamScratchOnlyEntryFee.Height = 0.2F;
            this.labelTeamScratchOnlyEntryFee.HyperLink = null;
            this.labelTeamScratchOnlyEntryFee.Left = 6.612997F;
            this.labelTeamScratchOnlyEntryFee.Name = "labelTeamScratchOnlyEntryFee";
            this.labelTeamScratchOnlyEntryFee.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelTeamScratchOnlyEntryFee.Text = "Entry fee:";
            this.labelTeamScratchOnlyEntryFee.Top = 0F;
            this.labelTeamScratchOnlyEntryFee.Width = 0.6370002F;
            // 
            // groupHeader13
            // 
            this.groupHeader13.DataField = "GroupID";
            this.groupHeader13.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader13.Height = 0F;
            this.groupHeader13.KeepTogether = true;
            this.groupHeader13.Name = "groupHeader13";
            // 
            // groupFooter13
            // 
            this.groupFooter13.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxTeamHandicapOnlyCombinedAverage,
            this.labelTeamTeamHandicapOnlyCombinedAverage,
            this.labelTeamHandicapOnlyHandicap,
            this.textBoxTeamHandicapOnlyHandicap,
            this.labelTeamHandicapOnlyHandicapDivision,
            this.textBoxTeamHandicapOnlyHandicapDivision,
            this.textBoxTeamHandicapOnlyEntryFee,
            this.labelTeamHandicapOnlyEntryFee});
            this.groupFooter13.Height = 0.15625F;
            this.groupFooter13.KeepTogether = true;
            this.groupFooter13.Name = "groupFooter13";
            // 
            // textBoxTeamHandicapOnlyCombinedAverage
            // 
            this.textBoxTeamHandicapOnlyCombinedAverage.DataField = "Average";
            this.textBoxTeamHandicapOnlyCombinedAverage.Height = 0.2F;
            this.textBoxTeamHandicapOnlyCombinedAverage.Left = 1.626F;
            this.textBoxTeamHandicapOnlyCombinedAverage.Name = "textBoxTeamHandicapOnlyCombinedAverage";
            this.textBoxTeamHandicapOnlyCombinedAverage.OutputFormat = resources.GetString("textBoxTeamHandicapOnlyCombinedAverage.OutputFormat");
            this.textBoxTeamHandicapOnlyCombinedAverage.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxTeamHandicapOnlyCombinedAverage.SummaryGroup = "groupHeader13";
            this.textBoxTeamHandicapOnlyCombinedAverage.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.textBoxTeamHandicapOnlyCombinedAverage.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBoxTeamHandicapOnlyCombinedAverage.Text = "textBoxHandicapOnlyCombinedAverage";
            this.textBoxTeamHandicapOnlyCombinedAverage.Top = 0F;
            this.textBoxTeamHandicapOnlyCombinedAverage.Width = 0.3750001F;
            // 
            // labelTeamTeamHandicapOnlyCombinedAverage
            // 
            this.labelTeamTeamHandicapOnlyCombinedAverage.Height = 0.2F;
            this.labelTeamTeamHandicapOnlyCombinedAverage.HyperLink = null;
            this.labelTeamTeamHandicapOnlyCombinedAverage.Left = 0.2500001F;
            this.labelTeamTeamHandicapOnlyCombinedAverage.Name = "labelTeamTeamHandicapOnlyCombinedAverage";
            this.labelTeamTeamHandicapOnlyCombinedAverage.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelTeamTeamHandicapOnlyCombinedAverage.Text = "Combined Average:";
            this.labelTeamTeamHandicapOnlyCombinedAverage.Top = 0F;
            this.labelTeamTeamHandicapOnlyCombinedAverage.Width = 1.251F;
            // 
            // labelTeamHandicapOnlyHandicap
            // 
            this.labelTeamHandicapOnlyHandicap.Height = 0.2F;
            this.labelTeamHandicapOnlyHandicap.HyperLink = null;
            this.labelTeamHandicapOnlyHandicap.Left = 2.25F;
            this.labelTeamHandicapOnlyHandicap.Name = "labelTeamHandicapOnlyHandicap";
            this.labelTeamHandicapOnlyHandicap.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelTeamHandicapOnlyHandicap.Text = "Handicap:";
            this.labelTeamHandicapOnlyHandicap.Top = 0F;
            this.labelTeamHandicapOnlyHandicap.Width = 0.6869998F;
            // 
            // textBoxTeamHandicapOnlyHandicap
            // 
            this.textBoxTeamHandicapOnlyHandicap.DataField = "Handicap";
            this.textBoxTeamHandicapOnlyHandicap.Height = 0.2F;
            this.textBoxTeamHandicapOnlyHandicap.Left = 2.937F;
            this.textBoxTeamHandicapOnlyHandicap.Name = "textBoxTeamHandicapOnlyHandicap";
            this.textBoxTeamHandicapOnlyHandicap.RightToLeft = true;
            this.textBoxTeamHandicapOnlyHandicap.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxTeamHandicapOnlyHandicap.Text = "0";
            this.textBoxTeamHandicapOnlyHandicap.Top = 0F;
            this.textBoxTeamHandicapOnlyHandicap.Width = 0.4369996F;
            // 
            // labelTeamHandicapOnlyHandicapDivision
            // 
            this.labelTeamHandicapOnlyHandicapDivision.Height = 0.2F;
            this.labelTeamHandicapOnlyHandicapDivision.HyperLink = null;
            this.labelTeamHandicapOnlyHandicapDivision.Left = 3.625F;
            this.labelTeamHandicapOnlyHandicapDivision.Name = "labelTeamHandicapOnlyHandicapDivision";
            this.labelTeamHandicapOnlyHandicapDivision.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelTeamHandicapOnlyHandicapDivision.Text = "Handicap division:";
            this.labelTeamHandicapOnlyHandicapDivision.Top = 0F;
            this.labelTeamHandicapOnlyHandicapDivision.Width = 1.191F;
            // 
            // textBoxTeamHandicapOnlyHandicapDivision
            // 
            this.textBoxTeamHandicapOnlyHandicapDivision.CanGrow = false;
            this.textBoxTeamHandicapOnlyHandicapDivision.DataField = "HandicapDivision";
            this.textBoxTeamHandicapOnlyHandicapDivision.Height = 0.2F;
            this.textBoxTeamHandicapOnlyHandicapDivision.Left = 4.875F;
            this.textBoxTeamHandicapOnlyHandicapDivision.Name = "textBoxTeamHandicapOnlyHandicapDivision";
            this.textBoxTeamHandicapOnlyHandicapDivision.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxTeamHandicapOnlyHandicapDivision.Text = "textBoxHandicapOnlyHandicapDiv";
            this.textBoxTeamHandicapOnlyHandicapDivision.Top = 0F;
            this.textBoxTeamHandicapOnlyHandicapDivision.Width = 1.427001F;
            // 
            // textBoxTeamHandicapOnlyEntryFee
            // 
            this.textBoxTeamHandicapOnlyEntryFee.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBoxTeamHandicapOnlyEntryFee.Height = 0.2F;
            this.textBoxTeamHandicapOnlyEntryFee.Left = 7.25F;
            this.textBoxTeamHandicapOnlyEntryFee.Name = "textBoxTeamHandicapOnlyEntryFee";
            this.textBoxTeamHandicapOnlyEntryFee.OutputFormat = resources.GetString("textBoxTeamHandicapOnlyEntryFee.OutputFormat");
            this.textBoxTeamHandicapOnlyEntryFee.RightToLeft = true;
            this.textBoxTeamHandicapOnlyEntryFee.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxTeamHandicapOnlyEntryFee.Text = "$0.00";
            this.textBoxTeamHandicapOnlyEntryFee.Top = 0F;
            this.textBoxTeamHandicapOnlyEntryFee.Width = 0.729F;
            // 
            // labelTeamHandicapOnlyEntryFee
            // 
            this.labelTeamHandicapOnlyEntryFee.Height = 0.2F;
            this.labelTeamHandicapOnlyEntryFee.HyperLink = null;
            this.labelTeamHandicapOnlyEntryFee.Left = 6.613F;
            this.labelTeamHandicapOnlyEntryFee.Name = "labelTeamHandicapOnlyEntryFee";
            this.labelTeamHandicapOnlyEntryFee.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelTeamHandicapOnlyEntryFee.Text = "Entry fee:";
            this.labelTeamHandicapOnlyEntryFee.Top = 0F;
            this.labelTeamHandicapOnlyEntryFee.Width = 0.6370002F;
            // 
            // groupHeader14
            // 
            this.groupHeader14.DataField = "LineupOrder";
            this.groupHeader14.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader14.Height = 0F;
            this.groupHeader14.KeepTogether = true;
            this.groupHeader14.Name = "groupHeader14";
            // 
            // groupFooter14
            // 
            this.groupFooter14.Height = 0F;
            this.groupFooter14.KeepTogether = true;
            this.groupFooter14.Name = "groupFooter14";
            // 
            // groupHeader15
            // 
            this.groupHeader15.DataField = "PersonID";
            this.groupHeader15.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader15.Height = 0F;
            this.groupHeader15.KeepTogether = true;
            this.groupHeader15.Name = "groupHeader15";
            this.groupHeader15.Format += new System.EventHandler(this.GroupHeader15Format);
            // 
            // groupFooter15
            // 
            this.groupFooter15.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxPlayerName,
            this.textBoxBowlerEnteringAverage,
            this.labelBowlerHandicap,
            this.textBoxBowlerHandicap,
            this.labelBowlerHandicapDiv,
            this.textBoxBowlerHandicapDiv,
            this.textBoxAverageVerified,
            this.labelBowlerScratchDiv,
            this.textBoxBowlerScratchDiv,
            this.labelBowlerScratchEntryFee,
            this.textBoxBowlerScratchEntryFee,
            this.labelBowlerLinageFee,
            this.textBoxBowlerLinageFee,
            this.labelBowlerHandicapEntryFee,
            this.textBoxBowlerHandicapEntryFee});
            this.groupFooter15.Height = 0.5415F;
            this.groupFooter15.KeepTogether = true;
            this.groupFooter15.Name = "groupFooter15";
            // 
            // textBoxPlayerName
            // 
            this.textBoxPlayerName.DataField = "Name";
            this.textBoxPlayerName.Height = 0.2F;
            this.textBoxPlayerName.Left = 0.125F;
            this.textBoxPlayerName.Name = "textBoxPlayerName";
            this.textBoxPlayerName.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxPlayerName.Text = "PlayerName";
            this.textBoxPlayerName.Top = 0F;
            this.textBoxPlayerName.Width = 1.438F;
            // 
            // textBoxBowlerEnteringAverage
            // 
            this.textBoxBowlerEnteringAverage.DataField = "Average";
            this.textBoxBowlerEnteringAverage.Height = 0.2F;
            this.textBoxBowlerEnteringAverage.Left = 1.626F;
            this.textBoxBowlerEnteringAverage.Name = "textBoxBowlerEnteringAverage";
            this.textBoxBowlerEnteringAverage.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxBowlerEnteringAverage.Text = "textBoxEnteringAverage";
            this.textBoxBowlerEnteringAverage.Top = 0F;
            this.textBoxBowlerEnteringAverage.Width = 0.3749999F;
            // 
            // labelBowlerHandicap
            // 
            this.labelBowlerHandicap.Height = 0.2F;
            this.labelBowlerHandicap.HyperLink = null;
            this.labelBowlerHandicap.Left = 2.25F;
            this.labelBowlerHandicap.Name = "labelBowlerHandicap";
            this.labelBowlerHandicap.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelBowlerHandicap.Text = "Handicap:";
            this.labelBowlerHandicap.Top = 0F;
            this.labelBowlerHandicap.Width = 0.6869998F;
            // 
            // textBoxBowlerHandicap
            // 
            this.textBoxBowlerHandicap.DataField = "Handicap";
            this.textBoxBowlerHandicap.Height = 0.2F;
            this.textBoxBowlerHandicap.Left = 2.937F;
            this.textBoxBowlerHandicap.Name = "textBoxBowlerHandicap";
            this.textBoxBowlerHandicap.RightToLeft = true;
            this.textBoxBowlerHandicap.Style = "text-align: left; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: no" +
                "wrap";
            this.textBoxBowlerHandicap.Text = "0";
            this.textBoxBowlerHandicap.Top = 0F;
            this.textBoxBowlerHandicap.Width = 0.4370004F;
            // 
            // labelBowlerHandicapDiv
            // 
            this.labelBowlerHandicapDiv.Height = 0.2F;
            this.labelBowlerHandicapDiv.HyperLink = null;
            this.labelBowlerHandicapDiv.Left = 3.625F;
            this.labelBowlerHandicapDiv.Name = "labelBowlerHandicapDiv";
            this.labelBowlerHandicapDiv.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelBowlerHandicapDiv.Text = "Handicap division:";
            this.labelBowlerHandicapDiv.Top = 0F;
            this.labelBowlerHandicapDiv.Width = 1.191F;
            // 
            // textBoxBowlerHandicapDiv
            // 
            this.textBoxBowlerHandicapDiv.CanGrow = false;
            this.textBoxBowlerHandicapDiv.DataField = "HandicapDivision";
            this.textBoxBowlerHandicapDiv.Height = 0.2F;
            this.textBoxBowlerHandicapDiv.Left = 4.875F;
            this.textBoxBowlerHandicapDiv.Name = "textBoxBowlerHandicapDiv";
            this.textBoxBowlerHandicapDiv.Style = "vertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxBowlerHandicapDiv.Text = "textBoxBowlerHandicapDiv";
            this.textBoxBowlerHandicapDiv.Top = 0F;
            this.textBoxBowlerHandicapDiv.Width = 1.427001F;
            // 
            // textBoxAverageVerified
            // 
            this.textBoxAverageVerified.Height = 0.2F;
            this.textBoxAverageVerified.Left = 2.001F;
            this.textBoxAverageVerified.Name = "textBoxAverageVerified";
            this.textBoxAverageVerified.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxAverageVerified.Text = "*";
            this.textBoxAverageVerified.Top = 0F;
            this.textBoxAverageVerified.Visible = false;
            this.textBoxAverageVerified.Width = 0.1239997F;
            // 
            // labelBowlerScratchDiv
            // 
            this.labelBowlerScratchDiv.Height = 0.2F;
            this.labelBowlerScratchDiv.HyperLink = null;
            this.labelBowlerScratchDiv.Left = 3.625F;
            this.labelBowlerScratchDiv.Name = "labelBowlerScratchDiv";
            this.labelBowlerScratchDiv.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelBowlerScratchDiv.Text = "Scratch division:";
            this.labelBowlerScratchDiv.Top = 0.2F;
            this.labelBowlerScratchDiv.Width = 1.191001F;
            // 
            // textBoxBowlerScratchDiv
            // 
            this.textBoxBowlerScratchDiv.CanGrow = false;
            this.textBoxBowlerScratchDiv.DataField = "ScratchDivision";
            this.textBoxBowlerScratchDiv.Height = 0.2F;
            this.textBoxBowlerScratchDiv.Left = 4.874998F;
            this.textBoxBowlerScratchDiv.Name = "textBoxBowlerScratchDiv";
            this.textBoxBowlerScratchDiv.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxBowlerScratchDiv.Text = "textBoxScratchOnlyHandicapDiv";
            this.textBoxBowlerScratchDiv.Top = 0.2F;
            this.textBoxBowlerScratchDiv.Width = 1.427001F;
            // 
            // labelBowlerScratchEntryFee
            // 
            this.labelBowlerScratchEntryFee.Height = 0.2F;
            this.labelBowlerScratchEntryFee.HyperLink = null;
            this.labelBowlerScratchEntryFee.Left = 6.436999F;
            this.labelBowlerScratchEntryFee.Name = "labelBowlerScratchEntryFee";
            this.labelBowlerScratchEntryFee.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelBowlerScratchEntryFee.Text = "Division fee:";
            this.labelBowlerScratchEntryFee.Top = 0.204F;
            this.labelBowlerScratchEntryFee.Width = 0.813F;
            // 
            // textBoxBowlerScratchEntryFee
            // 
            this.textBoxBowlerScratchEntryFee.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBoxBowlerScratchEntryFee.DataField = "ScratchEntryFee";
            this.textBoxBowlerScratchEntryFee.Height = 0.2F;
            this.textBoxBowlerScratchEntryFee.Left = 7.25F;
            this.textBoxBowlerScratchEntryFee.Name = "textBoxBowlerScratchEntryFee";
            this.textBoxBowlerScratchEntryFee.OutputFormat = resources.GetString("textBoxBowlerScratchEntryFee.OutputFormat");
            this.textBoxBowlerScratchEntryFee.RightToLeft = true;
            this.textBoxBowlerScratchEntryFee.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxBowlerScratchEntryFee.Text = "$0.00";
            this.textBoxBowlerScratchEntryFee.Top = 0.202F;
            this.textBoxBowlerScratchEntryFee.Width = 0.729F;
            // 
            // labelBowlerLinageFee
            // 
            this.labelBowlerLinageFee.Height = 0.2F;
            this.labelBowlerLinageFee.HyperLink = null;
            this.labelBowlerLinageFee.Left = 6.436999F;
            this.labelBowlerLinageFee.Name = "labelBowlerLinageFee";
            this.labelBowlerLinageFee.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelBowlerLinageFee.Text = "Linage fee:";
            this.labelBowlerLinageFee.Top = 0.402F;
            this.labelBowlerLinageFee.Width = 0.813F;
            // 
            // textBoxBowlerLinageFee
            // 
            this.textBoxBowlerLinageFee.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBoxBowlerLinageFee.DataField = "LinageFee";
            this.textBoxBowlerLinageFee.Height = 0.2F;
            this.textBoxBowlerLinageFee.Left = 7.25F;
            this.textBoxBowlerLinageFee.Name = "textBoxBowlerLinageFee";
            this.textBoxBowlerLinageFee.OutputFormat = resources.GetString("textBoxBowlerLinageFee.OutputFormat");
            this.textBoxBowlerLinageFee.RightToLeft = true;
            this.textBoxBowlerLinageFee.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxBowlerLinageFee.Text = "$0.00";
            this.textBoxBowlerLinageFee.Top = 0.404F;
            this.textBoxBowlerLinageFee.Width = 0.729F;
            // 
            // labelBowlerHandicapEntryFee
            // 
            this.labelBowlerHandicapEntryFee.Height = 0.2F;
            this.labelBowlerHandicapEntryFee.HyperLink = null;
            this.labelBowlerHandicapEntryFee.Left = 6.436999F;
            this.labelBowlerHandicapEntryFee.Name = "labelBowlerHandicapEntryFee";
            this.labelBowlerHandicapEntryFee.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelBowlerHandicapEntryFee.Text = "Division fee:";
            this.labelBowlerHandicapEntryFee.Top = 0F;
            this.labelBowlerHandicapEntryFee.Width = 0.813F;
            // 
            // textBoxBowlerHandicapEntryFee
            // 
            this.textBoxBowlerHandicapEntryFee.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBoxBowlerHandicapEntryFee.DataField = "HandicapEntryFee";
            this.textBoxBowlerHandicapEntryFee.Height = 0.2F;
            this.textBoxBowlerHandicapEntryFee.Left = 7.25F;
            this.textBoxBowlerHandicapEntryFee.Name = "textBoxBowlerHandicapEntryFee";
            this.textBoxBowlerHandicapEntryFee.OutputFormat = resources.GetString("textBoxBowlerHandicapEntryFee.OutputFormat");
            this.textBoxBowlerHandicapEntryFee.RightToLeft = true;
            this.textBoxBowlerHandicapEntryFee.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxBowlerHandicapEntryFee.Text = "$0.00";
            this.textBoxBowlerHandicapEntryFee.Top = 0.002000034F;
            this.textBoxBowlerHandicapEntryFee.Width = 0.729F;
            // 
            // groupHeader16
            // 
            this.groupHeader16.DataField = "PersonID";
            this.groupHeader16.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader16.Height = 0F;
            this.groupHeader16.KeepTogether = true;
            this.groupHeader16.Name = "groupHeader16";
            this.groupHeader16.Format += new System.EventHandler(this.GroupHeader16Format);
            // 
            // groupFooter16
            // 
            this.groupFooter16.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxSinglesScratchOnlyPlayerName,
            this.textBoxSinglesScratchOnlyAverage,
            this.textBoxSinglesScratchOnlyVerifiedAverage,
            this.labelSinglesScratchOnlyScratchDiv,
            this.textBoxSinglesScratchOnlyScratchDiv,
            this.textBoxSinglesScratchOnlyEntryFee,
            this.labelSinglesScratchOnlyEntryFee});
            this.groupFooter16.Height = 0.1770833F;
            this.groupFooter16.KeepTogether = true;
            this.groupFooter16.Name = "groupFooter16";
            // 
            // textBoxSinglesScratchOnlyPlayerName
            // 
            this.textBoxSinglesScratchOnlyPlayerName.DataField = "Name";
            this.textBoxSinglesScratchOnlyPlayerName.Height = 0.2F;
            this.textBoxSinglesScratchOnlyPlayerName.Left = 0.125F;
            this.textBoxSinglesScratchOnlyPlayerName.Name = "textBoxSinglesScratchOnlyPlayerName";
            this.textBoxSinglesScratchOnlyPlayerName.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxSinglesScratchOnlyPlayerName.Text = "PlayerName";
            this.textBoxSinglesScratchOnlyPlayerName.Top = 0F;
            this.textBoxSinglesScratchOnlyPlayerName.Width = 1.438F;
            // 
            // textBoxSinglesScratchOnlyAverage
            // 
            this.textBoxSinglesScratchOnlyAverage.DataField = "Average";
            this.textBoxSinglesScratchOnlyAverage.Height = 0.2F;
            this.textBoxSinglesScratchOnlyAverage.Left = 1.626F;
            this.textBoxSinglesScratchOnlyAverage.Name = "textBoxSinglesScratchOnlyAverage";
            this.textBoxSinglesScratchOnlyAverage.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxSinglesScratchOnlyAverage.Text = "textBoxEnteringAverage";
            this.textBoxSinglesScratchOnlyAverage.Top = 0F;
            this.textBoxSinglesScratchOnlyAverage.Width = 0.3749999F;
            // 
            // textBoxSinglesScratchOnlyVerifiedAverage
            // 
            this.textBoxSinglesScratchOnlyVerifiedAverage.Height = 0.2F;
            this.textBoxSinglesScratchOnlyVerifiedAverage.Left = 2.001F;
            this.textBoxSinglesScratchOnlyVerifiedAverage.Name = "textBoxSinglesScratchOnlyVerifiedAverage";
            this.textBoxSinglesScratchOnlyVerifiedAverage.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxSinglesScratchOnlyVerifiedAverage.Text = "*";
            this.textBoxSinglesScratchOnlyVerifiedAverage.Top = 0F;
            this.textBoxSinglesScratchOnlyVerifiedAverage.Visible = false;
            this.textBoxSinglesScratchOnlyVerifiedAverage.Width = 0.1239997F;
            // 
            // labelSinglesScratchOnlyScratchDiv
            // 
            this.labelSinglesScratchOnlyScratchDiv.Height = 0.2F;
            this.labelSinglesScratchOnlyScratchDiv.HyperLink = null;
            this.labelSinglesScratchOnlyScratchDiv.Left = 3.625F;
            this.labelSinglesScratchOnlyScratchDiv.Name = "labelSinglesScratchOnlyScratchDiv";
            this.labelSinglesScratchOnlyScratchDiv.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelSinglesScratchOnlyScratchDiv.Text = "Scratch division:";
            this.labelSinglesScratchOnlyScratchDiv.Top = 0F;
            this.labelSinglesScratchOnlyScratchDiv.Width = 1.191001F;
            // 
            // textBoxSinglesScratchOnlyScratchDiv
            // 
            this.textBoxSinglesScratchOnlyScratchDiv.CanGrow = false;
            this.textBoxSinglesScratchOnlyScratchDiv.DataField = "ScratchDivision";
            this.textBoxSinglesScratchOnlyScratchDiv.Height = 0.2F;
            this.textBoxSinglesScratchOnlyScratchDiv.Left = 4.874998F;
            this.textBoxSinglesScratchOnlyScratchDiv.Name = "textBoxSinglesScratchOnlyScratchDiv";
            this.textBoxSinglesScratchOnlyScratchDiv.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxSinglesScratchOnlyScratchDiv.Text = "textBoxScratchOnlyHandicapDiv";
            this.textBoxSinglesScratchOnlyScratchDiv.Top = 0F;
            this.textBoxSinglesScratchOnlyScratchDiv.Width = 1.427001F;
            // 
            // textBoxSinglesScratchOnlyEntryFee
            // 
            this.textBoxSinglesScratchOnlyEntryFee.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBoxSinglesScratchOnlyEntryFee.Height = 0.2F;
            this.textBoxSinglesScratchOnlyEntryFee.Left = 7.25F;
            this.textBoxSinglesScratchOnlyEntryFee.Name = "textBoxSinglesScratchOnlyEntryFee";
            this.textBoxSinglesScratchOnlyEntryFee.OutputFormat = resources.GetString("textBoxSinglesScratchOnlyEntryFee.OutputFormat");
            this.textBoxSinglesScratchOnlyEntryFee.RightToLeft = true;
            this.textBoxSinglesScratchOnlyEntryFee.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxSinglesScratchOnlyEntryFee.Text = "$0.00";
            this.textBoxSinglesScratchOnlyEntryFee.Top = 0F;
            this.textBoxSinglesScratchOnlyEntryFee.Width = 0.729F;
            // 
            // labelSinglesScratchOnlyEntryFee
            // 
            this.labelSinglesScratchOnlyEntryFee.Height = 0.2F;
            this.labelSinglesScratchOnlyEntryFee.HyperLink = null;
            this.labelSinglesScratchOnlyEntryFee.Left = 6.613F;
            this.labelSinglesScratchOnlyEntryFee.Name = "labelSinglesScratchOnlyEntryFee";
            this.labelSinglesScratchOnlyEntryFee.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelSinglesScratchOnlyEntryFee.Text = "Entry fee:";
            this.labelSinglesScratchOnlyEntryFee.Top = 0F;
            this.labelSinglesScratchOnlyEntryFee.Width = 0.6370002F;
            // 
            // groupHeader17
            // 
            this.groupHeader17.DataField = "PersonID";
            this.groupHeader17.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader17.Height = 0F;
            this.groupHeader17.KeepTogether = true;
            this.groupHeader17.Name = "groupHeader17";
            this.groupHeader17.Format += new System.EventHandler(this.GroupHeader17Format);
            // 
            // groupFooter17
            // 
            this.groupFooter17.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxSinglesHandicapOnlyPlayerName,
            this.textBoxSinglesHandicapOnlyAverage,
            this.labelSinglesHandicapOnlyHandicap,
            this.textBoxlSinglesHandicapOnlyHandicap,
            this.labelSinglesHandicapOnlyHandicapDiv,
            this.textBoxSinglesHandicapOnlyHandicapDiv,
            this.textBoxSinglesHandicapOnlyVerifiedAverage,
            this.textBoxSinglesHandicapOnlyEntryFee,
            this.labelSinglesHandicapOnlyEntryFee});
            this.groupFooter17.Height = 0.1875F;
            this.groupFooter17.KeepTogether = true;
            this.groupFooter17.Name = "groupFooter17";
            // 
            // textBoxSinglesHandicapOnlyPlayerName
            // 
            this.textBoxSinglesHandicapOnlyPlayerName.DataField = "Name";
            this.textBoxSinglesHandicapOnlyPlayerName.Height = 0.2F;
            this.textBoxSinglesHandicapOnlyPlayerName.Left = 0.125F;
            this.textBoxSinglesHandicapOnlyPlayerName.Name = "textBoxSinglesHandicapOnlyPlayerName";
            this.textBoxSinglesHandicapOnlyPlayerName.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxSinglesHandicapOnlyPlayerName.Text = "PlayerName";
            this.textBoxSinglesHandicapOnlyPlayerName.Top = 0F;
            this.textBoxSinglesHandicapOnlyPlayerName.Width = 1.438F;
            // 
            // textBoxSinglesHandicapOnlyAverage
            // 
            this.textBoxSinglesHandicapOnlyAverage.DataField = "Average";
            this.textBoxSinglesHandicapOnlyAverage.Height = 0.2F;
            this.textBoxSinglesHandicapOnlyAverage.Left = 1.626F;
            this.textBoxSinglesHandicapOnlyAverage.Name = "textBoxSinglesHandicapOnlyAverage";
            this.textBoxSinglesHandicapOnlyAverage.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxSinglesHandicapOnlyAverage.Text = "textBoxEnteringAverage";
            this.textBoxSinglesHandicapOnlyAverage.Top = 0F;
            this.textBoxSinglesHandicapOnlyAverage.Width = 0.3749999F;
            // 
            // labelSinglesHandicapOnlyHandicap
            // 
            this.labelSinglesHandicapOnlyHandicap.Height = 0.2F;
            this.labelSinglesHandicapOnlyHandicap.HyperLink = null;
            this.labelSinglesHandicapOnlyHandicap.Left = 2.25F;
            this.labelSinglesHandicapOnlyHandicap.Name = "labelSinglesHandicapOnlyHandicap";
            this.labelSinglesHandicapOnlyHandicap.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelSinglesHandicapOnlyHandicap.Text = "Handicap:";
            this.labelSinglesHandicapOnlyHandicap.Top = 0F;
            this.labelSinglesHandicapOnlyHandicap.Width = 0.6869998F;
            // 
            // textBoxlSinglesHandicapOnlyHandicap
            // 
            this.textBoxlSinglesHandicapOnlyHandicap.DataField = "Handicap";
            this.textBoxlSinglesHandicapOnlyHandicap.Height = 0.2F;
            this.textBoxlSinglesHandicapOnlyHandicap.Left = 2.937F;
            this.textBoxlSinglesHandicapOnlyHandicap.Name = "textBoxlSinglesHandicapOnlyHandicap";
            this.textBoxlSinglesHandicapOnlyHandicap.RightToLeft = true;
            this.textBoxlSinglesHandicapOnlyHandicap.Style = "text-align: left; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: no" +
                "wrap";
            this.textBoxlSinglesHandicapOnlyHandicap.Text = "0";
            this.textBoxlSinglesHandicapOnlyHandicap.Top = 0F;
            this.textBoxlSinglesHandicapOnlyHandicap.Width = 0.4370004F;
            // 
            // labelSinglesHandicapOnlyHandicapDiv
            // 
            this.labelSinglesHandicapOnlyHandicapDiv.Height = 0.2F;
            this.labelSinglesHandicapOnlyHandicapDiv.HyperLink = null;
            this.labelSinglesHandicapOnlyHandicapDiv.Left = 3.625F;
            this.labelSinglesHandicapOnlyHandicapDiv.Name = "labelSinglesHandicapOnlyHandicapDiv";
            this.labelSinglesHandicapOnlyHandicapDiv.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelSinglesHandicapOnlyHandicapDiv.Text = "Handicap division:";
            this.labelSinglesHandicapOnlyHandicapDiv.Top = 0F;
            this.labelSinglesHandicapOnlyHandicapDiv.Width = 1.191F;
            // 
            // textBoxSinglesHandicapOnlyHandicapDiv
            // 
            this.textBoxSinglesHandicapOnlyHandicapDiv.CanGrow = false;
            this.textBoxSinglesHandicapOnlyHandicapDiv.DataField = "HandicapDivision";
            this.textBoxSinglesHandicapOnlyHandicapDiv.Height = 0.2F;
            this.textBoxSinglesHandicapOnlyHandicapDiv.Left = 4.875F;
            this.textBoxSinglesHandicapOnlyHandicapDiv.Name = "textBoxSinglesHandicapOnlyHandicapDiv";
            this.textBoxSinglesHandicapOnlyHandicapDiv.Style = "vertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxSinglesHandicapOnlyHandicapDiv.Text = "textBoxBowlerHandicapDiv";
            this.textBoxSinglesHandicapOnlyHandicapDiv.Top = 0F;
            this.textBoxSinglesHandicapOnlyHandicapDiv.Width = 1.427001F;
            // 
            // textBoxSinglesHandicapOnlyVerifiedAverage
            // 
            this.textBoxSinglesHandicapOnlyVerifiedAverage.Height = 0.2F;
            this.textBoxSinglesHandicapOnlyVerifiedAverage.Left = 2.001F;
            this.textBoxSinglesHandicapOnlyVerifiedAverage.Name = "textBoxSinglesHandicapOnlyVerifiedAverage";
            this.textBoxSinglesHandicapOnlyVerifiedAverage.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxSinglesHandicapOnlyVerifiedAverage.Text = "*";
            this.textBoxSinglesHandicapOnlyVerifiedAverage.Top = 0F;
            this.textBoxSinglesHandicapOnlyVerifiedAverage.Visible = false;
            this.textBoxSinglesHandicapOnlyVerifiedAverage.Width = 0.1239997F;
            // 
            // textBoxSinglesHandicapOnlyEntryFee
            // 
            this.textBoxSinglesHandicapOnlyEntryFee.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBoxSinglesHandicapOnlyEntryFee.Height = 0.2F;
            this.textBoxSinglesHandicapOnlyEntryFee.Left = 7.25F;
            this.textBoxSinglesHandicapOnlyEntryFee.Name = "textBoxSinglesHandicapOnlyEntryFee";
            this.textBoxSinglesHandicapOnlyEntryFee.OutputFormat = resources.GetString("textBoxSinglesHandicapOnlyEntryFee.OutputFormat");
            this.textBoxSinglesHandicapOnlyEntryFee.RightToLeft = true;
            this.textBoxSinglesHandicapOnlyEntryFee.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxSinglesHandicapOnlyEntryFee.Text = "$0.00";
            this.textBoxSinglesHandicapOnlyEntryFee.Top = 0F;
            this.textBoxSinglesHandicapOnlyEntryFee.Width = 0.729F;
            // 
            // labelSinglesHandicapOnlyEntryFee
            // 
            this.labelSinglesHandicapOnlyEntryFee.Height = 0.2F;
            this.labelSinglesHandicapOnlyEntryFee.HyperLink = null;
            this.labelSinglesHandicapOnlyEntryFee.Left = 6.613F;
            this.labelSinglesHandicapOnlyEntryFee.Name = "labelSinglesHandicapOnlyEntryFee";
            this.labelSinglesHandicapOnlyEntryFee.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.labelSinglesHandicapOnlyEntryFee.Text = "Entry fee:";
            this.labelSinglesHandicapOnlyEntryFee.Top = 0F;
            this.labelSinglesHandicapOnlyEntryFee.Width = 0.6370002F;
            // 
            // groupHeader18
            // 
            this.groupHeader18.DataField = "PersonID";
            this.groupHeader18.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader18.Height = 0F;
            this.groupHeader18.KeepTogether = true;
            this.groupHeader18.Name = "groupHeader18";
            this.groupHeader18.Format += new System.EventHandler(this.GroupHeader18Format);
            // 
            // groupFooter18
            // 
            this.groupFooter18.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxTeamPlayerName,
            this.textBoxTeamAverage,
            this.textBoxTeamVerifiedAverage});
            this.groupFooter18.Height = 0.1875F;
            this.groupFooter18.KeepTogether = true;
            this.groupFooter18.Name = "groupFooter18";
            // 
            // textBoxTeamPlayerName
            // 
            this.textBoxTeamPlayerName.DataField = "Name";
            this.textBoxTeamPlayerName.Height = 0.2F;
            this.textBoxTeamPlayerName.Left = 0.125F;
            this.textBoxTeamPlayerName.Name = "textBoxTeamPlayerName";
            this.textBoxTeamPlayerName.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxTeamPlayerName.Text = "PlayerName";
            this.textBoxTeamPlayerName.Top = 0F;
            this.textBoxTeamPlayerName.Width = 1.438F;
            // 
            // textBoxTeamAverage
            // 
            this.textBoxTeamAverage.DataField = "Average";
            this.textBoxTeamAverage.Height = 0.2F;
            this.textBoxTeamAverage.Left = 1.625999F;
            this.textBoxTeamAverage.Name = "textBoxTeamAverage";
            this.textBoxTeamAverage.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxTeamAverage.Text = "textBoxEnteringAverage";
            this.textBoxTeamAverage.Top = 0F;
            this.textBoxTeamAverage.Width = 0.3749999F;
            // 
            // textBoxTeamVerifiedAverage
            // 
            this.textBoxTeamVerifiedAverage.Height = 0.2F;
            this.textBoxTeamVerifiedAverage.Left = 2.000999F;
            this.textBoxTeamVerifiedAverage.Name = "textBoxTeamVerifiedAverage";
            this.textBoxTeamVerifiedAverage.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxTeamVerifiedAverage.Text = "*";
            this.textBoxTeamVerifiedAverage.Top = 0F;
            this.textBoxTeamVerifiedAverage.Visible = false;
            this.textBoxTeamVerifiedAverage.Width = 0.1239997F;
            // 
            // ConfirmationLetterReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.groupHeader4);
            this.Sections.Add(this.groupHeader5);
            this.Sections.Add(this.groupHeader6);
            this.Sections.Add(this.groupHeader7);
            this.Sections.Add(this.groupHeader8);
            this.Sections.Add(this.groupHeader9);
            this.Sections.Add(this.groupHeader10);
            this.Sections.Add(this.groupHeader11);
            this.Sections.Add(this.groupHeader12);
            this.Sections.Add(this.groupHeader13);
            this.Sections.Add(this.groupHeader14);
            this.Sections.Add(this.groupHeader15);
            this.Sections.Add(this.groupHeader16);
            this.Sections.Add(this.groupHeader17);
            this.Sections.Add(this.groupHeader18);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter18);
            this.Sections.Add(this.groupFooter17);
            this.Sections.Add(this.groupFooter16);
            this.Sections.Add(this.groupFooter15);
            this.Sections.Add(this.groupFooter14);
            this.Sections.Add(this.groupFooter13);
            this.Sections.Add(this.groupFooter12);
            this.Sections.Add(this.groupFooter11);
            this.Sections.Add(this.groupFooter10);
            this.Sections.Add(this.groupFooter9);
            this.Sections.Add(this.groupFooter8);
            this.Sections.Add(this.groupFooter7);
            this.Sections.Add(this.groupFooter6);
            this.Sections.Add(this.groupFooter5);
            this.Sections.Add(this.groupFooter4);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.ConfirmationLetterReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.labelEntityNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfieldAccountBalance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labellabelFeesDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAccountbalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConfirmationNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDayPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEvePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSponsor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHSScratchDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHSScratchDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHSScratchDivisionFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHSCombinedAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHSCombinedAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHSHandicap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHSHandicap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHSHandicapDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHSHandicapDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHSHandicapDivisionFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHSHandicapDivisionFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHSScratchDivisionFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHSLinageFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTeamHSLinageFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamScratchOnlyScratchDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamScratchOnlyScratchDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamScratchOnlyEntryFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamScratchOnlyCombinedAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamScratchOnlyCombinedAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamScratchOnlyEntryFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHandicapOnlyCombinedAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamTeamHandicapOnlyCombinedAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHandicapOnlyHandicap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHandicapOnlyHandicap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHandicapOnlyHandicapDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHandicapOnlyHandicapDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamHandicapOnlyEntryFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamHandicapOnlyEntryFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPlayerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerEnteringAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBowlerHandicap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerHandicap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBowlerHandicapDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerHandicapDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverageVerified)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBowlerScratchDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerScratchDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBowlerScratchEntryFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerScratchEntryFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBowlerLinageFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerLinageFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBowlerHandicapEntryFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerHandicapEntryFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesScratchOnlyPlayerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesScratchOnlyAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesScratchOnlyVerifiedAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesScratchOnlyScratchDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesScratchOnlyScratchDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesScratchOnlyEntryFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesScratchOnlyEntryFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesHandicapOnlyPlayerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesHandicapOnlyAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesHandicapOnlyHandicap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxlSinglesHandicapOnlyHandicap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesHandicapOnlyHandicapDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesHandicapOnlyHandicapDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesHandicapOnlyVerifiedAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSinglesHandicapOnlyEntryFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesHandicapOnlyEntryFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamPlayerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamVerifiedAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Starts at zero height. Letter mode fills it through LoadHeader; label mode leaves it
        /// empty.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        /// <summary>
        /// Holds the entry label, print time and page number. It is hidden for labels and otherwise
        /// shown according to ShowFooter.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        /// <summary>
        /// Groups on EntryNumber with zero height. Its footer prints the entry's money totals and
        /// forces a new page after each entry.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        /// <summary>
        /// Groups on EntryID and holds only the confirmation note.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter3;
        /// <summary>
        /// Also groups on EntryID. It prints the letter heading, contact block and association
        /// subreport, and its Format handler sets the footer text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelEntityNum;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDate;
        /// <summary>
        /// Page numbers run per groupHeader1 group, so each entry number restarts at Page 1 of N
        /// for its own pages.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageNum;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        /// <summary>
        /// Headers 4 to 9 have zero height and break on PlayersPerTeam, EventType, EventName,
        /// EventID, Squad and SquadID, mirroring the sort. Most of their footers are hidden.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader5;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter5;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader6;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter6;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader7;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter7;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader8;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter8;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader9;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter9;
        /// <summary>
        /// Receives _associationHeaderSubReport in GroupHeader2Format.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport associationHeaderSubReport;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxContactName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxEntryNum;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDayPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxEvePhone;
        /// <summary>
        /// Bound to the HomeAssociation column from the entries CTE.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxOrigin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textSponsor;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        /// <summary>
        /// textBox3 and textBox4 print the contact's street line and city line from the entries
        /// CTE.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        /// <summary>
        /// Breaks on GroupID and holds the squad line built by its Format handler.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader10;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter10;
        /// <summary>
        /// Headers 11 to 13 also break on GroupID with zero height. They give footers 11 to 13 a
        /// per-team scope for the combined-average subtotals.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader11;
        /// <summary>
        /// Team both-fees totals: combined average, handicap, both divisions with their fees, and
        /// linage.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter11;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader12;
        /// <summary>
        /// Team scratch-only totals, with the computed entry fee.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter12;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader13;
        /// <summary>
        /// Team handicap-only totals, with the handicap and the computed entry fee.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter13;
        /// <summary>
        /// Bound to ConfirmationNote. GroupHeader3Format reads its Text to decide on the page
        /// break.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxConfirmationNote;
        /// <summary>
        /// Receives HTML from ConfigureTeamEventSquadLine, which replaces the designer RTF at each
        /// GroupID.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBoxSquadInfo;
        /// <summary>
        /// Groups on LineupOrder, so bowlers print in lineup order within a team.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader14;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter14;
        /// <summary>
        /// Headers 15 to 18 each break on PersonID. Footers 15 to 17 are the singles layouts and
        /// footer 18 is the team bowler line; ConfigureBowlerSections shows one of them.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader15;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter15;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader16;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter16;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader17;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter17;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader18;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamPlayerName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamAverage;
        /// <summary>
        /// Shown by GroupHeader18Format when the bowler's average is unverified. label6 in
        /// groupFooter1 explains the asterisk.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamVerifiedAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSinglesHandicapOnlyPlayerName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSinglesHandicapOnlyAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesHandicapOnlyHandicap;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxlSinglesHandicapOnlyHandicap;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesHandicapOnlyHandicapDiv;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSinglesHandicapOnlyHandicapDiv;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSinglesHandicapOnlyVerifiedAverage;
        /// <summary>
        /// Has no DataField; ConfigureBowlerSections writes the computed fee text into it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSinglesHandicapOnlyEntryFee;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesHandicapOnlyEntryFee;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSinglesScratchOnlyPlayerName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSinglesScratchOnlyAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSinglesScratchOnlyVerifiedAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesScratchOnlyScratchDiv;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSinglesScratchOnlyScratchDiv;
        /// <summary>
        /// Has no DataField; filled with the computed fee for scratch-only singles.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSinglesScratchOnlyEntryFee;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesScratchOnlyEntryFee;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxPlayerName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBowlerEnteringAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBowlerHandicap;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBowlerHandicap;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBowlerHandicapDiv;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBowlerHandicapDiv;
        /// <summary>
        /// Asterisk for the both-fees singles layout.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAverageVerified;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBowlerScratchDiv;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBowlerScratchDiv;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBowlerScratchEntryFee;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBowlerScratchEntryFee;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBowlerLinageFee;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBowlerLinageFee;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBowlerHandicapEntryFee;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBowlerHandicapEntryFee;
        /// <summary>
        /// textBox1 and textBox2 show AmountDue and AmountPaid; txtfieldAccountBalance1 shows
        /// AccountBalance in bold.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtfieldAccountBalance1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labellabelFeesDue;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAccountbalance;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamHSScratchDivision;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamHSScratchDivision;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamHSScratchDivisionFee;
        /// <summary>
        /// A SubTotal of Average over the groupHeader11 group. With one row per bowler, averages of
        /// 180, 200 and 150 on one team sum to 530.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamHSCombinedAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamHSCombinedAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamHSHandicap;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamHSHandicap;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamHSHandicapDivision;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamHSHandicapDivision;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamHSHandicapDivisionFee;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamHSHandicapDivisionFee;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamHSScratchDivisionFee;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamHSLinageFee;
        /// <summary>
        /// Bound to LinageFee, which is NULL for events of any type other than 'A'.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textTeamHSLinageFee;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamScratchOnlyScratchDivision;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamScratchOnlyScratchDivision;
        /// <summary>
        /// Filled by ConfigureTeamSections, not by data binding.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamScratchOnlyEntryFee;
        /// <summary>
        /// Sums Average over the groupHeader12 group, one team at a time.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamScratchOnlyCombinedAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamScratchOnlyCombinedAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamScratchOnlyEntryFee;
        /// <summary>
        /// Sums Average over the groupHeader13 group, one team at a time.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamHandicapOnlyCombinedAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamTeamHandicapOnlyCombinedAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamHandicapOnlyHandicap;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamHandicapOnlyHandicap;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamHandicapOnlyHandicapDivision;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamHandicapOnlyHandicapDivision;
        /// <summary>
        /// Filled by ConfigureTeamSections with the computed handicap-only team fee.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamHandicapOnlyEntryFee;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamHandicapOnlyEntryFee;
    }
}
