/*
 * Runs one SQL text command that returns no rows, opening and disposing its own connection; the
 * method is virtual so a subclass can replace it.
 */
using System.Data;
using System.Data.SqlClient;
using System.Transactions;

namespace FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted
{
    public class QueryService
    {
        protected virtual void ExecuteQuery(string query, string connectionString)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();

                using(TransactionScope scope = new TransactionScope())
                {
                    using (SqlCommand command = new SqlCommand(query, connection))
                    {
                        command.CommandType = CommandType.Text;
                        command.ExecuteNonQuery();
                    }

                    // Complete is reached only after ExecuteNonQuery returns, so an exception
                    // leaves the scope uncompleted.
                    scope.Complete();
                }
            }
        }
    }
}
