using System;
using System.Data.Odbc;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Data.IBM;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Data
{
    /// <summary>
    /// Connections to the old data sources (Access through OLE DB or ODBC, the iSeries through
    /// OLE DB). Mono has no OLE DB and a made OleDbConnection ends the process from its
    /// finalizer, so these jobs must stop with an exception before one is made.
    /// </summary>
    public class ConnectionProviderTests
    {
        [Fact]
        public void An_OleDb_source_fails_cleanly_under_Mono()
        {
            var provider = new ConnectionProvider("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=old.mdb", "System.Data.OleDb");

            Assert.Throws<NotSupportedException>(() => provider.GetConnection());
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        [Fact]
        public void The_iSeries_query_fails_cleanly_under_Mono()
        {
            var provider = new IbmProvider("Provider=IBMDA400;Data Source=127.0.0.1");

            Assert.Throws<NotSupportedException>(() => provider.Fill("SELECT 1 FROM SYSIBM.SYSDUMMY1"));
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        [Fact]
        public void A_DSN_source_gives_an_unopened_ODBC_connection_with_its_string()
        {
            var provider = new ConnectionProvider("DSN=OldLabs", true);

            using (var connection = provider.GetConnection())
            {
                Assert.IsType<OdbcConnection>(connection);
                Assert.Equal("DSN=OldLabs", connection.ConnectionString);
                Assert.IsType<OdbcCommand>(provider.CreateCommand());
            }
        }
    }
}
