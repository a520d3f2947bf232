/*
 * Clears LeagueKitSentFlag to 0 on the sessions picked by a caller's WHERE clause, inside one
 * explicit transaction.
 */
using System;


namespace FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted
{
    public class MarkLeagueKitSentFlagService : QueryService, IMarkLeagueKitSentFlagService
    {
        /// <summary>
        /// {0} takes the whole WHERE clause, keyword included, and may use the aliases ob, s and c.
        /// Center is outer-joined, so sessions without a center still qualify.
        /// </summary>
        private const string Command = @"BEGIN TRANSACTION; 
		                                        UPDATE s 
		                                        SET s.LeagueKitSentFlag = 0 
		                                        FROM OrganizedBowling AS ob 
		                                        INNER JOIN OBSession s ON ob.ID = s.OrganizedBowlingID 
		                                        LEFT OUTER JOIN Center c ON s.CenterID = c.ID 
		                                        {0} 
                                        COMMIT;";

        public void SetLeagueKitSentFlag(string whereClause, string connectionString)
        {
            // An empty clause clears the flag on every session that has a matching
            // OrganizedBowling row.
            string query = String.Format(Command, whereClause);
            this.ExecuteQuery(query, connectionString);
        }
    }
}
