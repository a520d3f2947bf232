/*
 * Declares the services that write print or fulfilment state back to the database after a report
 * runs. Each takes a SQL fragment built from the report's query, plus a connection string, and the
 * shape of that fragment depends on the service.
 */
namespace FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted
{
    public interface IMarkBowlerAchievementAwardFulfilledService
    {
        /// <summary>
        /// The implementation wraps this text as a derived table, so it must be a complete SELECT
        /// that returns AwardID and BowlerAchievementID.
        /// </summary>
        void DecrementAndMarkAsPrinted(string fromStatement, string connectionString);
    }

    public interface IMarkLeagueCertificateService
    {
        /// <summary>
        /// The implementation appends this text after SELECT s.ID, so it must begin with FROM and
        /// define the alias s.
        /// </summary>
        void SetSanctionCertificatePrinted(string whereStatement, string connectionString);
    }

    public interface IMarkLeagueKitSentFlagService
    {
        void SetLeagueKitSentFlag(string whereClause, string connectionString);
    }

    public interface IMarkLeagueLabelService
    {
        /// <summary>
        /// Takes the same shape as SetSanctionCertificatePrinted: text that starts with FROM and
        /// defines s.
        /// </summary>
        void SetFolderLabelPrinted(string whereStatement, string connectionString);
    }

    public interface IMarkStatementChangeService
    {
        void SetStatementChangeFlag(string fullQueryWithoutOrderBy, string connectionString);
    }

    public interface IResetLeagueRosterChangeFlagService
    {
        void ResetLeagueRosterChangeFlags(string whereClause, string connectionString);
    }

    public interface IUpdateConfirmationLetterService
    {
        void MarkAsPrinted(string whereClause, string connectionString);
    }

    public interface IUpdateTournamentCheckService
    {
        /// <summary>
        /// The connection string comes first here, and the implementation adds a check-number
        /// condition to the helper's FilterList.
        /// </summary>
        void UpdateCheckPrintedStatus(string connectionString, long checkNumber, QueryHelper queryHelper);
    }
}
