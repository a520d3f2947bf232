/*
 * Produces a landscape listing of centers that are neither traveling nor youth, with hidden ones
 * included only on request. Each center gets one detail row with certification number, name and
 * abbreviation, address, city-state-zip, phone and lanes, followed by a count of centers and a
 * lane total. The constructor builds the layout and registers the option and sort choices. Each
 * ReportStart then applies page settings, the header, a freshly built grouped query and the
 * footer. LoadData's column aliases feed the designer's bound text boxes, while detail_Format
 * fills the name column for each row from Name and Abbrev.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reports.Entities;
using GrapeCity.ActiveReports.Document.Section;

namespace FENROVAN.WinLABS.Reports.Association.General
{
    /// <summary>
    /// Landscape list of centers, one row per center, ending with totals of the centers and lanes
    /// listed.
    /// </summary>
    [ReportInfo(
        RootCategory = "Association",
        ReportCategory = "General",                
        ReportName = "Center Listing",
        ReportPath = "FENROVAN.WinLABS.Reports.Association.General.CenterListingReport",
        Title = "Center Listing",
        SortOrder = 2,
        Status = ReportStatus.Testing
        )]
    public class CenterListingReport : ReportBase
    {
        #region Constructor
        /// <summary>
        /// Options and sort choices are set here, before any run, so they can be offered for
        /// selection; the query itself is only built at ReportStart.
        /// </summary>
        public CenterListingReport(string connectionString)
        {
            // Creates the sections and controls, including pageHeader and pageFooter that
            // ReportStart later hands to LoadHeader and LoadFooter, and hooks detail_Format to the
            // detail section.
            InitializeComponent();

            // initialize connection and sort options once
            InitializeReport(connectionString);

            // Attached after InitializeReport, so the handler always sees the options already
            // loaded.
            base.ReportStart += new EventHandler(CenterListingReport_ReportStart);
        }
        #endregion

        #region Events
        /// <summary>
        /// The constructor attaches this handler once, so each run executes these steps once: page
        /// layout, header, query and data, then footer.
        /// </summary>
        void CenterListingReport_ReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();

            // The designer lays the columns across 10.5in: an 11in landscape page less two 0.25in
            // margins.
            LoadPageSettings(PageOrientation.Landscape, .25f, SupportedFonts.TimesNewRoman, .17f);
            LoadHeader(pageHeader);

            // Data is loaded at ReportStart, so IncludeHidden and sort choices made after
            // construction take effect on each run.
            LoadData();

            LoadFooter(pageFooter, 0);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Describes the query as lists of select fields, conditions, sort keys and group-by
        /// columns, has QueryHelper assemble them with the FROM clause, and runs the resulting
        /// text. The layout binds to the aliases chosen here: CertificationNo, Address1,
        /// CityStateZip, Phone and Lanes through DataField, and Name and Abbrev through
        /// detail_Format. Renaming an alias leaves its column without data.
        /// </summary>
        private void LoadData()
        {
            // Every column here except the COUNT must also appear in the group by list below. The
            // LEFT JOIN keeps centers with no sessions; COUNT(s.ID) skips nulls, so such a center
            // shows 0 and one with 3 sessions shows 3.
            List<string> fields = new List<string>()
            {
                "c.CertificationNo as CertificationNo",
                "c.Name as Name",
                "c.Address1 as Address1",
                "c.Address2 as Address2",
                "c.City as City",
                "c.State as State",
                "c.Zip as Zip",
                "CONCAT(c.City, ' ',  c.State, ' ', c.Zip ) as CityStateZip",
                "c.Phone as Phone",
                "c.Lanes as Lanes",
                "c.YearbookAbbrev as Abbrev",
                "COUNT(s.ID) as LeagueCount"
            };

            List<string> criteria = new List<string>();
            // filter out traveling and youth center objects
            criteria.Add("c.IsTraveling = 0");
            criteria.Add("c.IsYouth = 0");
            
            // When IncludeHidden is on, the hidden-center condition is left out, so hidden centers
            // appear among the rows and count toward both totals.
            if (!ReportOption.IncludeHidden)
            {
                criteria.Add("c.IsHidden = 0");
            }

            // grouping
            List<string> groupby = new List<string>()
            {
                "c.Id",
                "c.LocalAssociationID",
                "c.Name",
                "c.Address1",
                "c.Address2",
                "c.City",
                "c.State",
                "c.Zip",
                "c.CertificationNo",
                "c.YearbookAbbrev",
                "c.Phone",
                "c.Lanes",
            };

            // overwrite sort option for this report only since it's using group by
            List<string> sortoption = new List<string>();
            // Only the chosen key is used. Both keys offered in LoadSortOptions are grouped
            // columns, which ORDER BY needs under GROUP BY, so any new sort key must be added to
            // the group by list too.
            sortoption.Add(ReportOption.SortOption.Key);
            ReportOption.SortOption = ReportOption.SortOption;

            // Grouping by c.Id gives one row per center despite the session join, so the lane
            // grand total adds each center's lanes once, e.g. 24 + 32 = 56, rather than once per
            // session.
            QueryHelper.Load(fields,
                             "FROM Center c " + 
                                "LEFT OUTER JOIN OBSession s ON c.ID = s.CenterID " + 
                                "LEFT OUTER JOIN OrganizedBowling ob ON s.OrganizedBowlingID = ob.ID",
                             criteria,
                             sortoption,
                             groupby);

            // The query's rows become the report's data source; each row drives one detail
            // section, and the two footer summaries read the same rows.
            DataSource = DataHelper.LoadData(ConnectionString, this.QueryHelper.ToString());
        }

        /// <summary>
        /// Initialize report with options
        /// </summary>
        /// <param name="connectionString"></param>
        private void InitializeReport(string connectionString)
        {
            // Kept on the report so LoadData can use it again on each run.
            this.ConnectionString = connectionString;

            LoadReportOptions(this.Title);
            LoadSortOptions();
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            // No selection criteria are offered or printed for this report; only the hidden-center
            // flag and the sort order are choices.
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.ShowSelectionCriteria = false;
            ReportOption.ShowIncludeHidden = true; // show option to include hidden associations in the report, default is FALSE
        }

        private void LoadSortOptions()
        {
            // Keys are SQL column expressions that LoadData places straight into the sort list;
            // values are the labels shown for choosing.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>() {   
                new KeyValuePair<string, string>("c.Name", "Name"),
                new KeyValuePair<string, string>("c.CertificationNo", "Certification Number"),
            };
        }

        private void GetSelectionCriteriaDisplay()
        {
        }
        #endregion

        /// <summary>
        /// Handles Format for the detail section, which ActiveReports raises once per row before
        /// printing it, so Fields holds that row's values here.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // A DBNull abbreviation converts to an empty string, so the name then prints without
            // parentheses.
            string abbrev = Fields["Abbrev"].Value.ToString();
            string abbrevDisplay = "";
            if (!string.IsNullOrEmpty(Fields["Abbrev"].Value.ToString()))
            {
                abbrevDisplay = string.Format("({0})", abbrev);
            }

            // textBoxName has no DataField, so this handler is its only source of text. No space
            // separates the parts: "Main Lanes" and "ML" print as "Main Lanes(ML)".
            textBoxName.Text = string.Format("{0}{1}", Fields["Name"].Value.ToString(), abbrevDisplay);            
        }

        #region ActiveReport Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region ActiveReports Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        /// <summary>
        /// line1 spans the full 10.5in print width and is the page footer's only control.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textLanes;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxPhone;
        /// <summary>
        /// groupHeader1 holds the bold column headings, each with an underline, and repeats at the
        /// top of every page. groupFooter1 follows the detail rows and holds the center count and
        /// lane total.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelOfficialName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelPhone;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelLanes;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxCityStateZip;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelCityStateZip;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        /// <summary>
        /// Sums Lanes as a grand total across all rows. It shares textLanes' left edge and width,
        /// so the total lines up under the lanes column, below the rule drawn by line10.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLanesTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        /// <summary>
        /// Counts the Name field as a grand total, so with one row per center it gives the number
        /// of centers listed.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxCenterCount;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;


        /// <summary>
        /// Designer layout in inches. Each column's heading label shares one Left and Width with
        /// its text box, and its underline starts at the same Left. The columns begin at 0 for
        /// Number, 1.053 for Name, 3.583 for Address, 6.156 for city-state-zip, 8.055 for Phone and
        /// 9.021 for Lanes. Moving a column means changing all three together.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CenterListingReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textLanes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxCityStateZip = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelOfficialName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAddress = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelPhone = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelLanes = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.labelCityStateZip = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBoxLanesTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBoxCenterCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLanes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCityStateZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelOfficialName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLanes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelCityStateZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLanesTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCenterCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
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
            this.textBoxName,
            this.textBoxNumber,
            this.textBoxAddress,
            this.textLanes,
            this.textBoxPhone,
            this.textBoxCityStateZip});
            this.detail.Height = 0.2000001F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // textBoxName
            // 
            this.textBoxName.Height = 0.2F;
            this.textBoxName.Left = 1.053F;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Text = "textBoxName";
            this.textBoxName.Top = 0F;
            this.textBoxName.Width = 2.479F;
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.DataField = "CertificationNo";
            this.textBoxNumber.Height = 0.2F;
            this.textBoxNumber.Left = 0F;
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.Text = "textBoxNumber";
            this.textBoxNumber.Top = 0F;
            this.textBoxNumber.Width = 0.875F;
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.DataField = "=Address1";
            this.textBoxAddress.Height = 0.2F;
            this.textBoxAddress.Left = 3.583F;
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Text = "textBoxAddress";
            this.textBoxAddress.Top = 0F;
            this.textBoxAddress.Width = 2.458F;
            // 
            // textLanes
            // 
            this.textLanes.DataField = "Lanes";
            this.textLanes.Height = 0.2F;
            this.textLanes.Left = 9.021001F;
            this.textLanes.Name = "textLanes";
            this.textLanes.Style = "text-align: right";
            this.textLanes.Text = "textLanes";
            this.textLanes.Top = 0F;
            this.textLanes.Width = 0.6360009F;
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.DataField = "=Phone";
            this.textBoxPhone.Height = 0.2F;
            this.textBoxPhone.Left = 8.055F;
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Text = "textBoxPhone";
            this.textBoxPhone.Top = 1.043081E-07F;
            this.textBoxPhone.Width = 0.8959994F;
            // 
            // textBoxCityStateZip
            // 
            this.textBoxCityStateZip.DataField = "=CityStateZip";
            this.textBoxCityStateZip.Height = 0.2F;
            this.textBoxCityStateZip.Left = 6.156F;
            this.textBoxCityStateZip.Name = "textBoxCityStateZip";
            this.textBoxCityStateZip.Text = "textBoxCityStateZip";
            this.textBoxCityStateZip.Top = 0F;
            this.textBoxCityStateZip.Width = 1.771F;
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1});
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 10.5F;
            this.line1.X1 = 0F;
            this.line1.X2 = 10.5F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelOfficialName,
            this.labelNumber,
            this.labelAddress,
            this.labelPhone,
            this.labelLanes,
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.line7,
            this.labelCityStateZip,
            this.line9});
            this.groupHeader1.Height = 0.2836668F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // labelOfficialName
            // 
            this.labelOfficialName.Height = 0.2F;
            this.labelOfficialName.HyperLink = null;
            this.labelOfficialName.Left = 1.053F;
            this.labelOfficialName.Name = "labelOfficialName";
            this.labelOfficialName.Style = "font-weight: bold";
            this.labelOfficialName.Text = "Name (Abbrev)";
            this.labelOfficialName.Top = 0F;
            this.labelOfficialName.Width = 2.479F;
            // 
            // labelNumber
            // 
            this.labelNumber.Height = 0.2F;
            this.labelNumber.HyperLink = null;
            this.labelNumber.Left = 0F;
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Style = "font-weight: bold";
            this.labelNumber.Text = "Number";
            this.labelNumber.Top = 0F;
            this.labelNumber.Width = 0.875F;
            // 
            // labelAddress
            // 
            this.labelAddress.Height = 0.2F;
            this.labelAddress.HyperLink = null;
            this.labelAddress.Left = 3.583001F;
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Style = "font-weight: bold";
            this.labelAddress.Text = "Address";
            this.labelAddress.Top = 0F;
            this.labelAddress.Width = 2.458F;
            // 
            // labelPhone
            // 
            this.labelPhone.Height = 0.2F;
            this.labelPhone.HyperLink = null;
            this.labelPhone.Left = 8.055F;
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Style = "font-weight: bold";
            this.labelPhone.Text = "Phone";
            this.labelPhone.Top = 0F;
            this.labelPhone.Width = 0.896F;
            // 
            // labelLanes
            // 
            this.labelLanes.Height = 0.2F;
            this.labelLanes.HyperLink = null;
            this.labelLanes.Left = 9.021001F;
            this.labelLanes.Name = "labelLanes";
            this.labelLanes.Style = "font-weight: bold";
            this.labelLanes.Text = "Lanes";
            this.labelLanes.Top = 0F;
            this.labelLanes.Width = 0.6360009F;
            // 
            // line2
            // 
            this.line2.Height = 1.043081E-07F;
            this.line2.Left = 4.768372E-07F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.1999999F;
            this.line2.Width = 0.8749996F;
            this.line2.X1 = 4.768372E-07F;
            this.line2.X2 = 0.8750001F;
            this.line2.Y1 = 0.1999999F;
            this.line2.Y2 = 0.2F;
            // 
            // line3
            // 
            this.line3.Height = 1.043081E-07F;
            this.line3.Left = 1.053F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.1999999F;
            this.line3.Width = 2.281001F;
            this.line3.X1 = 1.053F;
            this.line3.X2 = 3.334001F;
            this.line3.Y1 = 0.2F;
            this.line3.Y2 = 0.1999999F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 2.709F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.1999999F;
            this.line4.Width = 0.7919998F;
            this.line4.X1 = 2.709F;
            this.line4.X2 = 3.501F;
            this.line4.Y1 = 0.1999999F;
            this.line4.Y2 = 0.1999999F;
            // 
            // line5
            // 
            this.line5.Height = 1.043081E-07F;
            this.line5.Left = 3.583001F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.1999999F;
            this.line5.Width = 2.457999F;
            this.line5.X1 = 3.583001F;
            this.line5.X2 = 6.041F;
            this.line5.Y1 = 0.1999999F;
            this.line5.Y2 = 0.2F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 8.055F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.2F;
            this.line6.Width = 0.8959999F;
            this.line6.X1 = 8.055F;
            this.line6.X2 = 8.951F;
            this.line6.Y1 = 0.2F;
            this.line6.Y2 = 0.2F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 9.021001F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.2F;
            this.line7.Width = 0.6359997F;
            this.line7.X1 = 9.021001F;
            this.line7.X2 = 9.657001F;
            this.line7.Y1 = 0.2F;
            this.line7.Y2 = 0.2F;
            // 
            // labelCityStateZip
            // 
            this.labelCityStateZip.Height = 0.2F;
            this.labelCityStateZip.HyperLink = null;
            this.labelCityStateZip.Left = 6.156F;
            this.labelCityStateZip.Name = "labelCityStateZip";
            this.labelCityStateZip.Style = "font-weight: bold";
            this.labelCityStateZip.Text = "City, State, and Zip";
            this.labelCityStateZip.Top = 0F;
            this.labelCityStateZip.Width = 1.771F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 6.156F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.2F;
            this.line9.Width = 1.771001F;
            this.line9.X1 = 6.156F;
            this.line9.X2 = 7.927001F;
            this.line9.Y1 = 0.2F;
            this.line9.Y2 = 0.2F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxLanesTotal,
            this.line10,
            this.textBoxCenterCount,
            this.label1});
            this.groupFooter1.Height = 0.271F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // textBoxLanesTotal
            // 
            this.textBoxLanesTotal.DataField = "Lanes";
            this.textBoxLanesTotal.Height = 0.2F;
            this.textBoxLanesTotal.Left = 9.021001F;
            this.textBoxLanesTotal.Name = "textBoxLanesTotal";
            this.textBoxLanesTotal.Style = "text-align: right";
            this.textBoxLanesTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBoxLanesTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBoxLanesTotal.Text = "textBoxLanesTotal";
            this.textBoxLanesTotal.Top = 0.071F;
            this.textBoxLanesTotal.Width = 0.6359997F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 9.021001F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.02F;
            this.line10.Width = 0.6359997F;
            this.line10.X1 = 9.021001F;
            this.line10.X2 = 9.657001F;
            this.line10.Y1 = 0.02F;
            this.line10.Y2 = 0.02F;
            // 
            // textBoxCenterCount
            // 
            this.textBoxCenterCount.DataField = "Name";
            this.textBoxCenterCount.Height = 0.2F;
            this.textBoxCenterCount.Left = 1.334F;
            this.textBoxCenterCount.Name = "textBoxCenterCount";
            this.textBoxCenterCount.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.textBoxCenterCount.SummaryGroup = "groupHeader1";
            this.textBoxCenterCount.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBoxCenterCount.Text = "CenterCount";
            this.textBoxCenterCount.Top = 0.071F;
            this.textBoxCenterCount.Width = 0.6670001F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "font-weight: bold";
            this.label1.Text = "Total centers listed:";
            this.label1.Top = 0.071F;
            this.label1.Width = 1.281F;
            // 
            // CenterListingReport
            //
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; col" +
                        "or: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-sty" +
                        "le: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLanes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCityStateZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelOfficialName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLanes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelCityStateZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLanesTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCenterCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        #endregion
    }
}
