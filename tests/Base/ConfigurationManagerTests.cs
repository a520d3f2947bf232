/*
 * Checks the settings manager end to end against the real settings file at its fixed path. Values
 * saved by one manager must come back through a new one, and changing the server must rewrite the
 * stored settings. A missing or unreadable file must yield the defaults. Every manager is built by
 * CreateManager from the real file, encryption and JSON services, so nothing is mocked. xUnit
 * creates a new instance for each test, so the constructor and Dispose run around every test.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Services;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Base
{
    /// <summary>
    /// The settings file as Bootstrap uses it: a manager built from the real file, encryption and
    /// JSON services. The machine's own file is kept aside while a test runs.
    /// </summary>
    public class ConfigurationManagerTests : IDisposable
    {
        /// <summary>
        /// Text of the settings file found before the test, or null when there was none; Dispose
        /// uses it to decide whether to restore the file or delete it.
        /// </summary>
        private readonly string _savedText;

        public ConfigurationManagerTests()
        {
            var path = FENROVANConfigurationManager.ConfigurationFilePath;
            _savedText = File.Exists(path) ? File.ReadAllText(path) : null;
            // Deleting the file makes each test start with no settings, which the default-settings
            // theory depends on when it passes null.
            if (_savedText != null)
            {
                File.Delete(path);
            }
        }

        public void Dispose()
        {
            var path = FENROVANConfigurationManager.ConfigurationFilePath;
            // A file left by a test is removed only when none existed before, so the machine ends
            // up with exactly what it had.
            if (_savedText != null)
            {
                File.WriteAllText(path, _savedText);
            }
            else if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        private static FENROVANConfigurationManager CreateManager()
        {
            return new FENROVANConfigurationManager(new FileService(), new EncryptionService(), new JSONService());
        }

        [Fact]
        public void Saved_settings_are_loaded_again_by_the_next_start()
        {
            var manager = CreateManager();
            // The startup path given here is not expected to survive: the load below passes
            // C:\WinLABS and the test expects that value back.
            var config = manager.GetInitialConfiguration("/opt/winlabs", "/opt/winlabs/FENROVAN.WinLABS.Reports.dll");
            config.BaseConnectionString = @"Data Source=OFFICE\SQLEXPRESS2012;Initial Catalog=master;User ID=winlabs;Password=Secret#42";
            manager.ChangeActiveConnection("Lakeview Association", config);
            config.SelectedYear = "2015-2016";
            config.NeedsMigration = true;
            // NeedsMigration is expected back as saved, but IsNetworkAdmin is expected false after
            // loading, although it is set true here.
            config.IsNetworkAdmin = true;
            manager.SaveConfiguration(config);

            var loaded = CreateManager().GetInitialConfiguration(@"C:\WinLABS", @"C:\WinLABS\FENROVAN.WinLABS.Reports.dll");

            Assert.Equal("Lakeview Association", new SqlConnectionStringBuilder(loaded.ActiveConnectionString).InitialCatalog);
            Assert.Equal(config.BaseConnectionString, loaded.BaseConnectionString);
            Assert.True(loaded.NeedsMigration);
            Assert.Equal("2015-2016", loaded.SelectedYear);
            Assert.Equal(@"C:\WinLABS", loaded.ApplicationStartupPath);
            Assert.False(loaded.IsNetworkAdmin);
            Assert.NotNull(loaded.MigrationErrorFtp);
            // The password sits in the saved base connection string, so its absence from the raw
            // file text shows the string is not written in clear.
            Assert.DoesNotContain("Secret#42", File.ReadAllText(FENROVANConfigurationManager.ConfigurationFilePath));
        }

        [Fact]
        public void Changing_the_server_keeps_the_open_association_and_is_saved()
        {
            var manager = CreateManager();
            // A null second path is accepted here; this test only needs the connection strings.
            var config = manager.GetInitialConfiguration("/opt/winlabs", null);
            manager.ChangeActiveConnection("Lakeview Association", config);

            // No SaveConfiguration follows, so the fresh manager below can only see SERVER2 if
            // ChangeBaseConnection saves by itself.
            manager.ChangeBaseConnection(@"Data Source=SERVER2\SQLEXPRESS2012;Initial Catalog=master;Integrated Security=True", config);

            // Only the server of the active string changes: the catalog chosen before stays
            // Lakeview Association, while the stored base string keeps master.
            var active = new SqlConnectionStringBuilder(config.ActiveConnectionString);
            Assert.Equal(@"SERVER2\SQLEXPRESS2012", active.DataSource);
            Assert.Equal("Lakeview Association", active.InitialCatalog);
            var loaded = CreateManager().GetConfiguration();
            Assert.Equal(@"SERVER2\SQLEXPRESS2012", new SqlConnectionStringBuilder(loaded.BaseConnectionString).DataSource);
            Assert.Equal("master", new SqlConnectionStringBuilder(loaded.BaseConnectionString).InitialCatalog);
        }

        /// <summary>
        /// The four cases are no file, an empty file, text that is not JSON, and JSON whose
        /// connection string is not encrypted; each must fall back to the defaults rather than
        /// throw.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("{ this is not the settings")]
        [InlineData("{\"BaseConnectionString\":\"not encrypted\"}")]
        public void A_missing_or_unreadable_file_gives_the_default_settings(string fileText)
        {
            if (fileText != null)
            {
                // The common folder may not exist on a fresh machine, and WriteAllText fails when
                // the folder is missing.
                Directory.CreateDirectory(FENROVANConfigurationManager.CommonAppPath);
                File.WriteAllText(FENROVANConfigurationManager.ConfigurationFilePath, fileText);
            }

            var config = CreateManager().GetInitialConfiguration("/opt/winlabs", null);

            Assert.Equal(@".\SQLEXPRESS2012", new SqlConnectionStringBuilder(config.BaseConnectionString).DataSource);
            Assert.Equal("System.Data.SqlClient", config.ProviderName);
            Assert.True(config.NeedsSQLInstallationCheck);
            Assert.Equal(FENROVANConfigurationManager.CommonAppPath, config.CommonAppPath);
        }
    }
}
