/*
 * Checks business services by their visible results: lookup pick lists, password-protected zip
 * files, a refused save and a rolled-back transaction. The services are resolved from the
 * container that ServiceLocator.Scan builds, or constructed by hand around Moq mocks. xUnit makes
 * a new instance for each test, so each test gets its own temporary folder from the constructor
 * and loses it, contents and all, in Dispose. Every cache handed to a service is a mock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Transactions;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.InventoryAdjustments;
using FENROVAN.WinLABS.Business.LookupTables;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using Ionic.Zip;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Business
{
    /// <summary>
    /// Business jobs as the program's container builds them: pick lists, zipped transmittal
    /// files and saves that validation refuses. No SQL Server runs here; the configured server
    /// (127.0.0.1 on a closed port) refuses.
    /// </summary>
    public class BusinessJobTests : IDisposable
    {
        /// <summary>
        /// The Guid in N format (32 hex digits, no dashes) makes the folder name unique, so test
        /// instances running side by side never share files.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "winlabs-business-" + Guid.NewGuid().ToString("N"));

        public BusinessJobTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Port 1 on the loopback address with Connect Timeout=1 makes any attempt to open the
        /// connection give up after one second rather than the default wait.
        /// </summary>
        private static FENROVAN.WinLabs.Presenters.Configuration NoServerConfiguration()
        {
            return new FENROVAN.WinLabs.Presenters.Configuration
            {
                ActiveConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=Lakeview;User ID=winlabs;Password=test;Connect Timeout=1",
                ProviderName = "System.Data.SqlClient"
            };
        }

        /// <summary>
        /// Registers the one configuration object under both IConfiguration and
        /// IDatabaseConfiguration, plus a mock cache, on top of what the scan found; the caller
        /// owns and disposes the container.
        /// </summary>
        private static ServiceLocatorContainer Container(IConfiguration configuration)
        {
            var container = ServiceLocator.Scan();
            container.RegisterInstance<IConfiguration>(configuration);
            container.RegisterInstance<IDatabaseConfiguration>(configuration);
            container.RegisterInstance<ICacheService>(new Mock<ICacheService>().Object);
            return container;
        }

        [Fact]
        public void Pick_lists_start_with_the_prompt_and_a_Choice_collection_comes_from_the_lookup_provider()
        {
            var provider = new Mock<ILookupProvider>();
            // Only the key DW is set up, and the expected categories below show the service reads
            // its dues worksheet categories through that call.
            provider.Setup(p => p.Get("DW")).Returns(new List<SimpleLookup> { new SimpleLookup("Adult", "A") });
            using (var container = Container(NoServerConfiguration()))
            {
                container.RegisterInstance<ILookupProvider>(provider.Object);
                var lookups = container.Retrieve<ILookupService>();

                Assert.IsType<LookupService>(lookups);
                var genders = lookups.GetGenderCodes("Select One");
                // Expected: the prompt first, with an empty code, then every gender choice name in
                // the order Choice.GetAll gives them.
                Assert.Equal(new[] { "Select One" }.Concat(Choice.GetAll<PeopleGenderChoices>().Select(g => g.Name)), genders.Select(g => g.Name));
                Assert.Equal(string.Empty, genders[0].Code);
                // The day list takes no prompt, so its codes match the DaysOfTheWeek choices one
                // for one.
                Assert.Equal(Choice.GetAll<DaysOfTheWeek>().Select(d => d.Code), lookups.GetDayOfWeekCodes().Select(d => d.Code));
                Assert.Equal(new[] { " ", "Adult" }, lookups.GetDuesWorksheetCategoryCodes(" ").Select(c => c.Name));
            }
        }

        [Fact]
        public void A_file_zipped_for_a_transmittal_opens_only_with_the_password_of_its_key()
        {
            var files = new TransmitFileService();
            var data = Path.Combine(_folder, "000123A.cst");
            File.WriteAllText(data, "0100:1");
            // The name is the number padded to six digits, then the letter and extension, giving
            // 000123A.csz, as the last assertion checks.
            var zipFile = Path.Combine(_folder, files.GetFileName(123, "A", "csz"));

            files.AddFileToZip("000123a", data, zipFile);
            // The data changes between the two adds, so the content read back and the single entry
            // show the list overload replaced the entry instead of adding one.
            File.WriteAllText(data, "0100:2");
            files.AddFileToZip("000123a", new List<string> { data }, zipFile);

            using (var zip = ZipFile.Read(zipFile))
            {
                Assert.Single(zip.Entries);
                var entry = zip[0];
                // The password comes from the key string and differs by case: the upper-case key's
                // password fails with BadPasswordException, while the lower-case one used for
                // zipping opens the entry.
                entry.Password = files.TransmitPassword("000123A");
                Assert.Throws<BadPasswordException>(() => entry.Extract(new MemoryStream()));

                var content = new MemoryStream();
                entry.Password = files.TransmitPassword("000123a");
                entry.Extract(content);
                Assert.Equal("0100:2", System.Text.Encoding.UTF8.GetString(content.ToArray()));
            }
            Assert.Equal(Path.Combine(_folder, "000123A.csz"), zipFile);
        }

        [Fact]
        public void A_save_that_validation_refuses_never_reaches_the_provider()
        {
            var provider = new Mock<FENROVAN.WinLABS.Data.IZipCodeProvider>();
            var data = new Mock<IDataChangeService<ZipCode>>();
            // The stored list already holds 44114 Cleveland OH under Id 7; the new zip code
            // repeats it without an Id, so the duplicate must be found through this lazily read
            // data even with no validators.
            data.Setup(d => d.Get()).Returns(new List<ZipCode> { new ZipCode { Id = 7, Code = "44114", City = "Cleveland", State = "OH" } });
            var validation = new ZipCodeValidationService(NoServerConfiguration(), new List<IValidator<ZipCode>>(), new Lazy<IDataChangeService<ZipCode>>(() => data.Object));
            var service = new ZipCodeService(NoServerConfiguration(), new Mock<ICacheService>().Object, provider.Object, validation, new Mock<IDeletedObjectService>().Object);

            var response = service.Save(new ZipCode { Code = "44114", City = "Cleveland", State = "OH" });

            Assert.False(response.IsSuccessful);
            Assert.Contains("already exists", response.ErrorMessage);
            provider.Verify(p => p.Save(It.IsAny<ZipCode>()), Times.Never());
        }

        [Fact]
        public void An_adjustment_whose_award_update_is_refused_is_not_committed()
        {
            var validation = new Mock<IInventoryAdjustmentValidationService>();
            // An empty ValidationResponse lets validation pass, so the refusal can only come from
            // the award save.
            validation.Setup(v => v.Validate(It.IsAny<InventoryAdjustment>())).Returns(new ValidationResponse());
            var provider = new Mock<FENROVAN.WinLABS.Data.IInventoryAdjustmentProvider>();
            provider.Setup(p => p.GetInventoryAdjustmentsByAwardId(3)).Returns(new List<InventoryAdjustment>());
            var awards = new Mock<IAwardService>();
            awards.Setup(a => a.Get(3, true)).Returns(new Award { Id = 3 });
            var refused = new SaveResponse();
            refused.AddErrorMessage("The name is required");
            awards.Setup(a => a.Save(It.IsAny<Award>())).Returns(refused);
            var service = new InventoryAdjustmentService(NoServerConfiguration(), new Mock<ICacheService>().Object, validation.Object, provider.Object, awards.Object, new Mock<IDeletedObjectService>().Object, null);

            // The scope is never completed, so its status is read inside it: Aborted there comes
            // from the service's own failed save, not from disposing this scope.
            using (new TransactionScope())
            {
                Assert.False(service.Save(new InventoryAdjustment { AwardId = 3, Quantity = 10 }).IsSuccessful);
                Assert.Equal(TransactionStatus.Aborted, Transaction.Current.TransactionInformation.Status);
            }
        }
    }
}
