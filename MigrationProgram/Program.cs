/*
 * Runs in one of two modes chosen by its arguments. With the marking command and an association
 * name, it looks up the Access file recorded for that association, marks it non-transmitting if
 * one is found, and exits. Otherwise it asks for an .mdb file and reads the association name from
 * it. It then deploys that association's database, registers the configuration and migration
 * services in the service locator, and runs the migration. Finally it records the migration as
 * finished and passes the startup path, an error flag and the association name to
 * AppProcessStarter.MigrationEnded.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.AccessMigration;
using FENROVAN.WinLABS.Business.AccessMigration.MigrationServices;
using FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.WriteServices;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Data.AccessMigration;

namespace FENROVAN.WinLABS.Notifications
{
    /// <summary>
    /// The migration program WinLABS starts (AppProcessStarter): with the program folder it moves an
    /// old Access installation into a new association database and starts WinLABS again, telling it
    /// whether the migration had errors; with "MarkAccessAsNonTransmitting &lt;association&gt;" it
    /// retires the Access file that association was migrated from.
    /// </summary>
    public static class Program
    {
        private const string Title = "WinLABS Migration";

        [STAThread]
        public static void Main(string[] args)
        {
            var jsonService = new JSONService();
            var configurationManager = new FENROVANConfigurationManager(new FileService(), new EncryptionService(), jsonService);
            var config = configurationManager.GetConfiguration();
            // Its own file beside the program's log, which WinLABS may still hold while it exits.
            WinForms.Bootstrap.ConfigureLogger(config, "migration.log.txt");

            // Both the command word and a name are required, because args[1] is read next.
            if (args.Length > 1 && args[0] == "MarkAccessAsNonTransmitting")
            {
                // This is set before the lookup so that the config handed to GetAccessFile names
                // the requested association.
                config.LocalAssociationName = args[1];
                var migratedFile = new MigrationAccessFileService(jsonService).GetAccessFile(config);
                if (migratedFile != null)
                {
                    new AccessDbService(new AccessMigrationProvider()).MarkAccessFileAsNonTransmitting(migratedFile);
                }
                return;
            }

            // The first argument, when present, is the folder to restart from; otherwise this
            // program's own folder is used.
            var startupPath = args.Length > 0 ? args[0] : Application.StartupPath;
            config.ApplicationStartupPath = startupPath;

            string accessFile;
            using (var dialog = new OpenFileDialog { Title = Title, Filter = "WinLABS database (*.mdb)|*.mdb" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    // Cancelling leaves before anything is deployed, and MigrationEnded is never
                    // called.
                    return;
                }
                accessFile = dialog.FileName;
            }

            var parameters = new MigrationProviderParameters
            {
                SourceConnectionString = new AccessConnectionStringBuilder().CreateAccessConnection(accessFile),
                SourceFolderLocation = Path.GetDirectoryName(accessFile),
                DestinationConfig = config
            };

            var associationName = DatabaseService.GetLocalAssociationNameFromAccess(parameters.SourceConnectionString);
            // The name is checked before any database exists, so an unreadable file stops here
            // with nothing created.
            if (string.IsNullOrEmpty(associationName))
            {
                MessageBox.Show("The association could not be read from " + accessFile + ".", Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The container and configuration must be registered before the Retrieve calls below
            // resolve services from it.
            ServiceLocator.Container = ServiceLocator.Scan();
            ServiceLocator.RegisterInstance<IConfiguration, IConfiguration>(config);
            ServiceLocator.RegisterInstance<IDatabaseConfiguration, IConfiguration>(config);
            ServiceLocator.RegisterInstance<IUSBCConfigurationManager, FENROVANConfigurationManager>(configurationManager);

            // The association's database is made from the empty one, and everything after works on it.
            ServiceLocator.Retrieve<IDatabaseService>().DeployDatabaseFromBackup(associationName);
            // Later services then read and write the new association's database rather than the
            // previously active one.
            configurationManager.ChangeActiveConnection(associationName, config);
            config.LocalAssociationName = associationName;
            DataMigrationErrorLogger.Configurate(config);

            ServiceLocator.RegisterInstance(parameters);
            // Whatever resolves ISaveMigrationProvider gets this wrapper, built on these
            // parameters and the scrub service.
            ServiceLocator.RegisterInstance<ISaveMigrationProvider, SaveMigrationDataScrubWrapper>(
                new SaveMigrationDataScrubWrapper(new SaveMigrationProvider(parameters), ServiceLocator.Retrieve<ImportExportScrubService>()));

            var migration = ServiceLocator.Retrieve<AccessMigrationProvider>();
            migration.Startup();

            bool migrated;
            try
            {
                migrated = migration.MigrateData(parameters.SourceConnectionString);
            }
            catch (Exception)
            {
                // MigrateData has logged the error already.
                migrated = false;
            }

            new MigrationAccessFileService(jsonService).MigrationFinished(parameters, config);
            // The error flag is true when MigrateData returned false or threw.
            AppProcessStarter.MigrationEnded(startupPath, !migrated, associationName);
        }
    }
}
