namespace FENROVAN.WinLABS.Reports
{
    using GrapeCity.ActiveReports;
    using Reporting.Common;
    using System;

    /// <summary>
    /// Summary description for PlayerProfileReport.
    /// </summary>
    [ReportInfo(RootCategory = "Player", ReportCategory = "--", ReportName = "Player by Player", ReportPath = "FENROVAN.WinLABS.Reports.PlayerProfileByPlayerReportBase", Title = "Player by Player", SortOrder = 1, Status = ReportStatus.Inactive)]
    public partial class PlayerProfileByPlayerReportBase : PlayerProfileReportBase
    {
        /// <summary>
        /// Registers the ReportStart handler and then reorders the invocation list so that this
        /// handler runs before the others.
        /// </summary>
        public PlayerProfileByPlayerReportBase(string connectionString):base(connectionString)
        {
            InitializeComponent();
            ReportStart += PlayerProfileReport_ReportStart;
            // Force the Event Handler to go first. In this case, the filter is not applied when creating the dataset and it gets created twice
            for (int i = 0; i < ReportStart.GetInvocationList().GetLength(0) -1 ; i++)
            {
                Delegate first = ReportStart.GetInvocationList()[i];
                Delegate second = ReportStart.GetInvocationList()[i+1];

                // Both delegates are removed and then added back in reverse order, which puts them
                // at the end of the list in the new order.
                ReportStart -= first as EventHandler;
                ReportStart -= second as EventHandler;
                ReportStart += second as EventHandler;
                ReportStart += first as EventHandler;
            }
        }

    }
}
