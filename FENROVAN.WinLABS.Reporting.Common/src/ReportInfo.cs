namespace FENROVAN.WinLABS.Reporting.Common
{
    /// <summary>
    /// One report entry, placed in the category tree by RootCategory and ReportCategory.
    /// </summary>
    public class ReportInfo : IReportInfo
    {
        /// <summary>
        /// Fixed values for root and category names. NoReportCategory is the literal text "--".
        /// </summary>
        public const string SampleRootReport = "Sample";
        public const string NoReportCategory = "--";

        /// <summary>
        /// Gets or sets the root category.
        /// </summary>
        /// <value>
        /// The root category.
        /// </value>
        public string RootCategory { get; set; }

        /// <summary>
        /// Gets or sets the report category.
        /// </summary>
        /// <value>
        /// The report category.
        /// </value>
        public string ReportCategory { get; set; }

        /// <summary>
        /// Gets or sets the name of the report.
        /// </summary>
        /// <value>
        /// The name of the report.
        /// </value>
        public string ReportName { get; set; }

        /// <summary>
        /// Gets or sets the report path.
        /// </summary>
        /// <value>
        /// The report path.
        /// </value>
        public string ReportPath { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the sort order.
        /// </summary>
        /// <value>
        /// The sort order.
        /// </value>
        public int SortOrder { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        public int Status { get; set; }

        /// <summary>
        /// For object initializers. Strings stay null, and SortOrder and Status stay 0.
        /// </summary>
        public ReportInfo()
        {

        }

        /// <summary>
        /// Status is not a parameter here and stays 0.
        /// </summary>
        public ReportInfo(string rootCategory, string reportCategory, string reportName, string reportPath,
            string title, int sortOrder)
        {
            RootCategory = rootCategory;
            ReportCategory = reportCategory;
            ReportName = reportName;
            ReportPath = reportPath;
            Title = title;
            SortOrder = sortOrder;
        }
        /// <summary>
        /// Report name followed by the full type name from object.ToString, for example "Roster
        /// FENROVAN.WinLABS.Reporting.Common.ReportInfo".
        /// </summary>
        public override string ToString()
        {
            return ReportName + " " + base.ToString();
        }
    }
}
