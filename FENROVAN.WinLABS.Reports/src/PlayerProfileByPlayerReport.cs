/*
 * Registers an active "Player by Lane" report that reuses the "Player by Player" base, passing the
 * connection string up and adding only its own designer setup.
 */
namespace FENROVAN.WinLABS.Reports
{
    using GrapeCity.ActiveReports;
    using Reporting.Common;

    /// <summary>
    /// Summary description for PlayerProfileReport.
    /// </summary>
    [ReportInfo(RootCategory = "Player", ReportCategory = "--", ReportName = "Player by Lane", ReportPath = "FENROVAN.WinLABS.Reports.PlayerProfileByPlayerReport", Title = "Player by Lane", SortOrder = 2, Status = ReportStatus.Active)]
    public partial class PlayerProfileByPlayerReport : PlayerProfileByPlayerReportBase
    {
        public PlayerProfileByPlayerReport(string connectionString) : base(connectionString)
        {
            // Runs after the base constructor has already attached and reordered its ReportStart
            // handlers.
            InitializeComponent();
        }

        #region Active Reports Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Disposal is left entirely to the base class.
            base.Dispose(disposing);
        }

        #endregion
    }
}
