/*
 * Produces a landscape report of membership sales by bowler, showing product, total dues,
 * purchase, transmit, fulfil and void details. The constructor builds the designer layout,
 * attaches the ReportStart and FetchData handlers, and registers a membership filter and a single
 * sort option. At ReportStart the same filter supplies both the selection criteria shown in the
 * header and the query conditions, and LoadData runs one SQL query whose result becomes the
 * DataSource. FetchData then runs once per row and uses the shared _previousBowlerNumber to blank
 * a bowler's name and number after their first row; it also composes the voided text.
 */
namespace FENROVAN.WinLABS.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Entities;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;
    using Reporting.Common;
    using Reporting.Common.Filters.Shared;
    using Reporting.Common.Filters;

    
    /// <summary>
    /// Metadata read by the reporting framework; ReportPath is this class's full type name.
    /// </summary>
    [
        ReportInfo(
            ReportCategory = "Membership",
			Status = ReportStatus.Active,
            ReportName = "Membership Status",
            Title = "Membership Status",
            SortOrder = 8,
            ReportPath = "FENROVAN.WinLABS.Reports.MembershipStatusReport",
            RootCategory = "Association")
			
    ]
    public class MembershipStatusReport : ReportBase
    {
        #region Fields
        /// <summary>
        /// Created in the constructor and configured in InitializeMembershipSoldFilter, then read
        /// again at ReportStart for both the criteria display and the query filters.
        /// </summary>
        readonly MembershipSoldFilter _membershipSoldFilter;
        /// <summary>
        /// Null until the first FetchData call, and assigned only in FetchData, so its value
        /// carries over from one row to the next for the life of the instance.
        /// </summary>
        private string _previousBowlerNumber;

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Label label1;
        private Label label2;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private Line line2;
        private Line line1;
        private Label label3;
        private Line line3;
        private Label label4;
        private Line line4;
        private Label label5;
        private Line line5;
        private Label label6;
        private Line line6;
        private Label label7;
        private Line line7;
        private Label label8;
        private Line line8;
        /// <summary>
        /// Each detail text box is bound by DataField to a column alias built in LoadData, so
        /// renaming an alias there also means changing the binding here.
        /// </summary>
        private TextBox textBoxBowlerFullName;
        private TextBox textBoxNumber;
        private TextBox textBoxProduct;
        private TextBox textBoxDues;
        private TextBox textBoxPurchased;
        private TextBox textBoxTransmitted;
        private TextBox textBoxFulfilled;
        private TextBox textBoxVoided;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        #endregion

        #region Constructors
        /// <summary>
        /// The filter must be created before InitializeReport, because
        /// InitializeMembershipSoldFilter sets properties on it and adds it to ReportFilters.
        /// </summary>
        public MembershipStatusReport(string connectionString)
        {
            InitializeComponent();
            ReportStart += MembershipStatusReport_ReportStart;
            FetchData += MembershipStatusReport_FetchData;
            _membershipSoldFilter = new MembershipSoldFilter();
            InitializeReport(connectionString);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs once per data row and casts DataSource to DataTable, so it relies on LoadData
        /// having assigned one.
        /// </summary>
        void MembershipStatusReport_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            // Guard against an empty result set: with no rows there are no field values to read or
            // rewrite.
            if (((DataTable)DataSource).Rows.Count > 0)
            {

                // A DBNull value becomes an empty string here, for example BowlerFullName when
                // LastName is NULL.
                string bowlerNumber = Fields["BowlerNumber"].Value.ToString();
                string bowlerfullName = Fields["BowlerFullName"].Value.ToString();
                // Only the first row of each run of equal bowler numbers keeps the name and
                // number; later rows are blanked so the bowler appears once. This relies on rows
                // for one bowler arriving together, which the sort by BowlerFullName provides.
                if ((String.IsNullOrEmpty(_previousBowlerNumber)) || ((!String.IsNullOrEmpty(_previousBowlerNumber)) && (!_previousBowlerNumber.Equals(bowlerNumber))))
                {
                    // Also reached whenever the previous number is empty, so rows whose bowler
                    // lacks either ID part, and therefore has an empty BowlerNumber, are never
                    // blanked.
                    Fields["BowlerNumber"].Value = bowlerNumber;
                    // The previous number is updated only when a new bowler starts, so blanking
                    // the fields on later rows never changes the value being compared.
                    _previousBowlerNumber = bowlerNumber;
                    // Writing the string back replaces a DBNull name with an empty string.
                    Fields["BowlerFullName"].Value = bowlerfullName;
                }
                else
                {
                    // Blank the displayed values but keep _previousBowlerNumber, so the next row
                    // is still compared with the real number.
                    Fields["BowlerNumber"].Value = string.Empty;
                    Fields["BowlerFullName"].Value = string.Empty;
                }

                string textVoided = "";
                var voidDate = Fields["VoidDate"].Value;
                var voidReason = Fields["VoidReason"].Value;
                // A void date of DBNull or whitespace leaves the text empty, so a voided row with
                // only a reason shows ":reason".
                if (voidDate != DBNull.Value && !string.IsNullOrWhiteSpace(voidDate.ToString()))
                {
                    // For example, a void date of 3 March with reason "Refund" becomes
                    // "3/3/yyyy:Refund" with the year filled in.
                    textVoided += String.Format("{0:M/d/yyyy}", Convert.ToDateTime(voidDate));
                }
                if (voidReason != DBNull.Value && !string.IsNullOrWhiteSpace(voidReason.ToString()))
                {
                    // A date with no reason gives the date alone, with no colon.
                    textVoided = textVoided + ":" + voidReason.ToString();
                }
                // TextVoided exists in the query only as an empty placeholder column, so this
                // handler can fill it for textBoxVoided.
                Fields["TextVoided"].Value = textVoided;

            }
        }

        void MembershipStatusReport_ReportStart(object sender, EventArgs e)
        {
            // The selection criteria are read from the filter before the query is built, so the
            // header shows the same filter that LoadData applies.
            GetSelectionCriteriaDisplay();
            // Landscape orientation is needed because PrintWidth is 10.5 inches, wider than the
            // 8.5-inch paper set in the designer.
            LoadPageSettings(PageOrientation.Landscape, 0.25F, SupportedFonts.TimesNewRoman,0.17f);
            // LoadHeader runs after LoadPageSettings and GetSelectionCriteriaDisplay, so the
            // header is built with the current title and criteria list.
            LoadHeader(this.reportHeader1);
            LoadData();
            LoadFooter(this.pageFooter);

            

        }

        #endregion

        #region Methods
        
        /// <summary>
        /// Builds the SELECT list, FROM clause, filters and ORDER BY, then loads the rendered SQL
        /// into DataSource.
        /// </summary>
        void LoadData()
        {
            // For LastName "Smith", FirstName "Ann" and NULL MiddleInit and Lineage, the name is
            // "Smith, Ann  " with two trailing spaces. BowlerNumber for prefix 12 and suffix 345
            // is "12-345", and '' if either part is NULL. If any of the three dues is NULL,
            // TotalDues is NULL.
            var fields = new List<string>
            {
                "CASE WHEN p.LastName IS NOT NULL THEN p.LastName  + ', ' + ISNULL(p.FirstName, '')+' '+ISNULL(p.MiddleInit, '') + ' '+ ISNULL(p.Lineage, '') END as BowlerFullName",
                "CASE WHEN P.NationalIDPrefix IS NOT NULL AND P.NationalIDSuffix IS NOT NULL " +
                   "THEN CONVERT(varchar(10), P.NationalIDPrefix)+ '-' + CONVERT(varchar(10), P.NationalIDSuffix) ELSE '' END as BowlerNumber",
                "MP.Name AS BowlerProduct",
                "BM.PurchaseDate AS BowlerPurchased",
                 "BM.DateTransmitted AS BowlerTransmitted",
                "BM.DateFulfilled AS BowlerFulfilled",
                "BM.LocalDues",
                "BM.NationalDues",
                "BM.StateDues",
                "BM.VoidDate",
                "BM.VoidReason",
                "(BM.LocalDues + BM.NationalDues + BM.StateDues) AS TotalDues",
                "'' as TextVoided"
            };

          

            // The inner joins yield one row per BowlerMembership and drop memberships that have no
            // matching person or product.
            const string from = @"FROM Person P INNER JOIN (MembershipProduct MP INNER JOIN BowlerMembership BM ON MP.ID = BM.MembershipProductID) ON P.ID = BM.PersonID";

            var filters = _membershipSoldFilter.GetFilterList();

            // The sort key must list BowlerFullName first, because the blanking in FetchData
            // depends on rows being grouped by bowler.
            var orderBy = new List<string> { ReportOption.SortOption.Key };

            // The sort key is used as raw ORDER BY text.
            QueryHelper.Load(fields, from, filters, orderBy);

            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }
        

        void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            // Kept equal to the SortOrder in the ReportInfo attribute.
            SortOrder = 8;
            LoadReportOptions(Title);
            LoadSortOptions();            
            InitializeMembershipSoldFilter();
        }

        void InitializeMembershipSoldFilter()
        {
            _membershipSoldFilter.ShowBowlingYear = true;
            // The void date and reason only matter when voided memberships are included in the
            // results.
            _membershipSoldFilter.ShowIncludeVoidedMembership = true;
            ReportFilters.Add(_membershipSoldFilter);
        }

        void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.ShowSelectionCriteria = true;
        }

        /// <summary>
        /// This single option orders rows by name and then by purchase date within each bowler; the
        /// first string is the SQL key and the second is the text shown to the user.
        /// </summary>
        void LoadSortOptions()
        {
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("BowlerFullName, BowlerPurchased", "Person, Date Purchased")
            };
        }        

        void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _membershipSoldFilter.GetSelectionCriteriaDisplayList();
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Eight detail columns sit under matching bold labels and short underlines in
        /// groupHeader1, which share the same Left offsets. RepeatStyle OnPageIncludeNoDetail
        /// repeats these headings on every page. The Voided column ends at 8.698 + 1.802 = 10.5
        /// inches, which is the PrintWidth.
        /// </summary>
        void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(MembershipStatusReport));
            this.pageHeader = new PageHeader();
            this.label1 = new Label();
            this.label2 = new Label();
            this.detail = new Detail();
            this.textBoxBowlerFullName = new TextBox();
            this.textBoxNumber = new TextBox();
            this.textBoxProduct = new TextBox();
            this.textBoxDues = new TextBox();
            this.textBoxPurchased = new TextBox();
            this.textBoxTransmitted = new TextBox();
            this.textBoxFulfilled = new TextBox();
            this.textBoxVoided = new TextBox();
            this.pageFooter = new PageFooter();
            this.groupHeader1 = new GroupHeader();
            this.line2 = new Line();
            this.line1 = new Line();
            this.label3 = new Label();
            this.line3 = new Line();
            this.label4 = new Label();
            this.line4 = new Line();
            this.label5 = new Label();
            this.line5 = new Line();
            this.label6 = new Label();
            this.line6 = new Line();
            this.label7 = new Label();
            this.line7 = new Line();
            this.label8 = new Label();
            this.line8 = new Line();
            this.groupFooter1 = new GroupFooter();
            this.reportHeader1 = new ReportHeader();
            this.reportFooter1 = new ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPurchased)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTransmitted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFulfilled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxVoided)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9pt; font-weight: bold";
            this.label1.Text = "Bowler Name";
            this.label1.Top = 0F;
            this.label1.Width = 1.995F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 1.995F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9pt; font-weight: bold";
            this.label2.Text = "Number";
            this.label2.Top = 0F;
            this.label2.Width = 1.297F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
                this.textBoxBowlerFullName,
                this.textBoxNumber,
                this.textBoxProduct,
                this.textBoxDues,
                this.textBoxPurchased,
                this.textBoxTransmitted,
                this.textBoxFulfilled,
                this.textBoxVoided});
            this.detail.Height = 0.3125F;
            this.detail.Name = "detail";
            // 
            // textBoxBowlerFullName
            // 
            this.textBoxBowlerFullName.DataField = "BowlerFullName";
            this.textBoxBowlerFullName.Height = 0.2F;
            this.textBoxBowlerFullName.Left = 0F;
            this.textBoxBowlerFullName.Name = "textBoxBowlerFullName";
            this.textBoxBowlerFullName.Text = "textBoxBowlerFullName";
            this.textBoxBowlerFullName.Top = 0F;
            this.textBoxBowlerFullName.Width = 1.995F;
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.DataField = "BowlerNumber";
            this.textBoxNumber.Height = 0.2F;
            this.textBoxNumber.Left = 1.995F;
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.Text = "textBoxNumber";
            this.textBoxNumber.Top = 0F;
            this.textBoxNumber.Width = 1.297F;
            // 
            // textBoxProduct
            // 
            this.textBoxProduct.DataField = "BowlerProduct";
            this.textBoxProduct.Height = 0.2F;
            this.textBoxProduct.Left = 3.292F;
            this.textBoxProduct.Name = "textBoxProduct";
            this.textBoxProduct.Text = "textBoxProduct";
            this.textBoxProduct.Top = 0F;
            this.textBoxProduct.Width = 1.896F;
            // 
            // textBoxDues
            // 
            this.textBoxDues.DataField = "TotalDues";
            this.textBoxDues.Height = 0.2F;
            this.textBoxDues.Left = 5.188F;
            this.textBoxDues.Name = "textBoxDues";
            this.textBoxDues.OutputFormat = resources.GetString("textBoxDues.OutputFormat");
            this.textBoxDues.Text = "0.00";
            this.textBoxDues.Top = 0F;
            this.textBoxDues.Width = 0.5100003F;
            // 
            // textBoxPurchased
            // 
            this.textBoxPurchased.DataField = "BowlerPurchased";
            this.textBoxPurchased.Height = 0.2F;
            this.textBoxPurchased.Left = 5.698F;
            this.textBoxPurchased.Name = "textBoxPurchased";
            this.textBoxPurchased.OutputFormat = resources.GetString("textBoxPurchased.OutputFormat");
            this.textBoxPurchased.Text = "textBoxPurchased";
            this.textBoxPurchased.Top = 0F;
            this.textBoxPurchased.Width = 1F;
            // 
            // textBoxTransmitted
            // 
            this.textBoxTransmitted.DataField = "BowlerTransmitted";
            this.textBoxTransmitted.Height = 0.2F;
            this.textBoxTransmitted.Left = 6.698F;
            this.textBoxTransmitted.Name = "textBoxTransmitted";
            this.textBoxTransmitted.OutputFormat = resources.GetString("textBoxTransmitted.OutputFormat");
            this.textBoxTransmitted.Text = "textBoxTransmitted";
            this.textBoxTransmitted.Top = 0F;
            this.textBoxTransmitted.Width = 1F;
            // 
            // textBoxFulfilled
            // 
            this.textBoxFulfilled.DataField = "BowlerFulfilled";
            this.textBoxFulfilled.Height = 0.2F;
            this.textBoxFulfilled.Left = 7.698F;
            this.textBoxFulfilled.Name = "textBoxFulfilled";
            this.textBoxFulfilled.OutputFormat = resources.GetString("textBoxFulfilled.OutputFormat");
            this.textBoxFulfilled.Text = "textBoxFulfilled";
            this.textBoxFulfilled.Top = 0F;
            this.textBoxFulfilled.Width = 1F;
            // 
            // textBoxVoided
            // 
            this.textBoxVoided.DataField = "TextVoided";
            this.textBoxVoided.Height = 0.2F;
            this.textBoxVoided.Left = 8.698F;
            this.textBoxVoided.Name = "textBoxVoided";
            this.textBoxVoided.OutputFormat = resources.GetString("textBoxVoided.OutputFormat");
            this.textBoxVoided.Text = "textBoxVoided";
            this.textBoxVoided.Top = 0F;
            this.textBoxVoided.Width = 1.802001F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new ARControl[] {
                this.label1,
                this.label2,
                this.line2,
                this.line1,
                this.label3,
                this.line3,
                this.label4,
                this.line4,
                this.label5,
                this.line5,
                this.label6,
                this.line6,
                this.label7,
                this.line7,
                this.label8,
                this.line8});
            this.groupHeader1.Height = 0.3125F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.2F;
            this.line2.Width = 1F;
            this.line2.X1 = 0F;
            this.line2.X2 = 1F;
            this.line2.Y1 = 0.2F;
            this.line2.Y2 = 0.2F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 1.995F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.2F;
            this.line1.Width = 0.6769999F;
            this.line1.X1 = 1.995F;
            this.line1.X2 = 2.672F;
            this.line1.Y1 = 0.2F;
            this.line1.Y2 = 0.2F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 3.292F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9pt; font-weight: bold";
            this.label3.Text = "Product";
            this.label3.Top = 0F;
            this.label3.Width = 1.896F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 3.292F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.2F;
            this.line3.Width = 0.6359999F;
            this.line3.X1 = 3.292F;
            this.line3.X2 = 3.928F;
            this.line3.Y1 = 0.2F;
            this.line3.Y2 = 0.2F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 5.188F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9pt; font-weight: bold";
            this.label4.Text = "Dues";
            this.label4.Top = 0F;
            this.label4.Width = 0.5099996F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 5.188F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.2F;
            this.line4.Width = 0.4489999F;
            this.line4.X1 = 5.188F;
            this.line4.X2 = 5.637F;
            this.line4.Y1 = 0.2F;
            this.line4.Y2 = 0.2F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 5.698F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9pt; font-weight: bold";
            this.label5.Text = "Purchased";
            this.label5.Top = 0F;
            this.label5.Width = 0.9999999F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 5.698F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.2F;
            this.line5.Width = 0.875F;
            this.line5.X1 = 5.698F;
            this.line5.X2 = 6.573F;
            this.line5.Y1 = 0.2F;
            this.line5.Y2 = 0.2F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 6.698F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9pt; font-weight: bold";
            this.label6.Text = "Transmitted";
            this.label6.Top = 0F;
            this.label6.Width = 0.9999999F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 6.698F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.2F;
            this.line6.Width = 0.875F;
            this.line6.X1 = 6.698F;
            this.line6.X2 = 7.573F;
            this.line6.Y1 = 0.2F;
            this.line6.Y2 = 0.2F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 7.698F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9pt; font-weight: bold";
            this.label7.Text = "Fulfilled\r\n";
            this.label7.Top = 0F;
            this.label7.Width = 0.9999999F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 7.698F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.2F;
            this.line7.Width = 0.625F;
            this.line7.X1 = 7.698F;
            this.line7.X2 = 8.323F;
            this.line7.Y1 = 0.2F;
            this.line7.Y2 = 0.2F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 8.698F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 9pt; font-weight: bold";
            this.label8.Text = "Voided";
            this.label8.Top = 0F;
            this.label8.Width = 0.729001F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 8.698F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.2F;
            this.line8.Width = 0.6149998F;
            this.line8.X1 = 8.698F;
            this.line8.X2 = 9.313F;
            this.line8.Y1 = 0.2F;
            this.line8.Y2 = 0.2F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Name = "groupFooter1";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Name = "reportFooter1";
            // 
            // MembershipStatusReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPurchased)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTransmitted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFulfilled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxVoided)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
