/*
 * Backs up a selected database and reports progress to the view. Load binds the database list from
 * the builder or, when it is empty, starts the migration process and exits the main view. BackUp
 * looks up the named database through the database service and refuses a locked one. Otherwise it
 * hands the backup to the sync service's background worker, showing validations and closing the
 * view on success. Progress events from the backup service are passed to the view through the sync
 * service. The directory helpers choose the starting folders for the file dialog.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;
using System;
using System.Linq;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Tools
{
    public class BackupPresenter : BasePresenter
    {
        private readonly IBackupService _backupService;
        private readonly IDatabaseService _databaseService;
        private readonly IAssociationOpenBuilder _builder;
        private readonly IConfiguration _config;
        private readonly IApplicationOptionService _optionService;
        private readonly IWinFormSyncService _winFormSyncService;

        public IBackupRestore View { get; set; }

        public BackupPresenter(IConfiguration config, IAssociationOpenBuilder builder, IBackupService backupService, IApplicationOptionService optionService, IWinFormSyncService winFormSyncService, IDatabaseService databaseService)
        {            
            _backupService = backupService;
            // Subscribed for the presenter's lifetime; the handler uses View, so View must be set
            // before a backup reports progress.
            backupService.Progress += _backUpRestoreService_Progress;
            _builder = builder;
            _config = config;
            _optionService = optionService;
            _winFormSyncService = winFormSyncService;
            _databaseService = databaseService;
        }


        public void Load()
        {
            var viewModel = _builder.GetViewModel();
            // A null database list and an empty one both lead to the migration path.
            if(viewModel.Databases != null && viewModel.Databases.Count > 0)
            {
                View.MainView.SubTitle = View.Title;
                View.BindingView.Bind(viewModel);
                return;
            }
            LoadWithNoDatabasesAction();
        }

        public void LoadWithNoDatabasesAction()
        {
            // Starts migration from the application startup path and then exits the main view, so
            // the backup screen is never shown.
            AppProcessStarter.StartMigration(_config.ApplicationStartupPath);
            View.MainView.Exit();
        }

        public void Cancel(object sender, EventArgs e)
        {
            View.MainView.SubTitle = "";
            View.Close();
        }

        public void Help(object sender, EventArgs e)
        {
            View.SendMessage("Delegated Help Click");
        }

        public void BackUp(string dbName, string fileName,  bool checkBoxNonTransmittingBackUp)
        {
            // The name is checked against a fresh list from the database service. An unknown name
            // returns at once, with no message and no BackupFinished call.
            var selectedDb = GetSelectedDb(dbName);
           
            if(selectedDb == null)
            {
                return;
            }

            if(selectedDb.IsSingleMode)
            {
                const string FirstPart = "This database is locked.";
                const string SecondPart = "Please make sure other users finish their tasks in WinLABS and then try again.";
                View.SendWarningMessage(FirstPart + Environment.NewLine + SecondPart);
                // BackupFinished is still called here, as it is at the end of a normal run.
                View.BackupFinished();

                return;
            }

            var options = new BackupOptions();
            options.DatabaseName = dbName;
            options.ZipFileName = fileName;
            options.IsNonTransmitting = checkBoxNonTransmittingBackUp;
            options.IsSilent = false;

            // The backup runs in the StartBackground delegate. WorkerCompleted receives its
            // response and shows validations, and SyncFinally calls BackupFinished.
            _winFormSyncService.StartBackground(() =>
                    {
                        var response = _backupService.BackUp(options);
                        return response;
                    })
                .WorkerCompleted(saveResponse =>
                    {
                        ShowValidations(saveResponse, View);
                        if (saveResponse.IsSuccessful)
                        {
                            View.Close();
                        }
                    })
                .SyncFinally(() => View.BackupFinished());
        }

        public string GetBackupDirectory(string associationName)
        {
            var db = GetSelectedDb(associationName);
            
            // An unknown or locked database falls back to the user's Personal (My Documents)
            // folder instead of asking the backup service.
            if(db == null || db.IsSingleMode)
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.Personal);            
            }

            return _backupService.GetBackUpFolder(associationName);
        }

        public string GetInitialBackupDirectory()
        {
            // Returns null when no local association is configured; otherwise it returns the
            // backup folder from the application options.
            if (_config.LocalAssociation == null)
            {
                return null;
            }
            var option = _optionService.GetOption();
            return option.BackupFolder;
        }

        /// <summary>
        /// Finds the local association in the bound list, ignoring case, and returns 0 when it is
        /// absent. With databases [A, B, C] and local name "b", it returns 1.
        /// </summary>
        public int GetCurrentDatabaseIndex()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            var dbName = _config.LocalAssociationName;
            var dbs = viewModel.Databases;
            var db = dbs.FirstOrDefault(dataBase => dataBase.Name.Equals(dbName, StringComparison.InvariantCultureIgnoreCase));
            
            if (db == null)
            {
                return 0;
            }

            return dbs.IndexOf(db);
        }

        void _backUpRestoreService_Progress(object sender, BackUpProgressEventArgs e)
        {            
            // The percent is copied before the closure, and Syncronize hands the view update to
            // the sync service rather than calling the view from the event.
            var percent = e.Percent;
            _winFormSyncService.Syncronize(() => View.ReportProgress(percent));
        }

        /// <summary>
        /// Returns null when no database name matches, ignoring case.
        /// </summary>
        private Database GetSelectedDb(string associationName)
        {
            var dbs = _databaseService.Get();
            var db = dbs.FirstOrDefault(dbCheck => dbCheck.Name.Equals(associationName, StringComparison.InvariantCultureIgnoreCase));
            return db;
        }
    }
}
