/*
 * Builds a landscape report that compares membership purchases by month for two seasons chosen in
 * a filter. The constructor creates the layout and registers one filter instance, and its youth
 * option starts switched on. When the report starts, the filter's criteria feed the header, and
 * then `LoadData` runs the same stored procedure once per season. It left-joins the two results on
 * GenKey and binds the joined rows as the data source. For each detail row, `DetailFormat` works
 * out the monthly and running differences and the percent changes from the text boxes' shown text.
 * It then blanks rows that fall in the future. The group header and footer handlers fill in labels
 * from the filter's season range strings.
 */
namespace FENROVAN.WinLABS.Reports.Association.Membership
{
    using System;  
    using GrapeCity.ActiveReports.SectionReportModel;
    using GrapeCity.ActiveReports.Document.Section;
    using FENROVAN.WinLABS.Reporting.Common;
    using FENROVAN.WinLABS.Reporting.Common.Filters;
    using FENROVAN.WinLABS.Reports.Entities;
    using System.Collections.Generic;
    using System.Resources;
    using Microsoft.VisualBasic;
    using GrapeCity.ActiveReports.Data;
    using System.Data;
    using System.Linq;


    /// <summary>
      /// Member Count And Compare Report Class
      /// This report provides totals of FENROVAN members by comparing two time periods
      /// </summary>
   [ReportInfo(RootCategory = "Association", ReportCategory = "Membership", ReportName = "Member Count & Compare", ReportPath = "FENROVAN.WinLABS.Reports.Association.Membership.MemberCountandCompareReport", Title = "Member Count & Compare", SortOrder = 6, Status = ReportStatus.Active)]
    public class MemberCountandCompareReport : ReportBase
    {
        #region Class Constructors and Destructors

        /// <summary>
        /// This one filter instance is created in the constructor and added to ReportFilters. The
        /// values the user sets on it are read later by `LoadData` and by the header and footer
        /// handlers.
        /// </summary>
        private readonly MemberCountAndCompareFilter _memberCountAndCompareFilter;
        /// <summary>
        /// Starts at 0 when the instance is created. Only `DetailFormat` changes it, by adding each
        /// row's monthly difference in the order the detail rows are formatted.
        /// </summary>
        private int _ytdMonthlyDifference;
        
        /// <summary>
        /// `InitializeComponent` must run first so the controls exist before any handler is
        /// attached.
        /// </summary>
        public MemberCountandCompareReport(string connectionString)
        {            
            InitializeComponent();

             //Use the ReportStart event to attach event handlers and access the underlying report object and any subreport objects.
            ReportStart += MemberCountandCompareReportStart;

            //Instantiate filter
            _memberCountAndCompareFilter = new MemberCountAndCompareFilter();

            // This call must come after the filter is created, because `InitializeReport` sets
            // `IncludeYouthMembers` on that filter and registers it. Called earlier, it would find
            // the field still null.
            InitializeReport(connectionString);
        }        
        #endregion

        #region Class Event Handlers 
        /// <summary>
        /// The selection criteria are read first so that the header built by LoadHeader can show
        /// them. Data is loaded during ReportStart so that the filter values chosen by the user are
        /// already set.
        /// </summary>
        private void MemberCountandCompareReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            LoadPageSettings(PageOrientation.Landscape, 0.25F, SupportedFonts.TimesNewRoman, 0.17F);
            LoadHeader(pageHeader);            
            // This sets DataSource, so it has to happen in ReportStart before the rows are read.
            LoadData();
            LoadFooter(pageFooter, 0F);            
        }
        #endregion

        #region Private/Helper Methods

