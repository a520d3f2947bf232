/*
 * Marks local membership cards from a WHERE clause and the connection string to run it on.
 */
namespace FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted
{
    public interface IMarkLocalMembershipCardFlagService
    {
        void SetLocalMembershipCardFlag(string whereClause, string connectionString);
    }
}
