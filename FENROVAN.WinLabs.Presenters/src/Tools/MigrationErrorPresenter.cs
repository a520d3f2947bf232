/*
 * Handles a failed database migration for one association inside a processing dialog. HandleError
 * shows the dialog, and its work handler opens the association and reads the application options
 * and the local association. It then backs the database up to a zip, deletes it, asks the user for
 * an internet connection, uploads the migration errors and emails HQ. The options and association
 * are read before the delete, so the upload and email can still use them once the database is
 * gone. The option and association services come from factories that are called only after Open.
 */
using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tools;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLABS.WinForms.Forms.Tools;
namespace FENROVAN.WinLabs.Presenters.Tools
{
    public class MigrationErrorPresenter : BasePresenter
    {
        #region Member Variables

        private readonly IOpenAssociationService _openAssociationService;
        private readonly Func<ILocalAssociationService> _localAssociationServiceFactory;
        private readonly Func<IApplicationOptionService> _applicationOptionServiceFactory;
        private readonly Func<IProcessingView> _processingViewFactory;
        private readonly IBackupService _backupService;
        private readonly IDatabaseService _databaseService;
        private readonly IUploadErrorsToHqService _uploadErrorsToHqService;
        private readonly ISendMigrationErrorEmailToHqService _sendMigrationErrorEmailToHqService;
        /// <summary>
        /// Kept in a field so the work handler can show its prompt on the same dialog; each
        /// HandleError call replaces it.
        /// </summary>
        private IProcessingView _processingForm;

        #endregion Member Variables

        #region Constructor

        public MigrationErrorPresenter(
            IOpenAssociationService openAssociationService,
            Func<ILocalAssociationService> localAssociationServiceFactory,
            Func<IApplicationOptionService> applicationOptionServiceFactory,
            Func<IProcessingView> processingViewFactory,
            IBackupService backupService,
            IDatabaseService databaseService,
            IUploadErrorsToHqService uploadErrorsToHqService,
            ISendMigrationErrorEmailToHqService sendMigrationErrorEmailToHqService

            )
        {
            _openAssociationService = openAssociationService;
            _localAssociationServiceFactory = localAssociationServiceFactory;
            _applicationOptionServiceFactory = applicationOptionServiceFactory;
            _processingViewFactory = processingViewFactory;
            _backupService = backupService;
            _databaseService = databaseService;
            _uploadErrorsToHqService = uploadErrorsToHqService;
            _sendMigrationErrorEmailToHqService = sendMigrationErrorEmailToHqService;
        }

        #endregion Constructor

        #region Public Methods

        public void HandleError(string assoName)
        {
            IProcessingView processingView;
            _processingForm = processingView = _processingViewFactory();

            // The dialog is disposed once ShowDialog returns.
            using (processingView)
            {
                _processingForm.ProcessArg += GetExecute(assoName);

                _processingForm.ShowDialog();
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Builds the dialog's work handler; it closes over assoName and ignores the completion
        /// argument.
        /// </summary>
        private Action<ToolCompletedEventArg> GetExecute(string assoName)
        {
            return arg =>
                {
                    HandleErrorCore(assoName);
                };
        }

        private void HandleErrorCore(string assoName)
        {
            _openAssociationService.Open(assoName);

            var applicationOptionService = _applicationOptionServiceFactory();
            var localAssociationService = _localAssociationServiceFactory();
            var applicationOption = applicationOptionService.GetOption();
            var localAssociation = localAssociationService.GetAssociation();

            // The backup folder and zip name both come from the backup service, and the zip name
            // depends on the association name.
            var options = new BackupOptions
                {
                    DatabaseName = assoName,
                    BackupFolder = _backupService.GetMigratedDbZipPath(),
                    ZipFileName = _backupService.GetMigratedDbZipFileName(assoName)
                };

            // The backup comes first so the migrated data is saved before the database is deleted
            // on the next line.
            _backupService.BackUp(options);
            _databaseService.DeleteDatabase(assoName);

            // The prompt comes before the upload and email, which need a connection to reach HQ.
            _processingForm.ShowInformation("Please make sure to have an internet connection and then continue.", "Upload error to HQ");
            _uploadErrorsToHqService.UploadMigrationErrorsToHq(assoName, applicationOption, localAssociation);
            _sendMigrationErrorEmailToHqService.SendEmail(assoName, localAssociation, applicationOption);
        }
        #endregion Private Methods
    }
}
