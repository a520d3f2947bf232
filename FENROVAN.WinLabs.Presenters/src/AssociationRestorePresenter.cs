/*
 * Restores an association database from a ZIP file chosen in a restore view, and can hand off to
 * the migration tool. Restore checks the file extension, then runs the restore service inside a
 * processing dialog. The service receives callbacks for messages, passwords and yes/no questions.
 * Each callback runs its UI work through the view's SyncronizeWithWait and reads a captured result
 * after that call returns. Load starts migration and exits the main view when no databases exist
 * and configuration asks for migration.
 */
using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.WinForms.Forms.Tools;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLabs.Presenters
{
    public class AssociationRestorePresenter
        : BasePresenter
    {
        #region Member Variables

        private readonly IConfiguration _config;
        private readonly IRestoreService _restoreService;
        private readonly Func<IGetInputFromUser> _getInputFromUser;
        private readonly IDatabaseService _databaseService;
        private readonly IApplicationOptionService _optionService;
        /// <summary>
        /// A new processing dialog is created for each restore.
        /// </summary>
        private readonly Func<IProcessingView> _processingViewFactory;

        #endregion Member Variables

        #region Public Properties

        public IAssociationRestoreView View { get; set; }

        #endregion Public Properties

        #region Constructor

        public AssociationRestorePresenter(
            IConfiguration config,
            IRestoreService restoreService,
            Func<IGetInputFromUser> getInputFromUser,
            IDatabaseService databaseService,
            IApplicationOptionService optionService,
            Func<IProcessingView> processingViewFactory)
        {
            _config = config;
            _restoreService = restoreService;
            _getInputFromUser = getInputFromUser;
            _databaseService = databaseService;
            _optionService = optionService;
            _processingViewFactory = processingViewFactory;
        }

        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// Used as the restore service's message callback; the text is pushed to the view through
        /// SyncronizeWithWait.
        /// </summary>
        private void DisplayMessage(string caption, string message)
        {
            Action sendMessage = () =>
            {
                View.SendMessage(message);
            };

            View.SyncronizeWithWait(sendMessage);
        }

        /// <summary>
        /// Opens a new input dialog for each request, prefilled with initialValue, and returns
        /// whatever Input holds once the dialog closes; the dialog is disposed before returning.
        /// </summary>
        private string GetPassword(string caption, string message, string initialValue)
        {
            var enteredPassword = "";

            Action getPassword = () =>
                {
                    using (var getInputFromUser = _getInputFromUser.Invoke())
                    {
                        getInputFromUser.Message = message;
                        getInputFromUser.Caption = caption;
                        getInputFromUser.Input = initialValue;

                        getInputFromUser.ShowDialog(View);

                        enteredPassword = getInputFromUser.Input;
                    }
                };

            // The captured enteredPassword is only current if the action has run by the time this
            // call returns.
            View.SyncronizeWithWait(getPassword);

            return enteredPassword;
        }

        /// <summary>
        /// The service's yes/no callback; the answer is captured in the closure and returned once
        /// SyncronizeWithWait returns.
        /// </summary>
        private bool AskYesNoQuestion(string caption, string message)
        {
            var isTrue = false;

            Action askYesNoQuestion = () =>
                {
                    // The view takes the message first and the caption second, the reverse of this
                    // method's own parameters.
                    isTrue = View.AskYesNoQuestion(
                            message,
                            caption);
                };

            View.SyncronizeWithWait(askYesNoQuestion);

            return isTrue;
        }

        #endregion Private Methods

        #region Public Methods

        public void Restore()
        {
            // The check ignores case, so "Backup.ZIP" passes; RestorePath must not be null here.
            if (!View.RestorePath.EndsWith(".zip", StringComparison.InvariantCultureIgnoreCase))
            {
                View.SendWarningMessage("Only ZIP files can be restored.");
                return;
            }

            var processingView = _processingViewFactory.Invoke();
            // Gives ShowValidations a response even if the ProcessArg handler never runs; the
            // handler replaces it with the service's result.
            var response = new BaseResponse();
            processingView.Text = "Restoring...";
            processingView.ProcessArg += arg =>
                {
                    var options = new RestoreValidationOptions
                    {
                        AskYesNoQuestion = AskYesNoQuestion,
                        ZipFileName = View.RestorePath,
                        DisplayMessage = DisplayMessage,
                        GetPassword = GetPassword
                    };

                    // The assignment goes to the captured local, so the result is visible below
                    // once ShowDialog returns.
                    response = _restoreService.ValidateAndRestoreFile(options,
                            View.RestorePath);
                };
            processingView.ShowDialog();
            // Validations are shown whether or not the restore succeeded.
            ShowValidations(response, View);

            if (response.IsSuccessful)
            {
                // The flag is set before closing, so code that reads the view after it closes can
                // tell that a database was restored.
                View.RestoredDatabase = true;
                View.Close();
            }
        }

        public void StartMigrationProcess()
        {
            // The migration tool is launched from the startup path, and then the main view exits.
            AppProcessStarter.StartMigration(_config.ApplicationStartupPath);

            View.MainView.Exit();
        }

        public void Load()
        {
            var names = _databaseService.Get();

            // Migration starts only when no databases are found and configuration reports that
            // migration is needed.
            if (names.Count == 0)
            {
                if (_config.NeedsMigration)
                {
                    StartMigrationProcess();
                }
            }
        }

        public string GetInitialRestoreDirectory()
        {
            //if this is not member then restore should be from default directory
            if (_config.LocalAssociation == null)
            {
                // Without a local association, no folder is suggested.
                return "";
            }

            // With a local association, the restore dialog starts in the configured backup folder.
            var option = _optionService.GetOption();
            var folder = option.BackupFolder;

            return folder;
        }

        #endregion Public Methods
    }
}
