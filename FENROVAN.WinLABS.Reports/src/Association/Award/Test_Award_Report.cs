/*
 * Lists local association officials with personal and contact fields, joining each official to its
 * Person row and to two Choice lookup rows that supply role and affiliation names.
 * InitializeReport stores the connection, the sort option and an AssociationOfficialReportFilter.
 * When the report starts, LoadData turns that filter's settings into extra WHERE criteria, builds
 * the query through QueryHelper and assigns the result to DataSource. The layout binds only the
 * national ID parts and LastName, so most selected columns reach the data source without being
 * printed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reports.Entities;
using System.Linq;

namespace FENROVAN.WinLABS.Reports.Association.Award
{
    /// <summary>
    /// Test report listing association officials.
    /// </summary>
    [ReportInfo(RootCategory = "--", ReportCategory = "--", ReportName = "Awards Test", ReportPath = "FENROVAN.WinLABS.Reports.Association.Award.Test_Award_Report", Title = "Test Awards")]
    public class Test_Award_Report : ReportBase
    {
        #region Constructors

        /// <summary>
        /// Creates the report for the given connection string
        /// </summary>
        public Test_Award_Report(string connectionString)
        {
            InitializeComponent();

            InitializeReport(connectionString);

            // ReportStart is hooked after InitializeReport, but the handler runs only when the
            // report runs, so the filter and sort option are in place by then.
            this.ReportStart += new EventHandler(SectionReport1_ReportStart);
        }

        #endregion Constructors

        #region Events

        private void SectionReport1_ReportStart(object sender, EventArgs e)
        {
            //Get the filter criteria
            GetSelectionCriteriaDisplay();

            // Set the page settings
            LoadPageSettings(PageOrientation.Landscape, 0.25F, SupportedFonts.TimesNewRoman, 0.17F);

            // Initialize the header portion of report
            LoadHeader(pageHeader);

            // Load the data
            LoadData();

            // Set the page footer
            LoadFooter(pageFooter, 0);
        }


        /// <summary>
        /// Loads the report data from the database
        /// </summary>
        private void LoadData()
        {
            
            List<string> visibleFields = new List<string>();
            visibleFields.Add("o.ID as ID");
            visibleFields.Add("o.Affiliation as Affiliation");
            visibleFields.Add("o.Role as Role");
            visibleFields.Add("c.Name as RoleName");
            visibleFields.Add("a.Name as AffiliationName");
            visibleFields.Add("a.Rank as AffiliationRank");
            visibleFields.Add("c.Rank as RoleRank");
            visibleFields.Add("p.FirstName as FirstName");
            visibleFields.Add("p.LastName as LastName");
            visibleFields.Add("p.Lineage as Lineage");
            visibleFields.Add("p.NationalIDPrefix as NationalIDPrefix");
            visibleFields.Add("p.NationalIDSuffix as NationalIDSuffix");
            visibleFields.Add("p.Address1 as Address1");
            visibleFields.Add("p.City as City");
            visibleFields.Add("p.State as State");
            visibleFields.Add("p.Zip as Zip");
            visibleFields.Add("p.DaytimePhone as DaytimePhone");
            visibleFields.Add("p.EveningPhone as EveningPhone");
            visibleFields.Add("p.EmailAddress as EmailAddress");

            // Choice is joined twice, as c for roles and as a for affiliations. The Collection
            // criteria below restrict each alias to its own list; without them, a code present in
            // several collections would match several Choice rows and repeat the official.
            string fromClause = "FROM LocalAssociationOfficial o INNER JOIN Person p ON o.PersonID = p.ID INNER JOIN Choice c ON o.Role = c.Code INNER JOIN Choice a ON o.Affiliation = a.Code";
            List<string> criteria = new List<string>();
            criteria.Add("c.Collection = 'AO'");
            criteria.Add("a.Collection = 'AA'");

            // Only AssociationOfficialReportFilter entries add criteria; any other filter type in
            // ReportFilters is skipped, and each option left empty or false adds nothing.
            foreach (ReportFilter filter in ReportFilters)
            {
                if (filter is AssociationOfficialReportFilter)
                {
                    var loFilter = (AssociationOfficialReportFilter)filter;

                    if (!String.IsNullOrEmpty(loFilter.Role))
                    {
                        // Doubling single quotes keeps the value inside the SQL literal, so a role
                        // entered as a'b becomes o.Role ='a''b'.
                        criteria.Add(string.Format("o.Role ='{0}'", loFilter.Role.Replace("'", "''")));
                    }
                    if (!String.IsNullOrEmpty(loFilter.Affiliation))
                    {
                        // Filtering on a.Code matches o.Affiliation, because the join makes the
                        // two equal.
                        criteria.Add(string.Format("a.Code ='{0}'", loFilter.Affiliation.Replace("'", "''")));
                    }
                    if (loFilter.CurrentOfficialsOnly)
                    {
                        // {0:d} formats today's date with the current culture's short date
                        // pattern. An official passes when GoodThroughDate is on or after today,
                        // or equals the fixed value in the first comparison.
                        criteria.Add(string.Format("(o.GoodThroughDate = '01/01/1900' OR o.GoodThroughDate >= '{0:d}')", DateTime.Today));
                    }
                    if (loFilter.ExcludeDelegates)
                    {
                        // ExcludeDelegates drops role code E here, and ExcludeLifeMembers drops P
                        // below; both test c.Code, which equals o.Role through the join.
                        criteria.Add(string.Format("c.Code != 'E'"));
                    }
                    if (loFilter.ExcludeLifeMembers)
                    {
                        criteria.Add(string.Format("c.Code != 'P'"));
                    }
                }
            }
            
            List<string> groupBys = new List<string>();

            // The chosen sort key (affiliation rank, role rank, last name, first name) goes to
            // QueryHelper in the groupBys list.
            groupBys.Add(this.ReportOption.SortOption.Key);
            this.ReportOption.SortOption = ReportOption.SortOption;

            QueryHelper.Load(visibleFields, fromClause, criteria, groupBys);

            DataSource = DataHelper.LoadData(ConnectionString,QueryHelper.ToString());
        }

        /// <summary>
        /// Initializes the report with parameters and other preplanning items
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            SortOrder = 0;

            LoadReportOptions(Title);
            LoadSortOptions();
            // The filter is built with ConnectionString, so it must follow the assignment above;
            // LoadData later reads it back from ReportFilters.
            ReportFilters.Add(new AssociationOfficialReportFilter(ConnectionString));
        }


        /// <summary>
        /// Sets the report option parameters for the report.
        /// </summary>
        /// <param name="title"></param>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.ShowSelectionCriteria = true;
        }

        /// <summary>
        /// Loads the sort order options for the report based on the list at the top of the page.
        /// </summary>
        private void LoadSortOptions()
        {
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("a.Rank,c.Rank,p.LastName,p.FirstName", "Affiliation, Role, Name")
            };
        }

        /// <summary>
        /// Gets the filter criteria for the report.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
        }
        #endregion Events

        #region IDisposable

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion IDisposable

        #region ActiveReport Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;

        /// <summary>
        /// The detail row shows NationalIDPrefix and NationalIDSuffix joined by a hyphen, so prefix
        /// 12 and suffix 3456 print as 12-3456, followed by LastName. pageHeader and pageFooter
        /// have no controls here and are handed to LoadHeader and LoadFooter at ReportStart.
        /// </summary>
        private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Test_Award_Report));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Name = "pageHeader";
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.textBox2});
			this.detail.Name = "detail";
			// 
			// pageFooter
			// 
			this.pageFooter.Name = "pageFooter";
			// 
            // textBox1
            // 
            this.textBox1.DataField = "=NationalIDPrefix + \"-\" + NationalIDSuffix";
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 3.031F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Text = "textBox1";
            this.textBox1.Top = 0.071F;
            this.textBox1.Width = 1F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "LastName";
            this.textBox2.DistinctField = "";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 4.031F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "color: Black";
            this.textBox2.SummaryGroup = "";
            this.textBox2.Text = "textBox2";
            this.textBox2.Top = 0.071F;
            this.textBox2.Width = 1F;
            // 
			// Test_Award_Report
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
						"nt-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
						"c", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

		#endregion

        #region Public Properties

        #endregion
    }
}
