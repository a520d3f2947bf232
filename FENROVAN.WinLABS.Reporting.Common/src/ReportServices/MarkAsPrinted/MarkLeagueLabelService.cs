namespace FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted
{
    public class MarkLeagueLabelService : QueryService, IMarkLeagueLabelService
    {
        public void SetFolderLabelPrinted(string fromStatement, string connectionString)
        {
            // The text follows SELECT s.ID, so it must supply FROM with the session aliased as s.
            var query = @"
                UPDATE OBSession
                SET FolderLabelPrinted = 1
                WHERE OBSession.Id In (SELECT s.ID " + fromStatement + ")";

            this.ExecuteQuery(query, connectionString);
        }
    }
}
