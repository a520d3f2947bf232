/*
 * Drives the sent-packages screen: the base binding presenter gets its view model from the builder
 * and its view from View, and user actions read the bound SelectedPackage and hand it to the
 * injected services. Print, Delete and SendSingleFile all start from that selection. Print reports
 * a message when nothing is selected, while Delete and SendSingleFile just return. Delete asks for
 * a password built from today's month and day before calling the service. SendSingleFile restamps
 * and saves the package, then opens the transmit dialog with only that package. View must be
 * assigned before those three run, since each reads the bound view model through it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.Presenters.Transmit;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Transmit;
using FENROVAN.WinLABS.WinForms.Forms.Reporting;

namespace FENROVAN.WinLabs.Presenters.Presenters
{
    public class PackageSentPresenter : BindingBasePresenter<ViewModels.PackageSentViewModel>
    {
        private readonly IPackageSentBuilder _builder;
        private readonly IPackageSentService _packageSentService;
        private readonly ISendReceiveTransmittalService _sendReceiveTransmittalService;
        private readonly IApplicationOptionService _applicationOptionService;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IRegistryService _registryService;
        private readonly ITransmittalReportService _transmittalReportService;
        private readonly IReportFactory _reportFactory;
        private readonly IPackageReceivedService _packageReceivedService;
        private readonly ITransmitFileService _transmitFileService;
        private readonly IConfiguration _configuration;

        /// <summary>
        /// Each argument is stored as given, with no null checks, so a null service shows up only
        /// when the member that calls it runs.
        /// </summary>
        public PackageSentPresenter(
            IPackageSentBuilder builder,
            IPackageSentService packageSentService,
            ISendReceiveTransmittalService sendReceiveTransmittalService,
            ILocalAssociationService localAssociationService,
            IApplicationOptionService applicationOptionService,
            IRegistryService registryService,
            ITransmittalReportService transmittalReportService,
            IPackageReceivedService packageReceivedService,
            ITransmitFileService transmitFileService,
            IReportFactory reportFactory,
            IConfiguration configuration)
        {
            _builder = builder;
            _packageSentService = packageSentService;
            _packageReceivedService = packageReceivedService;
            _sendReceiveTransmittalService = sendReceiveTransmittalService;
            _localAssociationService = localAssociationService;
            _applicationOptionService = applicationOptionService;
            _registryService = registryService;
            _transmittalReportService = transmittalReportService;
            _reportFactory = reportFactory;
            _transmitFileService = transmitFileService;
            _configuration = configuration;
        }

        public IPackagesSentView View { get; set; }

        /// <summary>
        /// The view model handed to the base class comes straight from the builder, so the builder
        /// decides what the screen starts with.
        /// </summary>
        protected override ViewModels.PackageSentViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel();
        }

        protected override IBindingValidatingView<ViewModels.PackageSentViewModel> GetView()
        {
            return View;
        }

        public void NewTransmittal(ICreateNewTransmittalWizardView transmittalWizard)
        {
            transmittalWizard.ShowDialog();
        }

        public bool TransmittalReportExists(PackageSent packageSent)
        {
            bool reportExists = false;

            // Comparing a null SequenceNo with 0 yields false, so the first test already excludes
            // null and HasValue only guards the .Value read; SequenceNo null or 0 returns false
            // without asking the report service, while 42 returns whatever ReportExists(42) says.
            if (packageSent.SequenceNo > 0 && packageSent.SequenceNo.HasValue)
            {
                if (_transmittalReportService.ReportExists(packageSent.SequenceNo.Value))
                {
                    reportExists = true;
                }
            }

            return reportExists;
        }

        public void Print()
        {
            // Holds the nothing-selected error for the ShowValidations call at the end of the
            // method.
            var response = new FileResponse();

            ViewModels.PackageSentViewModel viewModel = View.BindingView.GetBoundViewModel();

            PackageSent selectedPackage = viewModel.SelectedPackage;

            if (selectedPackage == null)
            {
                response.AddErrorMessage("Nothing Selected");
            }
            else
            {
                // On success the confirmation file opens in wordpad; Process.Start returns once
                // the program is launched, so the reload below runs without waiting for it to
                // close.
                FileResponse fileResponse = _sendReceiveTransmittalService.PrintConfirmation(selectedPackage);

                if (fileResponse.IsSuccessful)
                {
                    const string notepad = "wordpad";

                    Process.Start(notepad, fileResponse.FilePath);
                    View.Reload();
                }
            }

            ShowValidations(response);
        }

        public override void Load()
        {
            // Partial packages are removed first, so the cleanup is finished by the time base.Load
            // runs.
            _packageSentService.RemovePartialPackages();
            base.Load();
        }

        public void Delete(IGetInputFromUser getInputFromUser)
        {
            ViewModels.PackageSentViewModel viewModel = View.BindingView.GetBoundViewModel();

            PackageSent selectedPackage = viewModel.SelectedPackage;

            if (selectedPackage == null)
            {
                return;
            }

            string output = "This transmittal cannot be deleted without prior approval from Bowling HQ. If you have received approval to delete this transmittal, please enter the password you were given.";

            getInputFromUser.Message = output;
            DateTime dateTime = DateTime.Now;
            // The password is the transmit password for today's month and day, uppercased; on 7
            // March, for example, the argument is "0307". Admin configurations get it prefilled in
            // the input box, while others start with an empty box.
            string password = _transmitFileService.TransmitPassword(dateTime.ToString("MMdd")).ToUpper();
            getInputFromUser.Caption = "Password Required";
            getInputFromUser.Input = _configuration.IsAdmin ? password : "";
            getInputFromUser.ShowDialog(View);
            // The comparison below uses string ==, which is ordinal and case-sensitive, so input
            // typed in a different letter case than the uppercased password does not match.
            string userPassword = getInputFromUser.Input;

            // Only a dialog closed with OK counts; a cancelled one still holds the prefilled Input.
            if (getInputFromUser.DialogResultView == DialogResultView.OK && password == userPassword)
            {
                // Service failures and thrown exceptions both end as a warning on the view; the
                // package leaves the bound list only after a successful delete, so the list keeps
                // it otherwise.
                try
                {
                    DeleteResponse deleteResponse = _packageSentService.DeletePackage(selectedPackage);

                    if (!deleteResponse.IsSuccessful)
                    {
                        View.SendWarningMessage(deleteResponse.ErrorMessage);
                    }
                    else
                    {
                        viewModel.PackagesSent.Remove(selectedPackage);
                    }
                }
                catch (Exception exception)
                {
                    View.SendWarningMessage(exception.Message);
                }
            }
            else
            {
                // Reached both for a wrong password and for any dialog result other than OK, so
                // cancelling also shows this message.
                View.SendWarningMessage("Incorrect Password");
            }
        }

        public List<PackageSent> GetUnsentPackages()
        {
            return _packageSentService.GetUnsentPackages();
        }

        public string GetTransmitOptions(ITransmitOptionsView transmitOptionsView)
        {
            transmitOptionsView.ShowDialog();
            string selection = transmitOptionsView.Selection;

            // The selection is returned even when null or empty, after the information message, so
            // callers have to treat an empty result as a cancel.
            if (string.IsNullOrEmpty(transmitOptionsView.Selection))
            {
                transmitOptionsView.SendInformationMessage("Cancelled");
            }

            return selection;
        }

        public void SendSingleFile(ITransmitFilesView transmitFilesView)
        {
            var response = new SaveResponse();
            ViewModels.PackageSentViewModel viewModel = View.BindingView.GetBoundViewModel();

            PackageSent selectedPackage = viewModel.SelectedPackage;

            if (selectedPackage == null)
            {
                return;
            }

            string outBoxFolderOption = _applicationOptionService.GetOption().OutBoxFolder;

            // The file path is OutBoxFolder joined with CSZFileName; an outbox of C:\Out and a
            // name of A1.csz give C:\Out\A1.csz, and a rooted CSZFileName replaces the folder
            // entirely.
            string file = Path.Combine(outBoxFolderOption, selectedPackage.CSZFileName);

            if (File.Exists(file))
            {
                // Sent is reset to now, ResponseReceivedId is cleared and the package is saved
                // before the dialog opens, so the stored record already shows it as freshly sent
                // with no matched response whatever the dialog then does.
                selectedPackage.Sent = DateTime.Now;
                selectedPackage.ResponseReceivedId = null;
                _packageSentService.Save(selectedPackage);
                var packageSents = new List<PackageSent>
                {
                    selectedPackage
                };
                // The dialog gets a one-item send list and an empty receive list, with counts to
                // match, so this one file is all it is given to send and there is nothing to
                // receive.
                transmitFilesView.UnsentPackages = packageSents;
                transmitFilesView.SendFileCount = packageSents.Count;
                var filePaths = new List<string>();
                transmitFilesView.ReceiveFileCount = 0;
                transmitFilesView.ReceiveFilePaths = filePaths;
                transmitFilesView.ShowDialog();
            }
            else
            {
                response.AddErrorMessage("File not found");
            }

            ShowValidations(response);
        }

        public void EnableAutoDial()
        {
            SaveResponse response = _registryService.EnableAutoDial();
            ShowValidations(response);
        }

        public bool CheckConnection()
        {
            return _sendReceiveTransmittalService.CheckConnection();
        }

        public void ShowReport(TransmittalPrintOptions transmittalPrintOptions)
        {
            TransmittalReportCore.ShowReport(transmittalPrintOptions, _reportFactory);
        }

        public void ShowReportForm(IPrintTransmitReport printTransmitReport)
        {
            printTransmitReport.ShowDialog();
        }

        public void DeleteMatchingReceivedPackage(long? responseReceivedId)
        {
            _packageReceivedService.DeleteMatchingReceivedPackages(responseReceivedId);
        }

        public void Save(PackageSent packageSent)
        {
            _packageSentService.Save(packageSent);
        }

        public bool UnImportedPackagesExists()
        {
            // Any positive count of packages awaiting import returns true; zero returns false.
            int packageCount = _packageReceivedService.GetPackagesToBeImported().Count;

            if (packageCount <= 0)
            {
                return false;
            }

            return true;
        }
    }
}
