/*
 * Produces a printable report of award inventory adjustments: the award, date, quantity, reason
 * and signer, grouped visually by sponsor. The constructor builds the layout, creates the award
 * filter, then registers the filter and the single sort option. When the report runs, its start
 * handler publishes the filter's criteria text, sets up the page and header, builds and runs the
 * SQL query, and binds the result as the data source. While the rows print, the detail format
 * handler uses _lastSponsor to print each sponsor name only once per run of adjacent rows.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Association.Award
{
    using Data = FENROVAN.Data;
    /// <summary>
    /// This attribute supplies the category, name, title and sort order under which the report is
    /// listed, plus the type path used to locate it.
    /// </summary>
    [ReportInfo(RootCategory = "Association", ReportCategory = "Award",
        ReportName = "Award Inventory Adjustment", ReportPath = "FENROVAN.WinLABS.Reports.Association.Award.InventoryAdjustmentReport", Title = "Award Inventory Adjustment", SortOrder = 5,
        Status = ReportStatus.Active)]
    public class InventoryAdjustmentReport : ReportBase
    {
        #region Private variables

        /// <summary>
        /// Created once in the constructor and shared by the criteria display, the query filters
        /// and the filter tab setup.
        /// </summary>
        private readonly AwardFilter _awardFilter;
        /// <summary>
        /// Holds the previous detail row's sponsor; it starts as null and is updated only by
        /// FormatDetail.
        /// </summary>
        private string _lastSponsor;

        #endregion

        #region Report sections and controls

        private Detail detail;
        private PageHeader pageHeader;
        private PageFooter pageFooter;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private TextBox tbSponsor;
        private TextBox tbAward;
        private TextBox tbDate;
        private TextBox tbQtyAdj;
        private TextBox tbReason;
        private TextBox tbAdjustedBy;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private Label lblSponsor;
        private Label lblAward;
        private Label lblDate;
        private Label lblQtyAdj;
        private Label lblReason;
        private Label lblAdjustedBy;

        #endregion


        #region Constructor

        /// <summary>
        /// The filter must exist before InitializeReport, which configures it and registers it in
        /// ReportFilters.
        /// </summary>
        public InventoryAdjustmentReport(string connectionString)
        {
            InitializeComponent();
            // The handler is attached here but runs only when the report is run, so the query uses
            // the filter values set after construction.
            ReportStart += InventoryAdjustmentReportReportStart;
            _awardFilter = new AwardFilter();
            InitializeReport(connectionString);
        }

        /// <summary>
        /// Runs when the report starts, before any data is read. Selection criteria and the header
        /// are loaded ahead of the query, so the header can show the user's choices.
        /// </summary>
        private void InventoryAdjustmentReportReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            LoadPageSettings(PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(reportHeader1);
            LoadData();
            LoadFooter(pageFooter, 0f);
        }

        #endregion

        #region Event Methods
        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _awardFilter.GetSelectionCriteriaDisplayList();
        }

        private void LoadData()
        {
            // The aliases must match the DataField values of the detail text boxes exactly, for
            // example "Qty Adj" without brackets; FormatDetail also reads "Sponsor" by this name.
            var selectColumns = new List<string>
                                  {
                                      "ch.Name as Sponsor",
                                      "aw.Name as Award",
                                      "ia.AdjustmentDate as Date",
                                      "ia.Quantity as [Qty Adj]",
                                      "ia.Reason as [Reason for Adjustment]",
                                      "ia.Signature as [Adjusted By]"
                                  };

            // Both joins are inner, so adjustments whose award is missing, or whose award sponsor
            // has no 'WS' choice entry, are dropped from the report.
            const string fromTables = @"FROM Award aw
                                INNER JOIN InventoryAdjustment ia ON aw.ID = ia.AwardID
                                INNER JOIN Choice ch ON (aw.Sponsor = ch.Code AND ch.Collection = 'WS')";

            // The award filter supplies the user's award, sponsor and adjustment-date conditions;
            // the sponsor code restriction is appended on every run regardless of those choices.
            var filters = _awardFilter.GetFilterList();
            filters.Add("ch.Code IN ('B', 'C', 'U')");

            // Only one sort option is offered, and its key begins with ch.Name, which keeps each
            // sponsor's rows together for the detail formatting.
            var sortColumns = new List<string>
                                  {
                                      ReportOption.SortOption.Key
                                  };

            QueryHelper.Load(selectColumns, fromTables, filters, sortColumns, null, false, null);
            // The query result becomes the report's data source inside ReportStart, before any
            // detail section is formatted.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        #endregion

        #region Helper Methods

        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            SortOrder = 0;
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeAwardFilter();
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
        }

        private void LoadSortOptions()
        {
            // The key is a raw SQL column list that LoadData places into the sort. Its display
            // text leaves out the leading ch.Name, so rows come out ordered by sponsor name, then
            // adjustment date, then award name.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                         {
                                             new KeyValuePair<string, string>("ch.Name,ia.AdjustmentDate, aw.Name",
                                                                              "Adjustment Date, Award Name"),
                                         };
        }

        private void InitializeAwardFilter()
        {
            _awardFilter.TabName = Data.SelectionCriteriaTabName;
            // These flags choose which inputs the filter tab offers: a single award, sponsor, and
            // a range of adjustment dates.
            _awardFilter.ShowOneAward = true;
            _awardFilter.ShowAwardsSponsoredBy = true;
            _awardFilter.ShowInventoryAdjustmentDates = true;

            // This is the only filter the report registers, and its flags are already set when it
            // is added.
            ReportFilters.Add(_awardFilter);
        }

        #endregion

        private void FormatDetail(object sender, EventArgs e)
        {
            // "as string" yields null for a database null or a non-string value, so such rows
            // compare as a null sponsor.
            string currentSponsor = Fields["Sponsor"].Value as string;
            // Only a change of sponsor from the previous detail row shows the name, so this relies
            // on the sort key starting with ch.Name; rows of one sponsor that are not adjacent
            // would print the name again. A null sponsor on the first row matches the initial null
            // and stays hidden.
            if (_lastSponsor == currentSponsor)
            {
                // The same text box is reused for every row, so each branch must set Visible;
                // otherwise a hidden state would carry into the next sponsor's first row.
                tbSponsor.Visible = false;
            }
            else
            {
                tbSponsor.Visible = true;
                // _lastSponsor is never reset, so a second run of the same report instance starts
                // out comparing against the last sponsor of the previous run.
                _lastSponsor = currentSponsor;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing is released here beyond what the base report disposes.
            base.Dispose(disposing);
        }

        #region Report Designer generated code

        /// <summary>
        /// Each detail text box shares its Left and Width with the matching bold, underlined label
        /// in groupHeader1, so the columns line up. The group header repeats on each page and stays
        /// with the first detail row. The other headers and footers have zero height. The detail
        /// Format event is wired to FormatDetail.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceManager(typeof(InventoryAdjustmentReport));
            detail = new Detail();
            tbSponsor = new TextBox();
            tbAward = new TextBox();
            tbDate = new TextBox();
            tbQtyAdj = new TextBox();
            tbReason = new TextBox();
            tbAdjustedBy = new TextBox();
            pageHeader = new PageHeader();
            lblSponsor = new Label();
            lblAward = new Label();
            lblDate = new Label();
            lblQtyAdj = new Label();
            lblReason = new Label();
            lblAdjustedBy = new Label();
            pageFooter = new PageFooter();
            reportHeader1 = new ReportHeader();
            reportFooter1 = new ReportFooter();
            groupHeader1 = new GroupHeader();
            groupFooter1 = new GroupFooter();
            ((ISupportInitialize)tbSponsor).BeginInit();
            ((ISupportInitialize)tbAward).BeginInit();
            ((ISupportInitialize)tbDate).BeginInit();
            ((ISupportInitialize)tbQtyAdj).BeginInit();
            ((ISupportInitialize)tbReason).BeginInit();
            ((ISupportInitialize)tbAdjustedBy).BeginInit();
            ((ISupportInitialize)lblSponsor).BeginInit();
            ((ISupportInitialize)lblAward).BeginInit();
            ((ISupportInitialize)lblDate).BeginInit();
            ((ISupportInitialize)lblQtyAdj).BeginInit();
            ((ISupportInitialize)lblReason).BeginInit();
            ((ISupportInitialize)lblAdjustedBy).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // detail
            // 
            detail.Controls.AddRange(new ARControl[] { tbSponsor, tbAward, tbDate, tbQtyAdj, tbReason, tbAdjustedBy });
            detail.Height = 0.36675f;
            detail.Name = "detail";
            detail.Format += FormatDetail;
            // 
            // tbSponsor
            // 
            tbSponsor.DataField = "Sponsor";
            tbSponsor.Height = 0.2f;
            tbSponsor.Left = 0f;
            tbSponsor.Name = "tbSponsor";
            tbSponsor.Text = "tbSponsor";
            tbSponsor.Top = 0.094f;
            tbSponsor.Width = 0.625f;
            // 
            // tbAward
            // 
            tbAward.DataField = "Award";
            tbAward.Height = 0.2f;
            tbAward.Left = 0.687f;
            tbAward.Name = "tbAward";
            tbAward.Text = "tbAward";
            tbAward.Top = 0.094f;
            tbAward.Width = 2.188f;
            // 
            // tbDate
            // 
            tbDate.DataField = "Date";
            tbDate.Height = 0.2f;
            tbDate.Left = 2.937f;
            tbDate.Name = "tbDate";
            tbDate.OutputFormat = resources.GetString("tbDate.OutputFormat");
            tbDate.Style = "text-align: center";
            tbDate.Text = "tbDate";
            tbDate.Top = 0.094f;
            tbDate.Width = 0.8750002f;
            // 
            // tbQtyAdj
            // 
            tbQtyAdj.DataField = "Qty Adj";
            tbQtyAdj.Height = 0.2f;
            tbQtyAdj.Left = 3.875f;
            tbQtyAdj.Name = "tbQtyAdj";
            tbQtyAdj.Style = "text-align: right";
            tbQtyAdj.Text = "tbQtyAdj";
            tbQtyAdj.Top = 0.094f;
            tbQtyAdj.Width = 0.562f;
            // 
            // tbReason
            // 
            tbReason.DataField = "Reason for Adjustment";
            tbReason.Height = 0.2f;
            tbReason.Left = 4.5f;
            tbReason.Name = "tbReason";
            tbReason.Text = "tbReason";
            tbReason.Top = 0.094f;
            tbReason.Width = 1.937f;
            // 
            // tbAdjustedBy
            // 
            tbAdjustedBy.DataField = "Adjusted By";
            tbAdjustedBy.Height = 0.2f;
            tbAdjustedBy.Left = 6.5f;
            tbAdjustedBy.Name = "tbAdjustedBy";
            tbAdjustedBy.Style = "text-align: center";
            tbAdjustedBy.Text = "tbAdjustedBy";
            tbAdjustedBy.Top = 0.094f;
            tbAdjustedBy.Width = 1.5f;
            // 
            // pageHeader
            // 
            pageHeader.CanShrink = true;
            pageHeader.Height = 0.01016665f;
            pageHeader.Name = "pageHeader";
            // 
            // lblSponsor
            // 
            lblSponsor.Border.BottomStyle = BorderLineStyle.Solid;
            lblSponsor.Height = 0.187f;
            lblSponsor.HyperLink = null;
            lblSponsor.Left = 0f;
            lblSponsor.Name = "lblSponsor";
            lblSponsor.Style = "font-size: 9pt; font-weight: bold; text-align: left; ddo-char-set: 0";
            lblSponsor.Text = "Sponsor";
            lblSponsor.Top = 0.06200001f;
            lblSponsor.Width = 0.625f;
            // 
            // lblAward
            // 
            lblAward.Border.BottomStyle = BorderLineStyle.Solid;
            lblAward.Height = 0.187f;
            lblAward.HyperLink = null;
            lblAward.Left = 0.687f;
            lblAward.Name = "lblAward";
            lblAward.Style = "font-size: 9pt; font-weight: bold; ddo-char-set: 0";
            lblAward.Text = "Award";
            lblAward.Top = 0.06200001f;
            lblAward.Width = 2.188f;
            // 
            // lblDate
            // 
            lblDate.Border.BottomStyle = BorderLineStyle.Solid;
            lblDate.Height = 0.187f;
            lblDate.HyperLink = null;
            lblDate.Left = 2.937f;
            lblDate.Name = "lblDate";
            lblDate.Style = "font-size: 9pt; font-weight: bold; text-align: center; vertical-align: top; ddo-char-set: 0";
            lblDate.Text = "Date";
            lblDate.Top = 0.06200001f;
            lblDate.Width = 0.8750002f;
            // 
            // lblQtyAdj
            // 
            lblQtyAdj.Border.BottomStyle = BorderLineStyle.Solid;
            lblQtyAdj.Height = 0.187f;
            lblQtyAdj.HyperLink = null;
            lblQtyAdj.Left = 3.875f;
            lblQtyAdj.Name = "lblQtyAdj";
            lblQtyAdj.Style = "font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            lblQtyAdj.Text = "Qty Adj";
            lblQtyAdj.Top = 0.06200001f;
            lblQtyAdj.Width = 0.562f;
            // 
            // lblReason
            // 
            lblReason.Border.BottomStyle = BorderLineStyle.Solid;
            lblReason.Height = 0.187f;
            lblReason.HyperLink = null;
            lblReason.Left = 4.5f;
            lblReason.Name = "lblReason";
            lblReason.Style = "font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            lblReason.Text = "Reason for Adjustment";
            lblReason.Top = 0.06200001f;
            lblReason.Width = 1.937f;
            // 
            // lblAdjustedBy
            // 
            lblAdjustedBy.Border.BottomStyle = BorderLineStyle.Solid;
            lblAdjustedBy.Height = 0.187f;
            lblAdjustedBy.HyperLink = null;
            lblAdjustedBy.Left = 6.5f;
            lblAdjustedBy.Name = "lblAdjustedBy";
            lblAdjustedBy.Style = "font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            lblAdjustedBy.Text = "Adjusted By";
            lblAdjustedBy.Top = 0.06200001f;
            lblAdjustedBy.Width = 1.5f;
            // 
            // pageFooter
            // 
            pageFooter.CanShrink = true;
            pageFooter.Height = 0f;
            pageFooter.Name = "pageFooter";
            // 
            // reportHeader1
            // 
            reportHeader1.Height = 0f;
            reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            reportFooter1.Height = 0f;
            reportFooter1.Name = "reportFooter1";
            // 
            // groupHeader1
            // 
            groupHeader1.Controls.AddRange(new ARControl[] { lblSponsor, lblAward, lblDate, lblQtyAdj, lblReason, lblAdjustedBy });
            groupHeader1.GroupKeepTogether = GroupKeepTogether.FirstDetail;
            groupHeader1.Height = 0.2916667f;
            groupHeader1.KeepTogether = true;
            groupHeader1.Name = "groupHeader1";
            groupHeader1.RepeatStyle = RepeatStyle.OnPage;
            // 
            // groupFooter1
            // 
            groupFooter1.Height = 0f;
            groupFooter1.Name = "groupFooter1";
            // 
            // InventoryAdjustmentReport
            // 
            MasterReport = false;
            PageSettings.PaperHeight = 11f;
            PageSettings.PaperWidth = 8.5f;
            PrintWidth = 8f;
            Sections.Add(reportHeader1);
            Sections.Add(pageHeader);
            Sections.Add(groupHeader1);
            Sections.Add(detail);
            Sections.Add(groupFooter1);
            Sections.Add(pageFooter);
            Sections.Add(reportFooter1);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((ISupportInitialize)tbSponsor).EndInit();
            ((ISupportInitialize)tbAward).EndInit();
            ((ISupportInitialize)tbDate).EndInit();
            ((ISupportInitialize)tbQtyAdj).EndInit();
            ((ISupportInitialize)tbReason).EndInit();
            ((ISupportInitialize)tbAdjustedBy).EndInit();
            ((ISupportInitialize)lblSponsor).EndInit();
            ((ISupportInitialize)lblAward).EndInit();
            ((ISupportInitialize)lblDate).EndInit();
            ((ISupportInitialize)lblQtyAdj).EndInit();
            ((ISupportInitialize)lblReason).EndInit();
            ((ISupportInitialize)lblAdjustedBy).EndInit();
            ((ISupportInitialize)this).EndInit();
        }

        #endregion
    }
}
