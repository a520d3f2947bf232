using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Presenters;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Presenters
{
    /// <summary>
    /// Help ▸ About with no association open.
    /// </summary>
    public class AboutTests
    {
        [Fact]
        public void With_no_association_open_the_database_version_is_empty()
        {
            // The connection is the server's own; its master database has no Version procedures.
            const string server = "Data Source=127.0.0.1;Initial Catalog=master;Integrated Security=True";
            var config = new Configuration { BaseConnectionString = server, ActiveConnectionString = server };
            var versions = new Mock<IVersionProvider>();
            versions.Setup(p => p.Get()).Throws(new InvalidOperationException("Could not find stored procedure 'usp_Version_SelectAll_gen'."));

            var presenter = new AboutPresenter(new VersionService(versions.Object, config));

            Assert.Equal(string.Empty, presenter.GetDatabaseVersion());
        }
    }
}
