/*
 * Builds a league statement of account as an ActiveReports section report, either as one statement
 * per league session or as one mailing label per session. Each run, the ReportStart handler
 * collects the criteria text, picks the layout from the paper stock, and then runs a SQL query
 * assembled from select, from, where and order lists that follow the same stock choice. On
 * statement stock, the session group header loads the association header subreport and the center
 * line. Each detail row adds its amount to a running balance that the group footer prints as due
 * or overpaid and then clears. After printing, ShowResetChangeFlagPopup can pass the same
 * QueryHelper query text to the mark-as-printed service, so that query state is shared between
 * LoadData and the popup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GrapeCity.ActiveReports.Document.Section;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.Shared;
using FENROVAN.WinLABS.Reports.Utilities.LabelStock;
using FENROVAN.WinLABS.Reports.Utilities.LabelStock.Entities;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;
using FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted;

namespace FENROVAN.WinLABS.Reports.League
{
    /// <summary>
    /// The attribute supplies the category, menu name, title and sort position, and ReportPath must
    /// equal this class's full namespace and type name.
    /// </summary>
    [ReportInfo(RootCategory = "League",
        ReportCategory = "--",
        ReportName = "League Statement of Account",
        ReportPath = "FENROVAN.WinLABS.Reports.League.LeagueStatementofAccountReport",
        Title = "League Statement of Account",
        SortOrder = 5,
        Status = ReportStatus.Released)]
    public class LeagueStatementofAccountReport : ReportBase, IResetChangeFlagPopup
    {
       
        #region Constructor

        /// <summary>
        /// Takes the database connection string, which is used for the main query and the header
        /// subreport, and the service that marks statements as printed.
        /// </summary>
        public LeagueStatementofAccountReport(string connectionString, IMarkStatementChangeService markStatementChangeService)
        {
            // Creates the sections and controls and wires the Format and DataInitialize handlers,
            // so it must run before anything touches a control.
            InitializeComponent();
            // The handler is attached before the report runs, so criteria, layout and data are
            // built fresh on each run.
            ReportStart += LeagueStatementofAccountReportStart;
            // The filter and reprint option must exist before InitializeReport, which configures
            // them and adds them to the report's filter and option lists.
            _leagueFilter = new LeagueFilter(LeagueFilterMode.RequireCenterLeagueStatementParticipants, LeagueFilterMode.IncludeNonZeroBalances);
            _reprintOption = new ReprintOption(ReprintTabOptions.TabC);
            // Kept only for ShowResetChangeFlagPopup, which uses it after the user confirms.
            _markStatementChangeService = markStatementChangeService;
            // One subreport instance is created here and reused for every session group rather
            // than built per group.
            _associationReportHeaderSubR = new AssociationReportHeaderSubR(connectionString); 
            // Stores the connection string, then sets the title, sort options, row shading, filter
            // and reprint option, in that order.
            InitializeReport(connectionString);
        }

        #endregion

        #region Event

        /// <summary>
        /// League Statement of Account Report start event.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event argument.</param>
        private void LeagueStatementofAccountReportStart(object sender, EventArgs e)
        {
            // The order matters. The criteria list and the stock layout are set up before
            // LoadData, which reads the stock to choose between the label query and the statement
            // query.
            GetSelectionCriteriaDisplay();
            SetUpReportByOuputOptions();
            LoadData();
        }

        /// <summary>
        /// Creates the report layout based on the output options for continuous stock or label stock printing.
        /// The current default setting is non-continuous stock.
        /// </summary>
        public override void SetUpReportByOuputOptions()
        {
            // The stock is read on every run, so a stock change made between runs switches both
            // the layout here and the query in LoadData.
            PaperStock paperStock = OutputOptions.Stock;
            ControlMetrics controlMetrics = paperStock.ControlMetrics;

            List<ColumnField> columnFields = new List<ColumnField>();

            // Only label stock fills the column list, and each field name must match a column
            // alias produced by the label branch of ConfigureSelectList.
            if (paperStock.IsLabelStock)
            {
                float lengthValue = 1.0f;
                // The league code takes a fixed 1 inch on the right of the first label line and
                // the contact name takes the rest. For example, a 2.625 inch control leaves 1.625
                // inches for the name.
                float controlWidth = controlMetrics.ControlWidth - lengthValue;
                ColumnField columnField1 = new ColumnField("ContactName", TextAlignment.Left, 0, controlWidth);
                columnFields.Add(columnField1);

                ColumnField columnField2 = new ColumnField("LeagueCode", TextAlignment.Right, 0, lengthValue);
                columnFields.Add(columnField2);

                // These four lines use ColumnField's single-argument form, and their names match
                // the label select aliases Address1, Address2, CityStateZipAndCountry and
                // EmailAddress.
                columnFields.AddRange(new List<ColumnField>()
                {
                    new ColumnField("Address1"),
                    new ColumnField("Address2"),
                    new ColumnField("CityStateZipAndCountry"),
                    new ColumnField("EmailAddress")
                });
            }

            // The page settings are passed as a delegate so the base class decides when to apply
            // them.
            Action leagueMemberFunc = new Action(() =>
            {
                LoadPageSettings(PageOrientation.Portrait,
                    margin: 0.25f,
                    font: SupportedFonts.TimesNewRoman,
                    fontSize: 0.17f);
            });
            
            // On plain stock columnFields stays empty. In that case the statement layout defined
            // in InitializeComponent is used with the portrait page settings from
            // leagueMemberFunc.
            SetUpReportByOuputOptions(columnFields, leagueMemberFunc, 1f);
        }
        #endregion

        /// <summary>
        /// Returns true only when rows were printed, the user answered Yes and the service was
        /// called; every other path leaves the flags unchanged and returns false.
        /// </summary>
        public bool ShowResetChangeFlagPopup()
        {
            // With no rows printed there is nothing to mark, so the user is not asked and no flag
            // changes.
            if (RowCount == 0)
            {
                return false;
            }
            // The message warns that marking now would affect a later label run, because the
            // printed flag feeds the reprint filter of the next run.
            string message = "Do you want to mark the league statements as printed?" + System.Environment.NewLine + "(If you still need to print labels, do not mark as printed.)";
            // The dialog is modal, so the flag update below waits for the user's answer and runs
            // on the calling UI thread.
            var result = MessageBox.Show(message, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                // The sort clause is cleared before the query text goes to the mark-as-printed
                // service, so that text carries only the select, joins and filters of the printed
                // run. This mutates the shared QueryHelper, so a later LoadData must rebuild its
                // order list rather than reuse this one.
                QueryHelper.OrderByList.Clear();
#pragma warning disable 612, 618
                // The service receives the same filtered query that produced the printout, so only
                // the statements that were shown get marked. Warnings 612 and 618 are
                // obsolete-member warnings; they are silenced only around this call.
                this._markStatementChangeService.SetStatementChangeFlag(this.QueryHelper.ToString(), this.ConnectionString);
#pragma warning restore 612, 618
                // Listeners are told only after the flags have been set and the user chose Yes.
                if (ResetChangeFlag != null) ResetChangeFlag();
                // True tells the caller that the statements were marked and ResetChangeFlag was
                // raised.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Raised with no arguments, and only on the Yes path of ShowResetChangeFlagPopup.
        /// </summary>
        public event Action ResetChangeFlag;

        #region Methods

        /// <summary>
        /// Get selection criteria display list.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            // The league filter's lines come first and the reprint option's lines follow, and the
            // whole list is replaced on each run rather than appended.
            List<string> selectionCriteriaDisplay = _leagueFilter.GetSelectionCriteriaDisplayList(true);
            selectionCriteriaDisplay.AddRange(_reprintOption.GetSelectionCriteriaDisplayList());
            ReportOption.SelectionCriteriaDisplayList = selectionCriteriaDisplay;
        }

        /// <summary>
        /// Load League Statement of Account Report data.
        /// </summary>
        private void LoadData()
        {
            // The select list and the FROM clause both branch on IsLabelStock, so they always
            // agree on the aliases lat, s, ob, lmt and c; ch exists only in the statement FROM,
            // which is the only select that uses it.
            var selectList = ConfigureSelectList();
            var fromList = ConfigureFromList();
            // The league filter turns the user's choices into WHERE conditions written against the
            // aliases of the FROM clause.
            List<string> whereList = _leagueFilter.GetFilterList(true, false);
            // The aliases "c", "ob" and "p" are handed to the reprint filter. Every FROM variant
            // here defines c and ob, so the reprint conditions must only refer to aliases that the
            // active FROM clause provides.
            whereList.AddRange(_reprintOption.GetReprintFilterList("c", "ob", "p"));
            if (OutputOptions.Stock.IsLabelStock)
            {
                // On label stock the FROM clause numbers each session's transactions, and keeping
                // row 1 leaves one mailing label per session instead of one per transaction.
                whereList.Add($"{nameof(LabelStockAssistantParameter.RowNumber)} = 1");
            }

            // The only sort option is the SQL text from LoadSortOptions, so this becomes ORDER BY
            // c.YearBookAbbrev, c.Name, c.ID, ob.Name, lat.TransactionDate, lat.ID, lat.Amount.
            List<string> orderByList = new List<string>
                                           {
                                               ReportOption.SortOption.Key
                                           };

            // QueryHelper keeps these lists after the run, and ShowResetChangeFlagPopup reads the
            // same query text from it.
            QueryHelper.Load(selectList, fromList, whereList, orderByList);
            // ToString composes the full SQL from the four lists, and the result becomes the data
            // source that the group and detail sections bind to.
            dynamic result = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
            // Assigning DataSource inside ReportStart means the data is set before any section
            // formats.
            DataSource = result;
        }

        /// <summary>
        /// Config from list string.
        /// </summary>
        /// <returns>From list string.</returns>
        private string ConfigureFromList()
        {
            // The FROM text is chosen per run from the stock, and each of its branches must define
            // every alias used by the matching select branch and by the where conditions.
            if (OutputOptions.Stock.IsLabelStock)
            {
                // The label query numbers rows per OBSessionID by ID, which is what the RowNumber
                // = 1 filter in LoadData relies on. It has no Choice join and no OBType filter.
                // Its inner join to vw_LeagueMixType drops sessions that have no contact row.
                return $@"FROM (
	                    SELECT ROW_NUMBER() OVER(PARTITION BY OBSessionID ORDER BY ID) as {nameof(LabelStockAssistantParameter.RowNumber)}, lat.* FROM LeagueAccountTransaction lat
                    ) as lat 
                    INNER JOIN OBSession s ON lat.OBSessionID = s.ID
                    INNER JOIN OrganizedBowling ob ON s.OrganizedBowlingID = ob.ID
                    INNER JOIN vw_LeagueMixType as lmt ON s.ID = lmt.ID AND s.BowlingYear = lmt.BowlingYear AND s.Season = lmt.Season 
                    LEFT OUTER JOIN Center c ON s.CenterID = c.ID";
            }
            // The inner join to Choice ('lm' collection) drops any transaction whose Method has no
            // matching choice. The left join to vw_LeagueMixType keeps sessions without a contact,
            // leaving the contact columns null.
            return @"FROM LeagueAccountTransaction as lat 
                    INNER JOIN OBSession as s ON lat.OBSessionID = s.ID 
                    INNER JOIN OrganizedBowling as ob ON s.OrganizedBowlingID = ob.ID AND ob.OBType = 'L'
                    INNER JOIN Choice as ch ON lat.Method = ch.Code and ch.Collection = 'lm'
                    LEFT OUTER JOIN vw_LeagueMixType as lmt ON s.ID = lmt.ID AND s.BowlingYear = lmt.BowlingYear AND s.Season = lmt.Season 
                    LEFT OUTER JOIN Center as c ON s.CenterID = c.ID";
        }

        /// <summary>
        /// Config select list string.
        /// </summary>
        /// <returns>Select list string.</returns>
        private List<string> ConfigureSelectList()
        {
            // Label columns are named with nameof on LabelStockAssistantParameter, which ties the
            // SQL aliases to those property names.
            if (OutputOptions.Stock.IsLabelStock)
            {
                // CONCAT treats a null part as empty, so a center without a yearbook abbreviation
                // still yields the session's code, while a session with no center prints the fixed
                // code TRA.
                return new List<string>()
                           {
                               $"dbo.fn_FirstNameFirst(lmt.FirstName, lmt.MiddleInit, lmt.LastName, lmt.Lineage) as {nameof(LabelStockAssistantParameter.ContactName)}",
                               $"CASE WHEN c.ID IS NULL THEN 'TRA' ELSE CONCAT(c.YearBookAbbrev,s.YearbookAbbrev) END as {nameof(LabelStockAssistantParameter.LeagueCode)}",
                               $"lmt.{nameof(LabelStockAssistantParameter.Address1)}",
                               $"lmt.{nameof(LabelStockAssistantParameter.Address2)}",
                               $"dbo.fn_CityStateZipWithCountry(lmt.City, lmt.State, lmt.Zip, lmt.Country) as {nameof(LabelStockAssistantParameter.CityStateZipAndCountry)}",
                               "dbo.fn_GetEmailAddress(lmt.ID) as EmailAddress"
                           };
            }
            // The SQL uses + for concatenation, so under SQL Server's default null handling any
            // null part (for example a null State or Zip) makes the whole line null. A
            // CASE without ELSE also yields null.
            return new List<string>()
                       {
                           "lat.ObSessionId as SessionId", 
                           "c.IsTraveling as IsTraveling",
                           "case when lat.StatementChangeFlag = 0 then ''else '*' end as StatementChangeFlag",
                           "case when lmt.FirstName is not null then lmt.FirstName +' '+ ISNULL(lmt.MiddleInit +'. ', '') + lmt.LastName +', Contact' end as FullName",
                           "case when ob.Name" + " is not null then " +
                           "ob.Name end + case when s.SanctionNo >0 then ' ('+CONVERT(varchar(10),s.SanctionNo)+')' else '' end as SessionName",
                           "case when lmt.Address1" + "  is not null then " +
                           "lmt.Address1 +' '+ISNULL(lmt.Address2,'') end PersonAddressL1",
                           "case when lmt.City" + " is not null then " +
                           "lmt.City+', '+lmt.State +' ' + lmt.Zip end PersonAddressL2", 
                           "case when " +
                           " len(c.YearBookAbbrev)>0 " +
                           " or len(s.YearbookAbbrev) > 0 then " +
                           "  ' ('+ " +
                           " case when c.YearBookAbbrev is not null then c.YearBookAbbrev end + " +
                           "case when s.YearbookAbbrev is not null then s.YearbookAbbrev end+')' end " +
                           " as YearBookAbbrev",
                           "case when " +
                           " len(c.YearBookAbbrev)>0 " +
                           " or len(s.YearbookAbbrev) > 0 then " +
                           "  ''+ " +
                           " case when c.YearBookAbbrev is not null then c.YearBookAbbrev end + " +
                           "case when s.YearbookAbbrev is not null then s.YearbookAbbrev end+'' end " +
                           " as YearBookAbbrevColumn",
                           "case when c.Address1" + "  is not null then " +
                           "c.Address1 +' '+c.Address2 end as sociationAddressL1", 
                           "CASE WHEN c.Name IS NOT NULL THEN c.Name else ' ' END " +
                              "+ CASE WHEN c.CertificationNo > 0 THEN ' (' + CONVERT(varchar(10), c.CertificationNo) + ')' else ' ' END AS CenterName",
                           "CASE WHEN c.Name ='TRAVELING' THEN null " +
                           "   ELSE CASE WHEN c.Address1 IS NOT NULL THEN c.Address1 + ' ' + ISNULL(c.Address2, '') END END associationAddressL1", 
                           "CASE WHEN c.Name ='TRAVELING' THEN null " +
                           "ELSE " +
                           " CASE WHEN c.City IS NOT NULL THEN c.City + ', ' + c.State + ' ' + c.Zip  END END AS associationAddressL2",
                           "c.YearBookAbbrev + s.YearbookAbbrev as YearBookAbbrev2",
                           "lat.TransactionDate",
                           "lat.Method",
                           "lat.Description",
                           "lat.Amount",
                           "lat.Type",
                           "case when ch.Name <> 'other' then ch.Name end as ChoiceName",
                           "lat.Id as LeagueAccountTransactionId"
                       };
        }

        /// <summary>
        /// Initialize report controls and variables.
        /// </summary>
        /// <param name="connectionString">Database connection string.</param>
        private void InitializeReport(string connectionString)
        {
            // The connection string is stored first because both the main query and the
            // mark-as-printed call read it later.
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            // Shades odd-numbered rows through the base class's row background utility.
            this.RowBackgroundUtility.Style = RowBackgroundStyle.OddRow;
            // The filter is configured and registered here, once per instance, and not again on
            // each run.
            InitializeLeagueFilter();
            InitializeReprintOptions();
        }

        /// <summary>
        /// Load report title and option.
        /// </summary>
        /// <param name="title">Report title.</param>
        private void LoadReportOptions(string title)
        {
            // Uses the title passed in, which InitializeReport takes from the report's Title.
            ReportOption.Title = title;
            // The criteria text is built in GetSelectionCriteriaDisplay but is not printed,
            // because ShowSelectionCriteria is false.
            ReportOption.ShowSelectionCriteria = false;
        }

        /// <summary>
        /// Load sort options.
        /// </summary>
        private void LoadSortOptions()
        {
            // The key is raw ORDER BY text and the value is the label shown to the user, so
            // changing the key changes the SQL directly.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                           {
                                               new KeyValuePair<string, string>("c.YearBookAbbrev, c.Name, c.ID, ob.Name, lat.TransactionDate, lat.ID, lat.Amount", "Center Name, League Name")
                                           };
        }

        /// <summary>
        /// Initialize League filter.
        /// </summary>
        private void InitializeLeagueFilter()
        {
            // These switches decide which controls the league filter shows and which conditions
            // GetFilterList can produce for this report.
            _leagueFilter.UseSingleLeague = true;
            _leagueFilter.ShowChangedStatements = true;
            _leagueFilter.NewAndChangedStatements = true;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.EnableGameFormat = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.EnableGameFormat = false;
            _leagueFilter.ShowIncludeNonZeroBalances = true;
            // The non-zero balance option is visible but starts unchecked.
            _leagueFilter.IncludeNonZeroBalances = false;
            _leagueFilter.ShowLeagueInactiveStatus = false;
            // Registering the filter adds it to the report's filter list, which is read during the
            // run by GetSelectionCriteriaDisplay and LoadData.
            ReportFilters.Add(_leagueFilter);
        }

        /// <summary>
        /// Initialize reprint options.
        /// </summary>
        private void InitializeReprintOptions()
        {
            // Once registered, the reprint option supplies both criteria text and where conditions
            // on each run.
            ReportOptions.Add(_reprintOption);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// League Statement of Account Report data initialize.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void LeagueStatementofAccountReportDataInitialize(object sender, EventArgs e)
        {
            // The footer shows the report title set in LoadReportOptions.
            tbFooterLeagueName.Text = ReportOption.Title;
            // The footer shows the local time when the data is initialized, not the time of each
            // page.
            tbFooterDateTime.Text = DateTime.Now.ToString("M/dd/yyyy hh:mm:ss tt");
        }
       
        /// <summary>
        /// Sessions are grouped by center.
        /// within center,sessions are sorted by name.
        /// </summary>
        private void GroupHeader1Format(object sender, EventArgs e)
        {
            // On label stock the statement sections are not filled in, so the subreport, center
            // line and balances are left alone.
            if (!OutputOptions.Stock.IsLabelStock)
            {
                // The association header subreport is reassigned and reloaded for every session
                // group, so each statement page starts with it.
                subReport2.Report = _associationReportHeaderSubR;
                // LoadData is called each time the group header formats, so the header is queried
                // again for every session.
                _associationReportHeaderSubR.LoadData();
                // IsTraveling comes from the left-joined Center row. A session with no center
                // yields DBNull here, which counts as not traveling.
                if (Fields["IsTraveling"].Value as bool? == true)
                {
                    txtCenterName.Text = string.Empty;
                    // Counts traveling groups on top of the field's starting value of 1.
                    _isTravelingCounter += 1;
                }
                else
                {
                    // The spaces separate the center name from the abbreviation, which the query
                    // already wraps in parentheses, for example "Name (123)        (AB)".
                    txtCenterName.Text =  Fields["CenterName"].Value + "        " + Fields["YearBookAbbrev"].Value;
                }
            }
        }

        /// <summary>
        /// Runs once for each transaction row of the data source.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            if (!OutputOptions.Stock.IsLabelStock)
            {
                // Amount must be non-null and parse as a decimal in the current culture, or
                // rendering stops with an exception. A positive amount shows under Charge, a
                // negative one under Payment, and zero shows in neither column.
                decimal amount = decimal.Parse(Fields["Amount"].Value.ToString());
                // Both amount boxes are bound to Amount, and these flags pick which one shows, so
                // a row never appears in both columns.
                txtAmountP.Visible = (amount > 0);
                txtAmountN.Visible = (amount < 0);

                // Running balance of the current statement, reset in GroupFooter2Format. For
                // example, charges of 120.00 and 40.00 and a payment of -150.00 give 120.00,
                // 160.00 and 10.00.
                _amountTotal += amount;
                // The custom format adds thousands separators and two decimals, for example 1234.5
                // gives "1,234.50" and -10 gives "-10.00".
                txtAmountTotal.Text = _amountTotal.ToString("#,###,###,##0.00");
            }
        }

        /// <summary>
        /// Runs after the detail rows of a group, when _amountTotal holds the sum of every amount
        /// added since the last reset.
        /// </summary>
        private void GroupFooter2Format(object sender, EventArgs e)
        {
            if (!OutputOptions.Stock.IsLabelStock)
            {
                // A zero balance is reported as "Amount due" of $0.00. A negative balance is shown
                // as a positive overpayment: a total of -30 prints "Amount overpaid" $30.00.
                if (_amountTotal >= 0)
                {
                    txtAmountLable.Text = "Amount due :";
                    // The "c" format uses the current culture's currency, so a total of 10 prints
                    // "$10.00" under en-US.
                    textBox1.Text = _amountTotal.ToString("c");
                }
                else
                {
                    txtAmountLable.Text = "Amount overpaid :";
                    // Negating the total keeps the printed overpayment positive while the caption
                    // above marks it as overpaid.
                    textBox1.Text = (_amountTotal * -1).ToString("c");
                }
                // The reset must come after the footer text is set, so that the next session's
                // balance starts from zero.
                _amountTotal = 0;
            }
        }
        #endregion

        #region Designer code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // No resources of its own are released here; disposal goes straight to the base
            // report.
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LeagueStatementofAccountReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtTransactionDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtChoiceName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDescription = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAmountP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAmountTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAmountN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtStatementChangeFlag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.tbFooterLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbFooterDateTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.subReport2 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtFullName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSessionName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonAddressL1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonAddressL2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCenterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAssociationAddressL1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAssociationAddressL2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtAmountLable = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChoiceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatementChangeFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooterLeagueName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooterDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSessionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAddressL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAddressL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationAddressL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationAddressL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountLable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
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
            this.txtTransactionDate,
            this.txtChoiceName,
            this.txtDescription,
            this.txtAmountP,
            this.txtAmountTotal,
            this.txtAmountN,
            this.txtStatementChangeFlag});
            this.detail.Height = 0.2000004F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // txtTransactionDate
            // 
            this.txtTransactionDate.DataField = "TransactionDate";
            this.txtTransactionDate.Height = 0.2F;
            this.txtTransactionDate.Left = 0.7529999F;
            this.txtTransactionDate.Name = "txtTransactionDate";
            this.txtTransactionDate.OutputFormat = resources.GetString("txtTransactionDate.OutputFormat");
            this.txtTransactionDate.Text = "txtTransactionDate";
            this.txtTransactionDate.Top = 2.384186E-07F;
            this.txtTransactionDate.Width = 0.751F;
            // 
            // txtChoiceName
            // 
            this.txtChoiceName.DataField = "ChoiceName";
            this.txtChoiceName.Height = 0.2F;
            this.txtChoiceName.Left = 1.607F;
            this.txtChoiceName.Name = "txtChoiceName";
            this.txtChoiceName.Text = "txtChoiceName";
            this.txtChoiceName.Top = 1.192093E-07F;
            this.txtChoiceName.Width = 0.8799999F;
            // 
            // txtDescription
            // 
            this.txtDescription.DataField = "Description";
            this.txtDescription.Height = 0.2F;
            this.txtDescription.Left = 2.531F;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Text = "txtDescription";
            this.txtDescription.Top = 3.576279E-07F;
            this.txtDescription.Width = 2.331F;
            // 
            // txtAmountP
            // 
            this.txtAmountP.DataField = "Amount";
            this.txtAmountP.Height = 0.2F;
            this.txtAmountP.Left = 4.945F;
            this.txtAmountP.Name = "txtAmountP";
            this.txtAmountP.OutputFormat = resources.GetString("txtAmountP.OutputFormat");
            this.txtAmountP.Style = "text-align: right";
            this.txtAmountP.Text = "txtAmountP";
            this.txtAmountP.Top = 2.384186E-07F;
            this.txtAmountP.Width = 0.6999944F;
            // 
            // txtAmountTotal
            // 
            this.txtAmountTotal.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtAmountTotal.Height = 0.2F;
            this.txtAmountTotal.Left = 6.658F;
            this.txtAmountTotal.Name = "txtAmountTotal";
            this.txtAmountTotal.OutputFormat = resources.GetString("txtAmountTotal.OutputFormat");
            this.txtAmountTotal.Style = "color: Black; text-align: right";
            this.txtAmountTotal.Text = "txtAmountTotal";
            this.txtAmountTotal.Top = 3.576279E-07F;
            this.txtAmountTotal.Width = 0.8099998F;
            // 
            // txtAmountN
            // 
            this.txtAmountN.DataField = "Amount";
            this.txtAmountN.Height = 0.2F;
            this.txtAmountN.Left = 5.736001F;
            this.txtAmountN.Name = "txtAmountN";
            this.txtAmountN.OutputFormat = resources.GetString("txtAmountN.OutputFormat");
            this.txtAmountN.Style = "text-align: right";
            this.txtAmountN.Text = "txtAmountN";
            this.txtAmountN.Top = 3.576279E-07F;
            this.txtAmountN.Width = 0.7399948F;
            // 
            // txtStatementChangeFlag
            // 
            this.txtStatementChangeFlag.DataField = "StatementChangeFlag";
            this.txtStatementChangeFlag.Height = 0.2F;
            this.txtStatementChangeFlag.Left = 0.442F;
            this.txtStatementChangeFlag.Name = "txtStatementChangeFlag";
            this.txtStatementChangeFlag.Style = "text-align: center";
            this.txtStatementChangeFlag.Text = "txtStatementChangeFlag";
            this.txtStatementChangeFlag.Top = 0F;
            this.txtStatementChangeFlag.Width = 0.284F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbFooterLeagueName,
            this.tbFooterDateTime,
            this.line13,
            this.reportInfo1,
            this.textBox3});
            this.pageFooter.Height = 0.6250001F;
            this.pageFooter.Name = "pageFooter";
            // 
            // tbFooterLeagueName
            // 
            this.tbFooterLeagueName.DataField = "ContactLeagueName";
            this.tbFooterLeagueName.Height = 0.198F;
            this.tbFooterLeagueName.Left = 0.09849993F;
            this.tbFooterLeagueName.Name = "tbFooterLeagueName";
            this.tbFooterLeagueName.Text = "tbFooterLeagueName";
            this.tbFooterLeagueName.Top = 0.4121248F;
            this.tbFooterLeagueName.Width = 7.765F;
            // 
            // tbFooterDateTime
            // 
            this.tbFooterDateTime.Height = 0.228F;
            this.tbFooterDateTime.Left = 0.124F;
            this.tbFooterDateTime.Name = "tbFooterDateTime";
            this.tbFooterDateTime.Style = "text-align: center";
            this.tbFooterDateTime.Text = "tbFooterDateTime";
            this.tbFooterDateTime.Top = 0.397F;
            this.tbFooterDateTime.Width = 7.64F;
            // 
            // line13
            // 
            this.line13.Height = 0F;
            this.line13.Left = 0.098F;
            this.line13.LineWeight = 2F;
            this.line13.Name = "line13";
            this.line13.Top = 0.397F;
            this.line13.Width = 7.765F;
            this.line13.X1 = 0.098F;
            this.line13.X2 = 7.863F;
            this.line13.Y1 = 0.397F;
            this.line13.Y2 = 0.397F;
            // 
            // reportInfo1
            // 
            this.reportInfo1.FormatString = "Page {PageNumber} of {PageCount}";
            this.reportInfo1.Height = 0.198F;
            this.reportInfo1.Left = 5.535F;
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.Style = "text-align: right";
            this.reportInfo1.Top = 0.4121248F;
            this.reportInfo1.Width = 2.328F;
            // 
            // textBox3
            // 
            this.textBox3.Height = 0.198F;
            this.textBox3.Left = 0.14F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "text-align: left";
            this.textBox3.Text = "* This transaction is new .";
            this.textBox3.Top = 0.01F;
            this.textBox3.Width = 2.755F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subReport2,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.line1,
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.txtFullName,
            this.txtSessionName,
            this.txtPersonAddressL1,
            this.txtPersonAddressL2,
            this.txtCenterName,
            this.txtAssociationAddressL1,
            this.txtAssociationAddressL2,
            this.line7,
            this.line8});
            this.groupHeader1.DataField = "SessionId";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader1.Height = 2.552084F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.GroupHeader1Format);
            // 
            // subReport2
            // 
            this.subReport2.CloseBorder = false;
            this.subReport2.Height = 0.4583333F;
            this.subReport2.Left = 0.42F;
            this.subReport2.Name = "subReport2";
            this.subReport2.Report = null;
            this.subReport2.ReportName = "subReport1";
            this.subReport2.Top = 0F;
            this.subReport2.Width = 7.45F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.723F;
            this.label1.Name = "label1";
            this.label1.Style = "";
            this.label1.Text = "Date";
            this.label1.Top = 2.304F;
            this.label1.Width = 0.7710001F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 1.592F;
            this.label2.Name = "label2";
            this.label2.Style = "";
            this.label2.Text = "Method";
            this.label2.Top = 2.304F;
            this.label2.Width = 0.885F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 2.521F;
            this.label3.Name = "label3";
            this.label3.Style = "";
            this.label3.Text = "Description";
            this.label3.Top = 2.304F;
            this.label3.Width = 2.331F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 6.648F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: right";
            this.label4.Text = "Balance";
            this.label4.Top = 2.304F;
            this.label4.Width = 0.8099999F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 5.726F;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: right";
            this.label5.Text = "Payment";
            this.label5.Top = 2.304F;
            this.label5.Width = 0.7399949F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 4.935F;
            this.label6.Name = "label6";
            this.label6.Style = "text-align: right";
            this.label6.Text = "Charge";
            this.label6.Top = 2.304F;
            this.label6.Width = 0.6999946F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 4.957002F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 2.504F;
            this.line1.Width = 0.658F;
            this.line1.X1 = 4.957002F;
            this.line1.X2 = 5.615002F;
            this.line1.Y1 = 2.504F;
            this.line1.Y2 = 2.504F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 6.669002F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 2.504F;
            this.line2.Width = 0.7789969F;
            this.line2.X1 = 6.669002F;
            this.line2.X2 = 7.447999F;
            this.line2.Y1 = 2.504F;
            this.line2.Y2 = 2.504F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 5.737002F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 2.504F;
            this.line3.Width = 0.7589989F;
            this.line3.X1 = 5.737002F;
            this.line3.X2 = 6.496001F;
            this.line3.Y1 = 2.504F;
            this.line3.Y2 = 2.504F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 2.522F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 2.504F;
            this.line4.Width = 2.319589F;
            this.line4.X1 = 2.522F;
            this.line4.X2 = 4.841589F;
            this.line4.Y1 = 2.504F;
            this.line4.Y2 = 2.504F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 1.597F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 2.504F;
            this.line5.Width = 0.879582F;
            this.line5.X1 = 1.597F;
            this.line5.X2 = 2.476582F;
            this.line5.Y1 = 2.504F;
            this.line5.Y2 = 2.504F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 0.7540001F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 2.504F;
            this.line6.Width = 0.7395819F;
            this.line6.X1 = 0.7540001F;
            this.line6.X2 = 1.493582F;
            this.line6.Y1 = 2.504F;
            this.line6.Y2 = 2.504F;
            // 
            // txtFullName
            // 
            this.txtFullName.DataField = "FullName";
            this.txtFullName.Height = 0.2F;
            this.txtFullName.Left = 0.774F;
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Style = "white-space: inherit; ddo-wrap-mode: char-wrap";
            this.txtFullName.Text = "txtFullName";
            this.txtFullName.Top = 1.003F;
            this.txtFullName.Width = 3.224F;
            // 
            // txtSessionName
            // 
            this.txtSessionName.DataField = "SessionName";
            this.txtSessionName.Height = 0.2F;
            this.txtSessionName.Left = 0.774F;
            this.txtSessionName.Name = "txtSessionName";
            this.txtSessionName.Style = "white-space: inherit; ddo-wrap-mode: char-wrap";
            this.txtSessionName.Text = "txtSessionName";
            this.txtSessionName.Top = 1.193F;
            this.txtSessionName.Width = 3.734F;
            // 
            // txtPersonAddressL1
            // 
            this.txtPersonAddressL1.DataField = "PersonAddressL1";
            this.txtPersonAddressL1.Height = 0.2F;
            this.txtPersonAddressL1.Left = 0.774F;
            this.txtPersonAddressL1.Name = "txtPersonAddressL1";
            this.txtPersonAddressL1.Text = "txtPersonAddressL1";
            this.txtPersonAddressL1.Top = 1.402999F;
            this.txtPersonAddressL1.Width = 3.734F;
            // 
            // txtPersonAddressL2
            // 
            this.txtPersonAddressL2.DataField = "PersonAddressL2";
            this.txtPersonAddressL2.Height = 0.2F;
            this.txtPersonAddressL2.Left = 0.774F;
            this.txtPersonAddressL2.Name = "txtPersonAddressL2";
            this.txtPersonAddressL2.Text = "txtPersonAddressL2";
            this.txtPersonAddressL2.Top = 1.613F;
            this.txtPersonAddressL2.Width = 3.734F;
            // 
            // txtCenterName
            // 
            this.txtCenterName.Height = 0.2F;
            this.txtCenterName.Left = 4.886F;
            this.txtCenterName.Name = "txtCenterName";
            this.txtCenterName.Text = null;
            this.txtCenterName.Top = 0.993F;
            this.txtCenterName.Width = 2.977F;
            // 
            // txtAssociationAddressL1
            // 
            this.txtAssociationAddressL1.DataField = "associationAddressL1";
            this.txtAssociationAddressL1.Height = 0.2F;
            this.txtAssociationAddressL1.Left = 4.886F;
            this.txtAssociationAddressL1.Name = "txtAssociationAddressL1";
            this.txtAssociationAddressL1.Text = null;
            this.txtAssociationAddressL1.Top = 1.203F;
            this.txtAssociationAddressL1.Width = 2.084F;
            // 
            // txtAssociationAddressL2
            // 
            this.txtAssociationAddressL2.DataField = "associationAddressL2";
            this.txtAssociationAddressL2.Height = 0.2F;
            this.txtAssociationAddressL2.Left = 4.886F;
            this.txtAssociationAddressL2.Name = "txtAssociationAddressL2";
            this.txtAssociationAddressL2.Text = null;
            this.txtAssociationAddressL2.Top = 1.413F;
            this.txtAssociationAddressL2.Width = 2.084F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 0.425F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.518F;
            this.line7.Width = 7.438326F;
            this.line7.X1 = 0.425F;
            this.line7.X2 = 7.863326F;
            this.line7.Y1 = 0.518F;
            this.line7.Y2 = 0.518F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 0.4760002F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 2.223F;
            this.line8.Width = 0.7699999F;
            this.line8.X1 = 0.4760002F;
            this.line8.X2 = 1.246F;
            this.line8.Y1 = 2.223F;
            this.line8.Y2 = 2.223F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.groupFooter1.PrintAtBottom = true;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0.02083333F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtAmountLable,
            this.textBox1});
            this.groupFooter2.Height = 0.2200001F;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.Format += new System.EventHandler(this.GroupFooter2Format);
            // 
            // txtAmountLable
            // 
            this.txtAmountLable.Height = 0.21875F;
            this.txtAmountLable.Left = 3.935F;
            this.txtAmountLable.Name = "txtAmountLable";
            this.txtAmountLable.Style = "font-size: 11.25pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.txtAmountLable.Text = "txtAmountLable";
            this.txtAmountLable.Top = 0F;
            this.txtAmountLable.Width = 2.510417F;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.21875F;
            this.textBox1.Left = 6.52F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 11.25pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.textBox1.Text = "txtAmountLable";
            this.textBox1.Top = 3.576279E-07F;
            this.textBox1.Width = 0.9779997F;
            // 
            // LeagueStatementofAccountReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-" +
                        "size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.DataInitialize += new System.EventHandler(this.LeagueStatementofAccountReportDataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChoiceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatementChangeFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooterLeagueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooterDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSessionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAddressL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAddressL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationAddressL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationAddressL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountLable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        /// <summary>
        /// The header breaks whenever SessionId changes from one row to the next, and it is kept on
        /// the same page as its first detail row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        /// <summary>
        /// This control has no report at design time and gets _associationReportHeaderSubR in
        /// GroupHeader1Format.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport2;
        /// <summary>
        /// Pairs with groupHeader1, has zero height, prints at the bottom and forces a new page
        /// after it, so each session's statement ends its page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFullName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSessionName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonAddressL1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonAddressL2;
        /// <summary>
        /// Has no data field, so its text comes only from GroupHeader1Format, which leaves it empty
        /// for traveling centers.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCenterName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAssociationAddressL1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAssociationAddressL2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTransactionDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtChoiceName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDescription;
        /// <summary>
        /// Shown in the Charge column, and only for positive amounts.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAmountP;
        /// <summary>
        /// Unbound; DetailFormat writes the running balance into it as text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAmountTotal;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        /// <summary>
        /// Holds the amount caption and total that GroupFooter2Format fills in.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        /// <summary>
        /// Shown in the Payment column, and only for negative amounts.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAmountN;
        /// <summary>
        /// Shows the StatementChangeFlag column, an asterisk when the flag is not zero, which the
        /// page footer note explains.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStatementChangeFlag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAmountLable;
        /// <summary>
        /// Receives the formatted amount due or overpaid, while txtAmountLable receives its
        /// caption.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbFooterLeagueName;
        /// <summary>
        /// Unbound; its text is set once in the DataInitialize handler.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbFooterDateTime;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        /// <summary>
        /// Prints the page number out of the total page count of the whole report, not per
        /// statement.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;

        #endregion

        # region variables

        /// <summary>
        /// Bound to subReport2 and reloaded in each session group header on statement stock.
        /// </summary>
        private readonly AssociationReportHeaderSubR _associationReportHeaderSubR;
        private readonly IMarkStatementChangeService _markStatementChangeService;
        /// <summary>
        /// Configured in InitializeLeagueFilter and read on every run for criteria text and where
        /// conditions.
        /// </summary>
        private readonly LeagueFilter _leagueFilter;
        /// <summary>
        /// Supplies both criteria text and the reprint conditions built on the c, ob and p aliases.
        /// </summary>
        private readonly ReprintOption _reprintOption;
        /// <summary>
        /// The running balance shared by DetailFormat, which adds to it, and GroupFooter2Format,
        /// which prints it and sets it back to zero.
        /// </summary>
        private decimal _amountTotal;
        /// <summary>
        /// Starts at 1 and GroupHeader1Format adds one for each traveling session group.
        /// </summary>
        private int _isTravelingCounter = 1;

        #endregion
    }
}
