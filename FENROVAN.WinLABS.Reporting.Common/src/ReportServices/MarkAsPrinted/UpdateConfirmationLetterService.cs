/*
 * Marks tournament entries as confirmed by setting ConfirmedDate to the client's local time and
 * Status to 'C', for entries picked by the caller's WHERE clause.
 */
using System;
using System.Globalization;

namespace FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted
{
    public class UpdateConfirmationLetterService : QueryService, IUpdateConfirmationLetterService
    {
        public void MarkAsPrinted(string _whereClause, string connectionString)
        {
            // Format "s" yields a culture-free yyyy-MM-ddTHH:mm:ss text, so the SQL string reads
            // the same under any locale. Teams, person, event, session and league are inner joins,
            // so an entry missing any of them is skipped. _whereClause must carry its WHERE
            // keyword and may use t, te, s and ob.
            var query = "UPDATE TrnEntry SET TrnEntry.ConfirmedDate='" + DateTime.Now.ToString("s", CultureInfo.InvariantCulture) +
                        "' , TrnEntry.Status = 'C' " +
                        "FROM TrnTeam t " +
							"INNER JOIN TrnEntry te ON t.TrnEntryID = te.ID  " +
							"INNER JOIN Person ON te.EntryContactID = Person.ID  " +
							"INNER JOIN TrnEvent ON t.TrnEventID = TrnEvent.ID  " +
							"INNER JOIN OBSession s\t" +
								"ON te.OBSessionID = s.ID  " +
							"INNER JOIN OrganizedBowling ob ON s.OrganizedBowlingID = ob.ID " + _whereClause;

            this.ExecuteQuery(query, connectionString);
        }
    }
}
