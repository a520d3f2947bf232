/*
 * Deletes an association's database from the list screen. Delete first closes child windows and,
 * when the target is the open association, closes that association with exit prompts turned off. A
 * database in single mode stops the delete at that point. Otherwise the active connection is
 * switched to the target, the user confirms, and a processing dialog runs a closure that backs up
 * the database, drops it and may remove its in-box and out-box files. Afterwards the connection
 * returns to the previously open association, or to master when that association was the one
 * deleted.
 */
using System;
using System.IO;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Tools;

namespace FENROVAN.WinLabs.Presenters
{
    public class AssociationDeletePresenter : AssociationBasePresenter
    {
        private readonly Func<IBackupService> _backupServiceFactory;
        private readonly Func<IDatabaseService> _databaseServiceFactory;
        private readonly Func<ApplicationOptionService> _applicationOptionServiceFactory;
        private readonly IUSBCConfigurationManager _configurationManager;
        private readonly Func<IProcessingView> _processingViewFactory;

        public AssociationDeletePresenter(IConfiguration config, IAssociationOpenBuilder builder, Func<ILocalAssociationService> localAssociationService, Func<IBackupService> backupServiceFactory, Func<IDatabaseService> databaseServiceFactory, Func<ApplicationOptionService> applicationOptionServiceFactory, Func<IProcessingView> processingViewFactory, IOpenAssociationService openAssociationService, IUSBCConfigurationManager configurationManager)
            : base(config, builder, localAssociationService, openAssociationService)
        {
            _backupServiceFactory = backupServiceFactory;
            _databaseServiceFactory = databaseServiceFactory;
            _processingViewFactory = processingViewFactory;
            _applicationOptionServiceFactory = applicationOptionServiceFactory;
            _configurationManager = configurationManager;
        }

        public void Delete(Database db)
        {
            // If the main view reports that its child windows could not all be closed, the delete
            // is abandoned before anything has changed.
            bool okToClose = View.MainView.CloseChildren(null);
            if (!okToClose)
            {
                return;
            }

            string databaseToDelete = db.Name;
            string localAssociationName = _config.LocalAssociationName;

            if (databaseToDelete == localAssociationName)
            {
                // We are currently in that database, close it and come back and delete it
                View.MainView.ShowExitPrompts = false;
                try
                {
                    View.MainView.ApplicationStateMachine.CloseAssociation();
                }
                finally
                {
                    // The finally block restores exit prompts even if closing the association
                    // throws.
                    View.MainView.ShowExitPrompts = true;
                }                
            }

            // A database in single mode blocks the delete: the warning is shown and the method
            // returns before the active connection is changed.
            if (db.IsSingleMode)
            {
                string message = @"This database is locked.";
                string message2 = "Please make sure other users finish their tasks in WinLABS and then try again.";
                View.SendWarningMessage(message + Environment.NewLine + message2);
                return;
            }

            // The connection points at the target before its options and files are read below;
            // each branch after the confirmation switches it away again.
            _configurationManager.ChangeActiveConnection(databaseToDelete, _config);

            string question = "Are you sure that you want to delete " + databaseToDelete + "? " + Environment.NewLine + Environment.NewLine +
                "Note: this does not delete any of the local association's data files.";

            bool okToDeleteDatabase = View.AskYesNoQuestion(question,false);
            if ( okToDeleteDatabase )
            {
                ApplicationOptionService optionService = _applicationOptionServiceFactory();
                ApplicationOption databaseOption = optionService.GetOption();

                // Files are deleted by default; the question is asked whenever in-box or out-box
                // files exist, so no data file is removed without asking.
                bool deleteFiles = true;
                if (optionService.GetInBoxFiles(databaseOption).Length > 0 || optionService.GetOutBoxFiles(databaseOption).Length > 0)
                {
                    string deleteFilesMessage =
                        String.Format(@"Do you want to delete this association's WinLABS data files in {0}?", databaseOption.LocationOfDataFiles);

                    deleteFiles = View.AskYesNoQuestion(deleteFilesMessage, false);
                }

                using (IProcessingView processingView = _processingViewFactory())
                {
                    // The deletion closure is attached to ProcessArg and runs when the processing
                    // dialog raises that event; the using block disposes the dialog once
                    // ShowDialog returns.
                    processingView.ProcessArg += GetExecute(databaseToDelete, deleteFiles);
                    processingView.ShowDialog();
                }

                if (databaseToDelete != localAssociationName)
                {
                    _configurationManager.ChangeActiveConnection(localAssociationName, _config);
                }
                else
                {
                    // Deleted the active association, so reverting back to master.
                    _configurationManager.ChangeActiveConnection("master", _config);
                }
                // The list view closes only after a confirmed delete; when the user declines, the
                // view stays open.
                View.Close();
            }
            else
            {
                // Nothing was deleted, so go back to the previously open association, or to master
                // when the open one was closed above.
                _configurationManager.ChangeActiveConnection(databaseToDelete != localAssociationName ? localAssociationName : "master", _config);
            }
        }

        /// <summary>
        /// Packages the deletion work as a closure that captures the database name and the user's
        /// choice about files, so the processing dialog can run it without either being passed in.
        /// The backup is taken before DeleteDatabase, and the in-box and out-box lists are read
        /// again from the options when the closure runs rather than reused from the earlier prompt.
        /// If the backup or the delete throws, the later steps do not run.
        /// </summary>
        private Action<ToolCompletedEventArg> GetExecute(string currentDatabaseName, bool deleteFiles)
        {
            return 
                arg =>
                    {
                        ApplicationOptionService optionService = _applicationOptionServiceFactory();
                        IBackupService backupService = _backupServiceFactory();
                        IDatabaseService databaseService = _databaseServiceFactory();

                        ApplicationOption databaseOption = optionService.GetOption();

                        // Only the database name is set; every other backup setting keeps the
                        // default of a new BackupOptions.
                        var options = new BackupOptions();
                        options.DatabaseName = currentDatabaseName;
                        backupService.BackUp(options);
                        databaseService.DeleteDatabase(currentDatabaseName);

                        // With deleteFiles false, the database is still backed up and dropped, but
                        // its in-box and out-box files stay on disk.
                        if (deleteFiles)
                        {
                            string[] filesFromInBox = optionService.GetInBoxFiles(databaseOption);
                            foreach (var file in filesFromInBox)
                            {
                                File.Delete(file);
                            }

                            string[] filesFromOutBox = optionService.GetOutBoxFiles(databaseOption);
                            foreach (var file in filesFromOutBox)
                            {
                                File.Delete(file);
                            }
                        }
                    };
        }
    }
}
