/*
 * Builds the program's service container with a configuration whose connection string points at a
 * closed local port. It then runs one database-backed job per case and expects a DbException,
 * showing that each job's service comes from the container and opens the configured connection.
 */
using System;
using System.Data.Common;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Services
{
    /// <summary>
    /// Jobs whose work is done by the database, as the program's container builds them: each
    /// reaches the association database through its provider. No SQL Server runs here; the
    /// configured server (127.0.0.1 on a closed port) refuses.
    /// </summary>
    public class DatabaseJobTests
    {
        /// <summary>
        /// Each case gets a fresh container: Scan registers the program's types, and the same
        /// Configuration instance is registered for IConfiguration and IDatabaseConfiguration, so
        /// services asking for either get the unreachable connection; ICacheService is a Moq mock.
        /// </summary>
        private static ServiceLocatorContainer Container()
        {
            // Port 1 and Connect Timeout=1 make each connection attempt fail within about a second
            // rather than after SqlClient's default 15 seconds.
            var configuration = new FENROVAN.WinLabs.Presenters.Configuration
            {
                ActiveConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=Lakeview;User ID=winlabs;Password=test;Connect Timeout=1",
                ProviderName = "System.Data.SqlClient"
            };
            var container = ServiceLocator.Scan();
            container.RegisterInstance<IConfiguration>(configuration);
            container.RegisterInstance<IDatabaseConfiguration>(configuration);
            container.RegisterInstance<ICacheService>(new Mock<ICacheService>().Object);
            return container;
        }

        [Theory]
        [InlineData("Tools ▸ Convert to Proper Case")]
        [InlineData("Tools ▸ Standardize All Addresses")]
        [InlineData("Fix Broken Merger: record counts")]
        [InlineData("Fix Broken Merger: fix")]
        [InlineData("Tools ▸ Mailing Groups: group list")]
        [InlineData("recording a deletion for the next transmittal")]
        public void The_job_goes_to_the_database_of_the_open_association(string job)
        {
            // Disposing the container after each case keeps one case's resolved services out of
            // the next.
            using (var container = Container())
            {
                Action run;
                // The case strings only pick a job; any string that matches no case falls to
                // default, the deletion-recording job.
                switch (job)
                {
                    case "Tools ▸ Convert to Proper Case":
                        run = () => container.Retrieve<IToolService>().ConvertToProperCase();
                        break;
                    case "Tools ▸ Standardize All Addresses":
                        run = () => container.Retrieve<IToolService>().StandardizeAddresses();
                        break;
                    case "Fix Broken Merger: record counts":
                        run = () => container.Retrieve<ISystemOfIdCountService>().FindSystemOfRecord();
                        break;
                    case "Fix Broken Merger: fix":
                        // The ids 12 and 34 are arbitrary; the test expects the call to fail on
                        // the connection.
                        run = () => container.Retrieve<IFixBrokenMergerService>().ExecuteFixBrokenMerger(12, 34);
                        break;
                    case "Tools ▸ Mailing Groups: group list":
                        run = () => container.Retrieve<IMailingGroupsService>().Get();
                        break;
                    default:
                        run = () => container.Retrieve<IDeletedObjectService>().AddToTransmitDeletions(new Person { Id = 5 });
                        break;
                }

                // ThrowsAny accepts SqlException, which derives from DbException; a job that
                // returned without reaching the database would fail the test.
                Assert.ThrowsAny<DbException>(run);
            }
        }
    }
}
