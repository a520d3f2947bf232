/*
 * Builds a league roster section report from one SQL query, which is assembled from the league
 * filter, the average filter and the reprint option and loaded into the report's data source when
 * the report starts. On normal paper each row is an active participant of a league session, with
 * average, membership and dues columns. On label stock each row is instead the league's contact
 * address. For every row, FetchData caches formatted values in fields that the Detail Format
 * handler then copies into text boxes. Three group headers keyed on OBSessionID attach the
 * association header subreport, the contact subreport and the column captions. After printing,
 * ShowResetChangeFlagPopup can clear the roster change flags using the same query's where clause.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using static FENROVAN.Data;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;
using FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.Shared;
using FENROVAN.WinLABS.Reports.Utilities.LabelStock;
using Filters = FENROVAN.WinLABS.Reporting.Common.Filters;

#endregion

namespace FENROVAN.WinLABS.Reports.League
{
    /// <summary>
    /// Unified Report: League Roster
    /// </summary>
    [ReportInfo(RootCategory = "League",
                ReportCategory = "--",
                ReportName = "League Roster",
                ReportPath = "FENROVAN.WinLABS.Reports.League.LeagueRosterReport",
                Title = "League Roster",
                SortOrder = 4)]
    public class LeagueRosterReport : ReportBase, IResetChangeFlagPopup
    {
        /// <summary>
        /// Called only from ShowResetChangeFlagPopup, with the where clause of the query that
        /// produced the printed rows.
        /// </summary>
        private readonly IResetLeagueRosterChangeFlagService _resetLeagueRosterChangeFlag;
        /// <summary>
        /// Both subreports are built once per report instance, sized in the ReportStart handler and
        /// attached to their subreport controls in the group header Format handlers.
        /// </summary>
        private readonly AssociationReportHeaderSubR _associationReportHeaderSubR;
        private readonly LeagueRosterContactSubreport _leagueRosterContactSubreport;
        /// <summary>
        /// Starts on the Newly tab. It supplies both selection-criteria text and extra WHERE
        /// conditions, and it is registered in ReportOptions by InitializeReprintOptions.
        /// </summary>
        private readonly ReprintOption _reprintOption;
        /// <summary>
        /// Set from each row in FetchData and handed to the contact subreport by
        /// GroupHeaderTwoFormat. If the row value does not parse, the previous session id is kept.
        /// </summary>
        private long _obSessionId;
        /// <summary>
        /// Not cleared by InitializeLocalVariables. It is overwritten on every fetched row.
        /// </summary>
        private string _leagueName;
        /// <summary>
        /// The fields from here down hold one row's display values. FetchData writes them and
        /// DetailFormat reads them.
        /// </summary>
        private string _newAndChanged;
        private string _bowlerName;
        /// <summary>
        /// Last non-blank bowler caption. A consecutive row with the same caption gets a blank
        /// name, which also blanks its marker, national id and average.
        /// </summary>
        private string _previousBowler;
        private bool _suspended;
        private bool _deceased;
        private string _nationalId;
        private string _bowlerPhoneNumber;
        private string _bowlerAverage;

        /// <summary>
        /// InitializeComponent must run first so the controls and event wiring exist. The filters
        /// must be created before InitializeReport, because that method configures them and adds
        /// them to ReportFilters.
        /// </summary>
        public LeagueRosterReport(string connectionString, IResetLeagueRosterChangeFlagService resetLeagueRosterChangeFlag)
        {
            InitializeComponent();
            ReportStart += LeagueRosterReportReportStart;
            LeagueFilter = new LeagueFilter(Filters.Enums.LeagueFilterMode.Both,
                                            Filters.Enums.LeagueFilterMode.Youth);
            AverageFilter = new Filters.Shared.AverageFilter();
            _reprintOption = new ReprintOption(Filters.Core.Enums.ReprintTabOptions.Newly);
            _resetLeagueRosterChangeFlag = resetLeagueRosterChangeFlag;

            _associationReportHeaderSubR = new AssociationReportHeaderSubR(connectionString);
            _leagueRosterContactSubreport = new LeagueRosterContactSubreport(connectionString);
            InitializeReport(connectionString);
        }

        #region Filters

        private LeagueFilter LeagueFilter { get; set; }

        private Filters.Shared.AverageFilter AverageFilter { get; set; }

        #endregion

        #region IResetChangeFlagPopup Implementation

        // prompt the user to ask them if they wish to mark the database records as printed
        public bool ShowResetChangeFlagPopup()
        {
            // Returns without prompting when nothing was printed or no filter conditions exist, so
            // the reset service is never called with an empty filter list.
            if (RowCount == 0 || QueryHelper.FilterList.Count == 0)
            {
                return false;
            }

            const string message = "Do you want to mark the league rosters as printed?\r\n(If you still need to print labels, do not mark as printed.)";
            var result = System.Windows.Forms.MessageBox.Show(message, Title, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                QueryHelper.OrderByList.Clear();
                // The same QueryHelper instance that LoadData filled supplies the where clause, so
                // the flags are reset only for the rows matching the printed selection.
                _resetLeagueRosterChangeFlag.ResetLeagueRosterChangeFlags(QueryHelper.WhereClause, ConnectionString);
                // Subscribers are notified only after the reset service call returns. The method
                // still returns true when there are no subscribers.
                if (ResetChangeFlag != null) ResetChangeFlag();
                return true;
            }

            return false;
        }

        public event Action ResetChangeFlag;

        #endregion

        #region Base Class Override Methods

        /// <summary>
        /// On label stock the contact name column gets the control width minus a fixed 1.0 for the
        /// league code. For example, a control width of 2.625 leaves 1.625 for the name. The five
        /// remaining fields use default ColumnField settings. On other stocks the column list stays
        /// empty. Only StandardLandscapePaperStock switches to landscape orientation.
        /// </summary>
        public override void SetUpReportByOuputOptions()
        {
            var defaultOrientation = PageOrientation.Portrait;
            PaperStock paperStock = OutputOptions.Stock;
            var controlMetrics = paperStock.ControlMetrics;
            var columns = new List<ColumnField>();
            if (paperStock.IsLabelStock)
            {
                const float leagueCodeWidth = 1.0F;
                var contactNameWidth = controlMetrics.ControlWidth - leagueCodeWidth;
                var contactNameColumn = new ColumnField("ContactName", TextAlignment.Left, 0, contactNameWidth);
                columns.Add(contactNameColumn);
                var leagueCodeColumn = new ColumnField("LeagueCodeColumn", TextAlignment.Center, 0, leagueCodeWidth);
                columns.Add(leagueCodeColumn);
                columns.AddRange(new List<ColumnField> {new ColumnField("LeagueName"), new ColumnField("Address1"), new ColumnField("Address2"), new ColumnField("CityStateZipWithCountry"), new ColumnField("EmailAddress")});
            }
            if (paperStock is StandardLandscapePaperStock)
            {
                defaultOrientation = PageOrientation.Landscape;
            }

            SetUpReportByOuputOptions(columns, () =>
                LoadPageSettings(defaultOrientation, 0.25F, SupportedFonts.TimesNewRoman,
                                 0.17F), 1F);
        }

        #endregion

        #region Base Class Event Handlers

        /// <summary>
        /// Order matters. The output options are applied before the subreports copy PrintWidth, so
        /// the subreports follow the chosen stock. Locals are reset before LoadData, so a rerun
        /// does not compare against the previous run's last bowler.
        /// </summary>
        private void LeagueRosterReportReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteria();

            SetUpReportByOuputOptions();
            _associationReportHeaderSubR.LoadPageSettings(PrintWidth, SupportedFonts.TimesNewRoman);
            _leagueRosterContactSubreport.LoadPageSettings(PrintWidth, SupportedFonts.TimesNewRoman);
            InitializeLocalVariables();
            LoadData();
        }

        private void GetSelectionCriteria()
        {
            // The display list is built in this order: league criteria, then average criteria,
            // then reprint criteria.
            List<string> selectionCriteria = LeagueFilter.GetSelectionCriteriaDisplayList(true);
            selectionCriteria.AddRange(AverageFilter.GetSelectionCriteriaDisplayList());
            selectionCriteria.AddRange(_reprintOption.GetSelectionCriteriaDisplayList());
            ReportOption.SelectionCriteriaDisplayList = selectionCriteria;
        }

        private void InitializeLocalVariables()
        {
            _obSessionId = 0;
            _newAndChanged = string.Empty;
            _bowlerName = string.Empty;
            _previousBowler = string.Empty;
            _suspended = false;
            _deceased = false;
            _nationalId = string.Empty;
            _bowlerPhoneNumber = string.Empty;
            _bowlerAverage = string.Empty;
        }

        /// <summary>
        /// The filter list is the league filter's conditions followed by the reprint conditions.
        /// QueryHelper keeps these lists, and ShowResetChangeFlagPopup later reads its WhereClause.
        /// </summary>
        private void LoadData()
        {
            List<string> selectList = ConfigureSelectList();
            string fromList = ConfigureFromList();
            List<string> orderByList = ConfigureOrderByList();
            List<string> filterList = LeagueFilter.GetFilterList(true, true);
            filterList.AddRange(_reprintOption.GetReprintFilterList("c", "ob", "p"));

            QueryHelper.Load(selectList, fromList, filterList, orderByList);
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// Normal paper selects one row per participant. Dates equal to '1/1/1900' become NULL, so
        /// FetchData treats them as empty. MembershipPurchased shows the product alias when the
        /// membership was bought through this session, 'Paid Other League' when only a current
        /// primary membership exists, and otherwise blank. Dues are computed only for a primary
        /// membership bought through the league, and are 0 otherwise.
        /// </summary>
        private List<string> ConfigureSelectList()
        {
            if (!OutputOptions.Stock.IsLabelStock)
            {
                return new List<string>
                           {
                               "s.ID AS OBSessionID",
                               "CONCAT (ob.NAME, ' (', s.SanctionNo, ')') AS LeagueName",
                               "p.ID AS PersonID",
                               "p.LastName",
                               "p.FirstName",
                               "p.MiddleInit",
                               "p.Lineage",
                               "dbo.fn_LastNameFirst(p.FirstName, p.MiddleInit, p.LastName, p.Lineage) as BowlerName",
                               string.Format("dbo.fn_GetAge(p.BirthDate, '{0}') as Age ", AgeAsOf),
                               "p.NationalIDPrefix",
                               "p.NationalIDSuffix",
                               "CONCAT (p.NationalIDPrefix, '-', p.NationalIDSuffix) AS NationalID",
                               "p.DaytimePhone",
                               "p.EveningPhone",
                               "op.RosterChangeFlag AS NewChanged",
                               "CASE p.SuspensionDate WHEN '1/1/1900' THEN NULL ELSE p.SuspensionDate END AS SuspensionDate",
                               "CASE p.DeceasedDate WHEN '1/1/1900' THEN NULL ELSE p.DeceasedDate END AS DeceasedDate",
                               "Average.Average",
                               "Average.Hand",
                               "CASE WHEN (prchThrghLge.ID IS NOT NULL) THEN mp.Alias WHEN (bmPrimary.ID IS NOT NULL) THEN 'Paid Other League' ELSE '' END AS MembershipPurchased",
                               "CASE WHEN prchThrghLge.PrimaryMembership = 1 THEN ISNULL(dbo.fn_CalculateBowlerDues(s.ID, p.ID), 0) ELSE 0 END AS Dues",
                               "ISNULL(s.AccountBalance, 0) AS LeagueAccountBalance"
                           };
            }
            // Label stock selects one contact address per session. LeagueCodeColumn falls back to
            // 'TL' when the center has no yearbook abbreviation. Otherwise it joins the center and
            // session abbreviations.
            return new List<string>
                       {
                           "dbo.fn_FirstNameFirst(lc.FirstName, lc.MiddleInit, lc.LastName, lc.Lineage) as ContactName",
                           "CONCAT (ob.NAME, ' (', s.SanctionNo, ')') AS LeagueName",
                           "lc.Address1",
                           "lc.Address2",
                           "dbo.fn_CityStateZipWithCountry(lc.City, lc.State, lc.Zip, lc.Country) as CityStateZipWithCountry",
                           "dbo.fn_GetEmailAddress(lc.ID) as EmailAddress",
                           "CASE WHEN c.YearBookAbbrev IS NULL THEN 'TL' ELSE CONCAT (c.YearBookAbbrev, s.YearbookAbbrev) END AS LeagueCodeColumn"
                       };
        }

        /// <summary>
        /// The label template is returned as is and has no placeholders. In the report template,
        /// {0} decides whether every active participant is included or only those with
        /// RosterChangeFlag = 1, and {1} receives the average join. Its outer joins keep
        /// participants who have no center, no membership in the session, or no current primary
        /// membership.
        /// </summary>
        private string ConfigureFromList()
        {
            const string labelFromTemplate = @"FROM OrganizedBowling ob 
                                INNER JOIN OBSession s ON ob.ID = s.OrganizedBowlingID 
                                INNER JOIN OBOfficer oo ON (oo.OBSessionID = s.ID AND oo.ROLE = dbo.fn_LeagueContactRole(s.MixType, s.Managed)) 
                                INNER JOIN Person lc ON lc.ID = oo.PersonID 
                                INNER JOIN Center c ON s.CenterID = c.ID";
            string reportFromTemplate = @"FROM Person p 
                                INNER JOIN OBParticipant op ON (p.ID = op.PersonID AND op.Active = 1 AND ({0} OR op.RosterChangeFlag = 1)) 
                                INNER JOIN OBSession s ON s.ID = op.OBSessionID 
                                INNER JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID 
                                LEFT OUTER JOIN Center c ON s.CenterID = c.ID 
                                LEFT OUTER JOIN BowlerMembership prchThrghLge ON ( 
	                                prchThrghLge.PersonID = p.ID 
	                                AND prchThrghLge.OBSessionID = s.ID 
	                                AND prchThrghLge.BowlingYear = s.BowlingYear 
	                                AND prchThrghLge.Season = s.Season 
	                                AND prchThrghLge.Voided = 0 
                                ) 
                                LEFT OUTER JOIN MembershipProduct mp ON mp.ID = prchThrghLge.MembershipProductID 
                                LEFT OUTER JOIN BowlerMembership bmPrimary ON (bmPrimary.ID = p.PrimaryMembershipID and bmPrimary.GoodThrough >= GETDATE()) 
                                {1}";

            if (!OutputOptions.Stock.IsLabelStock)
            {
                string averageJoin = ConfigureAverageJoin();
                // With ShowFullRoster true, {0} becomes "1 = 1" and the join condition admits
                // every active participant. With it false, it becomes "1 = 0" and only flagged
                // participants remain.
                reportFromTemplate = string.Format(reportFromTemplate, ReportOption.ShowFullRoster ? "1 = 1" : "1 = 0", averageJoin);
                return reportFromTemplate;
            }
            return labelFromTemplate;
        }

        /// <summary>
        /// The chosen sort key always comes first, and the person name parts follow. This keeps
        /// each session's rows together, as the OBSessionID groups need, and places a person's rows
        /// next to each other for the repeated-name blanking.
        /// </summary>
        private List<string> ConfigureOrderByList()
        {
            var orderByList = new List<string>{ReportOption.SortOption.Key};
            orderByList.AddRange(OutputOptions.Stock.IsLabelStock ? new List<string>{"lc.FirstName", "lc.MiddleInit", "lc.LastName", "lc.Lineage"} : new List<string>{"p.LastName", "p.FirstName", "p.MiddleInit", "p.Lineage"});
            return orderByList;
        }

        /// <summary>
        /// The connection string is stored first. The filters and options configured here are later
        /// read by LoadData and GetSelectionCriteria.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            LoadOuputOptions();
            InitializeLeagueFilter();
            InitializeAverageFilter();
            InitializeReprintOptions();
        }

        /// <summary>
        /// By default the full roster is on and the age suffix is off. Both can still be changed by
        /// the user because they are enabled.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.EnableAssociationName = false;
            ReportOption.EnableTitle = true;
            ReportOption.ShowTitle = true;
            ReportOption.Title = title;
            ReportOption.ShowSelectionCriteria = false;
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.EnableSortOrder = false;
            ReportOption.ShowSortOrder = false;
            ReportOption.EnableFooter = true;
            ReportOption.ShowFooter = true;
            ReportOption.VisibleFullRoster = true;
            ReportOption.EnableFullRoster = true;
            ReportOption.ShowFullRoster = true;
            ReportOption.VisibleAge = true;
            ReportOption.EnableAge = true;
            ReportOption.ShowAge = false;
        }

        private void LoadSortOptions()
        {
            // There is a single sort option. Its key is raw ORDER BY text that
            // ConfigureOrderByList places first.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                           {
                                               new KeyValuePair<string, string>("c.Name, c.ID, ob.Name, s.ID",
                                                                                "Center, League Name")
                                           };
        }

        /// <summary>
        /// Removes every StandardPaperStock, then inserts landscape and portrait at index 0. The
        /// result is portrait first, landscape second, and the remaining non-standard stocks after
        /// them.
        /// </summary>
        private void LoadOuputOptions()
        {
            // Remove all standard stocks
            OutputOptions.Stocks.RemoveAll(s => s is StandardPaperStock);

            OutputOptions.Stocks.Insert(0, new StandardLandscapePaperStock());

            // Insert new stocks
            OutputOptions.Stocks.Insert(0, new StandardPortraitPaperStock());
        }
        /// <summary>
        /// Configures the league filter for single-league selection, with active-only status by
        /// default and new-and-changed reporting enabled, then registers it.
        /// </summary>
        private void InitializeLeagueFilter()
        {
            LeagueFilter.UseSingleLeague = true;
            LeagueFilter.ShowLeagueStatus = true;
            LeagueFilter.ShowLeagueActiveStatus = true;
            LeagueFilter.ActiveOnly = true;
            LeagueFilter.ShowLeagueInactiveStatus = true;
            LeagueFilter.InactiveOnly = false;
            LeagueFilter.ShowLeagueBothStatus = true;
            LeagueFilter.ShowBowlingYear = true;
            LeagueFilter.EnableGameFormat = true;
            LeagueFilter.ShowGameFormat = true;
            LeagueFilter.ShowMissingAverage = false;
            LeagueFilter.ShowLeagueOfficer = false;
            LeagueFilter.ShowChangedReports = true;
            LeagueFilter.NewAndChangedReports = true;
            ReportFilters.Add(LeagueFilter);
        }

        /// <summary>
        /// IsBook is set true here, so ConfigureAverageJoin uses book averages unless the user
        /// changes the type.
        /// </summary>
        private void InitializeAverageFilter()
        {
            AverageFilter.ShowGameFormat = false;
            AverageFilter.ShowYearAverage = true;
            AverageFilter.ShowTypeOfAverage = true;
            AverageFilter.ShowBookAverage = true;
            AverageFilter.ShowCompositeAverage = true;
            AverageFilter.IsBook = true;
            AverageFilter.ShowDefinitionOfAverage = true;
            ReportFilters.Add(AverageFilter);
        }

        private void InitializeReprintOptions()
        {
            ReportOptions.Add(_reprintOption);
        }

        private void FooterFormat(object sender, EventArgs e)
        {
            // Evaluated each time the page footer formats, as a 12-hour time with AM/PM.
            tbFooterDateTime.Text = DateTime.Now.ToString("MMM dd yyyy hh:mm tt");
        }

        #endregion

        #region Report events

        /// <summary>
        /// Runs for each record before the detail section formats. Label stock and empty data are
        /// skipped, because the label columns are bound by field name.
        /// </summary>
        private void LeagueRosterReportFetchData(object sender, FetchEventArgs args)
        {
            if (((DataTable) DataSource).Rows.Count > 0 && !OutputOptions.Stock.IsLabelStock)
            {
                long tempResult;
                string obSessionId = ObjectToString(Fields["OBSessionID"].Value);
                if (long.TryParse(obSessionId, out tempResult))
                {
                    _obSessionId = tempResult;
                }
                _leagueName = ObjectToString(Fields["LeagueName"].Value);

                var bowlerName = ObjectToString(Fields["BowlerName"].Value);
                var age = ObjectToString(Fields["Age"].Value);
                // With ShowAge on, the caption is "name (age)". The repeat check below compares
                // this combined text.
                _bowlerName = ReportOption.ShowAge ? string.Format("{0} ({1})", bowlerName, age) : bowlerName;

                if (_bowlerName.Equals(_previousBowler)) // hiding repeated bowler names
                {
                    _bowlerName = string.Empty;
                }
                else // set or reset prior bowler name
                {
                    _previousBowler = _bowlerName;
                }

                bool newChanged;
                // The asterisk appears only on the first row of a bowler, and only when the row's
                // NewChanged value parses as true.
                if (bool.TryParse(ObjectToString(Fields["NewChanged"].Value), out newChanged) 
                    && newChanged && !string.IsNullOrEmpty(_bowlerName))
                    {
                    _newAndChanged = "*";
                    }
                    else
                    {
                    _newAndChanged = string.Empty;
                    }

                // Status is computed for every row, including rows whose name was blanked as a
                // repeat.
                _suspended = !string.IsNullOrEmpty(ObjectToString(Fields["SuspensionDate"].Value));
                _deceased = !string.IsNullOrEmpty(ObjectToString(Fields["DeceasedDate"].Value));
                _nationalId = !string.IsNullOrEmpty(_bowlerName) ? ObjectToString(Fields["NationalID"].Value) : string.Empty;

                var firstPhoneNumber = ObjectToString(Fields["DaytimePhone"].Value);
                var secondPhoneNumber = ObjectToString(Fields["EveningPhone"].Value);
                // Day and evening numbers are each formatted by GetPhoneNumber and joined on
                // separate lines.
                _bowlerPhoneNumber = ConcatWithNewLine(
                        GetPhoneNumber(firstPhoneNumber, Filters.Enums.PhoneNumberType.Day), 
                        GetPhoneNumber(secondPhoneNumber, Filters.Enums.PhoneNumberType.Evening));

                string average = ObjectToString(Fields["Average"].Value);
                var handicapType = ObjectToString(Fields["Hand"].Value);
                int teamAverage;
                // The average is shown only when it parses as an integer above zero on a bowler's
                // first row. It is combined with the Hand value by Concat with an empty separator.
                if (int.TryParse(average, out teamAverage) && teamAverage > 0 && !string.IsNullOrEmpty(_bowlerName))
                {
                    _bowlerAverage = Concat(average, handicapType, string.Empty);
                }
                else
                {
                    _bowlerAverage = string.Empty;
                }
            }
        }

        /// <summary>
        /// Each new OBSessionID group reattaches the association header and reloads its data.
        /// groupFooter1 then forces a page break after every session.
        /// </summary>
        private void GroupHeaderOneFormat(object sender, EventArgs e)
        {
            if (!OutputOptions.Stock.IsLabelStock)
            {
                subReport1.Report = _associationReportHeaderSubR;
                _associationReportHeaderSubR.LoadData();
            }
        }

        private void GroupHeaderTwoFormat(object sender, EventArgs e)
        {
            if (!OutputOptions.Stock.IsLabelStock)
            {
                subReport2.Report = _leagueRosterContactSubreport;
                // This depends on FetchData having already stored the first row's session id
                // before the group header formats.
                _leagueRosterContactSubreport.SetData(_obSessionId);
            }
        }

        /// <summary>
        /// groupHeader3 repeats on every page, so these captions are rebuilt each time it prints.
        /// The average caption stacks the year range, the average type and "Average" on separate
        /// lines.
        /// </summary>
        private void GroupHeaderThreeBeforePrint(object sender, EventArgs e)
        {
            if (!OutputOptions.Stock.IsLabelStock)
            {
                var average = ConcatWithNewLine(AverageFilter.AverageYearRange, AverageFilter.GetAverageTypeString());
                lblAverage.Text = ConcatWithNewLine(average, "Average");
                lblBowlersName.Text = ReportOption.ShowAge ? Concat("Bowler Name", "(Age)", " ") : "Bowler Name";
            }
        }

        private void DetailFormat(object sender, EventArgs e)
        {
            if (!OutputOptions.Stock.IsLabelStock)
            {
                tbNewAndChanged.Text = _newAndChanged;
                tbBowlerName.Text = _bowlerName;

                string status = string.Empty;
                // Red is kept only for a status. Suspended wins over Deceased, and any other row
                // prints a blank status in black.
                Color statusColor = Color.Red;
            if (_suspended)
            {
                status = "Suspended";
            }
            else if (_deceased)
            {
                status = "Deceased";
            }
            else
            {
                    statusColor = Color.Black;
                }

                tbBowlerStatus.Text = status;
                tbBowlerStatus.ForeColor = statusColor;
                tbNationalID.Text = _nationalId;
            tbPhoneNumber.Text = _bowlerPhoneNumber;
            tbAverage.Text = _bowlerAverage;
            // The page footer text box is written during detail formatting, so it shows the league
            // of the most recent detail row.
            tbFooterLeagueName.Text = _leagueName;
            }
        }

        #endregion

        /// <summary>
        /// Builds a LEFT JOIN to a table-valued function, with minimum games defaulting to 0, and
        /// book taking precedence over composite. For example, with MinimumGames null, book
        /// averages and AverageYear N, the result is "LEFT JOIN dbo.fn_BookAverages(0, 'season')
        /// Average ON Average.PersonID = p.ID AND Average.BowlingYear = N". The trailing space in
        /// each template separates its ON condition from the appended AND.
        /// </summary>
        private string ConfigureAverageJoin()
        {
            var averageJoin = new StringBuilder("LEFT JOIN ");
            var minimumGames = AverageFilter.MinimumGames ?? 0;
            var seasonValue = AverageFilter.GetAverageSeason();
            var averageYear = AverageFilter.AverageYear;

            if (AverageFilter.IsBook)
            {
                var bookTemplate = string.Format("dbo.fn_BookAverages({0}, '{1}') Average ON Average.PersonID = p.ID ",
                                 minimumGames, seasonValue);
                averageJoin.Append(bookTemplate);
            }
            else if (AverageFilter.IsComposite)
            {
                var compositeTemplate = string.Format("dbo.fn_CompositeAverages({0}, '{1}') Average ON Average.PersonID = p.ID ",
                                                     minimumGames, seasonValue);
                averageJoin.Append(compositeTemplate);
            }

            if (averageYear.HasValue)
            {
                var yearTemplate = string.Format("AND Average.BowlingYear = {0}", averageYear.Value);
                averageJoin.Append(yearTemplate);
            }
            else
            {
                averageJoin.Append("AND Average.BowlingYear IS NULL");
            }
            return averageJoin.ToString();
        }

        #region ActiveReport Designer generated code
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        /// <summary>
        /// All three group headers group on OBSessionID, so each one starts again at every new
        /// session.
        /// </summary>
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private GroupHeader groupHeader3;
        private GroupFooter groupFooter3;
        private Label lblBowlersName;
        private Label lblBowlerNationalID;
        private Label lblBowlersNumber;
        private Label lblAverage;
        private Label label1;
        private Label lblDues;
        private TextBox tbNewAndChanged;
        private TextBox tbBowlerName;
        private TextBox tbBowlerStatus;
        private TextBox tbNationalID;
        private TextBox tbPhoneNumber;
        private TextBox tbAverage;
        private TextBox tbMembershipPurchased;
        private TextBox tbDues;
        private Label lblTotalBowlers;
        private Label lblTotalDues;
        private Label lblAmountDue;
        private TextBox tbAmountDue;
        /// <summary>
        /// Counts distinct PersonID values within the session group, so a person who appears on
        /// several rows is counted once.
        /// </summary>
        private TextBox tbTotalBowlers;
        /// <summary>
        /// Sums the Dues column per session group.
        /// </summary>
        private TextBox tbTotalDues;
        private TextBox tbFooterLeagueName;
        private TextBox tbFooterDateTime;
        private Line line2;
        private TextBox tbFooterFootnote;
        /// <summary>
        /// Page numbers restart with each groupHeader2 group, so every session's roster is numbered
        /// from page 1.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private SubReport subReport1;
        private Line line6;
        /// <summary>
        /// Calculated field holding "Amount due: " when LeagueAccountBalance is zero or more, and
        /// "Amount Overpaid: " otherwise.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field LeagueAmountDueLabel;
        /// <summary>
        /// Absolute value of the balance. For example, a balance of -25.50 prints as "Amount
        /// Overpaid: " followed by 25.50.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field LeagueAmountDue;
        private SubReport subReport2;

        /// <summary>
        /// Sections are added outermost first: page header, the three session groups, detail, the
        /// group footers in reverse order, and the page footer. FetchData and the section Format
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new System.Resources.ResourceManager(typeof(LeagueRosterReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.tbNewAndChanged = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbBowlerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbBowlerStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbNationalID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbPhoneNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbMembershipPurchased = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbDues = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbFooterLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbFooterDateTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.tbFooterFootnote = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.subReport1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.subReport2 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader3 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.lblBowlersName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblBowlerNationalID = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblBowlersNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDues = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter3 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.lblTotalBowlers = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTotalDues = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAmountDue = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbAmountDue = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbTotalBowlers = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbTotalDues = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.LeagueAmountDueLabel = new GrapeCity.ActiveReports.Data.Field();
            this.LeagueAmountDue = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.tbNewAndChanged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBowlerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBowlerStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNationalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPhoneNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMembershipPurchased)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooterLeagueName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooterDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooterFootnote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBowlersName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBowlerNationalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBowlersNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalBowlers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalDues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmountDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAmountDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotalBowlers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotalDues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbNewAndChanged,
            this.tbBowlerName,
            this.tbBowlerStatus,
            this.tbNationalID,
            this.tbPhoneNumber,
            this.tbAverage,
            this.tbMembershipPurchased,
            this.tbDues});
            this.detail.Height = 0.2395834F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // tbNewAndChanged
            // 
            this.tbNewAndChanged.Height = 0.1979167F;
            this.tbNewAndChanged.Left = 0.125F;
            this.tbNewAndChanged.Name = "tbNewAndChanged";
            this.tbNewAndChanged.Text = "tbNewAndChanged";
            this.tbNewAndChanged.Top = 0F;
            this.tbNewAndChanged.Width = 0.1250001F;
            // 
            // tbBowlerName
            // 
            this.tbBowlerName.Height = 0.1979167F;
            this.tbBowlerName.Left = 0.25F;
            this.tbBowlerName.Name = "tbBowlerName";
            this.tbBowlerName.Text = "tbBowlerName";
            this.tbBowlerName.Top = 0F;
            this.tbBowlerName.Width = 1.875F;
            // 
            // tbBowlerStatus
            // 
            this.tbBowlerStatus.Height = 0.1979167F;
            this.tbBowlerStatus.Left = 1.187F;
            this.tbBowlerStatus.Name = "tbBowlerStatus";
            this.tbBowlerStatus.Style = "color: Black; text-align: right";
            this.tbBowlerStatus.Text = "tbBowlerStatus";
            this.tbBowlerStatus.Top = 0F;
            this.tbBowlerStatus.Width = 0.938F;
            // 
            // tbNationalID
            // 
            this.tbNationalID.Height = 0.1979167F;
            this.tbNationalID.Left = 2.187F;
            this.tbNationalID.Name = "tbNationalID";
            this.tbNationalID.Text = "tbNationalID";
            this.tbNationalID.Top = 0F;
            this.tbNationalID.Width = 0.9380004F;
            // 
            // tbPhoneNumber
            // 
            this.tbPhoneNumber.Height = 0.1979167F;
            this.tbPhoneNumber.Left = 3.187F;
            this.tbPhoneNumber.Name = "tbPhoneNumber";
            this.tbPhoneNumber.Text = "tbPhoneNumber";
            this.tbPhoneNumber.Top = 0F;
            this.tbPhoneNumber.Width = 1.625F;
            // 
            // tbAverage
            // 
            this.tbAverage.Height = 0.1979167F;
            this.tbAverage.Left = 4.875F;
            this.tbAverage.Name = "tbAverage";
            this.tbAverage.Style = "text-align: center";
            this.tbAverage.Text = "tbAverage";
            this.tbAverage.Top = 0F;
            this.tbAverage.Width = 0.75F;
            // 
            // tbMembershipPurchased
            // 
            this.tbMembershipPurchased.DataField = "MembershipPurchased";
            this.tbMembershipPurchased.Height = 0.1979167F;
            this.tbMembershipPurchased.Left = 5.687F;
            this.tbMembershipPurchased.Name = "tbMembershipPurchased";
            this.tbMembershipPurchased.Text = "tbMembershipPurchased";
            this.tbMembershipPurchased.Top = 0F;
            this.tbMembershipPurchased.Width = 1.188F;
            // 
            // tbDues
            // 
            this.tbDues.DataField = "Dues";
            this.tbDues.Height = 0.1979167F;
            this.tbDues.Left = 6.952F;
            this.tbDues.Name = "tbDues";
            this.tbDues.OutputFormat = resources.GetString("tbDues.OutputFormat");
            this.tbDues.Style = "text-align: right";
            this.tbDues.Text = "tbDues";
            this.tbDues.Top = 0F;
            this.tbDues.Width = 0.9379997F;
            // 
            // tbFooterLeagueName
            // 
            this.tbFooterLeagueName.Height = 0.198F;
            this.tbFooterLeagueName.Left = 0.125F;
            this.tbFooterLeagueName.Name = "tbFooterLeagueName";
            this.tbFooterLeagueName.Text = "tbFooterLeagueName";
            this.tbFooterLeagueName.Top = 0.374F;
            this.tbFooterLeagueName.Width = 7.765F;
            // 
            // tbFooterDateTime
            // 
            this.tbFooterDateTime.Height = 0.198F;
            this.tbFooterDateTime.Left = 0.125F;
            this.tbFooterDateTime.Name = "tbFooterDateTime";
            this.tbFooterDateTime.Style = "text-align: center";
            this.tbFooterDateTime.Text = "tbFooterDateTime";
            this.tbFooterDateTime.Top = 0.374F;
            this.tbFooterDateTime.Width = 7.765F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.125F;
            this.line2.LineWeight = 2F;
            this.line2.Name = "line2";
            this.line2.Top = 0.312F;
            this.line2.Width = 7.765F;
            this.line2.X1 = 0.125F;
            this.line2.X2 = 7.89F;
            this.line2.Y1 = 0.312F;
            this.line2.Y2 = 0.312F;
            // 
            // tbFooterFootnote
            // 
            this.tbFooterFootnote.Height = 0.198F;
            this.tbFooterFootnote.Left = 0.125F;
            this.tbFooterFootnote.Name = "tbFooterFootnote";
            this.tbFooterFootnote.Style = "text-align: left";
            this.tbFooterFootnote.Text = "* This bowler is new or their membership has changed.";
            this.tbFooterFootnote.Top = 0.06200001F;
            this.tbFooterFootnote.Width = 7.765F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subReport1,
            this.line6});
            this.groupHeader1.DataField = "OBSessionID";
            this.groupHeader1.Height = 1.25F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.GroupHeaderOneFormat);
            // 
            // subReport1
            // 
            this.subReport1.CloseBorder = false;
            this.subReport1.Height = 1.072F;
            this.subReport1.Left = 0.245F;
            this.subReport1.Name = "subReport1";
            this.subReport1.Report = null;
            this.subReport1.ReportName = "subReport1";
            this.subReport1.Top = 0F;
            this.subReport1.Width = 7.510001F;
            // 
            // line6
            // 
            this.line6.Height = 0.0004160404F;
            this.line6.Left = 0.2445836F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 1.186584F;
            this.line6.Width = 7.510417F;
            this.line6.X1 = 7.755001F;
            this.line6.X2 = 0.2445836F;
            this.line6.Y1 = 1.187F;
            this.line6.Y2 = 1.186584F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subReport2});
            this.groupHeader2.DataField = "OBSessionID";
            this.groupHeader2.Height = 1.041666F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.Format += new System.EventHandler(this.GroupHeaderTwoFormat);
            // 
            // subReport2
            // 
            this.subReport2.CloseBorder = false;
            this.subReport2.Height = 1.072F;
            this.subReport2.Left = 0.245F;
            this.subReport2.Name = "subReport2";
            this.subReport2.Report = null;
            this.subReport2.ReportName = "subReport2";
            this.subReport2.Top = 0F;
            this.subReport2.Width = 7.510001F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.KeepTogether = true;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // groupHeader3
            // 
            this.groupHeader3.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblBowlersName,
            this.lblBowlerNationalID,
            this.lblBowlersNumber,
            this.lblAverage,
            this.label1,
            this.lblDues});
            this.groupHeader3.DataField = "OBSessionID";
            this.groupHeader3.Height = 0.84375F;
            this.groupHeader3.Name = "groupHeader3";
            this.groupHeader3.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.All;
            this.groupHeader3.BeforePrint += new System.EventHandler(this.GroupHeaderThreeBeforePrint);
            // 
            // lblBowlersName
            // 
            this.lblBowlersName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblBowlersName.Height = 0.1979167F;
            this.lblBowlersName.HyperLink = null;
            this.lblBowlersName.Left = 0.125F;
            this.lblBowlersName.Name = "lblBowlersName";
            this.lblBowlersName.Style = "";
            this.lblBowlersName.Text = "lblBowlersName";
            this.lblBowlersName.Top = 0.625F;
            this.lblBowlersName.Width = 2F;
            // 
            // lblBowlerNationalID
            // 
            this.lblBowlerNationalID.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblBowlerNationalID.Height = 0.1979167F;
            this.lblBowlerNationalID.HyperLink = null;
            this.lblBowlerNationalID.Left = 2.187F;
            this.lblBowlerNationalID.Name = "lblBowlerNationalID";
            this.lblBowlerNationalID.Style = "";
            this.lblBowlerNationalID.Text = "ID Number";
            this.lblBowlerNationalID.Top = 0.625F;
            this.lblBowlerNationalID.Width = 0.9380002F;
            // 
            // lblBowlersNumber
            // 
            this.lblBowlersNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblBowlersNumber.Height = 0.1979167F;
            this.lblBowlersNumber.HyperLink = null;
            this.lblBowlersNumber.Left = 3.187F;
            this.lblBowlersNumber.Name = "lblBowlersNumber";
            this.lblBowlersNumber.Style = "";
            this.lblBowlersNumber.Text = "Phone Number";
            this.lblBowlersNumber.Top = 0.625F;
            this.lblBowlersNumber.Width = 1.625F;
            // 
            // lblAverage
            // 
            this.lblAverage.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblAverage.Height = 0.5099167F;
            this.lblAverage.HyperLink = null;
            this.lblAverage.Left = 4.875F;
            this.lblAverage.Name = "lblAverage";
            this.lblAverage.Style = "text-align: center; vertical-align: bottom";
            this.lblAverage.Text = "lblAverage";
            this.lblAverage.Top = 0.313F;
            this.lblAverage.Width = 0.750001F;
            // 
            // label1
            // 
            this.label1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label1.Height = 0.3749167F;
            this.label1.HyperLink = null;
            this.label1.Left = 5.687F;
            this.label1.Name = "label1";
            this.label1.Style = "";
            this.label1.Text = "Membership Purchased";
            this.label1.Top = 0.4480001F;
            this.label1.Width = 1.188F;
            // 
            // lblDues
            // 
            this.lblDues.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDues.Height = 0.1979167F;
            this.lblDues.HyperLink = null;
            this.lblDues.Left = 6.952F;
            this.lblDues.Name = "lblDues";
            this.lblDues.Style = "text-align: center";
            this.lblDues.Text = "Dues";
            this.lblDues.Top = 0.625F;
            this.lblDues.Width = 0.9380004F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblTotalBowlers,
            this.lblTotalDues,
            this.lblAmountDue,
            this.tbAmountDue,
            this.tbTotalBowlers,
            this.tbTotalDues});
            this.groupFooter3.Height = 0.5937501F;
            this.groupFooter3.KeepTogether = true;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // lblTotalBowlers
            // 
            this.lblTotalBowlers.Height = 0.1979167F;
            this.lblTotalBowlers.HyperLink = null;
            this.lblTotalBowlers.Left = 0.125F;
            this.lblTotalBowlers.Name = "lblTotalBowlers";
            this.lblTotalBowlers.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblTotalBowlers.Text = "Total bowlers:";
            this.lblTotalBowlers.Top = 0.125F;
            this.lblTotalBowlers.Width = 1.083F;
            // 
            // lblTotalDues
            // 
            this.lblTotalDues.Height = 0.1979167F;
            this.lblTotalDues.HyperLink = null;
            this.lblTotalDues.Left = 5.687F;
            this.lblTotalDues.Name = "lblTotalDues";
            this.lblTotalDues.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.lblTotalDues.Text = "Total dues:";
            this.lblTotalDues.Top = 0.125F;
            this.lblTotalDues.Width = 1.083F;
            // 
            // lblAmountDue
            // 
            this.lblAmountDue.DataField = "LeagueAmountDueLabel";
            this.lblAmountDue.Height = 0.1979167F;
            this.lblAmountDue.HyperLink = null;
            this.lblAmountDue.Left = 4.77F;
            this.lblAmountDue.Name = "lblAmountDue";
            this.lblAmountDue.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.lblAmountDue.Text = "lblAmountDue";
            this.lblAmountDue.Top = 0.375F;
            this.lblAmountDue.Width = 2F;
            // 
            // tbAmountDue
            // 
            this.tbAmountDue.DataField = "LeagueAmountDue";
            this.tbAmountDue.Height = 0.1979167F;
            this.tbAmountDue.Left = 6.817F;
            this.tbAmountDue.Name = "tbAmountDue";
            this.tbAmountDue.OutputFormat = resources.GetString("tbAmountDue.OutputFormat");
            this.tbAmountDue.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.tbAmountDue.Text = "tbAmountDue";
            this.tbAmountDue.Top = 0.375F;
            this.tbAmountDue.Width = 1.073F;
            // 
            // tbTotalBowlers
            // 
            this.tbTotalBowlers.DataField = "OBSessionID";
            this.tbTotalBowlers.DistinctField = "PersonID";
            this.tbTotalBowlers.Height = 0.1979167F;
            this.tbTotalBowlers.Left = 1.25F;
            this.tbTotalBowlers.Name = "tbTotalBowlers";
            this.tbTotalBowlers.Style = "font-size: 9.75pt; font-weight: bold; text-align: left; ddo-char-set: 0";
            this.tbTotalBowlers.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.DCount;
            this.tbTotalBowlers.SummaryGroup = "groupHeader3";
            this.tbTotalBowlers.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.tbTotalBowlers.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.tbTotalBowlers.Text = "tbTotalBowlers";
            this.tbTotalBowlers.Top = 0.125F;
            this.tbTotalBowlers.Width = 0.875F;
            // 
            // tbTotalDues
            // 
            this.tbTotalDues.DataField = "Dues";
            this.tbTotalDues.Height = 0.1979167F;
            this.tbTotalDues.Left = 6.817F;
            this.tbTotalDues.Name = "tbTotalDues";
            this.tbTotalDues.OutputFormat = resources.GetString("tbTotalDues.OutputFormat");
            this.tbTotalDues.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.tbTotalDues.SummaryGroup = "groupHeader3";
            this.tbTotalDues.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.tbTotalDues.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.tbTotalDues.Text = "tbTotalDues";
            this.tbTotalDues.Top = 0.125F;
            this.tbTotalDues.Width = 1.073F;
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbFooterLeagueName,
            this.tbFooterDateTime,
            this.line2,
            this.tbFooterFootnote,
            this.reportInfo1});
            this.pageFooter.Height = 0.8020837F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.FooterFormat);
            // 
            // reportInfo1
            // 
            this.reportInfo1.FormatString = "Page {PageNumber} of {PageCount}";
            this.reportInfo1.Height = 0.198F;
            this.reportInfo1.Left = 5.562F;
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.Style = "text-align: right";
            this.reportInfo1.SummaryGroup = "groupHeader2";
            this.reportInfo1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.reportInfo1.Top = 0.374F;
            this.reportInfo1.Width = 2.328F;
            // 
            // LeagueAmountDueLabel
            // 
            this.LeagueAmountDueLabel.DefaultValue = "\"Amount Overpaid: \"";
            this.LeagueAmountDueLabel.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.String;
            this.LeagueAmountDueLabel.Formula = "=(LeagueAccountBalance >= 0) ? \"Amount due: \" : \"Amount Overpaid: \"";
            this.LeagueAmountDueLabel.Name = "LeagueAmountDueLabel";
            this.LeagueAmountDueLabel.Tag = null;
            // 
            // LeagueAmountDue
            // 
            this.LeagueAmountDue.DefaultValue = "0.00";
            this.LeagueAmountDue.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Double;
            this.LeagueAmountDue.Formula = "=(double)System.Math.Abs(LeagueAccountBalance)";
            this.LeagueAmountDue.Name = "LeagueAmountDue";
            this.LeagueAmountDue.Tag = null;
            // 
            // LeagueRosterReport
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.LeagueAmountDueLabel);
            this.CalculatedFields.Add(this.LeagueAmountDue);
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.LeagueRosterReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.tbNewAndChanged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBowlerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBowlerStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNationalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPhoneNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMembershipPurchased)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooterLeagueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooterDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooterFootnote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBowlersName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBowlerNationalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBowlersNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalBowlers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalDues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmountDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAmountDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotalBowlers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotalDues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
