/*
 * Runs fixed SQL statements that clear and set flag, date and dues columns in the database named
 * by the configuration's active connection string. ResetDatabase1 and ResetDatabase2 send each
 * statement in order through ExecuteNonQuery, which opens a new connection per statement. No
 * transaction wraps them, so an exception stops the sequence and leaves earlier statements
 * applied.
 */
using System.Data.SqlClient;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.Data
{
    public class RebuildDatabaseProvider : IRebuildDatabaseProvider
    {
        private readonly IConfiguration _configuration;

        public RebuildDatabaseProvider(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public void ResetDatabase1()
        {
            string currentCommandText = "DELETE FROM DeletedObject";
            ExecuteNonQuery(currentCommandText);

            currentCommandText = "UPDATE BowlerAchievement SET Printed700Flag = -1";
            ExecuteNonQuery(currentCommandText);

            currentCommandText = "UPDATE OBParticipant SET RosterChangeFlag = 0";
            ExecuteNonQuery(currentCommandText);

            currentCommandText = "UPDATE OBSession SET RosterChangeFlag = 0, StatementChangeFlag = 0";
            ExecuteNonQuery(currentCommandText);

            // Stamps the server's current date on non-voided memberships whose product's
            // NationalCode is in the listed set; other rows are left unchanged.
            currentCommandText = "UPDATE bm SET bm.DateFulfilled = GETDATE() from BowlerMembership bm  \tinner join MembershipProduct mp ON bm.MembershipProductID = mp.ID  WHERE bm.Voided = 0  AND mp.NationalCode IN ('ASTD','WSTD','YSTD','ALIF','WLAFF','WPER-STD','YLAFF','YBLANK','YDISCD','ABASIC')";
            ExecuteNonQuery(currentCommandText);
        }

        public void ResetDatabase2()
        {
            // Copies TotalDuesToNational into DuesSentToNational on every row, as there is no
            // WHERE clause.
            string currentCommandText = "UPDATE BowlerMembership SET DuesSentToNational = TotalDuesToNational";
            ExecuteNonQuery(currentCommandText);

            currentCommandText = "UPDATE BowlerMembership SET Transmitted=-1";
            ExecuteNonQuery(currentCommandText);
        }

        private void ExecuteNonQuery(string commandText)
        {
            using (SqlConnection currentConnection = new SqlConnection())
            {
                // The using blocks close the connection even when the command throws.
                currentConnection.ConnectionString = _configuration.ActiveConnectionString;
                currentConnection.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = currentConnection;
                    cmd.CommandText = commandText;
                    cmd.CommandType = System.Data.CommandType.Text;

                    cmd.ExecuteNonQuery();
                }
            }
        }
    }

}
