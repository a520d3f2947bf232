/*
 * Builds a landscape check register of tournament checks. It lists each check, then prints a
 * footer of amount and count totals per check status. The constructor lays out the sections,
 * creates the filter and sets report options. ReportStart resets the running totals and swaps the
 * DataSource for a DataTable loaded from a query built from the filter and sort key. For each row,
 * FetchData stores the row's raw status code and amount in two fields. The detail Format handler
 * then adds them to the status buckets, and the group footer's BeforePrint writes the buckets into
 * text boxes. The order matters because Format reads only what FetchData stored for the current
 * record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

using FENROVAN;
using FENROVAN.WinLABS;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports
{
    [ReportInfo(RootCategory = "Tournament", ReportCategory = "Award Prizes", ReportName = "Check Register", ReportPath = "FENROVAN.WinLABS.Reports.CheckRegister", Title = "Check Register", SortOrder = 2)]
    public class CheckRegister : ReportBase
    {
        /// <summary>
        /// Serves three roles: it supplies the SQL filter list, the selection-criteria text and the
        /// status codes compared in DetailFormat. It is also registered in ReportFilters.
        /// </summary>
        private readonly TrnCheckRegisterFilter _tournamentFilter;
        /// <summary>
        /// Status code of the current row, set by CheckRegisterFetchData and read by DetailFormat.
        /// </summary>
        private char _statusType;
        private Decimal _checkAmount;
        /// <summary>
        /// The buckets overlap. A reconciled check adds to the all-printed, non-voided and
        /// reconciled buckets, and a printed check adds to the all-printed, non-voided and printed
        /// buckets. For example, printed 100, reconciled 40, not printed 25 and voided 10 give 25,
        /// 140, 165, 40 and 100.
        /// </summary>
        private Decimal _notPrintedAmount;
        private Int32 _notPrintedCount;
        private Decimal _printedAndReconciledAmount;
        private Int32 _allPrintedCount;
        private Decimal _nonVoidedAmount;
        private Int32 _allCheckCount;
        private Decimal _reconciledAmount;
        private Int32 _reconciledCount;
        private Decimal _printedAmount;
        private Int32 _printedCount;

        private PageHeader pageHeader1;
        private Detail detail;
        private PageFooter pageFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCheckNo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCheckDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCheckPayee;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEntryNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCheckStatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCheckAmount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCheckMemo;
        private GroupHeader groupHeaderAll;
        private GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalCheckAmt;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTotalCheckAmt;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblChkRegisterTotals;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblNotPrinted;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAllprinted;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTotalNonVoidedchecks;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbAllprinted;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReconciled;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblOutstanding;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAmount;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCount;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNotPrinted;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNotPrintedCount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAllPrinted;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAllPrintedCount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAllPrinted2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAllPrintedCount2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReconciled;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReconciledCount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalNonVoid;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalNonVoidCount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOutstanding;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOutstandingCount;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelCheckNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelCheckDate;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelCheckPayee;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelEntryNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelCheckStatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelCheckAmount;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelCheckMemo;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;

        public CheckRegister(string connectionString)
        {
            InitializeComponent();
            // Subscribed here so every run resets the counters and requeries before any record is
            // fetched.
            ReportStart += CheckRegisterReportStart;
            _tournamentFilter = new TrnCheckRegisterFilter();
            InitializeReport(connectionString);
        }

        private void CheckRegisterReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            // PrintWidth is 10.044 inches, wider than the 8.5-inch portrait paper set in
            // InitializeComponent, so the layout depends on landscape here.
            LoadPageSettings(PageOrientation.Landscape, .25f, SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(reportHeader1);
            // Must come before any record is formatted, or totals from a previous run would carry
            // over into this one.
            InitializeLocalVariables();
            LoadData();
            LoadFooter(pageFooter1, 0);
        }

        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
        }

        private void InitializeLocalVariables()
        {
            _statusType = '\0';
            _checkAmount = 0;
            _notPrintedAmount = 0;
            _notPrintedCount = 0;
            _printedAndReconciledAmount = 0;
            _allPrintedCount = 0;
            _nonVoidedAmount = 0;
            _allCheckCount = 0;
            _reconciledAmount = 0;
            _reconciledCount = 0;
            _printedAmount = 0;
            _printedCount = 0;
        }

        private void LoadData()
        {
            // The raw code is aliased to StatusType for FetchData, which leaves the CheckStatus
            // name free for the display name bound to txtCheckStatus.
            var selectText = new List<string>
            {
                "chck.CheckNumber",
                "chck.CheckDate",
                "chck.CheckPayee",
                "chck.EntryNumber",
                "chck.CheckStatus as StatusType",
                "tcs.Name as CheckStatus",
                "chck.CheckAmount",
                "chck.CheckMemo",
                "ob.Name"
            };

            //load the filters
            var filterList = _tournamentFilter.GetFilterList();

            // The single sort option holds CheckNumber then ID, so checks that share a number
            // still come out in a fixed order.
            var sortList = new List<string> { ReportOption.SortOption.Key };

            // The inner joins drop checks with no matching session or organized bowling row. The
            // left join keeps checks whose status code has no TCS choice; their status name is
            // then null.
            QueryHelper.Load(selectText,
                @"FROM TrnCheck chck
                    INNER JOIN OBSession s ON s.ID = chck.OBSessionID
                    INNER JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
                    LEFT OUTER JOIN Choice tcs ON tcs.Code = chck.CheckStatus AND tcs.Collection = 'TCS'",
                                    filterList, sortList);

            // Replaces the SqlDBDataSource assigned in InitializeComponent. CheckRegisterFetchData
            // casts DataSource to DataTable, so this must yield one.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            SortOrder = 0;
            LoadReportOptions(Title);
            LoadSortOptions();

            // Adding the filter lets the shared report code collect its selections before
            // ReportStart reads them.
            ReportFilters.Add(_tournamentFilter);
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.EnableSelectionCriteria = true;
            ReportOption.ShowSelectionCriteria = true;
        }

        private void LoadSortOptions()
        {
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>(
                new[] { new KeyValuePair<string, string>("chck.CheckNumber, chck.ID ", "Check Number") });
        }

        private void DetailFormat(object sender, EventArgs e)
        {
            // Each flag compares the current row's code with the code the filter maps from a
            // status enum value. A code that matches none of the four still counts as non-voided.
            var notPrintedStatus = _statusType.Equals(_tournamentFilter.GetTournamentCheckStatus(TournamentCheckStatus.NotPrinted));
            var printedStatus = _statusType.Equals(_tournamentFilter.GetTournamentCheckStatus(TournamentCheckStatus.Printed));
            var reconciledStatus = _statusType.Equals(_tournamentFilter.GetTournamentCheckStatus(TournamentCheckStatus.Reconciled));
            var voidedStatus = _statusType.Equals(_tournamentFilter.GetTournamentCheckStatus(TournamentCheckStatus.Voided));

            if (notPrintedStatus) { _notPrintedAmount += _checkAmount; _notPrintedCount++; }
            // Reconciled checks are counted here as well as in the reconciled bucket. That keeps
            // "All printed − Reconciled" equal to the printed-only bucket shown as Outstanding.
            if (printedStatus || reconciledStatus) { _printedAndReconciledAmount += _checkAmount; _allPrintedCount++; }
            // Every status other than voided adds here, including codes that match no other flag.
            if (!voidedStatus) { _nonVoidedAmount += _checkAmount; _allCheckCount++; }
            if (reconciledStatus) { _reconciledAmount += _checkAmount; _reconciledCount++; }
            if (printedStatus) { _printedAmount += _checkAmount; _printedCount++; }

            detail.BackColor = RowBackgroundUtility.GetBackColor(1);
        }

        private void CheckRegisterFetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs args)
        {
            // Guards the empty result. With no rows, the fields keep their reset values and no
            // totals accumulate.
            if (((DataTable)DataSource).Rows.Count > 0)
            {
                char chrStatus;
                string strStatus = FENROVAN.Data.ObjectToString(Fields["StatusType"].Value);
                // TryParse fails on an empty string, a null-derived value or a value longer than
                // one character. In that case _statusType keeps the previous row's code and the
                // row is bucketed like that row.
                if (char.TryParse(strStatus, out chrStatus)) { _statusType = chrStatus; }

                decimal decAmount;
                string strAmount = FENROVAN.Data.ObjectToString(Fields["CheckAmount"].Value);
                // Parsing uses the current culture. If it fails, _checkAmount keeps the previous
                // row's amount, so that amount is added again.
                if (decimal.TryParse(strAmount, out decAmount)) { _checkAmount = decAmount; }
            }
        }

        /// <summary>
        /// Runs once, when the group footer prints after the last detail row, so the counters hold
        /// the totals for the whole run. Amounts use the current culture's "C" currency format and
        /// counts use "N0".
        /// </summary>
        private void GroupFooter1BeforePrint(object sender, EventArgs e)
        {
            txtNotPrinted.Text = _notPrintedAmount.ToString("C");
            txtNotPrintedCount.Text = _notPrintedCount.ToString("N0");
            txtAllPrinted.Text = _printedAndReconciledAmount.ToString("C");
            txtAllPrintedCount.Text = _allPrintedCount.ToString("N0");
            txtTotalNonVoid.Text = _nonVoidedAmount.ToString("C");
            txtTotalNonVoidCount.Text = _allCheckCount.ToString("N0");
            // Repeats the all-printed totals in the right-hand column. There the layout reads All
            // printed − Reconciled = Outstanding.
            txtAllPrinted2.Text = _printedAndReconciledAmount.ToString("C");
            txtAllPrintedCount2.Text = _allPrintedCount.ToString("N0");
            txtReconciled.Text = _reconciledAmount.ToString("C");
            txtReconciledCount.Text = _reconciledCount.ToString("N0");
            txtOutstanding.Text = _printedAmount.ToString("C");
            txtOutstandingCount.Text = _printedCount.ToString("N0");
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The section order places the column headings in groupHeaderAll, which
        /// repeats on each page, and the totals in groupFooter1. txtTotalCheckAmt is a grand total
        /// computed by the report engine from CheckAmount, not from the status counters. The
        /// FetchData handler is wired at the end of this method, while detail Format and footer
        /// BeforePrint are wired with their sections.
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CheckRegister));
            this.pageHeader1 = new PageHeader();
            this.labelCheckNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelCheckDate = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelCheckPayee = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelEntryNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelCheckStatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelCheckAmount = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelCheckMemo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new Detail();
            this.txtCheckNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCheckDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCheckPayee = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEntryNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCheckStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCheckAmount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCheckMemo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter1 = new PageFooter();
            this.lblChkRegisterTotals = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNotPrinted = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAllprinted = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTotalNonVoidedchecks = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbAllprinted = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblReconciled = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblOutstanding = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAmount = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblCount = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtNotPrinted = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNotPrintedCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAllPrinted = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAllPrintedCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAllPrinted2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAllPrintedCount2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtReconciled = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtReconciledCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotalNonVoid = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTotalNonVoidCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOutstanding = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOutstandingCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeaderAll = new GroupHeader();
            this.groupFooter1 = new GroupFooter();
            this.txtTotalCheckAmt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblTotalCheckAmt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportHeader1 = new ReportHeader();
            this.reportFooter1 = new ReportFooter();
            ((ISupportInitialize)(this.labelCheckNumber)).BeginInit();
            ((ISupportInitialize)(this.labelCheckDate)).BeginInit();
            ((ISupportInitialize)(this.labelCheckPayee)).BeginInit();
            ((ISupportInitialize)(this.labelEntryNumber)).BeginInit();
            ((ISupportInitialize)(this.labelCheckStatus)).BeginInit();
            ((ISupportInitialize)(this.labelCheckAmount)).BeginInit();
            ((ISupportInitialize)(this.labelCheckMemo)).BeginInit();
            ((ISupportInitialize)(this.txtCheckNo)).BeginInit();
            ((ISupportInitialize)(this.txtCheckDate)).BeginInit();
            ((ISupportInitialize)(this.txtCheckPayee)).BeginInit();
            ((ISupportInitialize)(this.txtEntryNumber)).BeginInit();
            ((ISupportInitialize)(this.txtCheckStatus)).BeginInit();
            ((ISupportInitialize)(this.txtCheckAmount)).BeginInit();
            ((ISupportInitialize)(this.txtCheckMemo)).BeginInit();
            ((ISupportInitialize)(this.lblChkRegisterTotals)).BeginInit();
            ((ISupportInitialize)(this.lblNotPrinted)).BeginInit();
            ((ISupportInitialize)(this.lblAllprinted)).BeginInit();
            ((ISupportInitialize)(this.lblTotalNonVoidedchecks)).BeginInit();
            ((ISupportInitialize)(this.lbAllprinted)).BeginInit();
            ((ISupportInitialize)(this.lblReconciled)).BeginInit();
            ((ISupportInitialize)(this.lblOutstanding)).BeginInit();
            ((ISupportInitialize)(this.lblAmount)).BeginInit();
            ((ISupportInitialize)(this.lblCount)).BeginInit();
            ((ISupportInitialize)(this.label1)).BeginInit();
            ((ISupportInitialize)(this.label2)).BeginInit();
            ((ISupportInitialize)(this.txtNotPrinted)).BeginInit();
            ((ISupportInitialize)(this.txtNotPrintedCount)).BeginInit();
            ((ISupportInitialize)(this.txtAllPrinted)).BeginInit();
            ((ISupportInitialize)(this.txtAllPrintedCount)).BeginInit();
            ((ISupportInitialize)(this.txtAllPrinted2)).BeginInit();
            ((ISupportInitialize)(this.txtAllPrintedCount2)).BeginInit();
            ((ISupportInitialize)(this.txtReconciled)).BeginInit();
            ((ISupportInitialize)(this.txtReconciledCount)).BeginInit();
            ((ISupportInitialize)(this.txtTotalNonVoid)).BeginInit();
            ((ISupportInitialize)(this.txtTotalNonVoidCount)).BeginInit();
            ((ISupportInitialize)(this.txtOutstanding)).BeginInit();
            ((ISupportInitialize)(this.txtOutstandingCount)).BeginInit();
            ((ISupportInitialize)(this.txtTotalCheckAmt)).BeginInit();
            ((ISupportInitialize)(this.lblTotalCheckAmt)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader1
            // 
            this.pageHeader1.Height = 0F;
            this.pageHeader1.Name = "pageHeader1";
            // 
            // labelCheckNumber
            // 
            this.labelCheckNumber.Height = 0.2F;
            this.labelCheckNumber.HyperLink = null;
            this.labelCheckNumber.Left = 0.175999F;
            this.labelCheckNumber.Name = "labelCheckNumber";
            this.labelCheckNumber.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.labelCheckNumber.Text = "Check Number";
            this.labelCheckNumber.Top = 0.215F;
            this.labelCheckNumber.Width = 1.02F;
            // 
            // labelCheckDate
            // 
            this.labelCheckDate.Height = 0.2F;
            this.labelCheckDate.HyperLink = null;
            this.labelCheckDate.Left = 1.415998F;
            this.labelCheckDate.Name = "labelCheckDate";
            this.labelCheckDate.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.labelCheckDate.Text = "Check Date";
            this.labelCheckDate.Top = 0.215F;
            this.labelCheckDate.Width = 0.7919998F;
            // 
            // labelCheckPayee
            // 
            this.labelCheckPayee.Height = 0.2F;
            this.labelCheckPayee.HyperLink = null;
            this.labelCheckPayee.Left = 2.423F;
            this.labelCheckPayee.Name = "labelCheckPayee";
            this.labelCheckPayee.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.labelCheckPayee.Text = "Check Payee";
            this.labelCheckPayee.Top = 0.215F;
            this.labelCheckPayee.Width = 0.885F;
            // 
            // labelEntryNumber
            // 
            this.labelEntryNumber.Height = 0.2F;
            this.labelEntryNumber.HyperLink = null;
            this.labelEntryNumber.Left = 3.992999F;
            this.labelEntryNumber.Name = "labelEntryNumber";
            this.labelEntryNumber.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.labelEntryNumber.Text = "Entry Number";
            this.labelEntryNumber.Top = 0.215F;
            this.labelEntryNumber.Width = 0.9889998F;
            // 
            // labelCheckStatus
            // 
            this.labelCheckStatus.Height = 0.2F;
            this.labelCheckStatus.HyperLink = null;
            this.labelCheckStatus.Left = 5.232008F;
            this.labelCheckStatus.Name = "labelCheckStatus";
            this.labelCheckStatus.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.labelCheckStatus.Text = "Check Status";
            this.labelCheckStatus.Top = 0.215F;
            this.labelCheckStatus.Width = 0.9370003F;
            // 
            // labelCheckAmount
            // 
            this.labelCheckAmount.Height = 0.2F;
            this.labelCheckAmount.HyperLink = null;
            this.labelCheckAmount.Left = 6.409008F;
            this.labelCheckAmount.Name = "labelCheckAmount";
            this.labelCheckAmount.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.labelCheckAmount.Text = "Check Amount";
            this.labelCheckAmount.Top = 0.215F;
            this.labelCheckAmount.Width = 1.031F;
            // 
            // labelCheckMemo
            // 
            this.labelCheckMemo.Height = 0.2F;
            this.labelCheckMemo.HyperLink = null;
            this.labelCheckMemo.Left = 7.680008F;
            this.labelCheckMemo.Name = "labelCheckMemo";
            this.labelCheckMemo.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.labelCheckMemo.Text = "Check Memo";
            this.labelCheckMemo.Top = 0.215F;
            this.labelCheckMemo.Width = 1.031F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.txtCheckNo,
            this.txtCheckDate,
            this.txtCheckPayee,
            this.txtEntryNumber,
            this.txtCheckStatus,
            this.txtCheckAmount,
            this.txtCheckMemo});
            this.detail.Height = 0.2083334F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new EventHandler(this.DetailFormat);
            // 
            // txtCheckNo
            // 
            this.txtCheckNo.DataField = "CheckNumber";
            this.txtCheckNo.DistinctField = "";
            this.txtCheckNo.Height = 0.2F;
            this.txtCheckNo.Left = 0.276F;
            this.txtCheckNo.Name = "txtCheckNo";
            this.txtCheckNo.Style = "color: Black";
            this.txtCheckNo.SummaryGroup = "";
            this.txtCheckNo.Text = "txtCheckNo";
            this.txtCheckNo.Top = 0F;
            this.txtCheckNo.Width = 0.823F;
            // 
            // txtCheckDate
            // 
            this.txtCheckDate.DataField = "CheckDate";
            this.txtCheckDate.DistinctField = "";
            this.txtCheckDate.Height = 0.2F;
            this.txtCheckDate.Left = 1.416F;
            this.txtCheckDate.Name = "txtCheckDate";
            this.txtCheckDate.OutputFormat = resources.GetString("txtCheckDate.OutputFormat");
            this.txtCheckDate.Style = "color: Black";
            this.txtCheckDate.SummaryGroup = "";
            this.txtCheckDate.Text = "txtCheckDate";
            this.txtCheckDate.Top = 0F;
            this.txtCheckDate.Width = 0.7920003F;
            // 
            // txtCheckPayee
            // 
            this.txtCheckPayee.DataField = "CheckPayee";
            this.txtCheckPayee.DistinctField = "";
            this.txtCheckPayee.Height = 0.2F;
            this.txtCheckPayee.Left = 2.423F;
            this.txtCheckPayee.Name = "txtCheckPayee";
            this.txtCheckPayee.Style = "color: Black";
            this.txtCheckPayee.SummaryGroup = "";
            this.txtCheckPayee.Text = "txtCheckPayee";
            this.txtCheckPayee.Top = 0F;
            this.txtCheckPayee.Width = 1.57F;
            // 
            // txtEntryNumber
            // 
            this.txtEntryNumber.DataField = "EntryNumber";
            this.txtEntryNumber.DistinctField = "";
            this.txtEntryNumber.Height = 0.2F;
            this.txtEntryNumber.Left = 4.357F;
            this.txtEntryNumber.Name = "txtEntryNumber";
            this.txtEntryNumber.Style = "color: Black; text-align: left";
            this.txtEntryNumber.SummaryGroup = "";
            this.txtEntryNumber.Text = "txtEntryNumber";
            this.txtEntryNumber.Top = 0F;
            this.txtEntryNumber.Width = 0.4889998F;
            // 
            // txtCheckStatus
            // 
            this.txtCheckStatus.DataField = "CheckStatus";
            this.txtCheckStatus.DistinctField = "";
            this.txtCheckStatus.Height = 0.2F;
            this.txtCheckStatus.Left = 5.23201F;
            this.txtCheckStatus.Name = "txtCheckStatus";
            this.txtCheckStatus.Style = "color: Black";
            this.txtCheckStatus.SummaryGroup = "";
            this.txtCheckStatus.Text = "txtCheckStatus";
            this.txtCheckStatus.Top = 0F;
            this.txtCheckStatus.Width = 0.9369998F;
            // 
            // txtCheckAmount
            // 
            this.txtCheckAmount.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtCheckAmount.DataField = "CheckAmount";
            this.txtCheckAmount.DistinctField = "";
            this.txtCheckAmount.Height = 0.2F;
            this.txtCheckAmount.Left = 6.259F;
            this.txtCheckAmount.Name = "txtCheckAmount";
            this.txtCheckAmount.OutputFormat = resources.GetString("txtCheckAmount.OutputFormat");
            this.txtCheckAmount.Style = "color: Black; text-align: right";
            this.txtCheckAmount.SummaryGroup = "";
            this.txtCheckAmount.Text = "txtCheckAmount";
            this.txtCheckAmount.Top = 0F;
            this.txtCheckAmount.Width = 1.031001F;
            // 
            // txtCheckMemo
            // 
            this.txtCheckMemo.DataField = "CheckMemo";
            this.txtCheckMemo.DistinctField = "";
            this.txtCheckMemo.Height = 0.2F;
            this.txtCheckMemo.Left = 7.68001F;
            this.txtCheckMemo.Name = "txtCheckMemo";
            this.txtCheckMemo.Style = "color: Black";
            this.txtCheckMemo.SummaryGroup = "";
            this.txtCheckMemo.Text = "txtCheckMemo";
            this.txtCheckMemo.Top = 0F;
            this.txtCheckMemo.Width = 2.186991F;
            // 
            // pageFooter1
            // 
            this.pageFooter1.Height = 0.1354166F;
            this.pageFooter1.Name = "pageFooter1";
            // 
            // lblChkRegisterTotals
            // 
            this.lblChkRegisterTotals.DataField = "";
            this.lblChkRegisterTotals.Height = 0.2F;
            this.lblChkRegisterTotals.HyperLink = null;
            this.lblChkRegisterTotals.Left = 0F;
            this.lblChkRegisterTotals.Name = "lblChkRegisterTotals";
            this.lblChkRegisterTotals.Style = "color: Black; font-weight: bold";
            this.lblChkRegisterTotals.Text = "Check Register Totals:";
            this.lblChkRegisterTotals.Top = 0.2F;
            this.lblChkRegisterTotals.Width = 1.989F;
            // 
            // lblNotPrinted
            // 
            this.lblNotPrinted.DataField = "";
            this.lblNotPrinted.Height = 0.2F;
            this.lblNotPrinted.HyperLink = null;
            this.lblNotPrinted.Left = 1.991F;
            this.lblNotPrinted.Name = "lblNotPrinted";
            this.lblNotPrinted.Style = "color: Black; font-weight: bold; text-align: right";
            this.lblNotPrinted.Text = "Not Printed:";
            this.lblNotPrinted.Top = 0.5999998F;
            this.lblNotPrinted.Width = 1F;
            // 
            // lblAllprinted
            // 
            this.lblAllprinted.DataField = "";
            this.lblAllprinted.Height = 0.2F;
            this.lblAllprinted.HyperLink = null;
            this.lblAllprinted.Left = 1.991F;
            this.lblAllprinted.Name = "lblAllprinted";
            this.lblAllprinted.Style = "color: Black; font-weight: bold; text-align: right";
            this.lblAllprinted.Text = "+ All printed:";
            this.lblAllprinted.Top = 0.8F;
            this.lblAllprinted.Width = 1F;
            // 
            // lblTotalNonVoidedchecks
            // 
            this.lblTotalNonVoidedchecks.DataField = "";
            this.lblTotalNonVoidedchecks.Height = 0.2F;
            this.lblTotalNonVoidedchecks.HyperLink = null;
            this.lblTotalNonVoidedchecks.Left = 1.287F;
            this.lblTotalNonVoidedchecks.Name = "lblTotalNonVoidedchecks";
            this.lblTotalNonVoidedchecks.Style = "color: Black; font-weight: bold; text-align: right";
            this.lblTotalNonVoidedchecks.Text = "Total non-voided checks:";
            this.lblTotalNonVoidedchecks.Top = 1F;
            this.lblTotalNonVoidedchecks.Width = 1.704F;
            // 
            // lbAllprinted
            // 
            this.lbAllprinted.DataField = "";
            this.lbAllprinted.Height = 0.2F;
            this.lbAllprinted.HyperLink = null;
            this.lbAllprinted.Left = 5.694F;
            this.lbAllprinted.Name = "lbAllprinted";
            this.lbAllprinted.Style = "color: Black; font-weight: bold; text-align: right";
            this.lbAllprinted.Text = "All printed:";
            this.lbAllprinted.Top = 0.5999998F;
            this.lbAllprinted.Width = 1F;
            // 
            // lblReconciled
            // 
            this.lblReconciled.DataField = "";
            this.lblReconciled.Height = 0.2F;
            this.lblReconciled.HyperLink = null;
            this.lblReconciled.Left = 5.694F;
            this.lblReconciled.Name = "lblReconciled";
            this.lblReconciled.Style = "color: Black; font-weight: bold; text-align: right";
            this.lblReconciled.Text = "- Reconciled:";
            this.lblReconciled.Top = 0.7999998F;
            this.lblReconciled.Width = 1F;
            // 
            // lblOutstanding
            // 
            this.lblOutstanding.DataField = "";
            this.lblOutstanding.Height = 0.2F;
            this.lblOutstanding.HyperLink = null;
            this.lblOutstanding.Left = 5.694F;
            this.lblOutstanding.Name = "lblOutstanding";
            this.lblOutstanding.Style = "color: Black; font-weight: bold; text-align: right";
            this.lblOutstanding.Text = "Outstanding:";
            this.lblOutstanding.Top = 0.9999998F;
            this.lblOutstanding.Width = 1F;
            // 
            // lblAmount
            // 
            this.lblAmount.DataField = "";
            this.lblAmount.Height = 0.2F;
            this.lblAmount.HyperLink = "";
            this.lblAmount.Left = 2.993F;
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Style = "color: Black; font-weight: bold; text-align: right; text-decoration: underline";
            this.lblAmount.Tag = "";
            this.lblAmount.Text = "Amount";
            this.lblAmount.Top = 0.4F;
            this.lblAmount.Width = 1F;
            // 
            // lblCount
            // 
            this.lblCount.DataField = "";
            this.lblCount.Height = 0.2F;
            this.lblCount.HyperLink = null;
            this.lblCount.Left = 3.993F;
            this.lblCount.Name = "lblCount";
            this.lblCount.Style = "color: Black; font-weight: bold; text-align: right; text-decoration: underline";
            this.lblCount.Text = "Count";
            this.lblCount.Top = 0.4F;
            this.lblCount.Width = 1F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = "";
            this.label1.Left = 6.694F;
            this.label1.Name = "label1";
            this.label1.Style = "color: Black; font-weight: bold; text-align: right; text-decoration: underline";
            this.label1.Tag = "";
            this.label1.Text = "Amount";
            this.label1.Top = 0.4F;
            this.label1.Width = 1F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 7.694F;
            this.label2.Name = "label2";
            this.label2.Style = "color: Black; font-weight: bold; text-align: right; text-decoration: underline";
            this.label2.Text = "Count";
            this.label2.Top = 0.4F;
            this.label2.Width = 1F;
            // 
            // txtNotPrinted
            // 
            this.txtNotPrinted.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtNotPrinted.DataField = "";
            this.txtNotPrinted.DistinctField = "";
            this.txtNotPrinted.Height = 0.2F;
            this.txtNotPrinted.Left = 2.993F;
            this.txtNotPrinted.Name = "txtNotPrinted";
            this.txtNotPrinted.OutputFormat = resources.GetString("txtNotPrinted.OutputFormat");
            this.txtNotPrinted.Style = "color: Black; font-weight: bold; text-align: right";
            this.txtNotPrinted.SummaryGroup = "";
            this.txtNotPrinted.Text = "$0.00";
            this.txtNotPrinted.Top = 0.5999998F;
            this.txtNotPrinted.Width = 1F;
            // 
            // txtNotPrintedCount
            // 
            this.txtNotPrintedCount.DataField = "";
            this.txtNotPrintedCount.DistinctField = "";
            this.txtNotPrintedCount.Height = 0.2F;
            this.txtNotPrintedCount.Left = 3.993F;
            this.txtNotPrintedCount.Name = "txtNotPrintedCount";
            this.txtNotPrintedCount.OutputFormat = resources.GetString("txtNotPrintedCount.OutputFormat");
            this.txtNotPrintedCount.Style = "color: Black; font-weight: bold; text-align: right";
            this.txtNotPrintedCount.SummaryGroup = "";
            this.txtNotPrintedCount.Text = "0";
            this.txtNotPrintedCount.Top = 0.5999998F;
            this.txtNotPrintedCount.Width = 1F;
            // 
            // txtAllPrinted
            // 
            this.txtAllPrinted.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtAllPrinted.DataField = "";
            this.txtAllPrinted.DistinctField = "";
            this.txtAllPrinted.Height = 0.2F;
            this.txtAllPrinted.Left = 2.993F;
            this.txtAllPrinted.Name = "txtAllPrinted";
            this.txtAllPrinted.OutputFormat = resources.GetString("txtAllPrinted.OutputFormat");
            this.txtAllPrinted.Style = "color: Black; font-weight: bold; text-align: right; text-decoration: underline";
            this.txtAllPrinted.SummaryGroup = "";
            this.txtAllPrinted.Text = "$0.00";
            this.txtAllPrinted.Top = 0.7999998F;
            this.txtAllPrinted.Width = 1F;
            // 
            // txtAllPrintedCount
            // 
            this.txtAllPrintedCount.DataField = "";
            this.txtAllPrintedCount.DistinctField = "";
            this.txtAllPrintedCount.Height = 0.2F;
            this.txtAllPrintedCount.Left = 3.993F;
            this.txtAllPrintedCount.Name = "txtAllPrintedCount";
            this.txtAllPrintedCount.OutputFormat = resources.GetString("txtAllPrintedCount.OutputFormat");
            this.txtAllPrintedCount.Style = "color: Black; font-weight: bold; text-align: right; text-decoration: underline";
            this.txtAllPrintedCount.SummaryGroup = "";
            this.txtAllPrintedCount.Text = "0";
            this.txtAllPrintedCount.Top = 0.7999998F;
            this.txtAllPrintedCount.Width = 1F;
            // 
            // txtAllPrinted2
            // 
            this.txtAllPrinted2.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtAllPrinted2.DataField = "";
            this.txtAllPrinted2.DistinctField = "";
            this.txtAllPrinted2.Height = 0.2F;
            this.txtAllPrinted2.Left = 6.694F;
            this.txtAllPrinted2.Name = "txtAllPrinted2";
            this.txtAllPrinted2.OutputFormat = resources.GetString("txtAllPrinted2.OutputFormat");
            this.txtAllPrinted2.Style = "color: Black; font-weight: bold; text-align: right";
            this.txtAllPrinted2.SummaryGroup = "";
            this.txtAllPrinted2.Text = "$0.00";
            this.txtAllPrinted2.Top = 0.5999998F;
            this.txtAllPrinted2.Width = 1F;
            // 
            // txtAllPrintedCount2
            // 
            this.txtAllPrintedCount2.DataField = "";
            this.txtAllPrintedCount2.DistinctField = "";
            this.txtAllPrintedCount2.Height = 0.2F;
            this.txtAllPrintedCount2.Left = 7.694F;
            this.txtAllPrintedCount2.Name = "txtAllPrintedCount2";
            this.txtAllPrintedCount2.OutputFormat = resources.GetString("txtAllPrintedCount2.OutputFormat");
            this.txtAllPrintedCount2.Style = "color: Black; font-weight: bold; text-align: right";
            this.txtAllPrintedCount2.SummaryGroup = "";
            this.txtAllPrintedCount2.Text = "0";
            this.txtAllPrintedCount2.Top = 0.5999998F;
            this.txtAllPrintedCount2.Width = 1F;
            // 
            // txtReconciled
            // 
            this.txtReconciled.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtReconciled.DataField = "";
            this.txtReconciled.DistinctField = "";
            this.txtReconciled.Height = 0.2F;
            this.txtReconciled.Left = 6.694F;
            this.txtReconciled.Name = "txtReconciled";
            this.txtReconciled.OutputFormat = resources.GetString("txtReconciled.OutputFormat");
            this.txtReconciled.Style = "color: Black; font-weight: bold; text-align: right; text-decoration: underline";
            this.txtReconciled.SummaryGroup = "";
            this.txtReconciled.Text = "$0.00";
            this.txtReconciled.Top = 0.7999998F;
            this.txtReconciled.Width = 1F;
            // 
            // txtReconciledCount
            // 
            this.txtReconciledCount.DataField = "";
            this.txtReconciledCount.DistinctField = "";
            this.txtReconciledCount.Height = 0.2F;
            this.txtReconciledCount.Left = 7.694F;
            this.txtReconciledCount.Name = "txtReconciledCount";
            this.txtReconciledCount.OutputFormat = resources.GetString("txtReconciledCount.OutputFormat");
            this.txtReconciledCount.Style = "color: Black; font-weight: bold; text-align: right; text-decoration: underline";
            this.txtReconciledCount.SummaryGroup = "";
            this.txtReconciledCount.Text = "0";
            this.txtReconciledCount.Top = 0.7999998F;
            this.txtReconciledCount.Width = 1F;
            // 
            // txtTotalNonVoid
            // 
            this.txtTotalNonVoid.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtTotalNonVoid.DataField = "";
            this.txtTotalNonVoid.DistinctField = "";
            this.txtTotalNonVoid.Height = 0.2F;
            this.txtTotalNonVoid.Left = 2.993F;
            this.txtTotalNonVoid.Name = "txtTotalNonVoid";
            this.txtTotalNonVoid.OutputFormat = resources.GetString("txtTotalNonVoid.OutputFormat");
            this.txtTotalNonVoid.Style = "color: Black; font-weight: bold; text-align: right";
            this.txtTotalNonVoid.SummaryGroup = "";
            this.txtTotalNonVoid.Text = "$0.00";
            this.txtTotalNonVoid.Top = 1F;
            this.txtTotalNonVoid.Width = 1F;
            // 
            // txtTotalNonVoidCount
            // 
            this.txtTotalNonVoidCount.DataField = "";
            this.txtTotalNonVoidCount.DistinctField = "";
            this.txtTotalNonVoidCount.Height = 0.2F;
            this.txtTotalNonVoidCount.Left = 3.993F;
            this.txtTotalNonVoidCount.Name = "txtTotalNonVoidCount";
            this.txtTotalNonVoidCount.OutputFormat = resources.GetString("txtTotalNonVoidCount.OutputFormat");
            this.txtTotalNonVoidCount.Style = "color: Black; font-weight: bold; text-align: right";
            this.txtTotalNonVoidCount.SummaryGroup = "";
            this.txtTotalNonVoidCount.Text = "0";
            this.txtTotalNonVoidCount.Top = 1F;
            this.txtTotalNonVoidCount.Width = 1F;
            // 
            // txtOutstanding
            // 
            this.txtOutstanding.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtOutstanding.DataField = "";
            this.txtOutstanding.DistinctField = "";
            this.txtOutstanding.Height = 0.2F;
            this.txtOutstanding.Left = 6.694F;
            this.txtOutstanding.Name = "txtOutstanding";
            this.txtOutstanding.OutputFormat = resources.GetString("txtOutstanding.OutputFormat");
            this.txtOutstanding.Style = "color: Black; font-weight: bold; text-align: right";
            this.txtOutstanding.SummaryGroup = "";
            this.txtOutstanding.Text = "$0.00";
            this.txtOutstanding.Top = 1F;
            this.txtOutstanding.Width = 1F;
            // 
            // txtOutstandingCount
            // 
            this.txtOutstandingCount.DataField = "";
            this.txtOutstandingCount.DistinctField = "";
            this.txtOutstandingCount.Height = 0.2F;
            this.txtOutstandingCount.Left = 7.694F;
            this.txtOutstandingCount.Name = "txtOutstandingCount";
            this.txtOutstandingCount.OutputFormat = resources.GetString("txtOutstandingCount.OutputFormat");
            this.txtOutstandingCount.Style = "color: Black; font-weight: bold; text-align: right";
            this.txtOutstandingCount.SummaryGroup = "";
            this.txtOutstandingCount.Text = "0";
            this.txtOutstandingCount.Top = 1F;
            this.txtOutstandingCount.Width = 1F;
            // 
            // groupHeaderAll
            // 
            this.groupHeaderAll.Controls.AddRange(new ARControl[] {
            this.labelCheckNumber,
            this.labelCheckDate,
            this.labelCheckPayee,
            this.labelEntryNumber,
            this.labelCheckStatus,
            this.labelCheckAmount,
            this.labelCheckMemo});
            this.groupHeaderAll.Height = 0.46875F;
            this.groupHeaderAll.KeepTogether = true;
            this.groupHeaderAll.Name = "groupHeaderAll";
            this.groupHeaderAll.RepeatStyle = RepeatStyle.OnPage;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new ARControl[] {
            this.txtTotalCheckAmt,
            this.lblTotalCheckAmt,
            this.lblChkRegisterTotals,
            this.lblNotPrinted,
            this.lblAllprinted,
            this.lblTotalNonVoidedchecks,
            this.lbAllprinted,
            this.lblReconciled,
            this.lblOutstanding,
            this.lblAmount,
            this.lblCount,
            this.label1,
            this.label2,
            this.txtNotPrinted,
            this.txtNotPrintedCount,
            this.txtAllPrinted,
            this.txtAllPrintedCount,
            this.txtAllPrinted2,
            this.txtAllPrintedCount2,
            this.txtReconciled,
            this.txtReconciledCount,
            this.txtTotalNonVoid,
            this.txtTotalNonVoidCount,
            this.txtOutstanding,
            this.txtOutstandingCount});
            this.groupFooter1.Height = 1.27275F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.BeforePrint += new EventHandler(this.GroupFooter1BeforePrint);
            // 
            // txtTotalCheckAmt
            // 
            this.txtTotalCheckAmt.DataField = "CheckAmount";
            this.txtTotalCheckAmt.DistinctField = "CheckAmount";
            this.txtTotalCheckAmt.Height = 0.2F;
            this.txtTotalCheckAmt.Left = 5.809F;
            this.txtTotalCheckAmt.Name = "txtTotalCheckAmt";
            this.txtTotalCheckAmt.OutputFormat = resources.GetString("txtTotalCheckAmt.OutputFormat");
            this.txtTotalCheckAmt.Style = "color: Black; font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.txtTotalCheckAmt.SummaryGroup = "groupHeaderAll";
            this.txtTotalCheckAmt.SummaryRunning = SummaryRunning.All;
            this.txtTotalCheckAmt.SummaryType = SummaryType.GrandTotal;
            this.txtTotalCheckAmt.Text = "txtTotalCheckAmt";
            this.txtTotalCheckAmt.Top = 0F;
            this.txtTotalCheckAmt.Width = 1.480999F;
            // 
            // lblTotalCheckAmt
            // 
            this.lblTotalCheckAmt.DataField = "";
            this.lblTotalCheckAmt.Height = 0.2F;
            this.lblTotalCheckAmt.HyperLink = "";
            this.lblTotalCheckAmt.Left = 5.33F;
            this.lblTotalCheckAmt.Name = "lblTotalCheckAmt";
            this.lblTotalCheckAmt.Style = "color: Black; font-weight: bold";
            this.lblTotalCheckAmt.Text = "Total:";
            this.lblTotalCheckAmt.Top = 0F;
            this.lblTotalCheckAmt.Width = 0.4790001F;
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
            // CheckRegister
            // 
            this.MasterReport = false;
            sqlDBDataSource1.ConnectionString = "data source=.\\SQLEXPRESS2012;initial catalog=SampleLeagueDb;integrated security=SSPI;persist security info=False";
            sqlDBDataSource1.SQL = resources.GetString("sqlDBDataSource1.SQL");
            this.DataSource = sqlDBDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.044F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader1);
            this.Sections.Add(this.groupHeaderAll);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter1);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; font-family: \"Times New Roman\"; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 186", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ddo-char-set: 186", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ddo-char-set: 186", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.CheckRegisterFetchData);
            ((ISupportInitialize)(this.labelCheckNumber)).EndInit();
            ((ISupportInitialize)(this.labelCheckDate)).EndInit();
            ((ISupportInitialize)(this.labelCheckPayee)).EndInit();
            ((ISupportInitialize)(this.labelEntryNumber)).EndInit();
            ((ISupportInitialize)(this.labelCheckStatus)).EndInit();
            ((ISupportInitialize)(this.labelCheckAmount)).EndInit();
            ((ISupportInitialize)(this.labelCheckMemo)).EndInit();
            ((ISupportInitialize)(this.txtCheckNo)).EndInit();
            ((ISupportInitialize)(this.txtCheckDate)).EndInit();
            ((ISupportInitialize)(this.txtCheckPayee)).EndInit();
            ((ISupportInitialize)(this.txtEntryNumber)).EndInit();
            ((ISupportInitialize)(this.txtCheckStatus)).EndInit();
            ((ISupportInitialize)(this.txtCheckAmount)).EndInit();
            ((ISupportInitialize)(this.txtCheckMemo)).EndInit();
            ((ISupportInitialize)(this.lblChkRegisterTotals)).EndInit();
            ((ISupportInitialize)(this.lblNotPrinted)).EndInit();
            ((ISupportInitialize)(this.lblAllprinted)).EndInit();
            ((ISupportInitialize)(this.lblTotalNonVoidedchecks)).EndInit();
            ((ISupportInitialize)(this.lbAllprinted)).EndInit();
            ((ISupportInitialize)(this.lblReconciled)).EndInit();
            ((ISupportInitialize)(this.lblOutstanding)).EndInit();
            ((ISupportInitialize)(this.lblAmount)).EndInit();
            ((ISupportInitialize)(this.lblCount)).EndInit();
            ((ISupportInitialize)(this.label1)).EndInit();
            ((ISupportInitialize)(this.label2)).EndInit();
            ((ISupportInitialize)(this.txtNotPrinted)).EndInit();
            ((ISupportInitialize)(this.txtNotPrintedCount)).EndInit();
            ((ISupportInitialize)(this.txtAllPrinted)).EndInit();
            ((ISupportInitialize)(this.txtAllPrintedCount)).EndInit();
            ((ISupportInitialize)(this.txtAllPrinted2)).EndInit();
            ((ISupportInitialize)(this.txtAllPrintedCount2)).EndInit();
            ((ISupportInitialize)(this.txtReconciled)).EndInit();
            ((ISupportInitialize)(this.txtReconciledCount)).EndInit();
            ((ISupportInitialize)(this.txtTotalNonVoid)).EndInit();
            ((ISupportInitialize)(this.txtTotalNonVoidCount)).EndInit();
            ((ISupportInitialize)(this.txtOutstanding)).EndInit();
            ((ISupportInitialize)(this.txtOutstandingCount)).EndInit();
            ((ISupportInitialize)(this.txtTotalCheckAmt)).EndInit();
            ((ISupportInitialize)(this.lblTotalCheckAmt)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
