/*
 * Moves tournament checks from not printed ('A') to printed ('B') for the checks that a report's
 * QueryHelper selects, up to a given check number. The selection and the update run inside one
 * transaction.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted
{
    public class UpdateTournamentCheckService : QueryService, IUpdateTournamentCheckService
    {
        /// <summary>
        /// {0}, {1} and {2} take the helper's FROM list, WHERE clause and ORDER BY, and the FROM
        /// list must define TCH. The chosen ids are held in a table variable, then only checks
        /// still at 'A' change, so checks in any other status are left alone.
        /// </summary>
        private const string Command = @"BEGIN TRANSACTION; 
                                            DECLARE @PrintedTrnChecks TABLE 
                                            ( 
	                                            CheckID bigint 
                                            ) 

                                            INSERT INTO @PrintedTrnChecks 
                                            SELECT TCH.ID as CheckID 
                                            {0} 
                                            {1}  
                                            {2}

                                            UPDATE TrnCheck 
                                            SET CheckStatus = 'B' 
                                            WHERE ID IN  ( 
	                                            SELECT CheckID FROM @PrintedTrnChecks 
                                            ) AND CheckStatus = 'A'; 

                                            COMMIT;";

        /// <summary>
        /// Caps the selection; for example, 1050 keeps checks numbered up to 1050.
        /// </summary>
        private const string CheckNumberFilter = "tch.CheckNumber <= {0}";

        public void UpdateCheckPrintedStatus(string connectionString, long checkNumber, QueryHelper queryHelper)
        {
            // Added to the caller's helper before its WHERE clause is read, and the entry stays in
            // FilterList after the call returns.
            queryHelper.FilterList.Add(string.Format(CheckNumberFilter, checkNumber));

            string query = String.Format(Command, queryHelper.FromList, queryHelper.WhereClause,
                queryHelper.OrderByClause);
            this.ExecuteQuery(query, connectionString);
        }
    }
}
