/*
 * Drives the tournament check-printing screen, forwarding create, update, delete and export
 * requests for a session to the builder and binding the model it returns. Check-number range input
 * must parse as integers before anything changes, and deletion asks the user for confirmation
 * first. Exports write a check register file whose default location is the data-files folder from
 * the application options, and the user is told the final path.
 */
namespace FENROVAN.WinLabs.Presenters.Tournaments
{
    using System;
    using System.IO;
    using ViewModels.Tournaments;
    using Views.Tournaments;
    using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Entities;
    
    public class TournamentPrintChecksPresenter : BindingBasePresenter<TournamentPrintChecksViewModel>
    {
        private readonly ITournamentPrintChecksBuilder _builder;
        private readonly IApplicationOptionService _applicationOptionService;

        public TournamentPrintChecksPresenter(ITournamentPrintChecksBuilder builder, IApplicationOptionService applicationOptionService) 
        {
            _builder = builder;
            _applicationOptionService = applicationOptionService;
        }

        public ITournamentPrintChecksView View { get; set; }

        protected override TournamentPrintChecksViewModel GetViewModelBindings()
        {
            TournamentPrintChecksViewModel viewModel = this._builder.GetViewModel(null);

            return viewModel;
        }

        protected override Views.IBindingValidatingView<TournamentPrintChecksViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// A null sessionId is passed straight to the builder, the same way GetViewModelBindings
        /// does for the initial screen.
        /// </summary>
        public void Reload(long? sessionId)
        {
            TournamentPrintChecksViewModel viewModel = this._builder.GetViewModel(sessionId);

            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// The view is not rebound here, so the screen shows the new checks only through whatever
        /// the builder changes on the bound model.
        /// </summary>
        public void CreateChecks(long sessionId, long startCheckNo)
        {
            TournamentPrintChecksViewModel viewModel = View.BindingView.GetBoundViewModel();
            _builder.CreateChecks(viewModel, sessionId, startCheckNo);
        }

        /// <summary>
        /// On ItemChanged only TrnChecks on the captured model is replaced; Bind is not called
        /// again.
        /// </summary>
        public void View_Check(ITournamentCheckView tournamentCheckView, long sessionId)
        {
            TournamentPrintChecksViewModel viewModel = View.BindingView.GetBoundViewModel();
            tournamentCheckView.ItemChanged += (sender, args) =>
            {
                viewModel.TrnChecks =_builder.ReloadChecks(sessionId);
            };

            tournamentCheckView.ShowDialog(View);
        }

        public void Update_Checks(long sessionId, string firstCheckNo, string lastCheckNo)
        {
            int firstCheckNumber;
            int lastCheckNumber;

            // Both strings must parse as int. Example: "101" and "150" update the range; "101" and
            // "" show the message and change nothing.
            if (int.TryParse(firstCheckNo, out firstCheckNumber) && int.TryParse(lastCheckNo, out lastCheckNumber))
            {
                TournamentPrintChecksViewModel viewModel = View.BindingView.GetBoundViewModel();
                viewModel = _builder.UpdateChecks(viewModel, sessionId, firstCheckNumber, lastCheckNumber);
                View.BindingView.Bind(viewModel);
            }
            else
            {
                View.SendInformationMessage("Plase enter valid check numbers.");
            }
        }

        public void Delete_Checks(long sessionId)
        {
            string question = string.Format("This process will delete all non-printed and printed checks. {0}{0} This process will not delete any reconciled or voided checks.{0}{0} Do you want to delete all outstanding checks?", Environment.NewLine);

            // Nothing is deleted unless the user answers yes.
            if (View.AskYesNoQuestion(question, false))
            {
                TournamentPrintChecksViewModel viewModel = View.BindingView.GetBoundViewModel();
                viewModel = _builder.DeleteChecks(viewModel, sessionId);
                View.BindingView.Bind(viewModel);
            }
        }

        public void CreateExport(string exportType, long sessionId, string tournament)
        {
            const string checkRegisterFileName = "WinlabsCheckRegister";
            ApplicationOption options = this._applicationOptionService.GetOption();
            // exportType becomes the extension after an added dot. Example: "csv" gives
            // WinlabsCheckRegister.csv in LocationOfDataFiles.
            string filePath = Path.Combine(options.LocationOfDataFiles, checkRegisterFileName +"."+exportType);

            TournamentPrintChecksViewModel viewModel = View.BindingView.GetBoundViewModel();

            viewModel = _builder.CreateExport(viewModel, sessionId, tournament, filePath);

            string successMessage = string.Format("Winlabs Check Register has been exported to:{0}{0}{1} ", Environment.NewLine, filePath);
            View.SendInformationMessage(successMessage);
            View.BindingView.Bind(viewModel);
        }

        public void CreateExportIIF(string exportType, string exportPath, long sessionId, string tournament, string account, string accountClass, string splitAccount, string splitAccountClass)
        {
            const string checkRegisterFileName = "WinlabsCheckRegister";
            ApplicationOption options = this._applicationOptionService.GetOption();

            // The caller's path is used only when it is non-empty and its directory exists. A bare
            // file name has an empty directory part, which fails Directory.Exists and falls back
            // to the default file.
            if (string.IsNullOrEmpty(exportPath) || !Directory.Exists(Path.GetDirectoryName(exportPath)))
            {
                exportPath = Path.Combine(options.LocationOfDataFiles, checkRegisterFileName + "." + exportType);
            }

            TournamentPrintChecksViewModel viewModel = View.BindingView.GetBoundViewModel();
            viewModel = _builder.CreateExportIIF(viewModel, sessionId, tournament, exportPath, account, accountClass, splitAccount, splitAccountClass);

            // Reports the path actually written, which may be the fallback rather than the one
            // requested.
            string successMessage = string.Format("Winlabs Check Register has been exported to:{0}{0}{1} ", Environment.NewLine, exportPath);
            View.SendInformationMessage(successMessage);
            View.BindingView.Bind(viewModel);
        }
    }
}
