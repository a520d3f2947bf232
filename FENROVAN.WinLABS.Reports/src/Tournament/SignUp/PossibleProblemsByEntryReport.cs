/*
 * Builds a tournament sign-up report that lists, entry by entry, the data problems found by a set
 * of optional checks. The constructor copies the saved check flags into a tournament filter. At
 * ReportStart, LoadData asks each BuildQuery method to add one or more SQL SELECT branches for its
 * check when that check is on. It joins the branches with UNION ALL, wraps the union as a derived
 * table, and loads the result as the DataSource. While pages are rendered, PageStart,
 * ghEntry_Format and detail_Format share tracking fields to label continued entries, hide repeated
 * columns and alternate the row shading. At ReportEnd, the check flags are copied back into the
 * user settings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using GrapeCity.ActiveReports.Document.Section;
using FENROVAN.WinLABS.Common.UserSettings;
using FENROVAN.WinLABS.Reporting;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Tournament.SignUp
{
    /// <summary>
    /// The attribute places the report under Tournament and then Sign Up, with sort position 5.
    /// ReportPath spells out this class's own namespace and class name.
    /// </summary>
    [ReportInfo(RootCategory = "Tournament",
        ReportCategory = "Sign Up",
        ReportName = "Possible Problems by Entry",
        ReportPath = "FENROVAN.WinLABS.Reports.Tournament.SignUp.PossibleProblemsByEntryReport",
        Title = "Possible Problems by Entry",
        SortOrder = 5,
        Status = ReportStatus.Ready)]
    public class PossibleProblemsByEntryReport : ReportBase
    {
        #region Field declarations

        /// <summary>
        /// Holds the chosen tournament and the on/off flag for each check. The BuildQuery methods
        /// read the flags, LoadData reads TournamentId, and ReportEnd copies the flags back to the
        /// settings.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;
        /// <summary>
        /// Used twice: to read the check flags when the filter is set up, and to write them back in
        /// ReportEnd.
        /// </summary>
        private readonly UserSettingManager _userSettingManager;
        /// <summary>
        /// Collects the SQL branches for one run. LoadData recreates it before BuildSubQueries
        /// fills it.
        /// </summary>
        private List<string> _subQueries;

        /// <summary>
        /// These hold the event, team and person of the last detail group that was shown.
        /// detail_Format compares each row against them. ghEntry_Format sets them to null when a
        /// new entry starts, so the first row of that entry never matches them.
        /// </summary>
        private String _currentEventName;
        private String _currentTeamName;
        private String _currentPersonName;
        /// <summary>
        /// Holds the entry number of the last group header that was formatted. It is compared with
        /// the current row only when a page has just started.
        /// </summary>
        private String _currentEntryNumber;
        /// <summary>
        /// Set to true in PageStart and reset to false at the end of every ghEntry_Format call. It
        /// is therefore true only for the first entry header on each page.
        /// </summary>
        private Boolean _newPage;

        /// <summary>
        /// InitializeComponent creates and positions these section and control fields. The names on
        /// the ghEntry, ghDataHeader and detail controls are the ones the Format handlers change.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader entryPageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEntryNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEntryContactName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEntryContactName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEntryContactPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEntryContactPhone;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghEntry;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghDataHeader;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEventName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTeamName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBowlersName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPhoneNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblProblem;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEventName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTeamName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPhoneNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProblem;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;

        /// <summary>
        /// When true, the next detail group is shaded WhiteSmoke. When false, it is shaded White.
        /// detail_Format flips it once per group.
        /// </summary>
        private Boolean _silverDetail;

        #endregion

        #region ReportBase events

        /// <summary>
        /// The controls are built first, then the filter. The settings manager must be assigned
        /// before InitializeReport, because InitializeTournamentFilter reads from it.
        /// </summary>
        public PossibleProblemsByEntryReport(string connectionString, UserSettingManager userSettingManager)
        {
            // Creates the sections and controls. It also hooks up the detail and ghEntry Format
            // handlers and the PageStart and ReportEnd handlers. The ReportStart handler is hooked
            // up on the next line.
            InitializeComponent();

            // The query is built at ReportStart, not here. This way, the tournament and check
            // flags chosen in the filter after construction are the ones used.
            ReportStart += new EventHandler(PossibleProblemsByEntryReport_ReportStart);

            // Both filter modes are Required, so a tournament is always chosen before LoadData
            // runs.
            _tournamentFilter = new TournamentFilter(TournamentFilterMode.Required, TournamentFilterMode.Required);
            // The first detail group of the report is shaded WhiteSmoke.
            _silverDetail = true;
            // If this assignment moved below InitializeReport, InitializeTournamentFilter would
            // read settings through an unassigned field.
            _userSettingManager = userSettingManager;
            InitializeReport(connectionString);
        }

        /// <summary>
        /// Runs once when the report starts. It loads the selection text, page setup, header, data
        /// and footer in that order.
        /// </summary>
        private void PossibleProblemsByEntryReport_ReportStart(object sender, EventArgs e)
        {
            // The selection criteria are captured before the header and data are loaded.
            GetSelectionCriteriaDisplay();
            // Sets portrait orientation and the Times New Roman font. The two numeric arguments
            // are passed through to the base class unchanged.
            LoadPageSettings(PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(entryPageHeader);
            // DataSource has to be set here, before any section is formatted. Otherwise the detail
            // and group handlers would have no rows to read.
            LoadData();
            LoadFooter(pageFooter, 0.00f);
        }

        /// <summary>
        /// Sets up options, sorting, the filter and the output stocks. None of these steps depends
        /// on the data, so they can all run in the constructor.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            // Stored for LoadData, which opens the query through DataHelper with this string.
            ConnectionString = connectionString;

            // The report title attribute is used as the option title, and the selection criteria
            // are switched on for display.
            LoadReportOptions(Title);
            LoadSortOptions();
            // Configures the filter and then registers it in ReportFilters.
            InitializeTournamentFilter();
            // Limits the output to the single paper stock defined in InitializeOutputOptions.
            InitializeOutputOptions();
        }

        private void InitializeTournamentFilter()
        {
            // Each check is set from the saved user settings. The filter must be configured before
            // it is added to ReportFilters.
            var tfSettings = _userSettingManager.GetUsersetting().TournamentFilterSettings;
            // This report always shows the possible-problem options on the filter.
            _tournamentFilter.ShowPossibleProblems = true;
            // Each flag copied here has a matching write-back line in ReportEnd. A new check needs
            // a line in both places, plus its own BuildQuery method.
            _tournamentFilter.CheckMissingDivisionByGender = tfSettings.CheckMissingDivisionByGender;
            _tournamentFilter.CheckMissingDivisionByAge = tfSettings.CheckMissingDivisionByAge;
            _tournamentFilter.CheckMissingAverages = tfSettings.CheckMissingAverages;
            _tournamentFilter.CheckUnverifiedAverages = tfSettings.CheckUnverifiedAverages;
            _tournamentFilter.CheckUnverifiedMemberships = tfSettings.CheckUnverifiedMemberships;
            _tournamentFilter.CheckTeamsNotAssigned = tfSettings.CheckTeamsNotAssigned;
            _tournamentFilter.CheckTeamsIncorrectDivisionsByAverage = tfSettings.CheckTeamsIncorrectDivisionsByAverage;
            _tournamentFilter.CheckTeamsWithoutEnoughPlayers = tfSettings.CheckTeamsWithoutEnoughPlayers;
            _tournamentFilter.CheckDuplicatePeopleOnRoster = tfSettings.CheckDuplicatePeopleOnRoster;
            _tournamentFilter.CheckOutofBalanceEntries = tfSettings.CheckOutofBalanceEntries;
            // The filter is added only after every flag has been set.
            ReportFilters.Add(_tournamentFilter);
        }

        /// <summary>
        /// Builds one SQL statement that unions all enabled checks, restricts it to the chosen
        /// tournament session, sorts it, and sets the result as the report's DataSource.
        /// </summary>
        private void LoadData()
        {
            // A fresh list is used on every run, so running the report again does not stack a
            // second copy of the branches.
            _subQueries = new List<string>();

            // The contact name is built only when LastName is present. Otherwise the column is
            // NULL, and the entry header prints an empty name.
            var selectFields = new List<string>
                                    {
                                        "TE.EntryNumber",
                                        "CASE WHEN p.LastName IS NOT NULL THEN P.LastName  + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ' ' + ISNULL(P.Lineage, '') END EntryContactName",
                                        "CASE WHEN DATALENGTH(P.EveningPhone) > 0 THEN P.EveningPhone ELSE P.DaytimePhone END EntryContactPhone",
                                        "TE.TeamName",
                                        "TE.EventName",
                                        "TE.PersonName",
                                        "TE.PersonPhone",
                                        "TE.Problem"
                                    };

            // The {0} is filled in later with the whole UNION ALL text, which becomes the derived
            // table TE.
            var fromTable = "FROM OBSession S " +
                 "INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID " +
                 "INNER JOIN ({0}) TE ON S.ID = TE.OBSessionID " +
                 "INNER JOIN Person p ON p.ID = TE.EntryContactID";

            // This must run after _subQueries is reset and before the union is joined, since the
            // join reads the list it fills.
            BuildSubQueries();

            // These two conditions limit rows to tournament sessions and to the chosen session.
            // The TournamentId value is written straight into the SQL text.
            var whereClause = new List<string>
                                  {
                                      "ob.OBType = 'T'",
                                      "s.Id = " + _tournamentFilter.TournamentId
                                  };

            // The sort keeps rows for the same entry, event, team and person next to each other.
            // detail_Format depends on that order to blank repeated columns and to alternate the
            // shading once per group.
            var orderbyList = new List<string> { ReportOption.SortOption.Key };

            // The leading space keeps the inserted condition from running into the word before {0}
            // in each branch.
            var whereString = string.Format(" {0}", string.Join(" AND ", whereClause.ToArray()));
            // Each subquery carries a {0} placeholder where the shared filter goes, so one Format
            // call over the joined text fills every branch at once. For example, "WHERE {0}"
            // becomes "WHERE ob.OBType = 'T' AND s.Id = 42". Every subquery must therefore declare
            // the aliases OB and S, because that filter text refers to them.
            var tempQuery = string.Format(string.Join(" UNION ALL ", _subQueries), whereString);

            // The unioned problem rows become the derived table TE. The outer query joins it back
            // to the session and to the entry contact's Person row to get the contact name and
            // phone.
            fromTable = string.Format(fromTable, tempQuery);

            // The same where clause is applied again to the outer query. It resolves there against
            // the outer aliases S and OB.
            QueryHelper.Load(selectFields, fromTable, whereClause, orderbyList);
            // The outer query is assembled from the select list, FROM text, where list and order
            // list, then run. The returned data becomes what the sections bind to through their
            // DataField names.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// Sets the report title shown in the header and turns on the selection-criteria block.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.ShowSelectionCriteria = true;
        }

        private void LoadSortOptions()
        {
            // The key goes straight into ORDER BY, and "Entry Number" is only the label shown to
            // the user. An empty string sorts before any other text. So an out-of-balance row,
            // which has empty event, team and person names, comes ahead of any row of the same
            // entry that has an event name. Problem is sorted DESC, so for the same event, team
            // and person, a "Team:" problem comes before a "Roster:" one.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                            {
                                                new KeyValuePair<string, string>(
                                                    "TE.EntryNumber, TE.EventName, TE.TeamName, TE.PersonName, TE.Problem DESC",
                                                    "Entry Number")
                                            };
        }

        /// <summary>
        /// Captures the filter's current choices as display text. ReportStart calls it first, so
        /// the header shows the criteria the data was loaded with.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Each helper appends branches only when its own flag is on. The call order only sets the
        /// order of branches in the UNION text, because the rows are sorted by the ORDER BY
        /// afterwards.
        /// </summary>
        private void BuildSubQueries()
        {
            BuildQueryForEntryOutOfBalance();
            BuildQueryMissingGender();
            BuildQueryMissingBirthday();
            BuildQueryMissingAverage();
            BuildQueryUnverifiedAverage();
            BuildQueryUnverifiedMembership();
            BuildQueryTeamsNotAssigned();
            BuildQueryIncorrectDivisionsByAverage();
            BuildQueryTeamsWithoutEnoughPlayers();
            BuildQueryDuplicatePeopleOnRoster();

            // This runs after every check has had its chance to add a query, so the empty
            // placeholder is added only when all checks are turned off.
            if (!_subQueries.Any())
            {
                BuildEmptyQuery();
            }
        }

        /// <summary>
        /// Adds a branch with the same eight columns as the real checks but no rows. This keeps the
        /// UNION and the derived table valid when every check is off.
        /// </summary>
        private void BuildEmptyQuery()
        {
            // Each branch must alias its columns to the same names, because the outer query refers
            // to them as TE.EntryNumber, TE.Problem and so on.
            var queryBuilder = new StringBuilder();

            // The UNION ALL text needs at least one SELECT. TOP 0 gives the right columns with no
            // rows, so the report comes out empty instead of failing. UNION ALL matches columns by
            // position, so this list must keep the same order and count as every other branch:
            // OBSessionID, EntryNumber, EntryContactID, TeamName, EventName, PersonName,
            // PersonPhone, Problem.
            queryBuilder.AppendLine("SELECT TOP 0 0 OBSessionID");
            queryBuilder.AppendLine("  ,'' EntryNumber");
            queryBuilder.AppendLine("  ,'' EntryContactID");
            queryBuilder.AppendLine("  ,'' TeamName");
            queryBuilder.AppendLine("  ,'' EventName");
            queryBuilder.AppendLine("  ,'' PersonName");
            queryBuilder.AppendLine("  ,'' PersonPhone");
            queryBuilder.AppendLine("  ,'' Problem");

            // This branch has no {0}, so the later Format call inserts nothing into it, and the
            // outer query's where clause still applies.
            _subQueries.Add(queryBuilder.ToString());
        }

        /// <summary>
        /// Reports each entry whose account transactions do not sum to zero, as one entry-level row
        /// with the formatted balance.
        /// </summary>
        private void BuildQueryForEntryOutOfBalance()
        {
            // Every check method starts with this same kind of guard: when its flag is off, it
            // adds nothing to the list.
            if (_tournamentFilter.CheckOutofBalanceEntries)
            {
                var queryBuilder = new StringBuilder();

                // OBSessionID is carried through each branch because the outer query joins the
                // derived table back to the session on it.
                queryBuilder.AppendLine("SELECT TE.OBSessionID");
                queryBuilder.AppendLine("  ,TE.EntryNumber");
                queryBuilder.AppendLine("  ,TE.EntryContactID");
                // Team, event and person are blank, so this row groups as its own line at the top
                // of the entry rather than under a team or person.
                queryBuilder.AppendLine("  ,'' TeamName");
                queryBuilder.AppendLine("  ,'' EventName");
                queryBuilder.AppendLine("  ,'' PersonName");
                queryBuilder.AppendLine("  ,'' PersonPhone");
                // FORMAT with '#,##0.00' turns a sum of 1234.5 into "1,234.50".
                queryBuilder.AppendLine("  ,('Roster account balance: $' + FORMAT(SUM(EAT.Amount), N'#,##0.00')) Problem");
                // Each branch names the session S and the tournament OB so that the shared
                // "ob.OBType = 'T' AND s.Id = ..." text can refer to them.
                queryBuilder.AppendLine("FROM OBSession S");
                queryBuilder.AppendLine("  INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID");
                queryBuilder.AppendLine("  INNER JOIN TrnEntry TE ON S.ID = TE.OBSessionID");
                queryBuilder.AppendLine("  INNER JOIN TrnEntryAcctTransaction EAT ON TE.ID = EAT.TrnEntryID");
                // The where clause goes before GROUP BY here, so it filters transactions before
                // they are summed.
                queryBuilder.AppendLine("WHERE {0}");
                // TE.ID is grouped on as well, so two entries that share an entry number still get
                // separate balances.
                queryBuilder.AppendLine("GROUP BY TE.OBSessionID, TE.EntryNumber, TE.ID, TE.EntryContactID");
                // Any nonzero total is reported, so both amounts owed (positive) and overpayments
                // (negative) show up. Entries with no transactions at all are never listed,
                // because the join to the transactions is an inner join.
                queryBuilder.AppendLine("HAVING SUM(EAT.Amount) <> 0");

                // The text still contains {0}. It is filled in only when LoadData formats the
                // joined union.
                _subQueries.Add(queryBuilder.ToString());
            }
        }

        /// <summary>
        /// Adds a roster-level check for people with no gender, plus two team-level checks for
        /// people whose gender does not match their team's division rule.
        /// </summary>
        private void BuildQueryMissingGender()
        {
            if (_tournamentFilter.CheckMissingDivisionByGender)
            {
                var queryBuilder = new StringBuilder();

                // Roster rows leave team and event blank, and these rows group under the person
                // within the entry.
                queryBuilder.AppendLine("SELECT TE.OBSessionID");
                queryBuilder.AppendLine("  ,TE.EntryNumber");
                queryBuilder.AppendLine("  ,TE.EntryContactID");
                queryBuilder.AppendLine("  ,'' TeamName");
                queryBuilder.AppendLine("  ,'' EventName");
                queryBuilder.AppendLine("  ,CASE WHEN P.LastName IS NOT NULL THEN P.LastName  + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ' ' + ISNULL(P.Lineage, '') END PersonName");
                queryBuilder.AppendLine("  ,CASE WHEN DATALENGTH(P.EveningPhone) > 0 THEN P.EveningPhone ELSE P.DaytimePhone END PersonPhone");
                queryBuilder.AppendLine("  ,'Roster: Gender not entered' Problem");
                queryBuilder.AppendLine("FROM OBSession S");
                queryBuilder.AppendLine("  INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID");
                queryBuilder.AppendLine("  INNER JOIN TrnEntry TE ON S.ID = TE.OBSessionID");
                queryBuilder.AppendLine("  INNER JOIN TrnRosterParticipant RP ON TE.ID = RP.TrnEntryID");
                queryBuilder.AppendLine("  INNER JOIN Person P ON P.ID = RP.PersonID");
                queryBuilder.AppendLine("WHERE P.Gender = ''");
                queryBuilder.AppendLine("  OR P.Gender IS NULL");
                queryBuilder.AppendLine("  AND {0}");

                // This branch has a single {0} and is added as is. The team branch below is
                // formatted once here and then again in LoadData.
                _subQueries.Add(queryBuilder.ToString());

                queryBuilder = new StringBuilder();

                // The team branches reach the entry through the team, not through the session, so
                // TE comes from T.TrnEntryID.
                queryBuilder.AppendLine("SELECT TE.OBSessionID");
                queryBuilder.AppendLine("  ,TE.EntryNumber");
                queryBuilder.AppendLine("  ,TE.EntryContactID");
                queryBuilder.AppendLine("  ,T.Name TeamName");
                queryBuilder.AppendLine("  ,E.Name EventName");
                queryBuilder.AppendLine("  ,CASE WHEN P.LastName IS NOT NULL THEN P.LastName  + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ' ' + ISNULL(P.Lineage, '') END PersonName");
                queryBuilder.AppendLine("  ,CASE WHEN DATALENGTH(P.EveningPhone) > 0 THEN P.EveningPhone ELSE P.DaytimePhone END PersonPhone");
                queryBuilder.AppendLine("  ,'Team: Division incorrect for gender' Problem");
                queryBuilder.AppendLine("FROM OBSession S");
                queryBuilder.AppendLine("  INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID");
                queryBuilder.AppendLine("  INNER JOIN TrnEvent E  ON S.ID = E.OBSessionID");
                queryBuilder.AppendLine("  INNER JOIN TrnDivision D ON E.ID = D.TrnEventID");
                queryBuilder.AppendLine("  INNER JOIN TrnTeam T ON D.ID = T.{0}");
                queryBuilder.AppendLine("  INNER JOIN TrnEntry TE ON TE.ID = T.TrnEntryID");
                queryBuilder.AppendLine("  INNER JOIN TrnTeamParticipant TP ON T.ID = TP.TrnTeamID");
                queryBuilder.AppendLine("  INNER JOIN TrnRosterParticipant RP ON TP.TrnRosterParticipantID = RP.ID");
                queryBuilder.AppendLine("  INNER JOIN Person P ON P.ID = RP.PersonID");
                // A division with an empty, NULL or 'B' required gender is not checked. A person
                // with an empty or NULL gender is also left out here, because the roster branch
                // above already lists them.
                queryBuilder.AppendLine("WHERE D.RequiredGender <> ''");
                queryBuilder.AppendLine("  AND D.RequiredGender IS NOT NULL");
                queryBuilder.AppendLine("  AND D.RequiredGender <> 'B'");
                queryBuilder.AppendLine("  AND P.Gender <> ''");
                queryBuilder.AppendLine("  AND P.Gender IS NOT NULL");
                queryBuilder.AppendLine("  AND D.RequiredGender <> P.Gender");
                // The braces are doubled because this text is formatted twice. The first pass puts
                // the division column into "T.{0}" and turns "{{0}}" into "{0}". The second pass,
                // in LoadData, puts the shared where clause into that "{0}".
                queryBuilder.AppendLine("  AND {{0}}");

                // One copy joins on the handicapped division and one on the scratch division. A
                // team that breaks the rule in both divisions is listed twice.
                _subQueries.Add(string.Format(queryBuilder.ToString(), "HandicappedDivisionID"));
                _subQueries.Add(string.Format(queryBuilder.ToString(), "ScratchDivisionID"));
            }
        }

        /// <summary>
        /// Adds a roster check for missing birthdates and two team checks that compare each
        /// player's age on the session's AgeAsOf date with the division's age limits.
        /// </summary>
        private void BuildQueryMissingBirthday()
        {
            if (_tournamentFilter.CheckMissingDivisionByAge)
            {
                var queryBuilder = new StringBuilder();

                // Same layout as the gender roster branch; only the tested column and problem text
                // differ.
                queryBuilder.AppendLine("SELECT TE.OBSessionID");
                queryBuilder.AppendLine("  ,TE.EntryNumber");
                queryBuilder.AppendLine("  ,TE.EntryContactID");
                queryBuilder.AppendLine("  ,'' TeamName");
                queryBuilder.AppendLine("  ,'' EventName");
                queryBuilder.AppendLine("  ,CASE WHEN P.LastName IS NOT NULL THEN P.LastName  + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ' ' + ISNULL(P.Lineage, '') END PersonName");
                queryBuilder.AppendLine("  ,CASE WHEN DATALENGTH(P.EveningPhone) > 0 THEN P.EveningPhone ELSE P.DaytimePhone END PersonPhone");
                queryBuilder.AppendLine("  ,'Roster: Birthdate not entered' Problem");
                queryBuilder.AppendLine("FROM OBSession S");
                queryBuilder.AppendLine("  INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID");
                queryBuilder.AppendLine("  INNER JOIN TrnEntry TE ON S.ID = TE.OBSessionID");
                queryBuilder.AppendLine("  INNER JOIN TrnRosterParticipant RP ON TE.ID = RP.TrnEntryID");
                queryBuilder.AppendLine("  INNER JOIN Person P ON P.ID = RP.PersonID");
                queryBuilder.AppendLine("WHERE P.Birthdate = ''");
                queryBuilder.AppendLine("  OR P.Birthdate IS NULL");
                queryBuilder.AppendLine("  AND {0}");

                _subQueries.Add(queryBuilder.ToString());

                queryBuilder = new StringBuilder();

                // Like the gender team branches, this text is formatted first with the division
                // column and then with the shared where clause.
                queryBuilder.AppendLine("SELECT TE.OBSessionID");
                queryBuilder.AppendLine("  ,TE.EntryNumber");
                queryBuilder.AppendLine("  ,TE.EntryContactID");
                queryBuilder.AppendLine("  ,T.Name TeamName");
                queryBuilder.AppendLine("  ,E.Name EventName");
                queryBuilder.AppendLine("  ,CASE WHEN P.LastName IS NOT NULL THEN P.LastName  + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ' ' + ISNULL(P.Lineage, '') END PersonName");
                queryBuilder.AppendLine("  ,CASE WHEN DATALENGTH(P.EveningPhone) > 0 THEN P.EveningPhone ELSE P.DaytimePhone END PersonPhone");
                queryBuilder.AppendLine("  ,'Team: Division incorrect for age' Problem");
                queryBuilder.AppendLine("FROM OBSession S");
                queryBuilder.AppendLine("  INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID");
                queryBuilder.AppendLine("  INNER JOIN TrnEvent E  ON S.ID = E.OBSessionID");
                queryBuilder.AppendLine("  INNER JOIN TrnDivision D ON E.ID = D.TrnEventID");
                queryBuilder.AppendLine("  INNER JOIN TrnTeam T ON D.ID = T.{0}");
                queryBuilder.AppendLine("  INNER JOIN TrnEntry TE ON TE.ID = T.TrnEntryID");
                queryBuilder.AppendLine("  INNER JOIN TrnTeamParticipant TP ON T.ID = TP.TrnTeamID");
                queryBuilder.AppendLine("  INNER JOIN TrnRosterParticipant RP ON TP.TrnRosterParticipantID = RP.ID");
                queryBuilder.AppendLine("  INNER JOIN Person P ON P.ID = RP.PersonID");
                // A minimum or maximum age of 0 means the division has no such limit.
                // DATEDIFF(YEAR) counts calendar-year boundaries crossed, so one is taken off when
                // the birthday in the AgeAsOf year falls after AgeAsOf. For example, a birthdate of
                // 2000-12-31 with AgeAsOf 2010-01-01 gives 9.
                queryBuilder.AppendLine("WHERE ((D.MinimumAge > 0 AND D.MinimumAge > (DATEDIFF(YEAR, P.Birthdate, S.AgeAsOf) - CASE WHEN DATEADD(YEAR, DATEDIFF(YEAR, P.Birthdate, S.AgeAsOf), P.Birthdate) > S.AgeAsOf THEN 1 ELSE 0 END))");
                // For example, with MaximumAge 18, a player born 2000-06-01 with AgeAsOf
                // 2019-07-01 is 19, so 18 < 19 and the row is listed. A MinimumAge of 21 with age
                // 19 is listed by the line above.
                queryBuilder.AppendLine("  OR (D.MaximumAge > 0 AND D.MaximumAge < (DATEDIFF(YEAR, P.Birthdate, S.AgeAsOf) - CASE WHEN DATEADD(YEAR, DATEDIFF(YEAR, P.Birthdate, S.AgeAsOf), P.Birthdate) > S.AgeAsOf THEN 1 ELSE 0 END)))");
                // Rows where either date is empty are left out here. Those people are reported by
                // the "Birthdate not entered" query instead of being compared against an empty
                // date.
                queryBuilder.AppendLine("  AND S.AgeAsOf > '' AND P.Birthdate > ''");
                // The doubled braces work the same way as in the gender team query: the first
                // Format call leaves a single {0} for LoadData.
                queryBuilder.AppendLine("  AND {{0}}");

                _subQueries.Add(string.Format(queryBuilder.ToString(), "HandicappedDivisionID"));
                _subQueries.Add(string.Format(queryBuilder.ToString(), "ScratchDivisionID"));
            }
        }

        /// <summary>
        /// Adds one check on roster averages and one on per-team averages. Both treat a value of 0
        /// as missing.
        /// </summary>
        private void BuildQueryMissingAverage()
        {
            if (_tournamentFilter.CheckMissingAverages)
            {
                var queryBuilder = new StringBuilder();

                // The roster branch has no team or event, so one person with a zero roster average
                // gives one row per roster entry.
                queryBuilder.AppendLine("SELECT TE.OBSessionID");
                queryBuilder.AppendLine("  ,TE.EntryNumber");
                queryBuilder.AppendLine("  ,TE.EntryContactID");
                queryBuilder.AppendLine("  ,'' TeamName");
                queryBuilder.AppendLine("  ,'' EventName");
                queryBuilder.AppendLine("  ,CASE WHEN P.LastName IS NOT NULL THEN P.LastName  + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ' ' + ISNULL(P.Lineage, '') END PersonName");
                queryBuilder.AppendLine("  ,CASE WHEN DATALENGTH(P.EveningPhone) > 0 THEN P.EveningPhone ELSE P.DaytimePhone END PersonPhone");
                queryBuilder.AppendLine("  ,'Roster: Average not entered' Problem");
                queryBuilder.AppendLine("FROM OBSession S");
                queryBuilder.AppendLine("  INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID");
                queryBuilder.AppendLine("  INNER JOIN TrnEntry TE ON S.ID = TE.OBSessionID");
                queryBuilder.AppendLine("  INNER JOIN TrnRosterParticipant RP ON TE.ID = RP.TrnEntryID");
                queryBuilder.AppendLine("  INNER JOIN Person P ON P.ID = RP.PersonID");
                // An entering average of 0 is treated as "not entered".
                queryBuilder.AppendLine("WHERE RP.EnteringAverage = 0");
                queryBuilder.AppendLine("  AND {0}");

                _subQueries.Add(queryBuilder.ToString());

                queryBuilder = new StringBuilder();

                // The team branch joins the event through T.TrnEventID and reads the participant's
                // team-level average from TP.
                queryBuilder.AppendLine("SELECT TE.OBSessionID");
                queryBuilder.AppendLine("  ,TE.EntryNumber");
                queryBuilder.AppendLine("  ,TE.EntryContactID");
                queryBuilder.AppendLine("  ,T.Name TeamName");
                queryBuilder.AppendLine("  ,E.Name EventName");
                queryBuilder.AppendLine("  ,CASE WHEN P.LastName IS NOT NULL THEN P.LastName  + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ' ' + ISNULL(P.Lineage, '') END PersonName");
                queryBuilder.AppendLine("  ,CASE WHEN DATALENGTH(P.EveningPhone) > 0 THEN P.EveningPhone ELSE P.DaytimePhone END PersonPhone");
                queryBuilder.AppendLine("  ,'Team: Zero average' Problem");
                queryBuilder.AppendLine("FROM OBSession S");
                queryBuilder.AppendLine("  INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID");
                queryBuilder.AppendLine("  INNER JOIN TrnEntry TE ON S.ID = TE.OBSessionID");
                queryBuilder.AppendLine("  INNER JOIN TrnTeam T ON TE.ID = T.TrnEntryID");
                queryBuilder.AppendLine("  INNER JOIN TrnEvent E ON T.TrnEventID = E.ID");
                queryBuilder.AppendLine("  INNER JOIN TrnTeamParticipant TP ON T.ID = TP.TrnTeamID");
                queryBuilder.AppendLine("  INNER JOIN TrnRosterParticipant RP ON TP.TrnRosterParticipantID = RP.ID");
                queryBuilder.AppendLine("  INNER JOIN Person P ON P.ID = RP.PersonID");
                // Unlike the team verification and membership checks, this check does not exclude
                // events of type 'B'.
                queryBuilder.AppendLine("WHERE TP.EnteringAverage = 0");
                queryBuilder.AppendLine("  AND {0}");

                _subQueries.Add(queryBuilder.ToString());
            }
        }

        /// <summary>
        /// Adds roster and team checks for averages that are present but not flagged as verified.
        /// The average is shown in the problem text.
        /// </summary>
        private void BuildQueryUnverifiedAverage()
        {
            if (_tournamentFilter.CheckUnverifiedAverages)
            {
                var queryBuilder = new StringBuilder();

                queryBuilder.AppendLine("SELECT TE.OBSessionID");
                queryBuilder.AppendLine("  ,TE.EntryNumber");
                queryBuilder.AppendLine("  ,TE.EntryContactID");
                queryBuilder.AppendLine("  ,'' TeamName");
                queryBuilder.AppendLine("  ,'' EventName");
                queryBuilder.AppendLine("  ,CASE WHEN P.LastName IS NOT NULL THEN P.LastName  + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ' ' + ISNULL(P.Lineage, '') END PersonName");
                queryBuilder.AppendLine("  ,CASE WHEN DATALENGTH(P.EveningPhone) > 0 THEN P.EveningPhone ELSE P.DaytimePhone END PersonPhone");
                // FORMAT with '0' prints the average with no decimal places. For example, 187
                // gives "Roster: Average not verified (187 avg)".
                queryBuilder.AppendLine("  ,('Roster: Average not verified (' + FORMAT(RP.EnteringAverage, N'0') + ' avg)') Problem");
                queryBuilder.AppendLine("FROM OBSession S");
                queryBuilder.AppendLine("  INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID");
                queryBuilder.AppendLine("  INNER JOIN TrnEntry TE ON S.ID = TE.OBSessionID");
                queryBuilder.AppendLine("  INNER JOIN TrnRosterParticipant RP ON TE.ID = RP.TrnEntryID");
                queryBuilder.AppendLine("  INNER JOIN Person P ON P.ID = RP.PersonID");
                // A verified flag of 0 selects averages not yet marked as verified.
                queryBuilder.AppendLine("WHERE RP.EnteringAverageVerified = 0");
                // Averages of 0 are left out so that the same person is not reported both as
                // missing and as unverified.
                queryBuilder.AppendLine("  AND RP.EnteringAverage > 0");
                queryBuilder.AppendLine("  AND {0}");

                _subQueries.Add(queryBuilder.ToString());

                queryBuilder = new StringBuilder();

                // Same joins as the team zero-average branch. Only the conditions and the problem
                // text differ.
                queryBuilder.AppendLine("SELECT TE.OBSessionID");
                queryBuilder.AppendLine("  ,TE.EntryNumber");
                queryBuilder.AppendLine("  ,TE.EntryContactID");
                queryBuilder.AppendLine("  ,T.Name TeamName");
                queryBuilder.AppendLine("  ,E.Name EventName");
                queryBuilder.AppendLine("  ,CASE WHEN P.LastName IS NOT NULL THEN P.LastName  + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ' ' + ISNULL(P.Lineage, '') END PersonName");
                queryBuilder.AppendLine("  ,CASE WHEN DATALENGTH(P.EveningPhone) > 0 THEN P.EveningPhone ELSE P.DaytimePhone END PersonPhone");
                queryBuilder.AppendLine("  ,('Team: Average not verified (' + FORMAT(TP.EnteringAverage, N'0') + ' avg)') Problem");
                queryBuilder.AppendLine("FROM OBSession S");
                queryBuilder.AppendLine("  INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID");
                queryBuilder.AppendLine("  INNER JOIN TrnEntry TE ON S.ID = TE.OBSessionID");
                queryBuilder.AppendLine("  INNER JOIN TrnTeam T ON TE.ID = T.TrnEntryID");
                queryBuilder.AppendLine("  INNER JOIN TrnEvent E ON T.TrnEventID = E.ID");
                queryBuilder.AppendLine("  INNER JOIN TrnTeamParticipant TP ON T.ID = TP.TrnTeamID");
                queryBuilder.AppendLine("  INNER JOIN TrnRosterParticipant RP ON TP.TrnRosterParticipantID = RP.ID");
                queryBuilder.AppendLine("  INNER JOIN Person P ON P.ID = RP.PersonID");
                queryBuilder.AppendLine("WHERE TP.EnteringAverageVerified = 0");
                // Together with the zero-average check, this keeps a team participant from
                // appearing under both problems.
                queryBuilder.AppendLine("  AND TP.EnteringAverage > 0");
                // Events of type 'B' are not checked for team-level verification.
                queryBuilder.AppendLine("  AND E.Type <> 'B'");
                queryBuilder.AppendLine("  AND {0}");

                _subQueries.Add(queryBuilder.ToString());
            }
        }

        /// <summary>
        /// Adds one team-level branch for participants whose membership flag is 0. There is no
        /// roster-level counterpart.
        /// </summary>
        private void BuildQueryUnverifiedMembership()
        {
            if (_tournamentFilter.CheckUnverifiedMemberships)
            {
                var queryBuilder = new StringBuilder();

                queryBuilder.AppendLine("SELECT TE.OBSessionID");
                queryBuilder.AppendLine("  ,TE.EntryNumber");
                queryBuilder.AppendLine("  ,TE.EntryContactID");
                queryBuilder.AppendLine("  ,T.Name TeamName");
                queryBuilder.AppendLine("  ,E.Name EventName");
                queryBuilder.AppendLine("  ,CASE WHEN P.LastName IS NOT NULL THEN P.LastName  + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ' ' + ISNULL(P.Lineage, '') END PersonName");
                queryBuilder.AppendLine("  ,CASE WHEN DATALENGTH(P.EveningPhone) > 0 THEN P.EveningPhone ELSE P.DaytimePhone END PersonPhone");
                queryBuilder.AppendLine("  ,'Team: Membership not verified' Problem");
                queryBuilder.AppendLine("FROM OBSession S");
                queryBuilder.AppendLine("  INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID");
                queryBuilder.AppendLine("  INNER JOIN TrnEntry TE ON S.ID = TE.OBSessionID");
                queryBuilder.AppendLine("  INNER JOIN TrnTeam T ON TE.ID = T.TrnEntryID");
                queryBuilder.AppendLine("  INNER JOIN TrnEvent E ON T.TrnEventID = E.ID");
                queryBuilder.AppendLine("  INNER JOIN TrnTeamParticipant TP ON T.ID = TP.TrnTeamID");
                queryBuilder.AppendLine("  INNER JOIN TrnRosterParticipant RP ON TP.TrnRosterParticipantID = RP.ID");
                queryBuilder.AppendLine("  INNER JOIN Person P ON P.ID = RP.PersonID");
                // One row is added per participant per team, so a person on three unverified teams
                // shows three rows.
                queryBuilder.AppendLine("WHERE TP.MembershipVerified = 0");
                // As with unverified averages, events of type 'B' are skipped.
                queryBuilder.AppendLine("  AND E.Type <> 'B'");
                queryBuilder.AppendLine("  AND {0}");

                _subQueries.Add(queryBuilder.ToString());
            }
        }

        /// <summary>
        /// Adds team checks for a missing division assignment and, for events of type 'A', a
        /// missing squad.
        /// </summary>
        private void BuildQueryTeamsNotAssigned()
        {
            if (_tournamentFilter.CheckTeamsNotAssigned)
            {
                var queryBuilder = new StringBuilder();

                // Person fields are blank, so these rows group at team level within the entry.
                queryBuilder.AppendLine("SELECT TE.OBSessionID");
                queryBuilder.AppendLine("  ,TE.EntryNumber");
                queryBuilder.AppendLine("  ,TE.EntryContactID");
                queryBuilder.AppendLine("  ,T.Name TeamName");
                queryBuilder.AppendLine("  ,E.Name EventName");
                queryBuilder.AppendLine("  ,'' PersonName");
                queryBuilder.AppendLine("  ,'' PersonPhone");
                queryBuilder.AppendLine("  ,'Team: Division not assigned' Problem");
                queryBuilder.AppendLine("FROM OBSession S");
                queryBuilder.AppendLine("  INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID");
                queryBuilder.AppendLine("  INNER JOIN TrnEvent E  ON S.ID = E.OBSessionID");
                queryBuilder.AppendLine("  INNER JOIN TrnDivision D ON E.ID = D.TrnEventID");
                queryBuilder.AppendLine("  INNER JOIN TrnTeam T ON E.ID = T.TrnEventID");
                queryBuilder.AppendLine("  INNER JOIN TrnEntry TE ON TE.ID = T.TrnEntryID");
                // A division of type 'B' needs a scratch division on the team, and type 'A' needs
                // a handicapped division. The join brings one row per division of the event, so
                // the GROUP BY below collapses them to one line per team.
                queryBuilder.AppendLine("WHERE ((T.ScratchDivisionID IS NULL AND D.Type = 'B')");
                queryBuilder.AppendLine("  OR (T.HandicappedDivisionID IS NULL AND D.Type = 'A'))");
                // Here the shared filter comes before GROUP BY, so it limits the joined rows
                // before they are collapsed.
                queryBuilder.AppendLine("  AND {0}");
                queryBuilder.AppendLine("GROUP BY TE.OBSessionID, TE.EntryNumber, TE.EntryContactID, T.Name, E.Name");

                _subQueries.Add(queryBuilder.ToString());

                queryBuilder = new StringBuilder();

                // The squad check joins the event through the team, with no division join, so each
                // team gives at most one row.
                queryBuilder.AppendLine("SELECT TE.OBSessionID");
                queryBuilder.AppendLine("  ,TE.EntryNumber");
                queryBuilder.AppendLine("  ,TE.EntryContactID");
                queryBuilder.AppendLine("  ,T.Name TeamName");
                queryBuilder.AppendLine("  ,E.Name EventName");
                queryBuilder.AppendLine("  ,'' PersonName");
                queryBuilder.AppendLine("  ,'' PersonPhone");
                queryBuilder.AppendLine("  ,'Team: Squad not assigned' Problem");
                queryBuilder.AppendLine("FROM OBSession S");
                queryBuilder.AppendLine("  INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID");
                queryBuilder.AppendLine("  INNER JOIN TrnEntry TE ON S.ID = TE.OBSessionID");
                queryBuilder.AppendLine("  INNER JOIN TrnTeam T ON TE.ID = T.TrnEntryID");
                queryBuilder.AppendLine("  INNER JOIN TrnEvent E ON T.TrnEventID = E.ID");
                // A missing squad is checked only for events of type 'A'.
                queryBuilder.AppendLine("WHERE E.Type = 'A'");
                queryBuilder.AppendLine("  AND T.TrnSquadID IS NULL");
                queryBuilder.AppendLine("  AND {0}");

                _subQueries.Add(queryBuilder.ToString());
            }
        }

        /// <summary>
        /// Adds two team-level branches, one per division column, for teams whose entering average
        /// is outside the division's minimum or maximum.
        /// </summary>
        private void BuildQueryIncorrectDivisionsByAverage()
        {
            if (_tournamentFilter.CheckTeamsIncorrectDivisionsByAverage)
            {
                var queryBuilder = new StringBuilder();

                queryBuilder.AppendLine("SELECT TE.OBSessionID");
                queryBuilder.AppendLine("  ,TE.EntryNumber");
                queryBuilder.AppendLine("  ,TE.EntryContactID");
                queryBuilder.AppendLine("  ,T.Name TeamName");
                queryBuilder.AppendLine("  ,E.Name EventName");
                queryBuilder.AppendLine("  ,'' PersonName");
                queryBuilder.AppendLine("  ,'' PersonPhone");
                // For example, a team average of 140 in a division with minimum 150 gives "Team:
                // Division incorrect (140 avg)".
                queryBuilder.AppendLine("  ,('Team: Division incorrect (' + FORMAT(T.EnteringAverage, N'0') + ' avg)') Problem");
                queryBuilder.AppendLine("FROM OBSession S");
                queryBuilder.AppendLine("  INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID");
                queryBuilder.AppendLine("  INNER JOIN TrnEvent E  ON S.ID = E.OBSessionID");
                queryBuilder.AppendLine("  INNER JOIN TrnDivision D ON E.ID = D.TrnEventID");
                // The first Format call puts HandicappedDivisionID or ScratchDivisionID here, so
                // each copy checks the team against one of its two divisions.
                queryBuilder.AppendLine("  INNER JOIN TrnTeam T ON D.ID = T.{0}");
                queryBuilder.AppendLine("  INNER JOIN TrnEntry TE ON TE.ID = T.TrnEntryID");
                // A limit of 0 means no limit. Teams with a 0 average are left out, because that
                // case belongs to the zero-average check.
                queryBuilder.AppendLine("WHERE ((D.MinimumEnteringAvg > 0 AND D.MinimumEnteringAvg > T.EnteringAverage AND T.EnteringAverage > 0)");
                queryBuilder.AppendLine("  OR (D.MaximumEnteringAvg > 0 AND D.MaximumEnteringAvg < T.EnteringAverage AND T.EnteringAverage > 0))");
                // This is the same two-pass formatting as the other division-based branches.
                queryBuilder.AppendLine("  AND {{0}}");

                // A team outside the limits in both its divisions is listed twice, once per copy.
                _subQueries.Add(string.Format(queryBuilder.ToString(), "HandicappedDivisionID"));
                _subQueries.Add(string.Format(queryBuilder.ToString(), "ScratchDivisionID"));
            }
        }

        /// <summary>
        /// Adds one team-level branch that compares how many participants a team has with the
        /// event's players-per-team count.
        /// </summary>
        private void BuildQueryTeamsWithoutEnoughPlayers()
        {
            if (_tournamentFilter.CheckTeamsWithoutEnoughPlayers)
            {
                var queryBuilder = new StringBuilder();

                queryBuilder.AppendLine("SELECT TE.OBSessionID");
                queryBuilder.AppendLine("  ,TE.EntryNumber");
                queryBuilder.AppendLine("  ,TE.EntryContactID");
                queryBuilder.AppendLine("  ,T.Name TeamName");
                queryBuilder.AppendLine("  ,E.Name EventName");
                queryBuilder.AppendLine("  ,'' PersonName");
                queryBuilder.AppendLine("  ,'' PersonPhone");
                queryBuilder.AppendLine("  ,'Team: Not enough players' Problem");
                queryBuilder.AppendLine("FROM OBSession S");
                queryBuilder.AppendLine("  INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID");
                queryBuilder.AppendLine("  INNER JOIN TrnEntry TE ON S.ID = TE.OBSessionID");
                queryBuilder.AppendLine("  INNER JOIN TrnTeam T ON TE.ID = T.TrnEntryID");
                queryBuilder.AppendLine("  INNER JOIN TrnEvent E ON T.TrnEventID = E.ID");
                queryBuilder.AppendLine("  INNER JOIN TrnTeamParticipant TP ON T.ID = TP.TrnTeamID");
                queryBuilder.AppendLine("  INNER JOIN TrnRosterParticipant RP ON TP.TrnRosterParticipantID = RP.ID");
                queryBuilder.AppendLine("  INNER JOIN Person P ON P.ID = RP.PersonID");
                // The shared filter goes before GROUP BY, so only participant rows of the chosen
                // session are counted.
                queryBuilder.AppendLine("WHERE {0}");
                // E.PlayersPerTeam is in the GROUP BY so that HAVING can compare against it.
                // Because the participant joins are inner joins, COUNT only sees teams that have
                // at least one participant.
                queryBuilder.AppendLine("GROUP BY TE.OBSessionID, TE.EntryContactID, TE.EntryNumber, T.Name, E.Name, E.PlayersPerTeam");
                // For example, with PlayersPerTeam 4 and three participant rows, 3 < 4 and the
                // team is listed. Each participant row is counted, so the same person entered
                // twice counts twice.
                queryBuilder.AppendLine("HAVING COUNT(P.ID) < E.PlayersPerTeam");

                _subQueries.Add(queryBuilder.ToString());
            }
        }

        /// <summary>
        /// Adds a roster-level and a team-level branch for people listed more than once, matched by
        /// name and phone fields.
        /// </summary>
        private void BuildQueryDuplicatePeopleOnRoster()
        {
            if (_tournamentFilter.CheckDuplicatePeopleOnRoster)
            {
                var queryBuilder = new StringBuilder();

                // The PersonName and PersonPhone expressions use only columns in the GROUP BY,
                // which is what lets them appear in the SELECT of a grouped query.
                queryBuilder.AppendLine("SELECT TE.OBSessionID");
                queryBuilder.AppendLine("  ,TE.EntryNumber");
                queryBuilder.AppendLine("  ,TE.EntryContactID");
                queryBuilder.AppendLine("  ,'' TeamName");
                queryBuilder.AppendLine("  ,'' EventName");
                queryBuilder.AppendLine("  ,CASE WHEN P.LastName IS NOT NULL THEN P.LastName  + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ' ' + ISNULL(P.Lineage, '') END PersonName");
                queryBuilder.AppendLine("  ,CASE WHEN DATALENGTH(P.EveningPhone) > 0 THEN P.EveningPhone ELSE P.DaytimePhone END PersonPhone");
                queryBuilder.AppendLine("  ,'Team: Person on roster twice' Problem");
                queryBuilder.AppendLine("FROM OBSession S");
                queryBuilder.AppendLine("  INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID");
                queryBuilder.AppendLine("  INNER JOIN TrnEntry TE ON S.ID = TE.OBSessionID");
                queryBuilder.AppendLine("  INNER JOIN TrnRosterParticipant RP ON TE.ID = RP.TrnEntryID");
                queryBuilder.AppendLine("  INNER JOIN Person P ON P.ID = RP.PersonID");
                // The filter is applied before grouping, so duplicates are counted only within the
                // chosen session.
                queryBuilder.AppendLine("WHERE {0}");
                // Duplicates are found by grouping on name and phone fields, not on P.ID. Two
                // Person rows with the same name and phones therefore count as one person
                // appearing twice.
                queryBuilder.AppendLine("GROUP BY OB.Name, TE.OBSessionID, TE.EntryContactID, TE.EntryNumber, P.LastName, P.FirstName, P.MiddleInit, P.Lineage, P.EveningPhone, P.DaytimePhone");
                // GROUP BY treats NULLs as equal, so two roster rows that share a name and both
                // have a NULL MiddleInit still fall into one group. For example, the same person
                // entered twice on one entry gives a count of 2 and one output row.
                queryBuilder.AppendLine("HAVING COUNT(P.ID) > 1");

                _subQueries.Add(queryBuilder.ToString());

                queryBuilder = new StringBuilder();

                // The team-level branch counts a person twice only when both appearances are on
                // the same team in the same event.
                queryBuilder.AppendLine("SELECT TE.OBSessionID");
                queryBuilder.AppendLine("  ,TE.EntryNumber");
                queryBuilder.AppendLine("  ,TE.EntryContactID");
                queryBuilder.AppendLine("  ,T.Name TeamName");
                queryBuilder.AppendLine("  ,E.Name EventName");
                queryBuilder.AppendLine("  ,CASE WHEN P.LastName IS NOT NULL THEN P.LastName  + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ' ' + ISNULL(P.Lineage, '') END PersonName");
                queryBuilder.AppendLine("  ,CASE WHEN DATALENGTH(P.EveningPhone) > 0 THEN P.EveningPhone ELSE P.DaytimePhone END PersonPhone");
                queryBuilder.AppendLine("  ,'Team: Person on team twice' Problem");
                queryBuilder.AppendLine("FROM OBSession S");
                queryBuilder.AppendLine("  INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID");
                queryBuilder.AppendLine("  INNER JOIN TrnEntry TE ON S.ID = TE.OBSessionID");
                queryBuilder.AppendLine("  INNER JOIN TrnTeam T ON TE.ID = T.TrnEntryID");
                queryBuilder.AppendLine("  INNER JOIN TrnEvent E ON T.TrnEventID = E.ID");
                queryBuilder.AppendLine("  INNER JOIN TrnTeamParticipant TP ON T.ID = TP.TrnTeamID");
                queryBuilder.AppendLine("  INNER JOIN TrnRosterParticipant RP ON TP.TrnRosterParticipantID = RP.ID");
                queryBuilder.AppendLine("  INNER JOIN Person P ON P.ID = RP.PersonID");
                queryBuilder.AppendLine("WHERE {0}");
                // T.ID and E.ID are grouped on so that two teams or events that share a name are
                // counted separately.
                queryBuilder.AppendLine("GROUP BY OB.Name, TE.OBSessionID, TE.EntryContactID, TE.EntryNumber, T.Name, T.ID, E.Name, E.ID,");
                queryBuilder.AppendLine("  P.LastName, P.FirstName, P.MiddleInit, P.Lineage, P.EveningPhone, P.DaytimePhone");
                // Like the roster branch, this gives one row per repeated person per team, however
                // many times over the limit they are.
                queryBuilder.AppendLine("HAVING COUNT(P.ID) > 1");

                _subQueries.Add(queryBuilder.ToString());
            }
        }

        #endregion

        #region Report events

        /// <summary>
        /// Hooked up to PageStart in InitializeComponent. It runs before the repeated headers of
        /// each page are formatted.
        /// </summary>
        private void PossibleProblemsByEntryReport_PageStart(object sender, EventArgs e)
        {
            // This marks the start of a page so that ghEntry_Format can tell a header repeated on
            // a new page from the start of a new entry.
            _newPage = true;
        }

        /// <summary>
        /// Runs for each ghEntry header, both at a new entry number and where the header repeats at
        /// the top of a page.
        /// </summary>
        private void ghEntry_Format(object sender, EventArgs e)
        {
            // The same entry number on a fresh page means the group carried over. On the first
            // page, _currentEntryNumber is still null, so the first entry always takes the
            // full-header path.
            var entryNumber = Fields["EntryNumber"].Value.ToString();
            // ghEntry repeats on every page, so when the same entry number carries over onto a new
            // page, the header is labelled "continued" and the contact fields are hidden.
            if (_newPage && entryNumber == _currentEntryNumber)
            {
                // For example, entry 17 running onto page 3 shows "17 continued" with the contact
                // fields hidden.
                txtEntryNumber.Text = entryNumber + " continued";

                lblEntryContactName.Visible = false;
                txtEntryContactName.Visible = false;
                lblEntryContactPhone.Visible = false;
                txtEntryContactPhone.Visible = false;
            }
            else
            {
                txtEntryNumber.Text = entryNumber;

                lblEntryContactName.Visible = true;
                txtEntryContactName.Visible = true;
                lblEntryContactPhone.Visible = true;
                txtEntryContactPhone.Visible = true;

                // The tracked event, team and person are cleared so that the first detail row of a
                // new entry always shows its columns. Shading also restarts with WhiteSmoke.
                _currentEventName = null;
                _currentTeamName = null;
                _currentPersonName = null;
                _silverDetail = true;
            }

            // The number is recorded on both paths, so a later page break within the same entry is
            // still recognised as a continuation.
            _currentEntryNumber = entryNumber;
            // The flag is cleared so that later group headers on the same page are treated as new
            // entries.
            _newPage = false;
        }

        /// <summary>
        /// Runs for each detail row. It decides whether the row starts a new event, team and person
        /// group, and sets the shading and column visibility to match.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // Fields are read by name from the loaded data. These names must match the column
            // aliases in LoadData and the branches.
            var entryNumber = Fields["EntryNumber"].Value.ToString();
            var personName = Fields["PersonName"].Value.ToString();
            var eventName = Fields["EventName"].Value.ToString();
            var teamName = Fields["TeamName"].Value.ToString();

            // A row that repeats the previous event, team and person shows only its problem text.
            // The shading flips once per group, not once per row.
            if (eventName != _currentEventName ||
                teamName != _currentTeamName ||
                personName != _currentPersonName)
            {
                // For example, in an entry with groups A, A, B, C, the rows are shaded WhiteSmoke,
                // WhiteSmoke, White, WhiteSmoke. The first group is WhiteSmoke because
                // ghEntry_Format resets the flag.
                if (_silverDetail)
                {
                    detail.BackColor = System.Drawing.Color.WhiteSmoke;
                }
                else
                {
                    detail.BackColor = System.Drawing.Color.White;
                }
                // The flag is flipped only on the change path, so every row of one group keeps the
                // same colour.
                _silverDetail = !_silverDetail;

                txtEventName.Visible = true;
                txtTeamName.Visible = true;
                txtBowlerName.Visible = true;
                txtPhoneNumber.Visible = true;

                // The tracked values are not cleared on a continued page. So if the first row on a
                // new page belongs to the group still in progress, its event, team, person and
                // phone stay hidden.
                _currentEventName = eventName;
                _currentTeamName = teamName;
                _currentPersonName = personName;
            }
            else
            {
                // Only the Problem column stays visible on repeated rows, so each extra problem of
                // a group prints as a line under the first.
                txtEventName.Visible = false;
                txtTeamName.Visible = false;
                txtBowlerName.Visible = false;
                txtPhoneNumber.Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// Removes whatever stocks the base class registered, then adds the one this report
        /// supports.
        /// </summary>
        private void InitializeOutputOptions()
        {
            // Clearing the stocks first leaves the three-game paper stock as the only output
            // choice.
            OutputOptions.Stocks.Clear();
            OutputOptions.Stocks.Add(new StandardThreeGamePaperStock());
        }

        /// <summary>
        /// The checks chosen for this run are written back to the user settings, so the next run
        /// starts with the same selection. This mirrors InitializeTournamentFilter.
        /// </summary>
        private void PossibleProblemsByEntryReport_ReportEnd(object sender, EventArgs e)
        {
            // The settings object is fetched again here, and the flags are copied into it from the
            // filter as they stand at the end of the run.
            var userSetting = _userSettingManager.GetUsersetting();
            var tfSettings = userSetting.TournamentFilterSettings;

            tfSettings.CheckMissingDivisionByGender = _tournamentFilter.CheckMissingDivisionByGender;
            tfSettings.CheckMissingDivisionByAge = _tournamentFilter.CheckMissingDivisionByAge;
            tfSettings.CheckMissingAverages = _tournamentFilter.CheckMissingAverages;
            tfSettings.CheckUnverifiedAverages = _tournamentFilter.CheckUnverifiedAverages;
            tfSettings.CheckUnverifiedMemberships = _tournamentFilter.CheckUnverifiedMemberships;
            tfSettings.CheckTeamsNotAssigned = _tournamentFilter.CheckTeamsNotAssigned;
            tfSettings.CheckTeamsIncorrectDivisionsByAverage = _tournamentFilter.CheckTeamsIncorrectDivisionsByAverage;
            tfSettings.CheckTeamsWithoutEnoughPlayers = _tournamentFilter.CheckTeamsWithoutEnoughPlayers;
            tfSettings.CheckDuplicatePeopleOnRoster = _tournamentFilter.CheckDuplicatePeopleOnRoster;
            tfSettings.CheckOutofBalanceEntries = _tournamentFilter.CheckOutofBalanceEntries;

            // The updated settings object is passed back to the manager here. Without this call,
            // the copied flags would go no further than this object.
            _userSettingManager.SetKeepHistoryValues(userSetting);
        }

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. ghEntry and ghDataHeader both group on EntryNumber and repeat on every
        /// page, and they are added in that order, outer group first. The detail text boxes bind to
        /// the column aliases built in LoadData, and the entry header binds to EntryContactName and
        /// EntryContactPhone from the outer query.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(PossibleProblemsByEntryReport));
            entryPageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            txtEventName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtTeamName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtBowlerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtPhoneNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtProblem = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtEntryNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            lblEntryContactName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            txtEntryContactName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            lblEntryContactPhone = new GrapeCity.ActiveReports.SectionReportModel.Label();
            txtEntryContactPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ghEntry = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ghDataHeader = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            lblEventName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            lblTeamName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            lblBowlersName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            lblPhoneNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            lblProblem = new GrapeCity.ActiveReports.SectionReportModel.Label();
            groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)txtEventName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTeamName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBowlerName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPhoneNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtProblem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEntryNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblEntryContactName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEntryContactName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblEntryContactPhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEntryContactPhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblEventName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblTeamName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblBowlersName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblPhoneNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblProblem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // entryPageHeader
            //
            entryPageHeader.Height = 0f;
            entryPageHeader.Name = "entryPageHeader";
            //
            // detail
            //
            detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                txtEventName,
                txtTeamName,
                txtBowlerName,
                txtPhoneNumber,
                txtProblem});
            detail.Height = 0.4995834f;
            detail.Name = "detail";
            detail.Format += new EventHandler(detail_Format);
            //
            // txtEventName
            //
            txtEventName.CanGrow = false;
            txtEventName.DataField = "EventName";
            txtEventName.Height = 0.2f;
            txtEventName.Left = 0.125f;
            txtEventName.Name = "txtEventName";
            txtEventName.Style = "font-family: Times New Roman; font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            txtEventName.Text = "txtEventName";
            txtEventName.Top = 0f;
            txtEventName.Width = 1.35f;
            //
            // txtTeamName
            //
            txtTeamName.CanGrow = false;
            txtTeamName.DataField = "TeamName";
            txtTeamName.Height = 0.2f;
            txtTeamName.Left = 1.51f;
            txtTeamName.Name = "txtTeamName";
            txtTeamName.Style = "font-family: Times New Roman; font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            txtTeamName.Text = "txtTeamName";
            txtTeamName.Top = 0f;
            txtTeamName.Width = 1.35f;
            //
            // txtBowlerName
            //
            txtBowlerName.CanGrow = false;
            txtBowlerName.DataField = "PersonName";
            txtBowlerName.Height = 0.2f;
            txtBowlerName.Left = 2.918f;
            txtBowlerName.Name = "txtBowlerName";
            txtBowlerName.Style = "font-family: Times New Roman; font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            txtBowlerName.Text = "txtBowlerName";
            txtBowlerName.Top = 0f;
            txtBowlerName.Width = 1.492f;
            //
            // txtPhoneNumber
            //
            txtPhoneNumber.CanGrow = false;
            txtPhoneNumber.DataField = "PersonPhone";
            txtPhoneNumber.Height = 0.2f;
            txtPhoneNumber.Left = 4.493f;
            txtPhoneNumber.Name = "txtPhoneNumber";
            txtPhoneNumber.Style = "font-family: Times New Roman; font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            txtPhoneNumber.Text = "txtPhoneNumber";
            txtPhoneNumber.Top = 0f;
            txtPhoneNumber.Width = 1.209f;
            //
            // txtProblem
            //
            txtProblem.CanGrow = false;
            txtProblem.DataField = "Problem";
            txtProblem.Height = 0.2f;
            txtProblem.Left = 5.756f;
            txtProblem.Name = "txtProblem";
            txtProblem.Style = "font-family: Times New Roman; font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            txtProblem.Text = "txtProblem";
            txtProblem.Top = 0f;
            txtProblem.Width = 2.242f;
            //
            // txtEntryNumber
            //
            txtEntryNumber.CanGrow = false;
            txtEntryNumber.Height = 0.2f;
            txtEntryNumber.Left = 1.1f;
            txtEntryNumber.Name = "txtEntryNumber";
            txtEntryNumber.Style = "font-size: 11pt; font-weight: bold; white-space: nowrap; ddo-wrap-mode: nowrap";
            txtEntryNumber.Text = "txtEntryNumber";
            txtEntryNumber.Top = 0.142f;
            txtEntryNumber.Width = 1.627f;
            //
            // label1
            //
            label1.Height = 0.2f;
            label1.HyperLink = null;
            label1.Left = 0f;
            label1.Name = "label1";
            label1.Style = "font-size: 11pt; font-weight: bold";
            label1.Text = "Entry Number:";
            label1.Top = 0.142f;
            label1.Width = 1.1f;
            //
            // lblEntryContactName
            //
            lblEntryContactName.Height = 0.2f;
            lblEntryContactName.HyperLink = null;
            lblEntryContactName.Left = 2.86f;
            lblEntryContactName.Name = "lblEntryContactName";
            lblEntryContactName.Style = "font-size: 11pt; font-weight: bold";
            lblEntryContactName.Text = "Contact:";
            lblEntryContactName.Top = 0.142f;
            lblEntryContactName.Width = 0.6580001f;
            //
            // txtEntryContactName
            //
            txtEntryContactName.CanGrow = false;
            txtEntryContactName.DataField = "EntryContactName";
            txtEntryContactName.Height = 0.2f;
            txtEntryContactName.Left = 3.518f;
            txtEntryContactName.Name = "txtEntryContactName";
            txtEntryContactName.Style = "font-size: 11pt; font-weight: bold; white-space: nowrap; ddo-wrap-mode: nowrap";
            txtEntryContactName.Text = "txtEntryContactName";
            txtEntryContactName.Top = 0.142f;
            txtEntryContactName.Width = 1.666f;
            //
            // lblEntryContactPhone
            //
            lblEntryContactPhone.Height = 0.2f;
            lblEntryContactPhone.HyperLink = null;
            lblEntryContactPhone.Left = 6.068f;
            lblEntryContactPhone.Name = "lblEntryContactPhone";
            lblEntryContactPhone.Style = "font-size: 11pt; font-weight: bold";
            lblEntryContactPhone.Text = "Phone:";
            lblEntryContactPhone.Top = 0.142f;
            lblEntryContactPhone.Width = 0.5939998f;
            //
            // txtEntryContactPhone
            //
            txtEntryContactPhone.CanGrow = false;
            txtEntryContactPhone.DataField = "EntryContactPhone";
            txtEntryContactPhone.Height = 0.2f;
            txtEntryContactPhone.Left = 6.662f;
            txtEntryContactPhone.Name = "txtEntryContactPhone";
            txtEntryContactPhone.Style = "font-size: 11pt; font-weight: bold; white-space: nowrap; ddo-wrap-mode: nowrap";
            txtEntryContactPhone.Text = "txtEntryContactPhone";
            txtEntryContactPhone.Top = 0.142f;
            txtEntryContactPhone.Width = 1.336f;
            //
            // pageFooter
            //
            pageFooter.Height = 0f;
            pageFooter.Name = "pageFooter";
            //
            // ghEntry
            //
            ghEntry.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                label1,
                txtEntryNumber,
                lblEntryContactName,
                txtEntryContactName,
                lblEntryContactPhone,
                txtEntryContactPhone});
            ghEntry.DataField = "EntryNumber";
            ghEntry.Height = 0.342f;
            ghEntry.KeepTogether = true;
            ghEntry.Name = "ghEntry";
            ghEntry.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            ghEntry.Format += new EventHandler(ghEntry_Format);
            //
            // groupFooter1
            //
            groupFooter1.Height = 0f;
            groupFooter1.Name = "groupFooter1";
            //
            // ghDataHeader
            //
            ghDataHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                lblEventName,
                lblTeamName,
                lblBowlersName,
                lblPhoneNumber,
                lblProblem});
            ghDataHeader.DataField = "EntryNumber";
            ghDataHeader.Height = 0.3f;
            ghDataHeader.KeepTogether = true;
            ghDataHeader.Name = "ghDataHeader";
            ghDataHeader.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            //
            // lblEventName
            //
            lblEventName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            lblEventName.Height = 0.2f;
            lblEventName.HyperLink = null;
            lblEventName.Left = 0.125f;
            lblEventName.Name = "lblEventName";
            lblEventName.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: normal; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 1";
            lblEventName.Text = "Event Name";
            lblEventName.Top = 0f;
            lblEventName.Width = 0.729f;
            //
            // lblTeamName
            //
            lblTeamName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            lblTeamName.Height = 0.2f;
            lblTeamName.HyperLink = null;
            lblTeamName.Left = 1.51f;
            lblTeamName.Name = "lblTeamName";
            lblTeamName.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: normal; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 1";
            lblTeamName.Text = "Team Name";
            lblTeamName.Top = 0f;
            lblTeamName.Width = 0.697f;
            //
            // lblBowlersName
            //
            lblBowlersName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            lblBowlersName.Height = 0.2f;
            lblBowlersName.HyperLink = null;
            lblBowlersName.Left = 2.918f;
            lblBowlersName.Name = "lblBowlersName";
            lblBowlersName.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: normal; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 1";
            lblBowlersName.Text = "Bowler's Name";
            lblBowlersName.Top = 0f;
            lblBowlersName.Width = 0.8910003f;
            //
            // lblPhoneNumber
            //
            lblPhoneNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            lblPhoneNumber.Height = 0.2f;
            lblPhoneNumber.HyperLink = null;
            lblPhoneNumber.Left = 4.493f;
            lblPhoneNumber.Name = "lblPhoneNumber";
            lblPhoneNumber.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: normal; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 1";
            lblPhoneNumber.Text = "Phone Number";
            lblPhoneNumber.Top = 0f;
            lblPhoneNumber.Width = 0.8719993f;
            //
            // lblProblem
            //
            lblProblem.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            lblProblem.Height = 0.2f;
            lblProblem.HyperLink = null;
            lblProblem.Left = 5.756f;
            lblProblem.Name = "lblProblem";
            lblProblem.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: normal; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 1";
            lblProblem.Text = "Problem";
            lblProblem.Top = 0f;
            lblProblem.Width = 0.4890003f;
            //
            // groupFooter2
            //
            groupFooter2.Height = 0.01666667f;
            groupFooter2.Name = "groupFooter2";
            //
            // reportHeader1
            //
            reportHeader1.Name = "reportHeader1";
            //
            // reportFooter1
            //
            reportFooter1.Name = "reportFooter1";
            //
            // PossibleProblemsByEntryReport
            //
            MasterReport = false;
            PageSettings.PaperHeight = 11f;
            PageSettings.PaperWidth = 8.5f;
            PrintWidth = 8f;
            Sections.Add(reportHeader1);
            Sections.Add(entryPageHeader);
            Sections.Add(ghEntry);
            Sections.Add(ghDataHeader);
            Sections.Add(detail);
            Sections.Add(groupFooter2);
            Sections.Add(groupFooter1);
            Sections.Add(pageFooter);
            Sections.Add(reportFooter1);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ReportEnd += new EventHandler(PossibleProblemsByEntryReport_ReportEnd);
            PageStart += new EventHandler(PossibleProblemsByEntryReport_PageStart);
            ((System.ComponentModel.ISupportInitialize)txtEventName).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTeamName).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBowlerName).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPhoneNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtProblem).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEntryNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)label1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblEntryContactName).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEntryContactName).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblEntryContactPhone).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEntryContactPhone).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblEventName).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblTeamName).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblBowlersName).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblPhoneNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblProblem).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion
    }
}
