/*
 * Clears StatementChangeFlag on league account transactions and on sessions. Both updates read
 * from one caller query, without its ORDER BY, which supplies SessionId and
 * LeagueAccountTransactionId columns.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted
{
    public class MarkStatementChangeService : QueryService, IMarkStatementChangeService
    {
        /// <summary>
        /// Clears the flag on every transaction of each session whose Id the caller's query returns
        /// as SessionId.
        /// </summary>
        private readonly string _leagueStatement = @"
UPDATE    LeagueAccountTransaction
SET       StatementChangeFlag = 0
FROM      LeagueAccountTransaction INNER JOIN
          OBSession ON LeagueAccountTransaction.OBSessionID = OBSession.ID INNER JOIN
          OrganizedBowling ON OBSession.OrganizedBowlingID = OrganizedBowling.ID 
WHERE OBSession.Id IN (
    SELECT SessionId 
    FROM   ( {0} ) as tbl) ";

        /// <summary>
        /// Clears the flag on the session of each transaction listed in LeagueAccountTransactionId,
        /// so a session is reset if any one of its transactions appears.
        /// </summary>
        private readonly string _leagueTransactionStatement = @"
UPDATE    OBSession
SET       StatementChangeFlag = 0
FROM      LeagueAccountTransaction INNER JOIN
          OBSession ON LeagueAccountTransaction.OBSessionID = OBSession.ID INNER JOIN
          OrganizedBowling ON OBSession.OrganizedBowlingID = OrganizedBowling.ID 
WHERE LeagueAccountTransaction.Id IN (
    SELECT LeagueAccountTransactionId 
    FROM   ( {0} ) as tbl) ";

        public void SetStatementChangeFlag(string fullQueryWithoutOrderBy, string connectionString)
        {
            var ls = String.Format(_leagueStatement, fullQueryWithoutOrderBy);
            var lts = String.Format(_leagueTransactionStatement, fullQueryWithoutOrderBy);

            // For example, rows giving session 5 and transaction 9 of session 7 clear all of
            // session 5's transactions, plus session 7 itself.
            this.ExecuteQuery(ls, connectionString);
            this.ExecuteQuery(lts, connectionString);
        }
    }
}
