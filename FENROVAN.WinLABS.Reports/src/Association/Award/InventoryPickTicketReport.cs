/*
 * Builds award pick tickets as labels. When the report starts, a SQL query is assembled for
 * inventory-tracked awards whose acceptance date is set, and its result is bound as the data
 * source. The constructor creates the league filter and the reprint option and registers them, and
 * LoadData later turns their selections into the text that fills the placeholders of the FROM
 * template. During layout, detail_Format skips the requested number of leading records, prints a
 * secretary address block whenever GroupName changes, and stacks the award rows using the running
 * _currentLabelPosition. ShowResetChangeFlagPopup reads the QueryHelper state that LoadData
 * filled, so it relies on a run having built the query first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;
using FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Association.Award
{
    /// <summary>
    /// A section report that lays out one label per query row. Through IResetChangeFlagPopup it
    /// offers to decrement stock and mark the tickets printed. The attribute supplies the report's
    /// category, name, path and title.
    /// </summary>
    [ReportInfo(RootCategory = "Association", ReportCategory = "Award",
        ReportName = "Inventory Pick Ticket",
        ReportPath = "FENROVAN.WinLABS.Reports.Association.Award.InventoryPickTicketReport",
        Title = "Inventory Pick Ticket",
        SortOrder = 7,
        Status = 0)]
    public class InventoryPickTicketReport : ReportBase, IResetChangeFlagPopup
    {
        #region Private

        /// <summary>
        /// Selects leagues and tournaments. Its filter text is appended through the {0} placeholder
        /// of the FROM template. It is configured in InitializeLeagueFilter.
        /// </summary>
        private readonly LeagueFilter _leagueFilter;
        /// <summary>
        /// Supplies extra filter terms and the reprint pick ticket date. When that date is set, it
        /// replaces the not-printed test on the fulfilled dates.
        /// </summary>
        private readonly ReprintOption _reprintOption;
        /// <summary>
        /// Used only after the user confirms in ShowResetChangeFlagPopup. It receives the query
        /// text and connection string, not the loaded rows.
        /// </summary>
        private readonly IMarkBowlerAchievementAwardFulfilledService _markBowlerAchievementAwardFulfilledService;


        /// <summary>
        /// GroupName of the last record that printed a secretary block, compared in detail_Format.
        /// ReportStart resets it to an empty string on every run.
        /// </summary>
        private string _currentGroupName;
        /// <summary>
        /// Number of records seen while label skipping is requested. ReportStart resets it to zero,
        /// so each run skips again from the first record.
        /// </summary>
        private int _counter;
        /// <summary>
        /// Top, in inches, of the next row on the current label. detail_Format sets it per record,
        /// FormatSecretaryEntry adds one inch, and NextLabelPosition advances it by 0.16.
        /// </summary>
        private float _currentLabelPosition;

        #endregion

        #region Public

        public InventoryPickTicketReport(string connectionString, IMarkBowlerAchievementAwardFulfilledService markBowlerAchievementAwardFulfilledService)
        {
            // The service is kept for the decrement step. The filters are created before
            // InitializeReport, which registers them with the report.
            _markBowlerAchievementAwardFulfilledService = markBowlerAchievementAwardFulfilledService;
            // This creates the controls and the designer data source. LoadData replaces DataSource
            // with the loaded query result when the report starts.
            InitializeComponent();
            // The handler runs at the start of every run. That is where the data is loaded and the
            // controls are sized.
            ReportStart += LeagueKitLablesReportStart;
            _leagueFilter = new LeagueFilter(LeagueFilterMode.SelectedLeaguesAndTournaments, LeagueFilterMode.NotForThisFilter);
            _reprintOption = new ReprintOption(ReprintTabOptions.ShowRePrintPickTicketDate);
            InitializeReport(connectionString);
        }
        /// <summary>
        /// Raised only after DecrementAndMarkAsPrinted has returned. If the service throws, the
        /// exception leaves the method before any listener is called.
        /// </summary>
        public event Action ResetChangeFlag;
        /// <summary>
        /// Returns true only when there are rows, the user answers Yes and the service call
        /// completes. The query text handed over is the one LoadData built, with its ordering
        /// removed.
        /// </summary>
        public bool ShowResetChangeFlagPopup()
        {
            // With no rows there is nothing to decrement, so the prompt is skipped and false is
            // returned.
            if (RowCount == 0)
                return false;

            const string mesg = "Do you want to decrement the inventory and mark the pick tickets as printed?";
            if (MessageBox.Show(mesg, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The ordering is cleared so the service gets the same selection as the printed
                // tickets without an ORDER BY clause. This means only what was shown gets
                // decremented and marked.
                QueryHelper.OrderByList.Clear();
                // QueryHelper still holds the select list and the FROM/WHERE text from LoadData.
                // The service therefore sees the same filters, reprint date and not-printed tests
                // as the printed run.
                _markBowlerAchievementAwardFulfilledService.DecrementAndMarkAsPrinted(QueryHelper.ToString(), ConnectionString);
                // Listeners are raised only after the service call returns. They are not raised
                // when the user answers No.
                if (ResetChangeFlag != null) { ResetChangeFlag(); }

                return true;
            }
            // Answering No leaves the data unchanged and raises no event.
            return false;
        }
        #endregion
        #region Printing
        /// <summary>
        /// Report start handler. Page settings come first, then the data, then control sizes taken
        /// from the chosen stock. The two layout counters are reset last, before any detail record
        /// is formatted.
        /// </summary>
        private void LeagueKitLablesReportStart(object sender, EventArgs e)
        {
            // arrange so will print to 60lb paper
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman);

            // Data is loaded before the controls are sized, and the grouping state is reset on
            // each run so a second preview starts with a fresh secretary block and skip count.
            LoadData();
            SetUpControls();
            _counter = 0;
            _currentGroupName = "";
        }

        #endregion

        #region Loading data

        /// <summary>
        /// The column aliases are the names that the controls' DataField values and the Fields[...]
        /// lookups use, such as GroupName, AddressLine1 to AddressLine3, EngravedaddressL1 to
        /// EngravedaddressL3, SeriesScore and BookAbbrev. Renaming an alias here breaks those
        /// bindings. GroupName picks the secretary's name when the view row exists and otherwise
        /// the engraved bowler name without lineage. SecretaryName appends ", Secretary" to the
        /// last name.
        /// </summary>
        private List<string> GetSelectString()
        {
            var selectString = new List<string>
                                   {
                                       "c.Name as CenterName",
                                       "c.ID as CenterID",
                                       "ob.Name as OBName",
                                       "s.ID as OBSessionID",
                                       // Intentionally left center last_first equal to b.last_first 
                                       //so that it sorts correctly. Changing this to make it correct like the engraved_first_last will break
                                       "Case   when vw_LeagueMixType.FirstName is null then     [dbo].[fn_FirstNameFirst] (BowlerAchievement.EngravedFirstName, BowlerAchievement.EngravedMiddleInit, BowlerAchievement.EngravedLastName, '')   else     [dbo].[fn_FirstNameFirst] (vw_LeagueMixType.FirstName, vw_LeagueMixType.MiddleInit, vw_LeagueMixType.LastName, '') end as GroupName",
                                       
                                       "Award.Name as AwardName",
                                       "Award.ID as AwardID",
                                       "c.YearBookAbbrev",
                                       "s.YearBookAbbrev as ObSessionYearBookAbbrev",
                                       "BowlerAchievement.ID as BowlerAchievementID",
                                       "BowlerAchievement.PersonID as BowlerAchievementPersonID",
                                       "BowlerAchievement.BowledIn",
                                       "BowlerAchievement.BowledInSanctionNumber",
                                       "BowlerAchievement.BowledInName",
                                       "BowlerAchievement.CenterCertificationNumber",
                                       "BowlerAchievement.CenterName as BowlerAchievementCenterName",
                                       "BowlerAchievement.DateBowled",
                                       "BowlerAchievement.DateReceivedAtLocal",
                                       "BowlerAchievement.AchievementID",
                                       "BowlerAchievement.GameScore1",
                                       "BowlerAchievement.GameScore2",
                                       "BowlerAchievement.GameScore3",
                                       "BowlerAchievement.SeriesScore",
                                       "BowlerAchievement.BowlerCurrentAverage",
                                       "BowlerAchievement.GamesInAverage",
                                       "BowlerAchievement.MakeOfBall",
                                       "BowlerAchievement.SerialNumber",
                                       "BowlerAchievement.BowlerHomeAssociationNumber",
                                       "BowlerAchievement.BowlerHomeAssocAffiliation",
                                       "BowlerAchievement.LanesBowledOn",
                                       "BowlerAchievement.IsValidAchievement",
                                       "BowlerAchievement.AchievementInvalidReasons",
                                       "BowlerAchievement.RulesViolated",
                                       "BowlerAchievement.GameFormat",
                                       "BowlerAchievement.LanesPassedInspection",
                                       "BowlerAchievement.NationalAwardID",
                                       "[dbo].[fn_FirstNameFirst] (BowlerAchievement.EngravedFirstName, BowlerAchievement.EngravedMiddleInit, BowlerAchievement.EngravedLastName, BowlerAchievement.EngravedLineage) AS EngravedName",
                                       "BowlerAchievement.LocalAwardDateFulfilled",
                                       "BowlerAchievement.NationalAwardDateFulfilled",
                                       "Person.Address1 as EngravedaddressL1",
                                       "Person.Address2 as EngravedaddressL2",
                                       "Person.City+' ,'+Person.State +' ' +Person.Zip as EngravedaddressL3",
                                       "c.YearBookAbbrev + s.YearbookAbbrev as BookAbbrev",
                                       "vw_LeagueMixType.Address1 as AddressLine1",
                                       "vw_LeagueMixType.Address2 as AddressLine2",
                                       "vw_LeagueMixType.City +', '+vw_LeagueMixType.State +' '+ vw_LeagueMixType.Zip as AddressLine3",
                                       "[dbo].[fn_FirstNameFirst] (vw_LeagueMixType.FirstName, vw_LeagueMixType.MiddleInit, vw_LeagueMixType.LastName + ', Secretary', '') AS SecretaryName",
                                       "vw_LeagueMixType.LastName",
                                       "vw_LeagueMixType.LeagueName"
                                       
                                      
                                   };
            return selectString;
        }

        /// <summary>
        /// The WHERE part keeps only rows where LocalCopyOnly is 0, ApplicationStatus is 'C' and
        /// the award tracks inventory. Each award branch also requires its acceptance date to be
        /// non-empty.
        /// </summary>
        private string GetFromString()
        {
            // Award is joined when its ID matches either the local or the national award of an
            // achievement, so one achievement can give two rows, one for each award. The nested ON
            // clauses belong to the inner joins in reverse order.
            var fromString = @"FROM Person
                        INNER JOIN Award
                        INNER JOIN BowlerAchievement
                            ON Award.ID = BowlerAchievement.LocalAwardID OR Award.ID = BowlerAchievement.NationalAwardID
                            ON Person.ID = BowlerAchievement.PersonID
                        LEFT OUTER JOIN OBSession as s
                            ON BowlerAchievement.OBSessionID = s.ID
                        LEFT OUTER JOIN OrganizedBowling as ob
                            ON s.OrganizedBowlingID = ob.ID
                        LEFT OUTER JOIN Center as c
                            ON s.CenterID = c.ID
                        left JOIN vw_LeagueMixType
                            ON vw_LeagueMixType.ID = s.ID
                            AND vw_LeagueMixType.Role = 'C'
                        WHERE 
                            (BowlerAchievement.LocalCopyOnly = 0) AND 
                            (BowlerAchievement.ApplicationStatus = 'C') AND
                            (Award.TrackInventory <> 0) AND

                            (
                                (
                                    -- Local Award Requirements 
                                    BowlerAchievement.LocalAwardID IS NOT NULL AND 
                                    Award.FulfilledBy = 'B' AND
                                    Award.ID = BowlerAchievement.LocalAwardID AND
                                    BowlerAchievement.LocalAwardDateAccepted <> ''    
                                    {2}
                                    )
                                OR
                                ( 
                                    -- National Award Requirements 
                                    BowlerAchievement.NationalAwardID IS NOT NULL AND 
                                    BowlerAchievement.NationalFulfilledBy = 'B' AND 
                                    Award.ID = BowlerAchievement.NationalAwardID AND
                                    BowlerAchievement.NationalAwardDateAccepted <> '' 
                                    {1}
                                )
                            ) 
                            {0}  ";
            // The text is a string.Format template used by BuildWhereClause. Any literal brace
            // added to this SQL must be written as {{ or }}, or Format will throw or misplace the
            // filters.
            return fromString;
        }

        /// <summary>
        /// Builds the query in QueryHelper and binds the result. QueryHelper keeps this state, and
        /// ShowResetChangeFlagPopup later reuses it.
        /// </summary>
        private void LoadData()
        {
            var selectString = GetSelectString();
            var whereClause = BuildWhereClause();
            // Only the selected sort option's key is used as the ordering.
            var orderColumns = new List<string> { ReportOption.SortOption.Key };
            // The second argument is the complete FROM and WHERE text from BuildWhereClause, not
            // only a condition.
            QueryHelper.Load(selectString, whereClause, null, orderColumns);
            var data = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
            
                DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// Returns the whole FROM and WHERE text, with the three placeholders already filled.
        /// Filters come from the league filter first, then the reprint option, which is given the
        /// aliases "c", "ob" and "p".
        /// </summary>
        private string BuildWhereClause()
        {
            var filterList = _leagueFilter.GetFilterList(true, false);
            filterList.AddRange(_reprintOption.GetReprintFilterList("c", "ob", "p"));
            var whereClause = new StringBuilder();
            var nationalKitDate = new StringBuilder();
            var markingKitDate = new StringBuilder();
            if (filterList.Any())
            {
                // The filters are appended after the closing bracket of the award conditions, so
                // the text has to start with "and". With no filters it stays empty and {0} adds
                // nothing.
                whereClause.Append("and " + string.Join(" AND ", filterList.ToArray()));
            }
            else
            {
                whereClause.Append(string.Empty);
            }

            // A reprint date takes precedence over the not-printed option. It selects awards
            // fulfilled on or after that date. With neither set, the fulfilled date is not tested
            // at all.
            if (_reprintOption.ReprintPickTicketDate != null)
            {
                // For example, a chosen date D yields the condition "NationalAwardDateFulfilled >=
                // 'D'" inside the national block and the matching local test inside the local
                // block. The date is formatted with its default ToString.
                nationalKitDate.Append(string.Format("AND (BowlerAchievement.NationalAwardDateFulfilled >= '{0}')", _reprintOption.ReprintPickTicketDate.Value));
                markingKitDate.Append(string.Format("AND (BowlerAchievement.LocalAwardDateFulfilled >= '{0}')", _reprintOption.ReprintPickTicketDate.Value));
            }
            else if (ReportOption.ShowNotPrinted)
            {
                nationalKitDate.Append("AND (BowlerAchievement.NationalAwardDateFulfilled IS NULL)");
                markingKitDate.Append("AND (BowlerAchievement.LocalAwardDateFulfilled IS NULL)");
            }

            // The three pieces fill the placeholders of the FROM text by position: {0} takes the
            // league and reprint filters after the closing bracket, {1} goes inside the national
            // award block and {2} inside the local award block. Swapping the arguments would test
            // the wrong fulfilled date.
            var finalSql = string.Format(GetFromString(), whereClause, nationalKitDate, markingKitDate);
            return finalSql;
        }

        #endregion

        #region Format

        /// <summary>
        /// Applies the selected stock's metrics to the controls. Padding from the stock replaces
        /// the designer padding of (5, 0, 20, 0) on every listed text box.
        /// </summary>
        private void SetUpControls()
        {
            PaperStock stock = OutputOptions.Stock;
            var padding = new PaddingEx(stock.ControlMetrics.LeftPadding,
                                        stock.ControlMetrics.TopPadding,
                                        stock.ControlMetrics.RightPadding,
                                        stock.ControlMetrics.BottomPadding);
            // Both book abbreviation boxes take the stock's control width instead of the designer
            // width of 4 inches.
            txtBookAbbrev1.Width = stock.ControlMetrics.ControlWidth;
            txtBookAbbrev.Width = stock.ControlMetrics.ControlWidth;
            txtSecretaryName.Padding = padding;
            txtBookAbbrev1.Padding = padding;
            txtOBName.Padding = padding;
            txtHeadLine1.Padding = padding;
            txtHeadLine2.Padding = padding;
            txtHeadLine3.Padding = padding;
            txtBookAbbrev.Padding = padding;
            txtEngravedName.Padding = padding;
            txtAwardName.Padding = padding;
            txtOrganizedBowlingName.Padding = padding;

            // The label and the date sit side by side on one row. Each drops the padding on the
            // edge they share so the two read as one line.
            label1.Padding = new PaddingEx(padding.Left, padding.Top, 0, padding.Bottom);
            txtDateBowled.Padding = new PaddingEx(0, padding.Top, padding.Right, padding.Bottom);

            txtGameScore.Padding = padding;
            
           // The number of labels across comes from the chosen stock and overrides the designer
           // value of 2.
           detail.ColumnCount = OutputOptions.Stock.Columns;

        }
        #endregion

        /// <summary>
        /// ConnectionString is stored first so that later steps have it. The options, sort keys and
        /// stock list are set up next, and the league filter and reprint tab are then added to the
        /// report's filter and option collections.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            LoadOutputOptions();
            // Row background styling is turned off for the labels.
            RowBackgroundUtility.Style = RowBackgroundStyle.None;
            InitializeLeagueFilter();
            InitializeReprintTab();
        }

        /// <summary>
        /// Title, association name and footer are disabled and hidden. The not-printed option is
        /// enabled and visible, so the user can switch it off to reach the reprint path.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;

            ReportOption.EnableSelectionCriteria = true;
            ReportOption.ShowSelectionCriteria = true;

            ReportOption.EnableTitle = false;
            ReportOption.ShowTitle = false;
            ReportOption.EnableAssociationName = false;
            ReportOption.ShowAssociationName = false;
            // These settings override the two lines above, so selection criteria end up neither
            // enabled nor shown.
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.ShowSelectionCriteria = false;
            ReportOption.NotPrintedType = "Tickets";
            ReportOption.ShowFooter = false;
            ReportOption.EnableFooter = false;
            ReportOption.EnableNotPrinted = true;
            ReportOption.VisibleNotPrinted = true;
            // Not-printed is on by default, so only unfulfilled awards are listed unless a reprint
            // date is chosen.
            ReportOption.ShowNotPrinted = true;
        }

        private void LoadSortOptions()
        {
            // LoadData uses the key as the ordering. In SQL an integer in ORDER BY names a
            // select-list position, so with GetSelectString's list 5 is GroupName, 6 AwardName, 14
            // BowledInName and 17 DateBowled. Adding or moving a column there shifts these sorts.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>> {
                new KeyValuePair<string, string>("CenterName,14,6,17", "Center, League, Award Name"),
                new KeyValuePair<string, string>("CenterName,14,5,17", "Center, League, Bowler"),
            };
        }

        private void LoadOutputOptions()
        {
            // Plain paper stocks are removed, leaving only label stocks to choose from.
            OutputOptions.Stocks.RemoveAll(x => x is StandardPaperStock);
        }

        /// <summary>
        /// Both leagues and tournaments can be chosen, including a single league. Status, officer,
        /// balance and game-format choices are hidden, and the all-leagues-and-tournaments choice
        /// is shown and selected by default. Adding the filter to ReportFilters is what lets its
        /// selection reach GetFilterList in BuildWhereClause.
        /// </summary>
        private void InitializeLeagueFilter()
        {
            _leagueFilter.UseLeagues = true;
            _leagueFilter.UseTournaments = true;
            _leagueFilter.UseSingleLeague = true;
            _leagueFilter.ShowLeagueActiveStatus = false;
            _leagueFilter.ShowLeagueInactiveStatus = false;
            _leagueFilter.ShowLeagueBothStatus = false;
            _leagueFilter.ActiveOnly = false;
            _leagueFilter.InactiveOnly = false;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.ShowIncludeNonZeroBalances = false;
            _leagueFilter.EnableGameFormat = false;

            _leagueFilter.ShowAllTournamentAndLeaguesFilter = true;
            _leagueFilter.UseAllLeaguesAndTournaments = true;

            ReportFilters.Add(_leagueFilter);
        }

        /// <summary>
        /// Adding the reprint option to ReportOptions is what lets its filter list and date be read
        /// by BuildWhereClause.
        /// </summary>
        private void InitializeReprintTab()
        {
            ReportOptions.Add(_reprintOption);
        }

        #region Unused Events

        private void GroupHeader1Format(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs for each record before it is laid out. The steps are: skip check, position reset,
        /// secretary decision, then the award rows. For GroupName values "A", "A", "B", the first
        /// and third records print a secretary block at height 2 and the second hides it at height
        /// 1.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // While labels are being skipped the record is not laid out, and nothing below runs
            // for it.
            if (LabelSkip())
            {
                return;
            }

            // First line goes here   
            _currentLabelPosition = OutputOptions.Stock.ControlMetrics.InitialControlTop;
            // Without the secretary block the award rows start at InitialControlTop. With
            // InitialControlTop at 0.04 the last row sits at 0.68 and ends at 0.84, inside the
            // one-inch section.
            this.detail.Height = 1;
            var currentGroup = Fields["GroupName"].Value.ToString();
            // A new secretary block starts whenever GroupName changes. An empty GroupName always
            // gets its own block, so unnamed groups are never merged.
            if ((_currentGroupName != currentGroup) || (currentGroup.Length <= 0))
            {
                FormatSecretaryEntry();
                _currentGroupName = currentGroup;
                // The section is made taller when the secretary block is printed above the award
                // lines.
                this.detail.Height = 2;
            }
            else
            {
                // Visibility carries over from the previous record, so the block must be hidden
                // explicitly for records in the same group.
                HideSecretaryEntry();
            }


            // Now print the Bowler .
            FormatAwardEntry();
        }

        /// <summary>
        /// This advances by one row height of 0.16 inch and returns the new top.
        /// </summary>
        private float NextLabelPosition()
        {
            _currentLabelPosition += .16F;
            return _currentLabelPosition;
        }

        /// <summary>
        /// Lays out five rows from the current position. The engraved name shares its row with the
        /// book abbreviation, and the award name, bowled-in name, bowled label with its date, and
        /// the score follow at 0.16-inch steps.
        /// </summary>
        private void FormatAwardEntry()
        {
            // The 2nd to forth are linearly forwarded. 
            txtEngravedName.Top = _currentLabelPosition;
            txtBookAbbrev.Top = _currentLabelPosition;
            txtAwardName.Top = NextLabelPosition();
            txtOrganizedBowlingName.Top = NextLabelPosition();
            label1.Top = NextLabelPosition();
            // The label and the date bowled share one row, so the date keeps the label's position.
            txtDateBowled.Top = _currentLabelPosition;

            // Only awards whose name contains "Series" show the series score. Other awards keep
            // the value bound through calMaxScor.
            if (txtAwardName.Text.Contains("Series"))
            {
                // The match is case-sensitive, so an award name with a lower-case "series" keeps
                // the calMaxScor value.
                txtGameScore.Text = "Score: " + Fields["SeriesScore"].Value;
            }
            txtGameScore.Top = NextLabelPosition();
        }

        /// <summary>
        /// This returns true for the first LabelsToSkip records after ReportStart resets _counter.
        /// The counter only advances while skipping is requested.
        /// </summary>
        private bool LabelSkip()
        {
            // Make the skip labels unprintable.
            if (OutputOptions.LabelsToSkip > 0)
            {
                _counter++;

                // With LabelsToSkip at 3, records 1 to 3 return true and from record 4 on it
                // returns false. The counter keeps rising on later records, so the test stays
                // false for the rest of the run.
                if (_counter <= OutputOptions.LabelsToSkip)
                {
                    // Don't show these fields.
                    this.detail.Height = 1;
                    // NextRecord moves on to the following record without printing this one's
                    // section.
                    LayoutAction = LayoutAction.NextRecord;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Handles the formating for the secretary text box.
        /// </summary>
        private void FormatSecretaryEntry()
        {
            // The league secretary's address is used when it has a first line. Otherwise the
            // bowler's own address is used.
            if ((Fields["AddressLine1"].Value != null) && (Fields["AddressLine1"].Value.ToString().Length > 0))
            {
                // The same three-line routine serves both sources, because it takes field names
                // rather than values.
                SetSecretaryAddress("AddressLine1", "AddressLine2", "AddressLine3");
            }
            else
            {
                SetSecretaryAddress("EngravedaddressL1", "EngravedaddressL2", "EngravedaddressL3");
            }
            // The award lines are pushed one inch below the secretary block. For example, with
            // InitialControlTop at 0.04 the engraved name sits at 1.04, the award at 1.20, the
            // bowled-in name at 1.36, the date at 1.52 and the score at 1.68.
            _currentLabelPosition++;
            // The secretary name, OB name and book abbreviation come from their bound fields
            // (calSec, OBName, BookAbbrev). Only the three address lines are set in code. These
            // controls keep their fixed designer tops from 0.04 to 0.72, above the award rows.
            ShowSecretaryEntry();
        }

        /// <summary>
        /// Writes up to three address lines into the head-line text boxes from the named fields.
        /// The text assigned here overrides the DataField bindings on txtHeadLine2 and
        /// txtHeadLine3.
        /// </summary>
        private void SetSecretaryAddress(string addressL1, string addressL2, string addressL3)
        {
            txtHeadLine1.Text = Fields[addressL1].Value.ToString();
            // An empty second line is dropped so the city line moves up and no blank row is
            // printed.
            if ((Fields[addressL2].Value != null) && (Fields[addressL2].Value.ToString().Length > 0))
            {
                txtHeadLine2.Text = Fields[addressL2].Value.ToString();
                txtHeadLine3.Text = Fields[addressL3].Value.ToString();
            }
            else
            {
                // For example, a street line, an empty second line and a city line print as the
                // street, then the city, then an empty third box.
                txtHeadLine2.Text = Fields[addressL3].Value.ToString();
                txtHeadLine3.Text = string.Empty;
            }
        }


        /// <summary>
        /// The six controls start hidden in the designer. This is the only place that shows them.
        /// </summary>
        private void ShowSecretaryEntry()
        {
            txtSecretaryName.Visible = true;
            txtOBName.Visible = true;
            txtHeadLine1.Visible = true;
            txtHeadLine2.Visible = true;
            txtHeadLine3.Visible = true;
            txtBookAbbrev1.Visible = true;
        }

        /// <summary>
        /// Hides the same six controls that ShowSecretaryEntry shows, so the two must be kept in
        /// step when a control is added.
        /// </summary>
        private void HideSecretaryEntry()
        {
            txtSecretaryName.Visible = false;
            txtOBName.Visible = false;
            txtHeadLine1.Visible = false;
            txtHeadLine2.Visible = false;
            txtHeadLine3.Visible = false;
            txtBookAbbrev1.Visible = false;
        }
        #endregion

        #region ActiveReports Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.Data.Field BowleDayAndTime;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEngravedName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAwardName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOrganizedBowlingName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDateBowled;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGameScore;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBookAbbrev;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSecretaryName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHeadLine2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHeadLine3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHeadLine1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBookAbbrev1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        /// <summary>
        /// Bound to txtSecretaryName. When SecretaryName is null, the formula falls back to
        /// EngravedName.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field calSec;
        private GrapeCity.ActiveReports.Data.Field calHeadL1;
        private GrapeCity.ActiveReports.Data.Field calHeadL2;
        private GrapeCity.ActiveReports.Data.Field calHeadL3;
        /// <summary>
        /// Bound to txtGameScore. FormatAwardEntry overrides its text for awards whose name
        /// contains "Series".
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field calMaxScor;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOBName;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the detail controls, calculated fields, style sheet and a designer SQL data
        /// source. LoadData replaces that data source at report start. The designer values for
        /// orientation, column count, control widths and padding are overridden at run time by
        /// LoadPageSettings and SetUpControls.
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryPickTicketReport));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtHeadLine2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHeadLine3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHeadLine1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOBName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSecretaryName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEngravedName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAwardName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOrganizedBowlingName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDateBowled = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGameScore = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBookAbbrev = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtBookAbbrev1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BowleDayAndTime = new GrapeCity.ActiveReports.Data.Field();
            this.pageHeader1 = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter1 = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.calSec = new GrapeCity.ActiveReports.Data.Field();
            this.calHeadL1 = new GrapeCity.ActiveReports.Data.Field();
            this.calHeadL2 = new GrapeCity.ActiveReports.Data.Field();
            this.calHeadL3 = new GrapeCity.ActiveReports.Data.Field();
            this.calMaxScor = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeadLine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeadLine3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeadLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOBName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecretaryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngravedName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAwardName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrganizedBowlingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateBowled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGameScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBookAbbrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBookAbbrev1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnCount = 2;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtHeadLine2,
            this.txtHeadLine3,
            this.txtHeadLine1,
            this.txtOBName,
            this.txtSecretaryName,
            this.txtEngravedName,
            this.txtAwardName,
            this.txtOrganizedBowlingName,
            this.txtDateBowled,
            this.txtGameScore,
            this.txtBookAbbrev,
            this.label1,
            this.txtBookAbbrev1});
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtHeadLine2
            // 
            this.txtHeadLine2.DataField = "EngravedaddressL2";
            this.txtHeadLine2.Height = 0.16F;
            this.txtHeadLine2.Left = 0F;
            this.txtHeadLine2.Name = "txtHeadLine2";
            this.txtHeadLine2.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 20, 0);
            this.txtHeadLine2.Style = "color: Black";
            this.txtHeadLine2.Text = "txtHeadLine2";
            this.txtHeadLine2.Top = 0.55F;
            this.txtHeadLine2.Visible = false;
            this.txtHeadLine2.Width = 2.76F;
            // 
            // txtHeadLine3
            // 
            this.txtHeadLine3.DataField = "EngravedaddressL3";
            this.txtHeadLine3.Height = 0.16F;
            this.txtHeadLine3.Left = 0F;
            this.txtHeadLine3.Name = "txtHeadLine3";
            this.txtHeadLine3.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 20, 0);
            this.txtHeadLine3.Style = "color: Black";
            this.txtHeadLine3.Text = "txtHeadLine3";
            this.txtHeadLine3.Top = 0.72F;
            this.txtHeadLine3.Visible = false;
            this.txtHeadLine3.Width = 2.76F;
            // 
            // txtHeadLine1
            // 
            this.txtHeadLine1.Height = 0.16F;
            this.txtHeadLine1.Left = 0F;
            this.txtHeadLine1.Name = "txtHeadLine1";
            this.txtHeadLine1.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 5, 0);
            this.txtHeadLine1.Style = "color: Black";
            this.txtHeadLine1.Text = "txtHeadLine1";
            this.txtHeadLine1.Top = 0.38F;
            this.txtHeadLine1.Visible = false;
            this.txtHeadLine1.Width = 2.76F;
            // 
            // txtOBName
            // 
            this.txtOBName.DataField = "OBName";
            this.txtOBName.Height = 0.16F;
            this.txtOBName.Left = 0F;
            this.txtOBName.Name = "txtOBName";
            this.txtOBName.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 20, 0);
            this.txtOBName.Style = "color: Black";
            this.txtOBName.Text = "txtOBName";
            this.txtOBName.Top = 0.21F;
            this.txtOBName.Visible = false;
            this.txtOBName.Width = 2.76F;
            // 
            // txtSecretaryName
            // 
            this.txtSecretaryName.DataField = "calSec";
            this.txtSecretaryName.Height = 0.16F;
            this.txtSecretaryName.Left = 0F;
            this.txtSecretaryName.Name = "txtSecretaryName";
            this.txtSecretaryName.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 20, 0);
            this.txtSecretaryName.Style = "color: Black; font-size: 9.75pt; font-weight: bold";
            this.txtSecretaryName.Text = "txtSecretaryName";
            this.txtSecretaryName.Top = 0.04F;
            this.txtSecretaryName.Visible = false;
            this.txtSecretaryName.Width = 2.76F;
            // 
            // txtEngravedName
            // 
            this.txtEngravedName.DataField = "EngravedName";
            this.txtEngravedName.Height = 0.16F;
            this.txtEngravedName.Left = 0F;
            this.txtEngravedName.Name = "txtEngravedName";
            this.txtEngravedName.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 20, 0);
            this.txtEngravedName.Style = "color: Black";
            this.txtEngravedName.Text = "txtEngravedName";
            this.txtEngravedName.Top = 1.04F;
            this.txtEngravedName.Width = 2.76F;
            // 
            // txtAwardName
            // 
            this.txtAwardName.DataField = "AwardName";
            this.txtAwardName.Height = 0.16F;
            this.txtAwardName.Left = 0F;
            this.txtAwardName.Name = "txtAwardName";
            this.txtAwardName.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 20, 0);
            this.txtAwardName.Text = "txtAwardName";
            this.txtAwardName.Top = 1.21F;
            this.txtAwardName.Width = 2.76F;
            // 
            // txtOrganizedBowlingName
            // 
            this.txtOrganizedBowlingName.DataField = "BowledInName";
            this.txtOrganizedBowlingName.Height = 0.16F;
            this.txtOrganizedBowlingName.Left = 0F;
            this.txtOrganizedBowlingName.Name = "txtOrganizedBowlingName";
            this.txtOrganizedBowlingName.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 20, 0);
            this.txtOrganizedBowlingName.Text = "txtOrganizedBowlingName";
            this.txtOrganizedBowlingName.Top = 1.38F;
            this.txtOrganizedBowlingName.Width = 2.76F;
            // 
            // txtDateBowled
            // 
            this.txtDateBowled.DataField = "DateBowled";
            this.txtDateBowled.Height = 0.16F;
            this.txtDateBowled.Left = 0.58F;
            this.txtDateBowled.Name = "txtDateBowled";
            this.txtDateBowled.OutputFormat = resources.GetString("txtDateBowled.OutputFormat");
            this.txtDateBowled.Text = "txtDateBowled";
            this.txtDateBowled.Top = 1.55F;
            this.txtDateBowled.Width = 2.18F;
            // 
            // txtGameScore
            // 
            this.txtGameScore.DataField = "calMaxScor";
            this.txtGameScore.Height = 0.16F;
            this.txtGameScore.Left = 0F;
            this.txtGameScore.Name = "txtGameScore";
            this.txtGameScore.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 20, 0);
            this.txtGameScore.Style = "color: Black";
            this.txtGameScore.Text = null;
            this.txtGameScore.Top = 1.72F;
            this.txtGameScore.Width = 2.76F;
            // 
            // txtBookAbbrev
            // 
            this.txtBookAbbrev.DataField = "BookAbbrev";
            this.txtBookAbbrev.Height = 0.16F;
            this.txtBookAbbrev.Left = 0F;
            this.txtBookAbbrev.Name = "txtBookAbbrev";
            this.txtBookAbbrev.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 20, 0);
            this.txtBookAbbrev.Style = "text-align: right";
            this.txtBookAbbrev.Text = "txtBookAbbrev";
            this.txtBookAbbrev.Top = 1.04F;
            this.txtBookAbbrev.Visible = false;
            this.txtBookAbbrev.Width = 4F;
            // 
            // label1
            // 
            this.label1.Height = 0.16F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            this.label1.Style = "";
            this.label1.Text = "Bowled:";
            this.label1.Top = 1.55F;
            this.label1.Width = 0.58F;
            // 
            // txtBookAbbrev1
            // 
            this.txtBookAbbrev1.DataField = "BookAbbrev";
            this.txtBookAbbrev1.Height = 0.16F;
            this.txtBookAbbrev1.Left = 2.76F;
            this.txtBookAbbrev1.Name = "txtBookAbbrev1";
            this.txtBookAbbrev1.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 20, 0);
            this.txtBookAbbrev1.Style = "text-align: right";
            this.txtBookAbbrev1.Text = "txtBookAbbrev1";
            this.txtBookAbbrev1.Top = 0.21F;
            this.txtBookAbbrev1.Visible = false;
            this.txtBookAbbrev1.Width = 4F;
            // 
            // BowleDayAndTime
            // 
            this.BowleDayAndTime.DefaultValue = null;
            this.BowleDayAndTime.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.BowleDayAndTime.Formula = "FENROVAN.Data.GetWeekDayAbbreviation(DOWBowls)+\" \"+TimeBowls";
            this.BowleDayAndTime.Name = "BowleDayAndTime";
            this.BowleDayAndTime.Tag = null;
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
            // calSec
            // 
            this.calSec.DefaultValue = null;
            this.calSec.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calSec.Formula = "FENROVAN.Data.IFF(SecretaryName=null ,EngravedName,SecretaryName)";
            this.calSec.Name = "calSec";
            this.calSec.Tag = null;
            // 
            // calHeadL1
            // 
            this.calHeadL1.DefaultValue = null;
            this.calHeadL1.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calHeadL1.Formula = "FENROVAN.Data.IFF(SecretaryName=null ,EngravedaddressL1,LeagueName)";
            this.calHeadL1.Name = "calHeadL1";
            this.calHeadL1.Tag = null;
            // 
            // calHeadL2
            // 
            this.calHeadL2.DefaultValue = null;
            this.calHeadL2.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calHeadL2.Formula = "FENROVAN.Data.IFF(SecretaryName=null ,EngravedaddressL2,AddressLine1)";
            this.calHeadL2.Name = "calHeadL2";
            this.calHeadL2.Tag = null;
            // 
            // calHeadL3
            // 
            this.calHeadL3.DefaultValue = null;
            this.calHeadL3.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calHeadL3.Formula = "FENROVAN.Data.IFF(SecretaryName=null ,\"\",AddressLine2)";
            this.calHeadL3.Name = "calHeadL3";
            this.calHeadL3.Tag = null;
            // 
            // calMaxScor
            // 
            this.calMaxScor.DefaultValue = null;
            this.calMaxScor.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calMaxScor.Formula = "FENROVAN.Data.CheckMax(GameScore1,GameScore2,GameScore3,SeriesScore)";
            this.calMaxScor.Name = "calMaxScor";
            this.calMaxScor.Tag = null;
            // 
            // InventoryPickTicketReport
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.BowleDayAndTime);
            this.CalculatedFields.Add(this.calSec);
            this.CalculatedFields.Add(this.calHeadL1);
            this.CalculatedFields.Add(this.calHeadL2);
            this.CalculatedFields.Add(this.calHeadL3);
            this.CalculatedFields.Add(this.calMaxScor);
            sqlDBDataSource1.ConnectionString = "data source=reportdb.example\\SQLEXPRESS;initial catalog=SampleAssociation;integrated security=SSPI;persist security info=False;user id=\"\"";
            sqlDBDataSource1.SQL = resources.GetString("sqlDBDataSource1.SQL");
            this.DataSource = sqlDBDataSource1;
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.pageHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtHeadLine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeadLine3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeadLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOBName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecretaryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngravedName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAwardName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrganizedBowlingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateBowled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGameScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBookAbbrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBookAbbrev1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

    }
}
