/*
 * Presenter for the send/receive screen. It reads the local association to set the view's
 * transmitting flag, counts unsent and waiting packages, and runs transmission through a modal
 * transmit-files dialog built by a factory. View must be assigned before Load or any other method
 * that touches it. Load also wires changes in the received-package list to reload the sent list.
 * Backup creation and packaging share one fixed zip file name.
 */
using System;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters.Presenters
{
    public class ViewPackagePresenter : BasePresenter
    {
        private readonly IRegistryService _registryService;
        private readonly IBackupService _backupService;
        private readonly ITransmitService _transmitService;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IPackageReceivedService _packageReceivedService;
        private readonly IPackageSentService _packageSentService;
        /// <summary>
        /// Builds a fresh dialog for each transmission; TransmitFiles disposes every instance it
        /// creates.
        /// </summary>
        private readonly Func<ITransmitFilesView> _transmitFilesViewFactory;
        private ISendReceiveTransmittalService _sendReceiveTransmittalService;

        /// <summary>
        /// Shared by CreateBackUp and CreateTransmittal, so the package is built from the same zip
        /// name that the backup writes.
        /// </summary>
        private readonly string _backUpFileName = "UploadBackUp.zip";

        public ViewPackagePresenter(ISendReceiveTransmittalService sendReceiveTransmittalService, ILocalAssociationService localAssociationService, IRegistryService registryService, IBackupService backupService,
            ITransmitService transmitService,
            IPackageReceivedService packageReceivedService,
            IPackageSentService packageSentService,
            Func<ITransmitFilesView> transmitFilesViewFactory)
        {
            _sendReceiveTransmittalService = sendReceiveTransmittalService;
            _registryService = registryService;
            _backupService = backupService;
            _transmitService = transmitService;
            _localAssociationService = localAssociationService;
            _packageReceivedService = packageReceivedService;
            _packageSentService = packageSentService;
            _transmitFilesViewFactory = transmitFilesViewFactory;
        }

        public void Load()
        {
            // Each call adds another handler, so calling Load twice makes every received-list
            // change reload the sent list twice.
            View.PackagesReceivedView.Changed += PackagesReceivedView_Changed;

            var localAssociationEntities = _localAssociationService.GetAssociation();
            // A tournament copy is not in transmitting mode; any other association is.
            View.IsTransmitting = !localAssociationEntities.TournamentCopy;
        }

        void PackagesReceivedView_Changed(object sender, EventArgs e)
        {
            View.TransmitPackagesSent.Reload();
        }

        public IViewPackagesView View { get; set; }

        public string SendAndReceive(ITransmitOptionsView transmitOptionsView)
        {
            // The dialog is modal and owned by the packages view, so Selection is read only after
            // the user closes it.
            transmitOptionsView.ShowDialog(View);
            return transmitOptionsView.Selection;
        }

        public string TransmitFiles()
        {
            var packagesToSend = View.TransmitPackagesSent.GetUnsentPackages();
            var packagesToReceive = _sendReceiveTransmittalService.FindFilesToDownload();

            // With nothing to send and nothing to fetch, the dialog is skipped. The communication
            // time is still stamped and saved, so an empty check counts as contact.
            if (packagesToSend.Count <= 0
                && packagesToReceive.Count <= 0)
            {
                var localAssociation = _localAssociationService.GetAssociation();
                localAssociation.LastCommunication = DateTime.Now;
                _localAssociationService.Save(localAssociation);
                return "No files to transmit";
            }

            // The counts and lists are set before ShowDialog so the dialog opens with them; the
            // using block disposes it once it closes.
            using (var view = _transmitFilesViewFactory())
            {
                view.UnsentPackages = packagesToSend;
                view.SendFileCount = packagesToSend.Count;
                view.ReceiveFileCount = packagesToReceive.Count;
                view.ReceiveFilePaths = packagesToReceive;
                view.ShowDialog(View);
            }
            // Success is returned whatever happens inside the dialog; both lists reload afterward
            // to show what it changed.
            var result = "Success";
            View.TransmitPackagesSent.Reload();
            View.PackagesReceivedView.Reload();
            return result;
        }

        public void EnableAutoDial()
        {
            _registryService.EnableAutoDial();
        }

        public bool CheckConnection()
        {
            return _sendReceiveTransmittalService.CheckConnection();
        }

        public string CreateBackUp()
        {
            var backupOptions = new BackupOptions {ZipFileName = _backUpFileName};
            _backupService.BackUp(backupOptions);
            return _backUpFileName;
        }

        public void CreateTransmittal(string fileName)
        {
            _transmitService.CreateBackupPackage(_backUpFileName);
        }

        public int GetUnSentPackageCount()
        {
            // Counts only packages whose Topic is exactly Transmittal, case-sensitive. It reads
            // from the service, not from the view list that TransmitFiles uses.
            return _packageSentService.GetUnsentPackages().Where(x => x.Topic == "Transmittal").ToList().Count;
        }

        public int GetPackagesToBeImportedCount()
        {
            return _packageReceivedService.GetPackagesToBeImported().Count;
        }

        public void Activate()
        {
            // The blank subtitle replaces whatever was shown before.
            View.MainView.Title = "Send/Receive Data";
            View.MainView.SubTitle = "";
        }
    }
}
