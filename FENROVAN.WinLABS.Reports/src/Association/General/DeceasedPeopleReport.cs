/*
 * Builds a landscape listing of people who have a recorded deceased date, showing name, national
 * ID number, address, city/state/zip, age, gender and date deceased. The constructor lays out the
 * designer controls, stores the connection string and registers sort choices, and defers all data
 * work to the ReportStart handler. That handler applies page settings, header, data and footer in
 * sequence. LoadData turns column, filter and sort lists into a query through QueryHelper and
 * binds the result as the DataSource. Detail rows are shaded while each is formatted, when both
 * shading flags are on.
 */
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports.Document.Section;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.Reports.Association.General
{
    [ReportInfo(RootCategory = "Association", ReportCategory = "General", ReportName = "Deceased People", ReportPath = "FENROVAN.WinLABS.Reports.Association.General.DeceasedPeopleReport", Title = "Deceased Person Listing", SortOrder = 11, Status = ReportStatus.Testing)]
    public partial class DeceasedPeopleReport : ReportBase
    {
        public DeceasedPeopleReport(string connectionString)
        {
            InitializeComponent();
            InitializeReport(connectionString);

            // Data loads when the report runs, not at construction, so the connection string and
            // sort options set above are already in place.
            this.ReportStart += new EventHandler(DeceasedPeopleReport_ReportStart);
        }

        private void DeceasedPeopleReport_ReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            // Margins of 0.25 match the designer layout; the last argument is passed as a nullable
            // float.
            this.LoadPageSettings(PageOrientation.Landscape, (float)0.25, SupportedFonts.TimesNewRoman, (float?)0.17m);
            LoadHeader(pageHeader);
            LoadData();
            LoadFooter(pageFooter);
        }

        private void LoadData()
        {
            // PersonName is the alias bound by the name textbox, e.g. Doe, Jane, middle initial Q
            // and no lineage give "Doe, Jane Q "; Age comes from dbo.fn_GetAge between birth and
            // deceased dates.
            List<string> columns = new List<string> { "p.LastName + ', ' + p.FirstName + ' ' + CASE WHEN p.MiddleInit IS NOT NULL THEN p.MiddleInit+' ' ELSE '' END + ISNULL(p.Lineage, '') AS PersonName, p.FirstName, p.LastName",
           @"p.FirstName", 
           @"p.LastName", 
           @"p.MiddleInit", 
           @"p.Lineage", 
           @"p.NationalIDPrefix", 
           @"p.NationaliDSuffix", 
           @"p.Address1", 
           @"p.City", 
           @"p.State", 
           @"p.Zip", 
           @"p.Gender",
           @"pg.Name as GenderName",
           @"p.Birthdate", 
           @"p.DeceasedDate",
           @"dbo.fn_GetAge(p.BirthDate, p.DeceasedDate) as Age"
            };
            // Excludes people with no deceased date and those whose deceased date equals
            // '1/1/1900'.
            List<string> filters = new List<string>{"DeceasedDate IS NOT NULL",
                "DeceasedDate != '1/1/1900'"};
            List<string> sorts = new List<string>();

            // The selected option's Key is a raw ORDER BY fragment taken from LoadSortOptions,
            // such as "DeceasedDate".
            sorts.Add(ReportOption.SortOption.Key);

            this.ReportOption.SortOption = ReportOption.SortOption;


            QueryHelper.Load(columns,
                "FROM PERSON p LEFT JOIN Choice pg ON p.Gender = pg.Code AND pg.Collection = 'PG'",
                filterList: filters,
                orderByList: sorts);
            // QueryHelper.ToString() supplies the SQL text that Load assembled.
            this.DataSource = DataHelper.LoadData(this.ConnectionString, QueryHelper.ToString());

        }

        private void InitializeReport(string connectionString)
        {

            this.ConnectionString = connectionString;

            LoadReportOptions(this.Title);
            LoadSortOptions();
        }

        /// <summary>
        /// Set the Report Title, shadrows and selection criteria settings
        /// </summary>
        private void LoadReportOptions(string title)
        {
            this.ReportOption.Title = title;
            this.ReportOption.ShowShadeRows = true;
            this.ReportOption.ShadeRows = true;
            this.ReportOption.ShadeRowsCount = 5;
            this.ReportOption.EnableSelectionCriteria = false;
            this.ReportOption.ShowSelectionCriteria = false;
        }

        private void LoadSortOptions()
        {
            // Each Key is SQL used directly for ordering; each Value is the label shown for that
            // choice.
            this.ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("p.LastName,p.FirstName,NationalIDPrefix,NationalIDSuffix","Name, Number"),
                new KeyValuePair<string, string>("NationalIDPrefix, NationalIDSuffix","Number"),
                new KeyValuePair<string, string>("DeceasedDate","Deceased Date")
            };
        }

        private void GetSelectionCriteriaDisplay()
        {
        }

        private void detail_Format(object sender, EventArgs e)
        {
            if (ReportOption.ShowShadeRows && ReportOption.ShadeRows)
            {
                // ShadeRowsCount (5) is passed so the utility can pick the background color for
                // the current row.
                detail.BackColor = RowBackgroundUtility.GetBackColor(ReportOption.ShadeRowsCount);
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
