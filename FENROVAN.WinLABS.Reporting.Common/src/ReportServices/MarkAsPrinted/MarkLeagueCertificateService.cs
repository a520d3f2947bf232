/*
 * Sets SanctionCertificatePrinted to 1 on the sessions that the caller's fragment selects.
 */
namespace FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted
{
    public class MarkLeagueCertificateService : QueryService, IMarkLeagueCertificateService
    {
        public void SetSanctionCertificatePrinted(string fromStatement, string connectionString)
        {
            // The fragment follows SELECT s.ID, so it must open with FROM, bind s and carry its
            // own WHERE.
            string query = @"
    UPDATE OBSession
    SET SanctionCertificatePrinted = 1
    WHERE OBSession.Id In (SELECT s.ID " + fromStatement + ")";
            this.ExecuteQuery(query, connectionString);
        }
    }
}
