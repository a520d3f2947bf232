using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using FENROVAN.WinLABS.Business.Upgrade;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Deployment;
using FENROVAN.WinLABS.Common.Deployment.Utilities;
using Logger = FENROVAN.WinLABS.Common.Logging.Logger;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLabs.Presenters.ApplicationUpdate;

namespace FENROVAN.WinLABS.WinForms.Services
{
    /// <summary>
    /// Asks the update server (the UpdateServerUrl setting) whether a newer version is out for this
    /// association and this version; Update downloads its installer, keeps the running version in
    /// CommonAppPath\PreviousVersion for a rollback, and starts the installer, after which the
    /// program closes.
    /// </summary>
    public class ApplicationUpdater : IApplicationUpdater
    {
        private const string UpgradeFolderName = "Upgrade";
        private const string PreviousVersionFolderName = "PreviousVersion";
        private const string RollbackTool = "RollbackTool.exe";

        private readonly IConfiguration _config;
        private readonly IApplicationUpdateService _applicationUpdateService;
        private readonly IUSBCConfigurationManager _configurationManager;
        private readonly IFileService _fileService;

        public ApplicationUpdater(IConfiguration config, IApplicationUpdateService applicationUpdateService, IUSBCConfigurationManager configurationManager, IFileService fileService)
        {
            _config = config;
            _applicationUpdateService = applicationUpdateService;
            _configurationManager = configurationManager;
            _fileService = fileService;
        }

        public bool ApplicationClosing { get; private set; }

        public Version Version
        {
            get { return AssemblyUtility.GetEntryAssemblyVersion(); }
        }

        /// <summary>
        /// An unreachable server throws; the caller turns that into a warning and goes on.
        /// </summary>
        public AssociationUpgrade CheckForUpdates(object mainView)
        {
            var serverUri = new Uri(Properties.Settings.Default.UpdateServerUrl);
            var updateUri = new Uri(UriUtility.Combine(WithoutUserInfo(serverUri).ToString(), _config.LocalAssociationId.ToString(), Version.ToString()));

            Logger.Info("Checking for updates at {0}", updateUri);
            return _applicationUpdateService.GetUpdate(GetCredentials(serverUri), updateUri);
        }

        public bool CanUpdate(AssociationUpgrade upgrade)
        {
            Version newVersion;
            return upgrade != null
                   && !string.IsNullOrWhiteSpace(upgrade.UpgradePath)
                   && Version.TryParse(upgrade.Version, out newVersion)
                   && newVersion > Version;
        }

        public bool Update(AssociationUpgrade upgrade)
        {
            try
            {
                var upgradeFolder = _fileService.CreateDirectory(Path.Combine(_config.CommonAppPath, UpgradeFolderName));
                var installer = Path.Combine(upgradeFolder, Path.GetFileName(new Uri(upgrade.UpgradePath).LocalPath));
                using (var client = new WebClient())
                {
                    client.Credentials = GetCredentials(new Uri(Properties.Settings.Default.UpdateServerUrl));
                    client.DownloadFile(upgrade.UpgradePath, installer);
                }

                RemovePreviousVersion(_config);
                _fileService.DirectoryCopy(_config.ApplicationStartupPath, GetPreviousVersionFolder(_config), true);

                _config.UpgradingToVersion = upgrade.Version;
                _configurationManager.SaveConfiguration(_config);

                Logger.Info("Starting the installer of version {0}: {1}", upgrade.Version, installer);
                Process.Start(new ProcessStartInfo(installer) { WorkingDirectory = upgradeFolder });
                ApplicationClosing = true;
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error("The update to version " + upgrade.Version + " failed", ex);
                return false;
            }
        }

        public void RemovePreviousVersion(IConfiguration config)
        {
            var previousVersionFolder = GetPreviousVersionFolder(config);
            if (Directory.Exists(previousVersionFolder))
            {
                Directory.Delete(previousVersionFolder, true);
            }
        }

        /// <summary>
        /// The rollback tool puts the kept version back into the program's folder and starts it again
        /// with FailedInstall; the program closes so that its files can be replaced.
        /// </summary>
        public void Rollback(IConfiguration config)
        {
            var arguments = string.Format("\"{0}\" \"{1}\"", config.ApplicationStartupPath, GetPreviousVersionFolder(config));
            Process.Start(new ProcessStartInfo(Path.Combine(config.ApplicationStartupPath, RollbackTool), arguments));
            ApplicationClosing = true;
        }

        private static string GetPreviousVersionFolder(IConfiguration config)
        {
            return Path.Combine(config.CommonAppPath, PreviousVersionFolderName);
        }

        private static Uri WithoutUserInfo(Uri uri)
        {
            return new UriBuilder(uri) { UserName = string.Empty, Password = string.Empty }.Uri;
        }

        private static NetworkCredential GetCredentials(Uri serverUri)
        {
            var userInfo = serverUri.UserInfo.Split(new[] { ':' }, 2);
            return new NetworkCredential(Uri.UnescapeDataString(userInfo[0]), userInfo.Length > 1 ? Uri.UnescapeDataString(userInfo[1]) : string.Empty);
        }
    }
}
