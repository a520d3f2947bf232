namespace FENROVAN.WinLABS.Reports
{
    /// <summary>
    /// Values for the Status of a report's ReportInfo attribute: how far the report has come.
    /// The report list shows every report whatever its status.
    /// </summary>
    public static class ReportStatus
    {
        public const int Active = 0;
        public const int Released = 0;
        public const int Production = 0;
        public const int Approved = 0;
        public const int Completed = 0;
        public const int Ready = 0;
        public const int InDevelopment = 1;
        public const int UnderDevelopment = 1;
        public const int InProgress = 1;
        public const int Testing = 2;
        public const int Inactive = 3;
        public const int Dormant = 3;
    }
}
