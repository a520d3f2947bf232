/*
 * Drives a transmittal wizard whose tabs run from log-off users through data selection, report
 * printing, file creation, sending and a backup reminder. MoveNext and Back map the current tab
 * view to its neighbour. Leaving the print-report step first closes old incomplete national-award
 * applications, then prints a report and asks the user to confirm it. Creating the file calls the
 * transmit service, whose progress events reach the view through this presenter. Separate entry
 * points show the transmit options dialog, list packages to send and files to receive, and check
 * the send-all password.
 */
using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Reporting;
using FENROVAN.WinLabs.Presenters.Views;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FENROVAN.WinLabs.Presenters.Presenters.Transmit;

namespace FENROVAN.WinLabs.Presenters.Presenters
{
    /// <summary>
    /// Holds no wizard state beyond the last progress percent; every step decision is made from
    /// which tab view is passed in or currently selected on View.
    /// </summary>
    public class CreateNewTransmittalPresenter : BasePresenter
    {
        public delegate void StartEventHandler(object sender, EventArgs e);
        public event StartEventHandler TransmittalFail;
        private readonly IPackageSentService _packageSentService;
        private readonly ITransmitService _transmitService;
        private readonly IRestoreService _restoreService;
        private readonly IBowlerAchievementService _bowlerAchievementService;
        private readonly IRegistryService _registryService;
        private readonly ISendReceiveTransmittalService _sendReceiveTransmittalService;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IReportFactory _reportFactory;
        private readonly ITransmittalReportService _transmittalReportService;
        private readonly ITransmitFileService _transmitFileService;
        private readonly IConfiguration _configuration;
        /// <summary>
        /// Called once per SendAndReceive so each options dialog is a fresh instance that the using
        /// block disposes.
        /// </summary>
        private readonly Func<ITransmitOptionsView> _transmitOptionsViewFactory;

        public ICreateNewTransmittalWizardView View { get; set; }

        /// <summary>
        /// Last progress value pushed to the view; RunProcess resets it to 0 before each
        /// transmittal.
        /// </summary>
        private int _transmittalPercent;

        public CreateNewTransmittalPresenter(IPackageSentService packageSentService, ITransmitService transmitService, IRestoreService restoreService, IBowlerAchievementService bowlerAchievementService, IRegistryService registryService, ISendReceiveTransmittalService sendReceiveTransmittalService, ILocalAssociationService localAssociationService, IReportFactory reportFactory, ITransmittalReportService transmittalReportService, ITransmitFileService transmitFileService, IConfiguration configuration, Func<ITransmitOptionsView> transmitOptionsViewFactory)
        {
            _packageSentService = packageSentService;
            _bowlerAchievementService = bowlerAchievementService;
            _localAssociationService = localAssociationService;
            _restoreService = restoreService;
            _registryService = registryService;
            _sendReceiveTransmittalService = sendReceiveTransmittalService;

            _reportFactory = reportFactory;
            _transmitFileService = transmitFileService;
            _configuration = configuration;
            _transmitOptionsViewFactory = transmitOptionsViewFactory;

            _transmitService = transmitService;
            // The handler dereferences View, so View must be assigned before the transmit service
            // raises progress.
            _transmitService.Changed += _transmitService_Changed;

            _transmittalReportService = transmittalReportService;
        }

        protected virtual void OnTransmittalFail(EventArgs e)
        {
            if (TransmittalFail != null)
                TransmittalFail(this, e);
        }

        private void _transmitService_Changed(object sender, TransmittalProgressEventArgs e)
        {
            // Values above 100 wrap back to 0, so 105 shows as 0; values from 0 to 100 and
            // negative values pass through unchanged.
            _transmittalPercent = e.Percent;

            if (_transmittalPercent > 100)
            {
                _transmittalPercent = 0;
            }

            View.ReportProgress(_transmittalPercent, e.Status);
        }

        public void CreateTransmittalIfInCorrectStep(IBaseView selectedView, CreateTransmittalParams transmittalParams)
        {
            // Creation only starts when the selected tab is the create-file step; any other view
            // is ignored.
            var v = selectedView as ITransmitCreateFileView;

            if (v != null)
            {
                RunProcess(transmittalParams);
            }
        }

        /// <summary>
        /// Forward order is log-off users, data selection, print report, create file, send file,
        /// reminder to backup, then close.
        /// </summary>
        public void MoveNext(IBaseView selectedView)
        {
            if (selectedView is ITransmitCreateFileView)
            {
                View.SelectTab(View.TabSendFileView);
            }
            else if (selectedView is ITransmitLogOffUsersView)
            {
                View.SelectTab(View.TabDataSelectionView);
            }
            else if (selectedView is ITransmitDataSelectionView)
            {
                View.SelectTab(View.TabPrintReportView);
            }
            else if (View.SelectedView is ITransmitPrintReportView)
            {
                // The report runs only while this returns true.
                if (CloseIncompleteApps())
                {
                    ShowReportThenContinue();
                }
            }
            else if (selectedView is ITransmitSendFileView)
            {
                View.SelectTab(View.TabReminderToBackup);
            }
            else if (selectedView is ITransmitReminderToBackupView)
            {
                View.Close();
            }
        }

