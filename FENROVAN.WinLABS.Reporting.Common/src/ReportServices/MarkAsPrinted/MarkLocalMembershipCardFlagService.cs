/*
 * Stamps DateFulfilled with the server time on the bowler memberships picked by a caller's WHERE
 * clause, inside one explicit transaction.
 */
using System;


namespace FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted
{
    public class MarkLocalMembershipCardFlagService : QueryService, IMarkLocalMembershipCardFlagService
    {
        /// <summary>
        /// Exposes the aliases p, mp, bm, s, ob, c and la to {0}. Person and product are inner
        /// joins, so a membership missing either is never stamped. The session must match on ID,
        /// season and bowling year. la joins on ID &gt; 0 alone, pairing each membership with every
        /// such association, yet each bm row is still set once, to the same time.
        /// </summary>
        private const string Command = @"BEGIN TRANSACTION; 
		                                        UPDATE bm 
		                                        SET bm.DateFulfilled = GETDATE() 
                                                    from  ((person as p INNER JOIN (MembershipProduct as mp
                                                    INNER JOIN (BowlerMembership as bm
                                                    LEFT OUTER JOIN OBSession as s ON (bm.Season = s.Season) AND (bm.BowlingYear = s.BowlingYear)
                                                    AND (bm.OBSessionID = s.ID)) ON mp.ID = bm.MembershipProductID) ON p.ID = bm.PersonID) 
                                                    LEFT OUTER JOIN OrganizedBowling as ob ON s.OrganizedBowlingID = ob.ID)
                                                    LEFT OUTER JOIN Center as c  ON s.CenterID = c.ID  
                                                    left JOIN LocalAssociation as la ON  la.ID >0		                                        {0} 
                                                            COMMIT;";

        public void SetLocalMembershipCardFlag(string whereClause, string connectionString)
        {
            // whereClause must include the WHERE keyword. An empty one stamps every membership
            // that has both a person and a product.
            string query = String.Format(Command, whereClause);
            this.ExecuteQuery(query, connectionString);
        }
    }
}
