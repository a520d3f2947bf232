using System;
using System.Data.SqlClient;
using System.IO;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLabs.Presenters;

namespace FENROVAN.WinLABS.Common
{
    /// <summary>
    /// Keeps the settings as the JSON of Configuration in CommonAppPath
    /// (%ProgramData%\FENROVAN\WinLABS\Configuration.json). The two connection strings, which may
    /// hold a SQL password, are stored encrypted. A missing or unreadable file gives the defaults.
    /// </summary>
    public class FENROVANConfigurationManager : IUSBCConfigurationManager
    {
        private const string CONFIGURATION_FILE_NAME = "Configuration.json";
        private const string DEFAULT_BASE_CONNECTION_STRING = @"Data Source=.\SQLEXPRESS2012;Initial Catalog=master;Integrated Security=True";
        private const string DEFAULT_PROVIDER_NAME = "System.Data.SqlClient";

        private readonly IFileService _fileService;
        private readonly IEncryptionService _encryptionService;
        private readonly IJSONService _jsonService;

        public FENROVANConfigurationManager(IFileService fileService, IEncryptionService encryptionService, IJSONService jsonService)
        {
            _fileService = fileService;
            _encryptionService = encryptionService;
            _jsonService = jsonService;
        }

        public static string CommonAppPath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "FENROVAN", "WinLABS"); }
        }

        public static string ConfigurationFilePath
        {
            get { return Path.Combine(CommonAppPath, CONFIGURATION_FILE_NAME); }
        }

        /// <summary>
        /// The stored settings, with the paths of this start: the program's folder and its report
        /// assembly.
        /// </summary>
        public IConfiguration GetInitialConfiguration(string applicationStartupPath, string reportDllPath)
        {
            var config = GetConfiguration();
            config.ApplicationStartupPath = applicationStartupPath;
            config.ReportDll = reportDllPath;
            return config;
        }

        /// <summary>
        /// A new object read from the file each time, so changing its active connection does not
        /// change the configuration the program runs with.
        /// </summary>
        public IConfiguration GetConfiguration()
        {
            var config = Load() ?? CreateDefaultConfiguration();
            config.CommonAppPath = CommonAppPath;
            if (string.IsNullOrEmpty(config.CommonUserDocumentsPath))
            {
                // Mono has no shared documents folder; the user's documents stand in for it there.
                var documents = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                config.CommonUserDocumentsPath = string.IsNullOrEmpty(documents) ? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) : documents;
            }
            config.MigrationErrorFtp = new FtpConfiguration();
            return config;
        }

        public string GetConfigActiveConnectionString(string associationName, IConfiguration config)
        {
            var builder = new SqlConnectionStringBuilder(config.BaseConnectionString);
            builder.InitialCatalog = associationName;
            return builder.ToString();
        }

        public void ChangeActiveConnection(string associationName, IConfiguration config)
        {
            config.ActiveConnectionString = GetConfigActiveConnectionString(associationName, config);
        }

        /// <summary>
        /// Points the settings at another server, keeping the open database, and saves them so the
        /// program starts again on that server.
        /// </summary>
        public void ChangeBaseConnection(string connectionString, IConfiguration config)
        {
            var activeDatabase = string.IsNullOrEmpty(config.ActiveConnectionString) ? null : new SqlConnectionStringBuilder(config.ActiveConnectionString).InitialCatalog;
            config.BaseConnectionString = connectionString;
            config.ActiveConnectionString = string.IsNullOrEmpty(activeDatabase) ? connectionString : GetConfigActiveConnectionString(activeDatabase, config);
            SaveConfiguration(config);
        }

        public void SaveConfiguration(IConfiguration config)
        {
            var stored = _jsonService.DeserializeObject<Configuration>(_jsonService.SerializeObject(config));
            stored.ActiveConnectionString = _encryptionService.Encrypt(config.ActiveConnectionString);
            stored.BaseConnectionString = _encryptionService.Encrypt(config.BaseConnectionString);

            _fileService.CreateDirectory(CommonAppPath);
            _fileService.WriteToFile(_jsonService.SerializeObject(stored), ConfigurationFilePath, false);
        }

        public bool GetIsAdmin(IConfiguration config)
        {
            return config.IsAdmin;
        }

        private Configuration Load()
        {
            var text = _fileService.ReadAllText(ConfigurationFilePath);
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }

            try
            {
                var config = _jsonService.DeserializeObject<Configuration>(text);
                config.ActiveConnectionString = _encryptionService.Decrypt(config.ActiveConnectionString);
                config.BaseConnectionString = _encryptionService.Decrypt(config.BaseConnectionString);
                return config;
            }
            catch (Exception ex)
            {
                Logging.Logger.Error("The settings in " + ConfigurationFilePath + " could not be read; the defaults are used.", ex);
                return null;
            }
        }

        private static Configuration CreateDefaultConfiguration()
        {
            return new Configuration
            {
                BaseConnectionString = DEFAULT_BASE_CONNECTION_STRING,
                ActiveConnectionString = DEFAULT_BASE_CONNECTION_STRING,
                ProviderName = DEFAULT_PROVIDER_NAME,
                NeedsSQLInstallationCheck = true
            };
        }
    }
}