        List<IBaseView> ShowReportCore(int sequencNo)
        {
            // Gathers the report choices from the print-report view, with the sequence number the
            // new package will use.
            var info = new TransmittalPrintOptions
            {
                SequenceNo = sequencNo,
                ReportType = View.PrintReportView.SelectedReportType,
                GroupSortBy = View.PrintReportView.SelectedGroupSortBy,
                ReportOutput = View.PrintReportView.SelectedReportOutput,
                PrinterName = View.PrintReportView.PrinterName,
                View = View.MainView
            };

            return TransmittalReportCore.ShowReport(info, _reportFactory);
        }

        private void RunProcess(CreateTransmittalParams transmittalParams)
        {
            _transmittalPercent = 0;

            CreateTransmittal(transmittalParams);
        }

        private bool CloseIncompleteApps()
        {
            // Starts true and stays true when nothing qualifies. A caught exception sets it false,
            // but a later application that closes successfully sets it back to true.
            bool result = true;

            var incomplete = _bowlerAchievementService.GetBowlerAchievementByStatus(ApplicationStatus.Incomplete.Name);
            // Selects applications received more than 30 days before today, not kept as local
            // copies, and linked to a national award; one received 31 days ago qualifies, one
            // received exactly 30 days ago does not.
            var closedApps = incomplete.FindAll(i => i.DateReceivedAtLocal < DateTime.Today.AddDays(-30) && !i.LocalCopyOnly && i.NationalAwardId != null);

            foreach (var app in closedApps)
            {
                try
                {
                    if (app.NationalAward != null)
                    {
                        // Only awards fulfilled by one of these three choices are closed; other
                        // choices are left open and unsaved.
                        if (app.NationalFulfilledByChoice == AwardFulfillmentChoices.ABC || app.NationalFulfilledByChoice == AwardFulfillmentChoices.WIBC || app.NationalFulfilledByChoice == AwardFulfillmentChoices.YABA)
                        {
                            app.ApplicationClosed = true;
                            // The note is appended to any existing follow-up notes, not written
                            // over them.
                            app.FollowUpNotes += "National award application automatically sent to bowling HQ after 30 days.  ";
                            // Each application is saved on its own, so one that throws is logged
                            // and the loop goes on with the rest.
                            _bowlerAchievementService.Save(app);
                            result = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex);
                    result = false;
                }
            }

            return result;
        }

        private void CreateTransmittal(CreateTransmittalParams transmittalParams)
        {
            // Lets the transmit service ask the user about a remote backup while it builds the
            // file.
            transmittalParams.TransmitBackupToHqCallBack = TransmitBackupToHqCallBack;

            SaveResponse response = new SaveResponse();

            SaveResponse updateResults = _transmitService.CreateTransmittal(transmittalParams);
            // The service result is merged into a new response so IsSuccessful below reflects it.
            response.AddResponse(updateResults);

            if (!response.IsSuccessful)
            {
                const string message = "An error occurred while creating your transmittal file." + "\r\n\r\n" + "The database has been restored to before the transmittal was created.";
                response.AddErrorMessage("Transmittal creation failed.");
                response.HasError = true;

                // Subscribers are told of the failure before the warning is shown and the wizard
                // is closed.
                OnTransmittalFail(new EventArgs());

                Sync(delegate
                {
                    View.SendWarningMessage(message);
                    View.Close();
                });

                // This return is added to exit sub, so WinForms app doesn't crash.

                return;
            }

            // Success and validation display also go through Sync, as the failure branch does.
            Sync(delegate
            {
                ShowCreateTransmittalResult(response);
            });
        }

        private bool TransmitBackupToHqCallBack(TransmitBackupToHqInfo info)
        {
            // The transmit time comes from the service-supplied info and is inserted as a raw
            // number.
            string message = "Now is a great time to send a remote backup file to Bowling Headquaters." +
           "\r\n\r\n" +
           "Sending this file will help protect you from a loss of data and add an additional " +
           info.DatabaseTransmitTimeInSeconds + " to your transmission time (at 28,800 bps)." +
           "\r\n\r\n" +
           "Press 'Yes' to send this data or 'No' to cancel this backup.";


            const string title = "Send Remote Backup to Headquarters";

            bool val = View.AskYesNoQuestion(message, title, false);

            // Returns the opposite of the answer, so Yes yields false and No yields true.
            return !val;
        }

        private void ShowCreateTransmittalResult(SaveResponse response)
        {
            if (response.IsSuccessful)
            {
                View.SendConfirmationMessage("Package created successfully!");
            }
            else
            {
                // Validation messages are shown and the wizard closes without a confirmation.
                ShowValidations(response, View, "");
                View.Close();
            }
        }

        private void ShowReportThenContinue()
        {
            // The report is built for the sequence number the next package will take.
            int sequencNo = _packageSentService.GetNextSequenceNumber();

            // If the report record cannot be created, nothing is shown and the wizard stays on the
            // print-report tab.
            if (_transmittalReportService.CreateNewReport(sequencNo).IsSuccessful)
            {
                var focusForms = ShowReportCore(sequencNo);

                // When no report forms are open there is nothing to wait on, so the user is asked
                // about the output at once.
                if (focusForms == null || focusForms.Count == 0)
                {
                    ConfirmOutputAndContinue();
                    return;
                }

                // With open forms, the focus service gets them plus ConfirmOutputAndContinue as
                // the callback to run later.
                var service = new ReportFocusService(focusForms, View, ConfirmOutputAndContinue);
                service.Initialize();
            }
        }

        void ConfirmOutputAndContinue()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Is the output satisfactory? ");
            sb.AppendLine();
            sb.AppendLine("(Answering Yes will allow you to continue.)");

            const string title = "Confirm Output Results";
            bool goToCreateTransmittalTab = View.AskYesNoQuestion(sb.ToString(), title, false);
            // Answering No leaves the wizard on the print-report tab so the report can be redone.
            if (goToCreateTransmittalTab)
            {
                View.SelectTab(View.TabCreateFileView);
            }
        }

