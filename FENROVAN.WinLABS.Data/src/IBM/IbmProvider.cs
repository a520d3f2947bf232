using System.Data;

namespace FENROVAN.WinLABS.Data.IBM
{
    public class IbmProvider : IIbmProvider
    {
        private readonly string _connectionString;

        public IbmProvider(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Runs the query over OLE DB and returns every result set in one DataSet. The adapter
        /// opens and closes the connection.
        /// </summary>
        public DataSet Fill(string queryString)
        {
            DataSet returnSet = new DataSet();

            // Mono has no OLE DB: its OleDbConnection throws from the constructor and again from its
            // finalizer, which ends the process, so the call stops here before one is made.
            if (System.Type.GetType("Mono.Runtime") != null)
                throw new System.NotSupportedException("OLE DB is not available on this runtime.");

            using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(_connectionString))
            {
                using (System.Data.OleDb.OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = queryString;
                    cmd.Connection = conn;

                    System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter();
                    adapter.SelectCommand = cmd;
                    adapter.Fill(returnSet);
                    conn.Close();
                }
            }

            return returnSet;
        }
    }
}
