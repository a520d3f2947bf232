/*
 * Loads membership comparison data by running the stored procedure usp_GetMembershipComparisonData
 * with typed parameters for membership type, bowling year and the youth flag. The rows are filled
 * into a new DataTable that is returned to the caller. The connection, command and adapter are
 * disposed by their using blocks.
 */
using System.Data;
using System.Data.SqlClient;

namespace FENROVAN.WinLABS.Reports.FiltersData
{
    public class MembershipCountQueryService : IMembershipCountQueryService
    {
        #region Public Methods
        public DataTable GetMembershipCountsData(string connectionString, string membershipType, int year, bool includeYouth)
        {
            var dt = new DataTable();

            using (var conn = new SqlConnection(connectionString))
            using (var cmd = new SqlCommand("usp_GetMembershipComparisonData", conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // The values are sent as typed parameters rather than being built into the SQL
                // text.
                cmd.Parameters.Add("@MembershipType", SqlDbType.VarChar).Value = membershipType;
                cmd.Parameters.Add("@BowlingYear", SqlDbType.Int).Value = year;
                cmd.Parameters.Add("@IncludeYouth", SqlDbType.Bit).Value = includeYouth;

                // SqlDataAdapter.Fill leaves an already open connection open, so the connection
                // stays open until the using block disposes it.
                conn.Open();
                using (var da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }

            return dt;
        }

        #endregion
    }
}
