namespace FENROVAN.WinLABS.Reports
{
    /// <summary>
    /// The batch totals under the transmittal summary report; they are the same totals the
    /// detail report prints.
    /// </summary>
    public class TransmittalSummarySubReport : TransmittalSubReport
    {
        public TransmittalSummarySubReport(string connectionString)
            : base(connectionString)
        {
        }
    }
}
