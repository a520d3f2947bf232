using System.Data;
using System.Data.SqlClient;

namespace FENROVAN.WinLABS.Reports.Utilities
{
    /// <summary>
    /// Runs a query whose values are passed as parameters rather than written into its text. Like
    /// DataHelper.LoadData, an empty connection string or query gives an empty table.
    /// </summary>
    internal static class ParameterizedQuery
    {
        internal static DataTable Load(string connectionString, string commandText, params SqlParameter[] parameters)
        {
            var table = new DataTable();

            if (!string.IsNullOrEmpty(connectionString) && !string.IsNullOrEmpty(commandText))
            {
                using (var connection = new SqlConnection(connectionString))
                using (var command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddRange(parameters);
                    connection.Open();

                    using (var reader = command.ExecuteReader())
                    {
                        table.Load(reader);
                    }
                }
            }

            return table;
        }
    }
}
