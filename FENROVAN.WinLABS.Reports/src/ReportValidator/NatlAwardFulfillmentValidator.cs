/*
 * Blocks a report from running until data has been exchanged at least once and every received
 * package is processed. Validate returns a ValidationError for the first unmet condition, or null
 * when the report may run.
 */
using System;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reports.ReportValidator
{
    public class NatlAwardFulfillmentValidator
    {
        public string ConnectionString { get; set; }

        public ValidationError Validate(string connectionString, string title, DateTime? lastCommunication)
        {
            // CheckUnprocessedNationDataChanges reads this property rather than a parameter, so it
            // must be set before that check runs.
            ConnectionString = connectionString;

            if (!lastCommunication.HasValue)
            {
                return new ValidationError("Run " + title + " Report", "You must send and receive data one more time before using this report.");
            }

            // The database is queried only once a communication time exists.
            if (CheckUnprocessedNationDataChanges())
            {
                return new ValidationError("Run " + title + " Report", "You must process all national data change files before running this report. This will ensure that this report is up-to-date.");
            }

            return null;
        }

        private bool CheckUnprocessedNationDataChanges()
        {
            // Selecting a constant 1 is enough, since only whether any row comes back matters.
            var fields = new System.Collections.Generic.List<string> { "1" };
            string from = "FROM PackageReceived";
            var whereBasic = new System.Collections.Generic.List<string> { "Processed = 0" };

            var q = new QueryHelper();
            q.Load(fields, from, whereBasic, null, null, false, null, null);

            var ds = DataHelper.LoadData(ConnectionString, q.ToString());
            // A null result set counts the same as no rows, so the report is allowed.
            if (ds != null && ds.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
