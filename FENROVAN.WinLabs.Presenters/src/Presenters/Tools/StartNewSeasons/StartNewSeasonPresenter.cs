/*
 * Runs the start-new-season dialog. Load hooks the action view's StartProcess event, and the
 * handler turns the bound action values into a StartNewSeasonRequest and hands the season start to
 * the sync service's StartBackground. Progress reported by the service is relabeled with a fixed
 * text and passed to the processing view inside Syncronize. On completion, validations are shown
 * and, on success, the result is announced and the view closed; the SyncFinally step returns to
 * the Actions tab and selects the exit button. _processingText is the state shared between the
 * start and the progress callbacks.
 */
using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.StartNewSeasons;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools.StartNewSeasons;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools.StartNewSeasons
{
    public class StartNewSeasonPresenter : BindingBasePresenter<StartNewSeasonViewModel>
    {
        private readonly IStartNewSeasonBuilder _builder;
        private readonly IWinFormSyncService _winFormSyncService;
        private readonly IStartNewSeasonService _startNewSeasonService;
        private readonly ILeagueSeasonService _leagueSeasonService;
        private string _processingText;

        public StartNewSeasonPresenter(IStartNewSeasonBuilder builder, 
        IStartNewSeasonService startNewSeasonService, 
        ILeagueSeasonService leagueSeasonService,
        IWinFormSyncService winFormSyncService)
        {
            _builder = builder;
            _startNewSeasonService = startNewSeasonService;
            _leagueSeasonService = leagueSeasonService;
            _winFormSyncService = winFormSyncService;
        }

        public IStartNewSeasonView View{get;set;}

        protected override StartNewSeasonViewModel GetViewModelBindings()
        {
            StartNewSeasonViewModel viewModel = _builder.GetViewModel();
            return viewModel;
        }

        protected override IBindingValidatingView<StartNewSeasonViewModel> GetView()
        {
            return View;
        }

        public override void Load()
        {
            var actionView = View.ActionView;
            actionView.StartProcess += StartNewSeasonActionView_StartProcess;
            base.Load();
        }

        private void StartNewSeasonActionView_StartProcess(object sender, System.EventArgs e)
        {
            // Reads the action view's bound model, not this presenter's StartNewSeasonViewModel; a
            // null request means the year or season input was invalid, and nothing starts.
            var viewModel = View.ActionView.BindingView.GetBoundViewModel();
            var request = CreateStartNewSeasonRequest(viewModel);
            if (request == null)
            {
                View.SendInformationMessage("Please enter a valid year and season.");
                return;
            }
            StartNewSeason(request);
        }

        /// <summary>
        /// Returns null when a required year fails to parse or a required season code is unknown;
        /// the caller then shows a message instead of starting.
        /// </summary>
        private StartNewSeasonRequest CreateStartNewSeasonRequest(StartNewSeasonActionViewModel viewModel)
        {
            var request = new StartNewSeasonRequest();
            int? year = StartNewSeasonActionBuilder.ParseYear(viewModel.NewYear);
            if(!year.HasValue) return null;
            request.NewYear = year.Value;
            LeagueSeasons season = _leagueSeasonService.GetLeagueSeasonByCode(viewModel.NewSeason);
            if (season == null) return null;
            request.NewSeason = season;
            // The delete flags and their dates are copied as entered; only the averages option
            // needs its own year and season checked, and only when DeleteAverages is set. For
            // example, DeleteAverages false with a blank averages year still yields a request.
            request.DeleteMemberships = viewModel.DeleteMemberships;
            request.DeleteTransmittals = viewModel.DeleteTransmittals;
            request.DeleteNationalDataChanges = viewModel.DeleteNationalDataChanges;
            request.DeleteAchievements = viewModel.DeleteAchievements;
            request.DeleteAverages = viewModel.DeleteAverages;
            request.DeleteMembershipsDate = viewModel.DeleteMembershipsDate;
            request.DeleteTransmittalsDate = viewModel.DeleteTransmittalsDate;
            request.DeleteNationalDataChangesDate = viewModel.DeleteNationalDataChangesDate;
            if (viewModel.DeleteAverages)
            {
                int? averageYear = StartNewSeasonActionBuilder.ParseYear(viewModel.DeleteAveragesYear);
                if (!averageYear.HasValue) return null;
                request.DeleteAveragesYear = averageYear.Value;
                LeagueSeasons averageSeason = _leagueSeasonService.GetLeagueSeasonByCode(viewModel.DeleteAveragesSeason);
                if (averageSeason == null) return null;
                request.DeleteAveragesSeason = averageSeason;
            }
            return request;
        }

        private void StartNewSeason(StartNewSeasonRequest request)
        {
            // The StartProcess handler already returns before reaching here with null, so this
            // guards only other callers.
            if (request == null) throw new ArgumentNullException("request");
            // Switches to the processing tab before the work begins, so progress shows there.
            View.SelectTab(StartNewSeasonTabs.Processing.ToString());
            // Built once and kept in a field because OnProgress replaces every progress message
            // with it; the year is narrowed to short for GetBowlingYearRangeString, which holds
            // any four-digit year.
            _processingText = string.Format("Starting the {0} {1} season", request.NewSeason.Name, _leagueSeasonService.GetBowlingYearRangeString((short)request.NewYear));
            _winFormSyncService
                .StartBackground(() =>
                {
                    var response = _startNewSeasonService.StartNewSeason(request, OnProgress);
                    return response;
                })
                .WorkerCompleted(r => 
                {
                    // Validations are shown for every response, successful or not; only a
                    // successful one closes the view.
                    ShowValidations(r);
                    if(r.IsSuccessful)
                    {
                        View.SendInformationMessage("The new season has been started.");
                        View.Close();
                    }
                })
                .SyncFinally(() => 
                {
                    // This SyncFinally handler returns the view to the Actions tab and focuses the
                    // exit button after the run.
                    View.SelectTab(StartNewSeasonTabs.Actions.ToString());
                    View.SelectExitButton();
                });
        }

        private void OnProgress(ProgressInfo progress)
        {
            _winFormSyncService.Syncronize(
                () => 
                {
                    // Keeps the service's item counts but replaces its text with _processingText,
                    // and touches the view only inside the Syncronize callback.
                    var newProgress = new ProgressInfo(progress.CurrentItem, progress.TotalItems, 
                        _processingText);
                    View.ProcessView.OnProgress(newProgress);
                }
                );            
        }
    }
}
