/*
 * Drives the screen that lists received packages. It loads the bound list and picks a default
 * selection, and it lets the user delete or process the selected package. Most actions read the
 * view's currently bound model, work on its SelectedPackage, call a service, and then rebind
 * through the builder. Processing dispatches on the package's Topic name to a matching service
 * call. On success it marks the package processed and saves it. For national data change packages
 * it also creates a confirmation package on first import and opens the NDC report when one can be
 * built.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.Presenters
{
    using System;
    using System.Linq;

    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;
    using FENROVAN.WinLabs.Presenters.Builders;
    using FENROVAN.WinLabs.Presenters.EventArguments;
    using FENROVAN.WinLabs.Presenters.ViewModels;
    using FENROVAN.WinLabs.Presenters.Views;
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.WinForms.Forms.Reporting;

    public class PackageReceivedPresenter : BindingBasePresenter<PackageReceivedViewModel>
    {
        private readonly IPackageReceivedBuilder _builder;
        private readonly IPackageReceivedService _packageReceivedService;
        private readonly INDCTransmittalService _ndcTransmittalService;

        private readonly IPackageSentService _packageSentService;

        private readonly IRestoreService _restoreService;
        private readonly IApplicationOptionService _applicationOptionService;

        private readonly INDCReportService _ndcReportService;
        private readonly ITransmitService _transmitService;

        private readonly IReportFactory _reportFactory;

        public PackageReceivedPresenter(IPackageReceivedBuilder builder, IPackageReceivedService packageReceivedService,
            IPackageSentService packageSentService, IRestoreService restoreService, IApplicationOptionService applicationOptionService,
            INDCReportService ndcReportService, ITransmitService transmitService, INDCTransmittalService ndcTransmittalService, IReportFactory reportFactory)
        {
            _builder = builder;
            _packageReceivedService = packageReceivedService;
            this._packageSentService = packageSentService;

            this._restoreService = restoreService;
            this._applicationOptionService = applicationOptionService;

            this._ndcReportService = ndcReportService;
            this._transmitService = transmitService;
            _ndcTransmittalService = ndcTransmittalService;
            _reportFactory = reportFactory;
        }

        public IPackagesReceivedView View { get; set; }

        /// <summary>
        /// The builder alone supplies the model that gets bound.
        /// </summary>
        protected override PackageReceivedViewModel GetViewModelBindings()
        {
            var viewModel = _builder.GetViewModel();
            return viewModel;
        }

        protected override Views.IBindingValidatingView<PackageReceivedViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// After the base load, this picks a default selection: the unprocessed package with the
        /// lowest SequenceNo, or the highest SequenceNo when every package is processed. For
        /// example, with sequences 1 (processed), 2 and 3 (unprocessed), package 2 is selected; if
        /// all three are processed, package 3 is selected.
        /// </summary>
        public override void Load()
        {
            this._packageSentService.RemovePartialPackages();

            base.Load();

            // When there is no binding view, or the list is empty, no selection is made.
            if (View.BindingView != null)
            {
                var viewModel = View.BindingView.GetBoundViewModel();
                if (viewModel.PackagesReceived.Count > 0)
                {
                    if (viewModel.PackagesReceived.Any(a => !a.Processed))
                    {
                        viewModel.SelectedPackage =
                            viewModel.PackagesReceived.OrderBy(a => a.SequenceNo).FirstOrDefault(a => !a.Processed);
                    }
                    else
                    {
                        viewModel.SelectedPackage = viewModel.PackagesReceived.OrderBy(a => a.SequenceNo).Last();
                    }
                }
            }
        }

        
        /// <summary>
        /// The list is rebuilt from the model currently bound to the view, not from the argument.
        /// The builder's result is then bound back.
        /// </summary>
        protected override void AfterBindingAction(PackageReceivedViewModel viewModel)
        {
            ViewModels.PackageReceivedViewModel temp = this.View.BindingView.GetBoundViewModel();
            temp = this._builder.Get(temp);
            View.BindingView.Bind(temp);
        }

        /// <summary>
        /// The view's PackageReceivedSelected event is raised with the selected package and its
        /// FileName. Nothing happens when the event has no handler or nothing is selected.
        /// </summary>
        public void PackageReceivedSelected()
        {
            if (this.View.PackageReceivedSelected != null)
            {
                var viewModel = this.View.BindingView.GetBoundViewModel();
                if (viewModel.SelectedPackage != null)
                {
                    var arg = new IdNameEventArgs(viewModel.SelectedPackage, viewModel.SelectedPackage.FileName);
                    this.View.PackageReceivedSelected(this, arg);
                }
            }

        }

        /// <summary>
        /// Deletes after a yes/no confirmation. If the user declines, nothing is changed and no
        /// rebind happens.
        /// </summary>
        public void Delete()
        {
            var viewModel = this.View.BindingView.GetBoundViewModel();
            var packageReceived = viewModel.SelectedPackage;
            if (packageReceived == null)
            {
                return;
            }

            string message = "Are you sure you want to delete this data?";
            string caption = "Confirm Delete";
            string detailedMessage = string.Empty;
            if (View.AskYesNoQuestion(message, caption))
            {
                // Existing NDC reports for this package Id are removed before the record itself is
                // deleted.
                this._ndcReportService.DeleteExistingNDCReports(packageReceived.Id);
                var response = this._packageReceivedService.Delete(packageReceived);

                if (response.IsSuccessful)
                {
                    // The archive file is removed from the inbox only after the record is deleted,
                    // and only if it exists, so a missing file is not an error.
                    var sczPath = System.IO.Path.Combine(this._applicationOptionService.GetOption().InBoxFolder, packageReceived.SCZFileName);
                    if (System.IO.File.Exists(sczPath))
                    {
                        System.IO.File.Delete(sczPath);
                    }
                }
                else
                {
                    // On failure the service's validation message is shown to the user, and the
                    // inbox file is left in place.
                    this.View.SendMessage(response.ValidationMessage);
                }

                // The list is rebuilt whether or not the delete succeeded, so it shows what
                // remains stored.
                this.AfterBindingAction(viewModel);
            }
        }

        /// <summary>
        /// Public entry point. It decides whether to process, delegates the work to the private
        /// overload, and shows the combined validations at the end.
        /// </summary>
        public void ProcessPackage(FENROVAN.WinLABS.WinForms.Forms.Tools.IProcessingView processingForm)
        {
            var viewModel = this.View.BindingView.GetBoundViewModel();
            var packageReceived = viewModel.SelectedPackage;
            if (packageReceived == null)
            {
                return;
            }

            var response = new FENROVAN.WinLABS.Business.FENROVANSystem.Responses.SaveResponse();

            //File already imported alert
            if (packageReceived.Topic == PackageTypesReceivedFromHQ.Backup.Name || packageReceived.Topic == PackageTypesReceivedFromHQ.NationalDataChanges.Name)
            {
                // Only Backup and national data change packages ask before a repeat import.
                // Packages with other topics are processed again without a prompt.
                if (packageReceived.Processed)
                {
                    if (this.View.AskYesNoQuestion("File already imported previously.  Reimport?", "Reimport?"))
                    {
                        response = this.ProcessPackage(packageReceived, processingForm);
                    }
                }
                else
                {
                    response = this.ProcessPackage(packageReceived, processingForm);
                }
            }
            else
            {
                response = this.ProcessPackage(packageReceived, processingForm);
            }

            // On success the package is marked processed and saved again, and that save's result
            // is added to the response so ShowValidations reports both.
            if (response.IsSuccessful)
            {
                packageReceived.Processed = true;
                response.AddResponse(this._packageReceivedService.Save(packageReceived));
            }

            this.ShowValidations(response);
        }
        

        /// <summary>
        /// Handed to the NDC import as a callback, so the import can ask the user whether to
        /// continue. Caption and message are forwarded in that order.
        /// </summary>
        private bool GetUserResponse(string caption, string message)
        {
            return this.View.AskContinue(caption, message);
        }

        /// <summary>
        /// Runs the service call that matches the package's Topic. A topic that matches none of the
        /// branches leaves the freshly created response in place.
        /// </summary>
        private FENROVAN.WinLABS.Business.FENROVANSystem.Responses.SaveResponse ProcessPackage(PackageReceived packageReceived, FENROVAN.WinLABS.WinForms.Forms.Tools.IProcessingView processingForm)
        {
            var response = new FENROVAN.WinLABS.Business.FENROVANSystem.Responses.SaveResponse();
            if (packageReceived.Topic == PackageTypesReceivedFromHQ.Transmittal.Name)
            {
                // Transmittal packages are matched against packages that were sent.
                response = this._packageSentService.MatchReceivedPackage(packageReceived);
            }

            if (packageReceived.Topic == PackageTypesReceivedFromHQ.NationalDataChanges.Name)
            {
                // The handler captures response and is attached before ShowDialog. The response is
                // replaced only if the form raises ProcessArg while it is shown.
                processingForm.ProcessArg += arg =>
                    {
                        response = this._ndcTransmittalService.Import(packageReceived, this.GetUserResponse);
                    };
                processingForm.ShowDialog();

                // Processed is still false on a first import and true on a confirmed reimport. As
                // a result, the confirmation package is created only for the first successful
                // import.
                if (response.IsSuccessful && !packageReceived.Processed)
                {
                    //Create confirmation package
                    this._transmitService.CreateNDCConfirmationPackage(packageReceived);
                }
            }

            // Memo, data review, EFT confirmation and subject packages are all read the same way.
            if (packageReceived.Topic == PackageTypesReceivedFromHQ.Memo.Name || packageReceived.Topic == PackageTypesReceivedFromHQ.DataReview.Name ||
                packageReceived.Topic == PackageTypesReceivedFromHQ.EFTConfirmation.Name || packageReceived.Topic == PackageTypesReceivedFromHQ.Subject.Name)
            {
                response = this._packageReceivedService.ReadMemo(packageReceived);
            }

            // On success the package is stamped with the current local time in ResultsPrinted
            // before it is saved.
            if (response.IsSuccessful)
            {
                packageReceived.Processed = true;
                packageReceived.ResultsPrinted = DateTime.Now;
                this._packageReceivedService.Save(packageReceived);

                response.AddResponse(this._packageReceivedService.Save(packageReceived));

                // The NDC report opens only for national data change packages.
                if (packageReceived.Topic == PackageTypesReceivedFromHQ.NationalDataChanges.Name)
                {
                    this.ShowReport(packageReceived);
                }
            }

            return response;
        }

        /// <summary>
        /// Stores the show-all choice on the bound model and lets the builder rebuild the list from
        /// it before rebinding.
        /// </summary>
        public void ShowReceivedChecked(bool isChecked)
        {
            ViewModels.PackageReceivedViewModel viewModel = this.View.BindingView.GetBoundViewModel();
            viewModel.ShowAllReceived = isChecked;
            viewModel = this._builder.Get(viewModel);
            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Asks the report service whether an NDC report exists for the given package id.
        /// </summary>
        public bool IsNDCReportAvailable(long id)
        {
            return this._ndcReportService.ReportExists(id);
        }

        /// <summary>
        /// The report is created from the package's SequenceNo, not its Id. Nothing is shown when
        /// the factory returns null.
        /// </summary>
        public void ShowReport(PackageReceived packageReceived)
        {
            var report = this._reportFactory.CreateNDCReport(Views.ReportNames.NDCReport, packageReceived.SequenceNo);

            if (report != null)
            {
                this.View.MainView.ShowReport("NDC Report Title", report);
            }
        }
    }
}