        public void Back()
        {
            // Log-off users is the first step, so Back does nothing there; each other tab steps
            // one place back in the forward order.
            if (View.SelectedView is ITransmitLogOffUsersView)
            {
                return;
            }
            else if (View.SelectedView is ITransmitDataSelectionView)
            {
                View.SelectTab(View.TabLogOffUsersView);
            }
            else if (View.SelectedView is ITransmitPrintReportView)
            {
                View.SelectTab(View.TabDataSelectionView);
            }
            else if (View.SelectedView is ITransmitCreateFileView)
            {
                View.SelectTab(View.TabPrintReportView);
            }
            else if (View.SelectedView is ITransmitSendFileView)
            {
                View.SelectTab(View.TabCreateFileView);
            }
            else if (View.SelectedView is ITransmitReminderToBackupView)
            {
                View.SelectTab(View.TabSendFileView);
            }
        }

        public string SendAndReceive()
        {
            // The dialog blocks until closed; Selection is read before the using block disposes
            // the view.
            using (var view = _transmitOptionsViewFactory.Invoke())
            {
                view.ShowDialog(View);
                return view.Selection;
            }
        }

        public string TransmitFiles(ITransmitFilesView transmitFilesView)
        {
            var localAssociation = _localAssociationService.GetAssociation();
            var packagesSent = _packageSentService.GetPackageSentsByLocalAssociationId(localAssociation.Id);
            // A package counts as unsent when its Sent value is null.
            var unsentPackages = packagesSent.Where(a => a.Sent == null).ToList();

            transmitFilesView.UnsentPackages = unsentPackages;
            transmitFilesView.SendFileCount = unsentPackages.Count;

            var unreadFilePaths = _sendReceiveTransmittalService.FindFilesToDownload();

            transmitFilesView.ReceiveFileCount = unreadFilePaths.Count;
            transmitFilesView.ReceiveFilePaths = unreadFilePaths;

            // With nothing to send or receive the dialog is skipped and a message is returned;
            // otherwise the dialog is shown and null is returned.
            if (unsentPackages.Count <= 0 && unreadFilePaths.Count <= 0)
            {
                return "No files to transmit";
            }
            else
            {
                transmitFilesView.ShowDialog();
            }

            return null;
        }

        public void EnableAutoDial()
        {
            _registryService.EnableAutoDial();
        }

        public bool CheckConnection()
        {
            return _sendReceiveTransmittalService.CheckConnection();
        }

        public bool ValidatePassword(IGetInputFromUser getInputFromUser)
        {
            getInputFromUser.Message = "Sending all records can take a very long time." + "\r\n\r\n" +
                "You must have transmittal password from HQ to send all records." + "\r\n\r\n" +
                "Please enter the password you were given or leave blank to cancel.";
            getInputFromUser.Caption = "Password required";

            // The stored password is upper-cased, so entering "abc" against a stored "abc" fails
            // and only "ABC" matches.
            string password = _transmitFileService.GetAdminPassword().ToUpper();
            // Admin configurations get the password pre-filled in the input box; others start with
            // an empty field.
            string defaultPassword = _configuration.IsAdmin ? password : "";
            getInputFromUser.Input = defaultPassword;

            getInputFromUser.ShowDialog(View);
            string passwordEntered = getInputFromUser.Input;

            // The check is an exact, case-sensitive comparison against whatever the dialog's Input
            // holds after it closes.
            return password == passwordEntered;
        }
    }
}
