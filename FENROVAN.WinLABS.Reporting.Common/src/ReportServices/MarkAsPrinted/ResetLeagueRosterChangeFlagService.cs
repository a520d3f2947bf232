/*
 * Clears RosterChangeFlag on the sessions chosen by one WHERE clause and on their participants.
 * Both updates go out as a single batch inside one transaction.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted
{
    public class ResetLeagueRosterChangeFlagService : QueryService, IResetLeagueRosterChangeFlagService
    {
        /// <summary>
        /// Wraps two statements in BEGIN TRANSACTION and COMMIT, with the session update in {0} and
        /// the participant update in {1}.
        /// </summary>
        private readonly string _transaction = @"BEGIN TRANSACTION; 
                                                {0}; 
                                                {1}; 
                                                COMMIT;";

        /// <summary>
        /// OBParticipant is an inner join, so a session with no participant row is not reset. A
        /// session with several participants is still set once.
        /// </summary>
        private readonly string _leagueStatement = @"UPDATE s 
                                                    SET s.RosterChangeFlag = 0 
                                                    FROM OrganizedBowling ob 
                                                    INNER JOIN OBSession s ON s.OrganizedBowlingID = ob.ID 
                                                    LEFT OUTER JOIN Center c ON c.ID = s.CenterID 
                                                    INNER JOIN OBParticipant op ON op.OBSessionID = s.ID 
                                                    {0}";

        /// <summary>
        /// Uses the same join list as the session update, so one WHERE clause with the aliases ob,
        /// s, c and op fits both statements.
        /// </summary>
        private readonly string _leagueParticipantStatement = @"UPDATE op 
                                                                SET op.RosterChangeFlag = 0 
                                                                FROM OrganizedBowling ob 
                                                                INNER JOIN OBSession s ON s.OrganizedBowlingID = ob.ID 
                                                                LEFT OUTER JOIN Center c ON c.ID = s.CenterID 
                                                                INNER JOIN OBParticipant op ON op.OBSessionID = s.ID
                                                                {0}";

        public void ResetLeagueRosterChangeFlags(string whereClause, string connectionString)
        {
            var leagueStatement = String.Format(_leagueStatement, whereClause);
            var leagueParticipantStatement = String.Format(_leagueParticipantStatement, whereClause);

            // Order matters if the clause filters on op.RosterChangeFlag, because the session
            // update must still see the flags before participants are cleared. An empty clause
            // resets every session that has participants, and all those participants.
            var transaction = String.Format(_transaction, leagueStatement, leagueParticipantStatement);

            ExecuteQuery(transaction, connectionString);
        }
    }
}
