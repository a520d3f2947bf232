/*
 * Builds a membership dues report that lists, for each league session, product owner, product
 * description, member count, league dues per member and extended amount, with a subtotal per
 * session and a grand total. At report start a SQL query is assembled from select, where, group-by
 * and order lists, run through QueryHelper and DataHelper, and bound as the DataSource. While
 * rendering, FetchData caches each row's league, owner and description in fields. DetailFormat
 * blanks a repeated owner or description, prints them and adds the row's extended amount to both
 * running totals. The session footer prints and clears the subtotal and the repeat-tracking
 * fields, and the outer footer prints the grand total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Association.Membership
{
    [ReportInfo(
     RootCategory = "Association", 
     ReportCategory = "Membership", 
     ReportName = "Summary By League", 
     ReportPath = "FENROVAN.WinLABS.Reports.Association.Membership.SummaryByLeagueReport", 
     Title = "Summary By League",
     SortOrder = 4, Status = ReportStatus.InDevelopment)]
    public class SummaryByLeagueReport : ReportBase
    {
        /// <summary>
        /// Configured in InitializeLeagueFilter and read twice at report start: once for the
        /// selection-criteria text and once for the query's where clauses.
        /// </summary>
        private readonly LeagueFilter _leagueFilter;
        /// <summary>
        /// Last non-null league name seen in FetchData; DetailFormat uses it to build the subtotal
        /// label.
        /// </summary>
        private string _leagueName;
        /// <summary>
        /// A current field holds the value for the row being formatted, and DetailFormat may blank
        /// it. The matching previous field holds the last value actually printed and is cleared in
        /// FooterOneFormat.
        /// </summary>
        private string _currentProductOwner;
        private string _previousProductOwner;
        private string _currentProductDescription;
        private string _previousProductDescription;
        /// <summary>
        /// Sum of extended amounts for the session being printed; it goes back to zero in
        /// FooterOneFormat.
        /// </summary>
        private decimal _leagueTotal;
        /// <summary>
        /// Sum of extended amounts over every detail row formatted.
        /// </summary>
        private decimal _leagueGrandTotal;
        /// <summary>
        /// InitializeComponent must run first so the designer sections exist. _leagueFilter must be
        /// assigned before InitializeReport, because InitializeLeagueFilter configures it and would
        /// throw on a null filter.
        /// </summary>
        public SummaryByLeagueReport(string connectionString)
        {
            InitializeComponent();

            // Limits the league list to leagues matching the given modes. The filter's where
            // clauses are added in LoadData.
            _leagueFilter = new LeagueFilter(LeagueFilterMode.ExportBillingRates, LeagueFilterMode.Active);
            InitializeReport(connectionString);

        }

        /// <summary>
        /// Wired to ReportStart in InitializeComponent, so it runs once before any row is fetched.
        /// </summary>
        void SummaryByLeagueReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            LoadPageSettings(PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(reportHeader1);
            // Replaces the designer's placeholder SqlDBDataSource with the data loaded for this
            // run.
            LoadData();
            LoadFooter(pageFooter, 0f);            
            // Runs last at report start, before any row is fetched. If it ran before LoadData,
            // nothing would change, but it must come before the first DetailFormat.
            InitializeReportVariables();
            
        }

        /// <summary>
        /// Copies the filter's display list into the report options so the chosen criteria can be
        /// shown with the report.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _leagueFilter.GetSelectionCriteriaDisplayList(true);
        }


        /// <summary>
        /// The column aliases are a contract with the rest of the class. FetchData reads
        /// LeagueName, ChoiceName and ProductDescription. CalTotal multiplies LeagueDues by
        /// Quantity, txtLeagueFullName binds LeagueFullName, and groupHeader1 breaks on
        /// OBSessionID.
        /// </summary>
        private void LoadData()
        {
            var selectList = new List<string>
            {
                "s.ID AS OBSessionID",
                "ob.NAME AS LeagueName",
                "s.SanctionNo",
                "ob.NAME + ' (' + CONVERT(NVARCHAR(10), s.SanctionNo) + ') in ' + c.NAME AS LeagueFullName",
                "Choice.NAME AS ChoiceName",
                "mp.NAME AS ProductDescription",
                "Count(*) AS Quantity"
            };
            // A dues part counts toward the league only when its collect-from code is 'A'. For
            // example, local 5 collected 'A', state 10 collected elsewhere and national 20
            // collected 'A' give LeagueDues = 25.
            var leagueDues =
                string.Format(
                    "CASE WHEN bm.CollectLocalFrom = '{0}' THEN bm.LocalDues ELSE 0 END + CASE WHEN bm.CollectStateFrom = '{0}' THEN bm.StateDues ELSE 0 END + CASE WHEN bm.CollectNationalFrom = '{0}' THEN bm.NationalDues ELSE 0 END AS LeagueDues",
                    'A');
            selectList.Add(leagueDues);

            var whereList = _leagueFilter.GetFilterList(true, false);
            // Voided memberships are left out of both quantities and totals.
            whereList.Add("bm.Voided = 0");

            // LoadSortOptions defines a single option. Its key orders by ob.Name and then
            // OBSessionID, which keeps each session's rows together so the OBSessionID group
            // breaks once per session.
            var orderList = new List<string> { ReportOption.SortOption.Key };

            // Every dues and collect-from column is grouped, so one product can appear on several
            // rows when members paid different dues. Quantity counts the memberships behind each
            // row.
            var groupByList = new List<string>
            {
                "s.ID", "mp.Name", "ob.Name", "mp.Alias", "Choice.Name", "mp.ID", 
                "bm.CollectLocalFrom", "bm.CollectStateFrom", "bm.CollectNationalFrom",
                "bm.LocalDues", "bm.StateDues", "bm.NationalDues",
                "s.SanctionNo", "mp.ProductOwner","c.Name"
            }; 

            
            // Sessions join on ID, BowlingYear and Season together, so a membership only counts
            // toward the session of its own year and season. The Choice join is inner, so a
            // product whose owner code has no row in collection 'AA' drops out of the report.
            const string queryString = @"FROM BowlerMembership AS bm 
                                    INNER JOIN MembershipProduct AS mp ON bm.MembershipProductID = mp.ID 
                                    INNER JOIN OBSession AS s ON bm.OBSessionID = s.ID AND bm.BowlingYear = s.BowlingYear AND bm.Season = s.Season
                                    INNER JOIN OrganizedBowling AS ob ON s.OrganizedBowlingID = ob.ID 
                                    LEFT OUTER JOIN Center AS c ON s.CenterID = c.ID 
                                    INNER JOIN Choice AS Choice ON Choice.Collection = 'AA' AND Choice.Code = mp.ProductOwner";

            // QueryHelper holds the pieces, and its ToString output is the SQL text passed to
            // DataHelper below.
            QueryHelper.Load(selectList, queryString, whereList, orderList, groupByList);

            #region Define Data Source and Data Binding

            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());

            #endregion Define Data Source and Data Binding

        }

        /// <summary>
        /// Called from ReportStart after LoadData, so the totals begin at zero for each run.
        /// </summary>
        private void InitializeReportVariables()
        {
            // Both description fields are left unset here. In DetailFormat a null previous
            // description compares unequal, so the first row still prints.
            _leagueName = string.Empty;
            _currentProductOwner = string.Empty;
            _previousProductOwner = string.Empty;
            _currentProductOwner = string.Empty;
            _previousProductOwner = string.Empty;
            _leagueTotal = 0;
            _leagueGrandTotal = 0;
        }

        #region Initialize Report - ReportOptions & Filters

        /// <summary>
        /// Called from the constructor. The stored connection string is read later by LoadData.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title); 
            LoadSortOptions();
            InitializeLeagueFilter();
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.EnableSelectionCriteria = true;
            ReportOption.ShowSelectionCriteria = true;
        }

        /// <summary>
        /// Within a session, ordering by owner and then description puts equal values on adjacent
        /// rows, which the blanking in DetailFormat needs.
        /// </summary>
        private void LoadSortOptions()
        {
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
              new KeyValuePair<string, string>("ob.Name,OBSessionID, mp.ProductOwner, productDescription, mp.ID", "League Name, Number")
            };
        }

        /// <summary>
        /// Sets the filter's display flags before registering it. The filter is added to
        /// ReportFilters only after it is configured.
        /// </summary>
        private void InitializeLeagueFilter()
        {
            _leagueFilter.TabName = "Selection Criteria";
            _leagueFilter.UseSingleLeague = true;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.ShowIncludeNonZeroBalances = true;
            _leagueFilter.IncludeNonZeroBalances = false;
            _leagueFilter.UseLeagues = true;
            ReportFilters.Add(_leagueFilter);
        }

        #endregion Initialize Report - ReportOptions & Filters

        /// <summary>
        /// Caches the current row's values for DetailFormat. A null field keeps the value from the
        /// previous row.
        /// </summary>
        private void SummaryByLeagueReportFetchData(object sender, FetchEventArgs args)
        {
            // These names must match the SQL aliases built in LoadData.
            object leagueName = Fields["LeagueName"].Value;
            object choiceName = Fields["ChoiceName"].Value;
            object productDescription = Fields["ProductDescription"].Value;

            if (leagueName != null)
            {
                _leagueName = leagueName.ToString();
            }
            if (choiceName != null)
            {
                _currentProductOwner= choiceName.ToString();
            }
            if (productDescription != null)
            {
                _currentProductDescription = productDescription.ToString();
            }
        }

        /// <summary>
        /// Runs for each detail row after FetchData has cached that row's values.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
           
            // Blanks the owner when it matches the row above, so it prints once per run. The
            // previous value is reset in the league footer, so the first row of each league always
            // shows it.
            if (_currentProductOwner.Equals(_previousProductOwner))
            {
                // Example: owners A, A, B print as A, blank, B. Because the second row stores
                // nothing, the third row still compares against A.
                _currentProductOwner = string.Empty;
            }
            else
            {
                _previousProductOwner = _currentProductOwner;
            }

            // Same blanking for the product description. It relies on the sort order keeping equal
            // owners and descriptions on adjacent rows.
            if (_currentProductDescription.Equals(_previousProductDescription))
            {
                _currentProductDescription = string.Empty;
            }
            else
            {
                _previousProductDescription = _currentProductDescription;
            }
            // txtChoiceName is also bound to ChoiceName. Setting Text here in Format is what lets
            // the blanked value print.
            txtChoiceName.Text = _currentProductOwner;
            txtproductDescription.Text = _currentProductDescription;
            // The label is set on every detail row, so the footer shows the name from the last row
            // in the group.
            labelLeagueSubTotal.Text = "Total for " + _leagueName +":";
            // Reads the extended amount (LeagueDues times Quantity) back from the bound text box.
            // Convert.ToDecimal keeps any cents in the amount.
            _leagueTotal += Convert.ToDecimal(txtExtendedAmount.Value);
            // Example: Quantity 3 at LeagueDues 25.00 gives CalTotal 75.00, which is added to both
            // the session total and the grand total.
            _leagueGrandTotal += Convert.ToDecimal(txtExtendedAmount.Value);
        }

        /// <summary>
        /// groupFooter1 closes the OBSessionID group opened by groupHeader1, so this runs once per
        /// session.
        /// </summary>
        private void FooterOneFormat(object sender, EventArgs e)
        {
            
            // Prints the running league total, then clears it along with the previous owner and
            // description. This must come after the last detail row of the session and before the
            // next session's first row.
            textBoxLeagueSubTotal.Text = string.Format("{0:C}", _leagueTotal);
            // With these cleared, the next session's first row prints its owner and description
            // even when they equal the last row of the previous session.
            _previousProductOwner = string.Empty;
            _previousProductDescription = string.Empty;
            _leagueTotal = 0;  
        }

        /// <summary>
        /// The grand total is never reset here, so it covers every session printed in this run.
        /// </summary>
        private void FooterTwoFormat(object sender, EventArgs e)
        {
            textBoxLeagueGrandTotal.Text = string.Format("{0:C}", _leagueGrandTotal); 
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Adds no cleanup of its own and defers to the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the sections and controls, registers the four calculated fields and adds the
        /// sections in print order. It also wires DetailFormat, FooterOneFormat, FooterTwoFormat,
        /// FetchData and ReportStart.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SummaryByLeagueReport));
            GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtQuantity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLeagueDues = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtproductDescription = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtChoiceName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtExtendedAmount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxLeagueGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.CalLeagueName = new GrapeCity.ActiveReports.Data.Field();
            this.CalPOwner = new GrapeCity.ActiveReports.Data.Field();
            this.CalLeagueNameFooter = new GrapeCity.ActiveReports.Data.Field();
            this.CalTotal = new GrapeCity.ActiveReports.Data.Field();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtLeagueFullName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.labelLeagueSubTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxLeagueSubTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueDues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtproductDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChoiceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtendedAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLeagueGrandTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLeagueSubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLeagueSubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.CanShrink = true;
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtQuantity,
            this.txtLeagueDues,
            this.txtproductDescription,
            this.txtChoiceName,
            this.txtExtendedAmount});
            this.detail.Height = 0.325F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // txtQuantity
            // 
            this.txtQuantity.DataField = "Quantity";
            this.txtQuantity.Height = 0.2F;
            this.txtQuantity.Left = 4.456F;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Style = "text-align: center";
            this.txtQuantity.Text = "txtQuantity";
            this.txtQuantity.Top = 0.06500001F;
            this.txtQuantity.Width = 0.8129997F;
            // 
            // txtLeagueDues
            // 
            this.txtLeagueDues.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtLeagueDues.DataField = "LeagueDues";
            this.txtLeagueDues.Height = 0.2F;
            this.txtLeagueDues.Left = 5.364F;
            this.txtLeagueDues.Name = "txtLeagueDues";
            this.txtLeagueDues.OutputFormat = resources.GetString("txtLeagueDues.OutputFormat");
            this.txtLeagueDues.Style = "text-align: center";
            this.txtLeagueDues.Text = "txtLeagueDues";
            this.txtLeagueDues.Top = 0.06500001F;
            this.txtLeagueDues.Width = 1.217F;
            // 
            // txtproductDescription
            // 
            this.txtproductDescription.Height = 0.2F;
            this.txtproductDescription.Left = 1.519001F;
            this.txtproductDescription.Name = "txtproductDescription";
            this.txtproductDescription.Text = "txtproductDescription";
            this.txtproductDescription.Top = 0.06500001F;
            this.txtproductDescription.Width = 2.812F;
            // 
            // txtChoiceName
            // 
            this.txtChoiceName.DataField = "ChoiceName";
            this.txtChoiceName.Height = 0.2F;
            this.txtChoiceName.Left = 0.05500096F;
            this.txtChoiceName.Name = "txtChoiceName";
            this.txtChoiceName.Text = "txtChoiceName";
            this.txtChoiceName.Top = 0.06500001F;
            this.txtChoiceName.Width = 1.401F;
            // 
            // txtExtendedAmount
            // 
            this.txtExtendedAmount.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtExtendedAmount.DataField = "CalTotal";
            this.txtExtendedAmount.Height = 0.2F;
            this.txtExtendedAmount.Left = 6.675002F;
            this.txtExtendedAmount.Name = "txtExtendedAmount";
            this.txtExtendedAmount.OutputFormat = resources.GetString("txtExtendedAmount.OutputFormat");
            this.txtExtendedAmount.Style = "text-align: right";
            this.txtExtendedAmount.Text = "txtExtendedAmount";
            this.txtExtendedAmount.Top = 0.06500001F;
            this.txtExtendedAmount.Width = 1.063F;
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Height = 0.0209167F;
            this.pageFooter.Name = "pageFooter";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0.02083337F;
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
            this.label5,
            this.textBoxLeagueGrandTotal});
            this.groupFooter2.Height = 0.3020834F;
            this.groupFooter2.KeepTogether = true;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.Format += new System.EventHandler(this.FooterTwoFormat);
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 4.136F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Times New Roman; font-weight: bold; text-align: right";
            this.label5.Text = "Total Dues all Leagues :";
            this.label5.Top = 0.051F;
            this.label5.Width = 2.449918F;
            // 
            // textBoxLeagueGrandTotal
            // 
            this.textBoxLeagueGrandTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Double;
            this.textBoxLeagueGrandTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxLeagueGrandTotal.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBoxLeagueGrandTotal.Height = 0.2F;
            this.textBoxLeagueGrandTotal.Left = 6.660003F;
            this.textBoxLeagueGrandTotal.Name = "textBoxLeagueGrandTotal";
            this.textBoxLeagueGrandTotal.OutputFormat = resources.GetString("textBoxLeagueGrandTotal.OutputFormat");
            this.textBoxLeagueGrandTotal.Style = "font-weight: bold; text-align: right";
            this.textBoxLeagueGrandTotal.Text = "textBoxLeagueGrandTotal";
            this.textBoxLeagueGrandTotal.Top = 0.051F;
            this.textBoxLeagueGrandTotal.Width = 1.063F;
            // 
            // CalLeagueName
            // 
            this.CalLeagueName.DefaultValue = null;
            this.CalLeagueName.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.CalLeagueName.Formula = "OrganizedBowlingName +\" (\"+SanctionNo+\") in \" +CenterName";
            this.CalLeagueName.Name = "CalLeagueName";
            this.CalLeagueName.Tag = null;
            // 
            // CalPOwner
            // 
            this.CalPOwner.DefaultValue = null;
            this.CalPOwner.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.CalPOwner.Formula = "FENROVAN.Data.GetPOwner(ProductOwner)";
            this.CalPOwner.Name = "CalPOwner";
            this.CalPOwner.Tag = null;
            // 
            // CalLeagueNameFooter
            // 
            this.CalLeagueNameFooter.DefaultValue = null;
            this.CalLeagueNameFooter.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.CalLeagueNameFooter.Formula = "\"Total for \"+OrganizedBowlingName+\":\"";
            this.CalLeagueNameFooter.Name = "CalLeagueNameFooter";
            this.CalLeagueNameFooter.Tag = null;
            // 
            // CalTotal
            // 
            this.CalTotal.DefaultValue = null;
            this.CalTotal.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Decimal;
            this.CalTotal.Formula = "LeagueDues*Quantity";
            this.CalTotal.Name = "CalTotal";
            this.CalTotal.Tag = null;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelName,
            this.label1,
            this.label2,
            this.label3,
            this.label6,
            this.label8,
            this.txtLeagueFullName});
            this.groupHeader1.DataField = "OBSessionID";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader1.Height = 0.5625F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // labelName
            // 
            this.labelName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelName.Height = 0.2F;
            this.labelName.HyperLink = null;
            this.labelName.Left = 0.057F;
            this.labelName.Name = "labelName";
            this.labelName.Style = "font-family: Times New Roman; font-weight: bold; vertical-align: bottom";
            this.labelName.Text = "Product Owner";
            this.labelName.Top = 0.303F;
            this.labelName.Width = 1.394F;
            // 
            // label1
            // 
            this.label1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 1.514F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Times New Roman; font-weight: bold; vertical-align: bottom";
            this.label1.Text = "Product Description ";
            this.label1.Top = 0.303F;
            this.label1.Width = 2.812F;
            // 
            // label2
            // 
            this.label2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 4.451001F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Times New Roman; font-weight: bold; vertical-align: bottom";
            this.label2.Text = "Quantity";
            this.label2.Top = 0.303F;
            this.label2.Width = 0.813F;
            // 
            // label3
            // 
            this.label3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 5.359001F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Times New Roman; font-weight: bold; vertical-align: bottom";
            this.label3.Text = "League Dues Each";
            this.label3.Top = 0.303F;
            this.label3.Width = 1.217F;
            // 
            // label6
            // 
            this.label6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 6.670001F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Times New Roman; font-weight: bold; vertical-align: bottom";
            this.label6.Text = "Extended Amount";
            this.label6.Top = 0.303F;
            this.label6.Width = 1.253F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 0.05699998F;
            this.label8.Name = "label8";
            this.label8.Style = "background-color: WhiteSmoke; font-family: Times New Roman; font-weight: bold";
            this.label8.Text = "";
            this.label8.Top = 0.08999999F;
            this.label8.Width = 7.875F;
            // 
            // txtLeagueFullName
            // 
            this.txtLeagueFullName.DataField = "LeagueFullName";
            this.txtLeagueFullName.Height = 0.2F;
            this.txtLeagueFullName.Left = 0.06799997F;
            this.txtLeagueFullName.Name = "txtLeagueFullName";
            this.txtLeagueFullName.Style = "font-weight: bold";
            this.txtLeagueFullName.Text = "txtLeagueFullName";
            this.txtLeagueFullName.Top = 0.08999999F;
            this.txtLeagueFullName.Width = 4.258F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelLeagueSubTotal,
            this.textBoxLeagueSubTotal,
            this.line1});
            this.groupFooter1.Height = 0.3279167F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.FooterOneFormat);
            // 
            // labelLeagueSubTotal
            // 
            this.labelLeagueSubTotal.Height = 0.2F;
            this.labelLeagueSubTotal.HyperLink = null;
            this.labelLeagueSubTotal.Left = 4.120999F;
            this.labelLeagueSubTotal.Name = "labelLeagueSubTotal";
            this.labelLeagueSubTotal.Style = "color: Black; font-family: Times New Roman; font-weight: bold; text-align: right" +
    "; vertical-align: middle";
            this.labelLeagueSubTotal.Text = "labelLeagueSubTotal";
            this.labelLeagueSubTotal.Top = 0.055F;
            this.labelLeagueSubTotal.Width = 2.449918F;
            // 
            // textBoxLeagueSubTotal
            // 
            this.textBoxLeagueSubTotal.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBoxLeagueSubTotal.Height = 0.1979167F;
            this.textBoxLeagueSubTotal.Left = 6.71875F;
            this.textBoxLeagueSubTotal.Name = "textBoxLeagueSubTotal";
            this.textBoxLeagueSubTotal.OutputFormat = resources.GetString("textBoxLeagueSubTotal.OutputFormat");
            this.textBoxLeagueSubTotal.Text = "textBoxLeagueSubTotal";
            this.textBoxLeagueSubTotal.Top = 0.05208333F;
            this.textBoxLeagueSubTotal.Width = 1.041667F;
            this.textBoxLeagueSubTotal.Style = "font-weight: bold; text-align: right";
            // 
            // line1
            // 
            this.line1.Height = 8.332729E-05F;
            this.line1.Left = 6.668F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.032F;
            this.line1.Width = 1.145834F;
            this.line1.X1 = 6.668F;
            this.line1.X2 = 7.813834F;
            this.line1.Y1 = 0.032F;
            this.line1.Y2 = 0.03208333F;
            // 
            // SummaryByLeagueReport
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.CalLeagueName);
            this.CalculatedFields.Add(this.CalPOwner);
            this.CalculatedFields.Add(this.CalLeagueNameFooter);
            this.CalculatedFields.Add(this.CalTotal);
            sqlDBDataSource1.ConnectionString = "";
            sqlDBDataSource1.SQL = "select * from";
            this.DataSource = sqlDBDataSource1;
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.989583F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
                "; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.SummaryByLeagueReportFetchData);
            this.ReportStart += new System.EventHandler(this.SummaryByLeagueReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueDues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtproductDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChoiceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtendedAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLeagueGrandTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLeagueSubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLeagueSubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion ActiveReports Designer generated code

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.Data.Field CalLeagueName;
        private GrapeCity.ActiveReports.Data.Field CalPOwner;
        private TextBox txtQuantity;
        private TextBox txtLeagueDues;
        private GrapeCity.ActiveReports.Data.Field CalLeagueNameFooter;
        private TextBox txtproductDescription;
        private TextBox txtChoiceName;
        private TextBox txtExtendedAmount;
        /// <summary>
        /// Computes LeagueDues times Quantity for each row. txtExtendedAmount binds to it, and
        /// DetailFormat reads that box into the totals.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field CalTotal;
        private Label label5;
        private TextBox textBoxLeagueGrandTotal;
        /// <summary>
        /// Breaks on OBSessionID and uses GroupKeepTogether.All, so the heading with the league
        /// full name and column labels sits with its session's rows.
        /// </summary>
        private GroupHeader groupHeader1;
        private Label labelName;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label6;
        private Label label8;
        private TextBox txtLeagueFullName;
        /// <summary>
        /// Holds the subtotal label, the subtotal box and the rule above it. Its Format event runs
        /// FooterOneFormat.
        /// </summary>
        private GroupFooter groupFooter1;
        /// <summary>
        /// Its text is set in DetailFormat, not in the footer handler.
        /// </summary>
        private Label labelLeagueSubTotal;
        private TextBox textBoxLeagueSubTotal;
        private Line line1;
    }
}