        /// <summary>
        /// Queries both seasons, joins the second to the first row by row on GenKey, converts the
        /// joined rows to a DataTable and binds it as the report's data source.
        /// </summary>
        private void LoadData()
        {   
            DataSet ds = new DataSet();
            var dt1 = new DataTable();
            ds.Tables.Add(dt1);
            // The table names are set only on these local tables. The joined result is built from
            // the tables that DataHelper returns, so the names do not carry over.
            ds.Tables[0].TableName = "CompareYear";

            var dt2 = new DataTable();
            ds.Tables.Add(dt2);
            ds.Tables[1].TableName = "CompareYearWith";
            
            var yearRange = _memberCountAndCompareFilter.MembershipName;

            var compareYear = _memberCountAndCompareFilter.CompareYear ?? 0;
            var compareYearWith = _memberCountAndCompareFilter.CompareYearWith ?? 0;
            var includeYouthMembers = _memberCountAndCompareFilter.IncludeYouthMembers;

            // Each parameter's Type comes from its value's runtime type. Because of `?? 0`, the
            // year is always an Int32, even when no season was chosen.
            var dbParameters = new List<DbParameter>
                                     {
                                         new DbParameter { Name = "@BowlingYear", Type = compareYear.GetType(), Value = compareYear },
                                         new DbParameter { Name = "@IncludeYouth", Type = includeYouthMembers.GetType(), Value = includeYouthMembers }

                                     };
            
            // Both seasons use the same stored procedure and the same youth flag; only
            // @BowlingYear differs. If no season is selected, the value 0 is passed.
            dt1 = DataHelper.LoadData(ConnectionString, "usp_MembershipComparison_Select", dbParameters);

            var dbParameters2 = new List<DbParameter>
                                     {
                                         new DbParameter { Name = "@BowlingYear", Type = compareYearWith.GetType(), Value = compareYearWith },
                                         new DbParameter { Name = "@IncludeYouth", Type = includeYouthMembers.GetType(), Value = includeYouthMembers }
                                     };

            dt2 = DataHelper.LoadData(ConnectionString, "usp_MembershipComparison_Select", dbParameters2);

            // This is a left join on GenKey, so every row of the first season is kept.
            // Second-season columns with no match become empty strings rather than DBNull, and
            // DetailFormat relies on that when it checks for empty text.
            var results = from lt in dt1.AsEnumerable()
                          join rt in dt2.AsEnumerable()
                              on lt["GenKey"] equals rt["GenKey"] into gj
                          from item in gj.DefaultIfEmpty()
                          select new
                          {
                              // First-season columns are copied as they are. If a GenKey appears
                              // more than once in the second table, the first-season row is
                              // repeated once per match. Second-season rows whose GenKey is not in
                              // the first table do not appear.
                              MonthPurchased = lt["MonthPurchased"],
                              Year = lt["Year"],
                              Month = lt["Month"],
                              SortKey = lt["SortKey"],
                              MembershipsPurchased = lt["MembershipsPurchased"],
                              MonthPurchased2 = item == null ? string.Empty : item["MonthPurchased"],
                              Year2 = item == null ? string.Empty : item["Year"],
                              Month2 = item == null ? string.Empty : item["Month"],
                              SortKey2 = item == null ? string.Empty : item["SortKey"],
                              MembershipsPurchased2 = item == null ? string.Empty : item["MembershipsPurchased"]
                          };


            // The detail text boxes bind by DataField to these property names. For example,
            // `MembershipsPurchased2` feeds both `txtCompWMemsPurch` and `txtCompWYtd`, so
            // renaming a property here breaks that binding.
            var resultDT = DataHelper.LinqResultToDataTable(results);
            DataSource = resultDT;
        }

             

        /// <summary>
        /// Initialize report properties
        /// </summary>
        /// <param name="connectionString"></param>
        private void InitializeReport(string connectionString)
        {
            // `LoadData` reads this value later, at ReportStart.
            ConnectionString = connectionString;

            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeMemberCountAndCompareRportFilter();        
        }

        /// <summary>
        /// Set default report options
        /// </summary>
        /// <param name="title"></param>
        private void LoadReportOptions(string title)
        {
            // This prefixes the title with "FENROVAN" unless it already starts with that, so the
            // name never appears twice.
            if (!title.StartsWith("FENROVAN"))
            {
                title = "FENROVAN " + title;
            }

            //Define technical specifications here
            ReportOption.Title = title;
            // `LoadSortOptions` still fills SortOptions below, but these flags mark sorting as
            // disabled and not shown.
            ReportOption.EnableSortOrder = false;
            ReportOption.ShowSortOrder = false;
        }

        /// <summary>
        /// User options to re-sort report
        /// Key - field name on report
        /// Value - field display
        /// </summary>
        private void LoadSortOptions()
        {
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("MonthPurchased", "Month Purchased")
            };
        }

        /// <summary>
        /// Instantiate filter used to fill out Report User Input
        /// </summary>
        private void InitializeMemberCountAndCompareRportFilter()
        {
            // Youth members are included by default until the user changes the filter.
            _memberCountAndCompareFilter.IncludeYouthMembers = true;
            // Once added, the filter is the object the user's choices land on. That is why later
            // code reads `_memberCountAndCompareFilter` rather than a copy.
            ReportFilters.Add(_memberCountAndCompareFilter);
        }
      
        /// <summary>
        /// Runs once per detail row after the bound values are in the text boxes. Every calculation
        /// here parses `Text` with `Convert.ToInt32`, so a non-integer value in any count or
        /// year-to-date box throws a FormatException.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            //If there is no comparison data format so it does not display 
            if (txtCompWMemsPurch.Text == string.Empty)
            {
                // Writing "0" also lets the percent methods below parse the value. They then see a
                // zero count and show "n/a".
                txtCompWMemsPurch.Text = "0";
            }
            // The monthly difference is the second season's count minus the first season's count
            // for the same row. Example: first season 40, second season 55 gives +15.
            var monthlyDifference = Convert.ToInt32(txtCompWMemsPurch.Text) - Convert.ToInt32(txtCompMemsPurch.Text);
            // A zero difference counts as non-negative, so it shows as "+0".
            if (monthlyDifference >= 0)
            {
                txtDiffByMonth.Text = "+" + monthlyDifference;
            }
            else
            {
                txtDiffByMonth.Text = monthlyDifference.ToString();
            }

            // The running total is parsed back from the displayed text, so the "+" prefix written
            // above must stay parseable as an integer. The total lives in a field for the life of
            // the report instance, so a second run of the same instance keeps adding to the
            // earlier total.
            _ytdMonthlyDifference += Convert.ToInt32(txtDiffByMonth.Text);


            // Example: monthly differences of +15 and then -20 make this +15 on the first row and
            // -5 on the second.
            if (_ytdMonthlyDifference >= 0)
            {
                txtDiffYtd.Text = "+" + Convert.ToString(_ytdMonthlyDifference);
            }
            else
            {
                txtDiffYtd.Text = Convert.ToString(_ytdMonthlyDifference);
            }

            //Calcuate Percentage Change
            CalculateAndDisplayPercentChangeByMonth();
            // This runs after the monthly difference, so the running subtotal boxes it reads
            // already include the current row.
            CalculateAndDisplayYtdPercentChange();

            //Blank section of comparisons for the future - to avoid confusion - people were considering the 0's as actual members
            //Convert the column values, add one to it and convert back
            int bowlingYearDetail = Convert.ToInt32(Fields["Year"].Value.ToString()) + 1;
            int bowlingYear;
            // Both the year and the month come from the local clock at the time the row is
            // formatted, so the same data can blank different rows depending on when the report
            // runs.
            int iRunningYear = DateTime.Now.Year;

            
            bowlingYear = Convert.ToInt32(iRunningYear.ToString());
            int monthDetail = Convert.ToInt32(Fields["Month"].Value.ToString()) + 1;
            // Example: a row with Year 2023 and Month 8 gives 2024 and 9. If the report runs in
            // June 2024, then 2024 >= 2024 and 9 > 6, so the row is blanked. If it runs in October
            // 2024, 9 > 10 is false and the row is shown.
            int month = Convert.ToInt32(DateTime.Now.Month.ToString());

             // Rows are blanked only when the row's year plus one reaches the current calendar
             // year and the row's month plus one is after the current month. The blanking runs
             // after all the calculations, so the running difference still includes these rows.
             if (bowlingYearDetail >= bowlingYear && monthDetail > month)
             {
                // Only the second-season and comparison columns are cleared. The first season's
                // month, count and year-to-date values stay visible.
                txtCompWMthPurch.Text = "";
                txtCompWMemsPurch.Text = "";
                txtCompWYtd.Text = "";
                txtDiffByMonth.Text = "";
                txtDiffYtd.Text = "";
                txtDiffYtd.Text = "";
                txtPercentChngByMth.Text = "";
                txtYtdPercentChange.Text = "";
            }
        }

        /// <summary>
        /// Calculate Percent Change by Month
        /// </summary>
        private void CalculateAndDisplayPercentChangeByMonth()
        {
            // A zero second-season count would give -100%, and a zero first-season count would
            // divide by zero. Both cases show "n/a" instead.
            if (Convert.ToInt32(txtCompWMemsPurch.Text) == 0 || Convert.ToInt32(txtCompMemsPurch.Text) == 0)
            {
                txtPercentChngByMth.Text = "n/a";
            }
            else
            {
                // The percent change is (second / first - 1), rounded to two places before it is
                // scaled to a whole percent. Example: 55 / 40 = 1.375; 1 - 1.375 = -0.375, which
                // rounds to -0.38; times -100 gives 38%.
                var presentPreviousComparison = Convert.ToDecimal(Convert.ToDecimal(txtCompWMemsPurch.Text) / Convert.ToDecimal(txtCompMemsPurch.Text));
                var presentYearMinusOldYear = (1.00M - presentPreviousComparison);

                var roundedNumber = Convert.ToDecimal(Math.Round(presentYearMinusOldYear, 2));
                // Multiplying by -100 turns the value into a growth percentage, positive when the
                // second season is higher. Because the value was already rounded to two places,
                // the product is a whole number before Convert.ToInt32.
                var displayResult = (Convert.ToInt32(roundedNumber * -100));

                txtPercentChngByMth.Text = Convert.ToString(displayResult) + "%";
            }
        }

        /// <summary>
        /// Uses the same formula as the monthly percent, but applied to the running year-to-date
        /// subtotals instead of the single row's counts.
        /// </summary>
        private void CalculateAndDisplayYtdPercentChange()
        {
            // The year-to-date text boxes are running group subtotals, so by this point they
            // already hold the totals through the current row. A zero total on either side shows
            // "n/a" instead of dividing by zero.
            if (Convert.ToInt32(txtCompYtd.Text) == 0 || Convert.ToInt32(txtCompWYtd.Text) == 0)
            {
                txtYtdPercentChange.Text = "n/a";
            }
            else
            {
                // Example: year-to-date totals of 200 and 230 give 1.15; 1 - 1.15 = -0.15, which
                // gives 15%.
                var presentPreviousComparison = Convert.ToDecimal(txtCompWYtd.Text) / Convert.ToDecimal(txtCompYtd.Text);
                var presentYearMinusOldYear = (1.00M - presentPreviousComparison);

                var roundedNumber = Convert.ToDecimal(Math.Round(presentYearMinusOldYear, 2));
                var displayResult = (Convert.ToInt32(roundedNumber * -100));
                txtYtdPercentChange.Text = Convert.ToString(displayResult) + "%";
            }
        }
        /// <summary>
        /// This will display all the filters in the correct format
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _memberCountAndCompareFilter.GetSelectionCriteriaDisplayList();
        }

        /// <summary>
        /// Each time the group header is formatted, it replaces the designer placeholder text with
        /// the filter's range strings for the two seasons.
        /// </summary>
        private void GroupHeader2Format(object sender, EventArgs e)
        {
            lblCompare.Text = _memberCountAndCompareFilter.CompareYearRange;
            lblCompareWith.Text = _memberCountAndCompareFilter.CompareYearWithRange;
        }

        private void groupFooter2_Format(object sender, EventArgs e)
        {
            // txtMembershipsPurchased is a hidden running subtotal of the first season, so at the
            // group footer it holds the season total.
            txtMemberLable.Text = _memberCountAndCompareFilter.CompareYearRange + " FENROVAN members: " + txtMembershipsPurchased.Text;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region Report Designer Layout

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private GroupHeader groupHeader2;
        private Label lblCompare;
        private Label lblComparison;
        private Label lblCompareWith;
        private Label lblCompMthPurch;
        private Label lblCompMemsPurch;
        private Label lblCompYtd;
        private Label lblCompWMthPurch;
        private Label lblCompWMemsPurch;
        private Label lblCompWYtd;
        private Label lblDiffMth;
        private Label lblDiffYtd;
        private Label lblYTDChange;
        private Label lblPercentChngByMth;
        private GroupFooter groupFooter2;
        /// <summary>
        /// Boxes named `txtComp*` show the first season and `txtCompW*` the second. The
        /// year-to-date and hidden membership boxes are running subtotals that reset with
        /// `groupHeader2`. The difference and percent boxes have no DataField and are filled only
        /// by `DetailFormat`.
        /// </summary>
        private TextBox txtCompYtd;
        private TextBox txtCompMemsPurch;
        private TextBox txtCompMthPurch;
        private TextBox txtCompWYtd;
        private TextBox txtCompWMemsPurch;
        private TextBox txtCompWMthPurch;
        private TextBox txtPercentChngByMth;
        private TextBox txtDiffYtd;
        private TextBox txtDiffByMonth;
        private TextBox txtYtdPercentChange;
        private Field field1;
        private Label label1;
        private TextBox txtMembershipsPurchased;
        private TextBox txtMemberLable;
        private GroupHeader groupHeader3;
        private GroupFooter groupFooter3;

        /// <summary>
        /// Creates and positions every control and attaches the Format handlers. The order of
        /// `Sections.Add` sets the nesting: `groupHeader1` is outermost, then `groupHeader2`, then
        /// `groupHeader3` around the detail, with the footers added in the reverse order.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceManager(typeof(MemberCountandCompareReport));
            pageHeader = new PageHeader();
            detail = new Detail();
            txtCompYtd = new TextBox();
            txtCompMemsPurch = new TextBox();
            txtCompMthPurch = new TextBox();
            txtCompWYtd = new TextBox();
            txtCompWMemsPurch = new TextBox();
            txtCompWMthPurch = new TextBox();
            txtPercentChngByMth = new TextBox();
            txtDiffYtd = new TextBox();
            txtDiffByMonth = new TextBox();
            txtYtdPercentChange = new TextBox();
            pageFooter = new PageFooter();
            groupHeader1 = new GroupHeader();
            groupFooter1 = new GroupFooter();
            groupHeader2 = new GroupHeader();
            lblCompare = new Label();
            lblComparison = new Label();
            lblCompareWith = new Label();
            lblCompMthPurch = new Label();
            lblCompMemsPurch = new Label();
            lblCompYtd = new Label();
            lblCompWMthPurch = new Label();
            lblCompWMemsPurch = new Label();
            lblCompWYtd = new Label();
            lblDiffMth = new Label();
            lblDiffYtd = new Label();
            lblYTDChange = new Label();
            lblPercentChngByMth = new Label();
            groupFooter2 = new GroupFooter();
            label1 = new Label();
            txtMembershipsPurchased = new TextBox();
            txtMemberLable = new TextBox();
            field1 = new Field();
            groupHeader3 = new GroupHeader();
            groupFooter3 = new GroupFooter();
            ((System.ComponentModel.ISupportInitialize)txtCompYtd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompMemsPurch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompMthPurch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompWYtd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompWMemsPurch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompWMthPurch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPercentChngByMth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDiffYtd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDiffByMonth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtYtdPercentChange).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblCompare).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblComparison).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblCompareWith).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblCompMthPurch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblCompMemsPurch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblCompYtd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblCompWMthPurch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblCompWMemsPurch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblCompWYtd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblDiffMth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblDiffYtd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblYTDChange).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblPercentChngByMth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMembershipsPurchased).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMemberLable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // pageHeader
            // 
            pageHeader.Height = 0F;
            pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            detail.Controls.AddRange(new ARControl[] {
                txtCompYtd,
                txtCompMemsPurch,
                txtCompMthPurch,
                txtCompWYtd,
                txtCompWMemsPurch,
                txtCompWMthPurch,
                txtPercentChngByMth,
                txtDiffYtd,
                txtDiffByMonth,
                txtYtdPercentChange});
            detail.Height = 0.46875F;
            detail.Name = "detail";
            detail.Format += DetailFormat;
            // 
            // txtCompYtd
            // 
            txtCompYtd.DataField = "MembershipsPurchased";
            txtCompYtd.Height = 0.1979167F;
            txtCompYtd.Left = 2.032F;
            txtCompYtd.Name = "txtCompYtd";
            txtCompYtd.Style = "text-align: right";
            txtCompYtd.SummaryGroup = "groupHeader2";
            txtCompYtd.SummaryRunning = SummaryRunning.Group;
            txtCompYtd.SummaryType = SummaryType.SubTotal;
            txtCompYtd.Text = null;
            txtCompYtd.Top = 0.07F;
            txtCompYtd.Width = 0.9170001F;
            // 
            // txtCompMemsPurch
            // 
            txtCompMemsPurch.DataField = "MembershipsPurchased";
            txtCompMemsPurch.Height = 0.1979167F;
            txtCompMemsPurch.Left = 1.037F;
            txtCompMemsPurch.Name = "txtCompMemsPurch";
            txtCompMemsPurch.Style = "text-align: right";
            txtCompMemsPurch.Text = null;
            txtCompMemsPurch.Top = 0.06999993F;
            txtCompMemsPurch.Width = 0.917F;
            // 
            // txtCompMthPurch
            // 
            txtCompMthPurch.DataField = "MonthPurchased";
            txtCompMthPurch.Height = 0.1979167F;
            txtCompMthPurch.Left = 0.04500008F;
            txtCompMthPurch.Name = "txtCompMthPurch";
            txtCompMthPurch.Style = "text-align: right";
            txtCompMthPurch.Text = null;
            txtCompMthPurch.Top = 0.06999993F;
            txtCompMthPurch.Width = 0.917F;
            // 
            // txtCompWYtd
            // 
            txtCompWYtd.DataField = "MembershipsPurchased2";
            txtCompWYtd.Height = 0.1979167F;
            txtCompWYtd.Left = 5.045989F;
            txtCompWYtd.Name = "txtCompWYtd";
            txtCompWYtd.Style = "text-align: right";
            txtCompWYtd.SummaryGroup = "groupHeader2";
            txtCompWYtd.SummaryRunning = SummaryRunning.Group;
            txtCompWYtd.SummaryType = SummaryType.SubTotal;
            txtCompWYtd.Text = null;
            txtCompWYtd.Top = 0.078F;
            txtCompWYtd.Width = 0.917F;
            // 
            // txtCompWMemsPurch
            // 
            txtCompWMemsPurch.DataField = "MembershipsPurchased2";
            txtCompWMemsPurch.Height = 0.1979167F;
            txtCompWMemsPurch.Left = 4.041F;
            txtCompWMemsPurch.Name = "txtCompWMemsPurch";
            txtCompWMemsPurch.Style = "text-align: right";
            txtCompWMemsPurch.Text = null;
            txtCompWMemsPurch.Top = 0.078F;
            txtCompWMemsPurch.Width = 0.917F;
            // 
            // txtCompWMthPurch
            // 
            txtCompWMthPurch.DataField = "MonthPurchased2";
            txtCompWMthPurch.Height = 0.1979167F;
            txtCompWMthPurch.Left = 3.039F;
            txtCompWMthPurch.Name = "txtCompWMthPurch";
            txtCompWMthPurch.Style = "text-align: right";
            txtCompWMthPurch.Text = null;
            txtCompWMthPurch.Top = 0.078F;
            txtCompWMthPurch.Width = 0.917F;
            // 
            // txtPercentChngByMth
            // 
            txtPercentChngByMth.Height = 0.1979167F;
            txtPercentChngByMth.Left = 8.043F;
            txtPercentChngByMth.Name = "txtPercentChngByMth";
            txtPercentChngByMth.Style = "text-align: right";
            txtPercentChngByMth.Text = null;
            txtPercentChngByMth.Top = 0.078F;
            txtPercentChngByMth.Width = 0.917F;
            // 
            // txtDiffYtd
            // 
            txtDiffYtd.Height = 0.1979167F;
            txtDiffYtd.Left = 7.056F;
            txtDiffYtd.Name = "txtDiffYtd";
            txtDiffYtd.Style = "text-align: right";
            txtDiffYtd.Text = null;
            txtDiffYtd.Top = 0.078F;
            txtDiffYtd.Width = 0.917F;
            // 
            // txtDiffByMonth
            // 
            txtDiffByMonth.Height = 0.1979167F;
            txtDiffByMonth.Left = 6.054F;
            txtDiffByMonth.Name = "txtDiffByMonth";
            txtDiffByMonth.Style = "text-align: right";
            txtDiffByMonth.Text = null;
            txtDiffByMonth.Top = 0.078F;
            txtDiffByMonth.Width = 0.917F;
            // 
            // txtYtdPercentChange
            // 
            txtYtdPercentChange.Height = 0.1979167F;
            txtYtdPercentChange.Left = 9.051001F;
            txtYtdPercentChange.Name = "txtYtdPercentChange";
            txtYtdPercentChange.Style = "text-align: center";
            txtYtdPercentChange.Text = null;
            txtYtdPercentChange.Top = 0.078F;
            txtYtdPercentChange.Width = 0.917F;
            // 
            // pageFooter
            // 
            pageFooter.Height = 0F;
            pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            groupHeader1.Height = 0F;
            groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            groupFooter1.Height = 0F;
            groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            groupHeader2.Controls.AddRange(new ARControl[] {
                lblCompare,
                lblComparison,
                lblCompareWith,
                lblCompMthPurch,
                lblCompMemsPurch,
                lblCompYtd,
                lblCompWMthPurch,
                lblCompWMemsPurch,
                lblCompWYtd,
                lblDiffMth,
                lblDiffYtd,
                lblYTDChange,
                lblPercentChngByMth});
            groupHeader2.Height = 0.78125F;
            groupHeader2.Name = "groupHeader2";
            groupHeader2.Format += GroupHeader2Format;
            // 
            // lblCompare
            // 
            lblCompare.Height = 0.2F;
            lblCompare.HyperLink = null;
            lblCompare.Left = 0.045F;
            lblCompare.Name = "lblCompare";
            lblCompare.Style = "background-color: LightGrey; font-weight: bold; text-align: center";
            lblCompare.Text = "lblCompare";
            lblCompare.Top = 0.07F;
            lblCompare.Width = 2.894F;
            // 
            // lblComparison
            // 
            lblComparison.Height = 0.2F;
            lblComparison.HyperLink = null;
            lblComparison.Left = 6.031F;
            lblComparison.Name = "lblComparison";
            lblComparison.Style = "background-color: LightGrey; font-weight: bold; text-align: center";
            lblComparison.Text = "Comparison";
            lblComparison.Top = 0.07F;
            lblComparison.Width = 3.947001F;
            // 
            // lblCompareWith
            // 
            lblCompareWith.Height = 0.2F;
            lblCompareWith.HyperLink = null;
            lblCompareWith.Left = 3.034F;
            lblCompareWith.Name = "lblCompareWith";
            lblCompareWith.Style = "background-color: LightGrey; font-weight: bold; text-align: center";
            lblCompareWith.Text = "lblCompareWith";
            lblCompareWith.Top = 0.07000009F;
            lblCompareWith.Width = 2.917F;
            // 
            // lblCompMthPurch
            // 
            lblCompMthPurch.Height = 0.346F;
            lblCompMthPurch.HyperLink = null;
            lblCompMthPurch.Left = 0.035F;
            lblCompMthPurch.Name = "lblCompMthPurch";
            lblCompMthPurch.Style = "font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            lblCompMthPurch.Text = "Month\r\nPurchased";
            lblCompMthPurch.Top = 0.3229999F;
            lblCompMthPurch.Width = 0.9270409F;
            // 
            // lblCompMemsPurch
            // 
            lblCompMemsPurch.Height = 0.346F;
            lblCompMemsPurch.HyperLink = null;
            lblCompMemsPurch.Left = 1.027F;
            lblCompMemsPurch.Name = "lblCompMemsPurch";
            lblCompMemsPurch.Style = "font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            lblCompMemsPurch.Text = "Memberships\r\nPurchased";
            lblCompMemsPurch.Top = 0.3229999F;
            lblCompMemsPurch.Width = 0.9270409F;
            // 
            // lblCompYtd
            // 
            lblCompYtd.Height = 0.346F;
            lblCompYtd.HyperLink = null;
            lblCompYtd.Left = 2.022F;
            lblCompYtd.Name = "lblCompYtd";
            lblCompYtd.Style = "font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            lblCompYtd.Text = "Year to Date\r\nTotal";
            lblCompYtd.Top = 0.323F;
            lblCompYtd.Width = 0.9270409F;
            // 
            // lblCompWMthPurch
            // 
            lblCompWMthPurch.Height = 0.346F;
            lblCompWMthPurch.HyperLink = null;
            lblCompWMthPurch.Left = 3.037F;
            lblCompWMthPurch.Name = "lblCompWMthPurch";
            lblCompWMthPurch.Style = "font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            lblCompWMthPurch.Text = "Month\r\nPurchased";
            lblCompWMthPurch.Top = 0.323F;
            lblCompWMthPurch.Width = 0.9270409F;
            // 
            // lblCompWMemsPurch
            // 
            lblCompWMemsPurch.Height = 0.346F;
            lblCompWMemsPurch.HyperLink = null;
            lblCompWMemsPurch.Left = 4.029001F;
            lblCompWMemsPurch.Name = "lblCompWMemsPurch";
            lblCompWMemsPurch.Style = "font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            lblCompWMemsPurch.Text = "Memberships\r\nPurchased";
            lblCompWMemsPurch.Top = 0.3230003F;
            lblCompWMemsPurch.Width = 0.9270409F;
            // 
            // lblCompWYtd
            // 
            lblCompWYtd.Height = 0.346F;
            lblCompWYtd.HyperLink = null;
            lblCompWYtd.Left = 5.013999F;
            lblCompWYtd.Name = "lblCompWYtd";
            lblCompWYtd.Style = "font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            lblCompWYtd.Text = "Year to Date\r\nTotal";
            lblCompWYtd.Top = 0.323F;
            lblCompWYtd.Width = 0.9270409F;
            // 
            // lblDiffMth
            // 
            lblDiffMth.Height = 0.346F;
            lblDiffMth.HyperLink = null;
            lblDiffMth.Left = 6.051F;
            lblDiffMth.Name = "lblDiffMth";
            lblDiffMth.Style = "font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            lblDiffMth.Text = "Difference\r\nby Month";
            lblDiffMth.Top = 0.323F;
            lblDiffMth.Width = 0.9270409F;
            // 
            // lblDiffYtd
            // 
            lblDiffYtd.Height = 0.346F;
            lblDiffYtd.HyperLink = null;
            lblDiffYtd.Left = 7.042998F;
            lblDiffYtd.Name = "lblDiffYtd";
            lblDiffYtd.Style = "font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            lblDiffYtd.Text = "Year to Date\r\nDifference";
            lblDiffYtd.Top = 0.3230003F;
            lblDiffYtd.Width = 0.9270409F;
            // 
            // lblYTDChange
            // 
            lblYTDChange.Height = 0.346F;
            lblYTDChange.HyperLink = null;
            lblYTDChange.Left = 9.047003F;
            lblYTDChange.Name = "lblYTDChange";
            lblYTDChange.Style = "font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            lblYTDChange.Text = "Year to Date\r\n% Change";
            lblYTDChange.Top = 0.323F;
            lblYTDChange.Width = 0.9270409F;
            // 
            // lblPercentChngByMth
            // 
            lblPercentChngByMth.Height = 0.346F;
            lblPercentChngByMth.HyperLink = null;
            lblPercentChngByMth.Left = 8.061001F;
            lblPercentChngByMth.Name = "lblPercentChngByMth";
            lblPercentChngByMth.Style = "font-size: 9pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            lblPercentChngByMth.Text = "% Change By Month";
            lblPercentChngByMth.Top = 0.323F;
            lblPercentChngByMth.Width = 0.9270409F;
            // 
            // groupFooter2
            // 
            groupFooter2.Controls.AddRange(new ARControl[] {
                label1,
                txtMembershipsPurchased,
                txtMemberLable});
            groupFooter2.Height = 0.5620834F;
            groupFooter2.Name = "groupFooter2";
            groupFooter2.Format += groupFooter2_Format;
            // 
            // label1
            // 
            label1.Height = 0.191F;
            label1.HyperLink = null;
            label1.Left = 0F;
            label1.Name = "label1";
            label1.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            label1.Text = "FENROVAN counts all people who purchase a product that includes national membership between Aug 1st and Jul 31st.";
            label1.Top = 0.322F;
            label1.Width = 8.27F;
            // 
            // txtMembershipsPurchased
            // 
            txtMembershipsPurchased.DataField = "MembershipsPurchased";
            txtMembershipsPurchased.Height = 0.168F;
            txtMembershipsPurchased.Left = 7.573F;
            txtMembershipsPurchased.Name = "txtMembershipsPurchased";
            txtMembershipsPurchased.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            txtMembershipsPurchased.SummaryGroup = "groupHeader2";
            txtMembershipsPurchased.SummaryRunning = SummaryRunning.Group;
            txtMembershipsPurchased.SummaryType = SummaryType.SubTotal;
            txtMembershipsPurchased.Text = null;
            txtMembershipsPurchased.Top = 0.158F;
            txtMembershipsPurchased.Visible = false;
            txtMembershipsPurchased.Width = 0.6970002F;
            // 
            // txtMemberLable
            // 
            txtMemberLable.Height = 0.168F;
            txtMemberLable.Left = 0F;
            txtMemberLable.Name = "txtMemberLable";
            txtMemberLable.Style = "font-size: 9.75pt; font-weight: bold; text-align: left; ddo-char-set: 0";
            txtMemberLable.SummaryGroup = "groupHeader2";
            txtMemberLable.SummaryRunning = SummaryRunning.Group;
            txtMemberLable.SummaryType = SummaryType.SubTotal;
            txtMemberLable.Text = null;
            txtMemberLable.Top = 0.156F;
            txtMemberLable.Width = 3.009F;
            // 
            // field1
            // 
            field1.DefaultValue = null;
            field1.FieldType = FieldTypeEnum.Double;
            field1.Formula = null;
            field1.Name = "field1";
            field1.Tag = null;
            // 
            // groupHeader3
            // 
            groupHeader3.Height = 0F;
            groupHeader3.Name = "groupHeader3";
            // 
            // groupFooter3
            // 
            groupFooter3.Height = 0.1666667F;
            groupFooter3.Name = "groupFooter3";
            // 
            // MemberCountandCompareReport
            // 
            MasterReport = false;
            CalculatedFields.Add(field1);
            PageSettings.PaperHeight = 11F;
            PageSettings.PaperWidth = 8.5F;
            PrintWidth = 10.04167F;
            Sections.Add(pageHeader);
            Sections.Add(groupHeader1);
            Sections.Add(groupHeader2);
            Sections.Add(groupHeader3);
            Sections.Add(detail);
            Sections.Add(groupFooter3);
            Sections.Add(groupFooter2);
            Sections.Add(groupFooter1);
            Sections.Add(pageFooter);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)txtCompYtd).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCompMemsPurch).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCompMthPurch).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCompWYtd).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCompWMemsPurch).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCompWMthPurch).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPercentChngByMth).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDiffYtd).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDiffByMonth).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtYtdPercentChange).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblCompare).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblComparison).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblCompareWith).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblCompMthPurch).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblCompMemsPurch).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblCompYtd).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblCompWMthPurch).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblCompWMemsPurch).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblCompWYtd).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblDiffMth).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblDiffYtd).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblYTDChange).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblPercentChngByMth).EndInit();
            ((System.ComponentModel.ISupportInitialize)label1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMembershipsPurchased).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMemberLable).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion

    }
}
