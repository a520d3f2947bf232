/*
 * Drives a league search screen by asking a builder for the view model, binding it to the view,
 * and answering the view's actions: search, add, edit, delete, register, select and toggling
 * active-only leagues. Most actions read the bound view model from View.BindingView, change it,
 * then call Search, which refills it through the builder and binds it again. The constructor
 * subscribes to League save events and Dispose removes that subscription, so View must be set
 * before any save is raised. A selection change updates View.LeagueId and, when allowed, the
 * last-selection service, then raises the view's LeagueSelectionChanged event. Switching away from
 * active-only leagues stores the bowling year and season, and switching back restores them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLabs.Presenters.Presenters.Main;
using FENROVAN.WinLABS.Business.EntityEvents;
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLabs.Presenters
{
    /// <summary>
    /// Presenter over ILeagueSearchView that binds a LeagueSearchViewModel and reacts to League
    /// save events for as long as it is not disposed.
    /// </summary>
    public class LeagueSearchPresenter : BindingBasePresenter<LeagueSearchViewModel>, ISearchable, IDisposable
    {
        #region Fields
        private readonly ILeagueSearchBuilder _builder;
        private readonly ILeagueService _leagueService;

        private readonly ILeagueValidationService _leagueValidationService;
        private readonly ILeagueSeasonService _leagueSeasonService;
        private readonly IEntityDomainEvents _domainEvents;
        private readonly ILeagueAccountTransactionService _leagueRegisterService;
        private readonly LastSelectionService _lastSelectionService;

        // When not showing only active leagues all bowling years and seasons are shown.
        // When we switch back to showing active leagues we want to restore whatever was selected before.
        // These fields store the selection from before switching away from active leagues.
        private string _previousLeagueBowlingYearString;
        private string _previousLeagueSeason;
        /// <summary>
        /// Re-entrancy guard, set only while ActiveChanged runs, so a nested call during its
        /// property changes returns at once.
        /// </summary>
        private bool _changingShowActiveLeagues = false;
        /// <summary>
        /// Lets Load run more than once while attaching the Closed handler only on the first call.
        /// </summary>
        private bool _loadedOnce;
        #endregion

        #region Properties

        /// <summary>
        /// Not set by the constructor; every method here dereferences it, so it must be assigned
        /// before Load or any League save event.
        /// </summary>
        public ILeagueSearchView View { get; set; }

        #endregion

        #region Constructors

        public LeagueSearchPresenter(ILeagueSearchBuilder builder,
                                     ILeagueService leagueService,
                                     ILeagueSeasonService leagueSeasonService,
                                     ILeagueAccountTransactionService leagueRegisterService,
                                     ILeagueValidationService leagueValidationService,
                                     IEntityDomainEvents domainEvents,
                                     LastSelectionService lastSelectionService)
        {
            _builder = builder;
            _leagueService = leagueService;
            _leagueSeasonService = leagueSeasonService;
            _leagueValidationService = leagueValidationService;
            _leagueRegisterService = leagueRegisterService;
            _domainEvents = domainEvents;
            _lastSelectionService = lastSelectionService;

            // This subscription lives until Dispose, and OnLeagueSaved reads View, so the
            // presenter reacts to saves made from any screen while it is alive.
            _domainEvents.Register<League>(OnLeagueSaved);
        }

        #endregion

        #region Methods

        protected override LeagueSearchViewModel GetViewModelBindings()
        {
            // Passes the view's current center, league and person so the builder can build a model
            // that starts from those choices.
            var model = _builder.GetViewModel(View.CenterId, View.LeagueId, View.PersonId);
            return model;
        }

        protected override void AfterBindingAction(LeagueSearchViewModel viewModel)
        {
            // We need to force a league selection changed call.  It is needed if the view is reopened to select the currently selected league in parent view.
            LeagueSelectionChanged();
        }

        protected override IBindingValidatingView<LeagueSearchViewModel> GetView()
        {
            return View;
        }

        public void Dispose()
        {
            _domainEvents.Unregister<League>(OnLeagueSaved);
        }

        public override void Load()
        {
            if (!_loadedOnce)
            {
                // Attached once because of the _loadedOnce check; attaching again on each Load
                // would run View_Closed several times.
                View.Closed += new System.EventHandler(View_Closed);
            }

            _loadedOnce = true;
            base.Load();
        }

        public void RefreshList()
        {
            Search();
        }

        public void ActiveChanged()
        {
            // Also reached from OnLeagueSaved after it sets ShowActiveLeagues, so a nested call
            // made while this method is still changing year and season stops here.
            if (_changingShowActiveLeagues)
                return; // prevent loop.

            _changingShowActiveLeagues = true;
            try
            {
                var viewModel = View.BindingView.GetBoundViewModel();
                // Example: year "X" and season "Fall" with active-only on; turning it off stores
                // both and sets both to All; turning it back on finds All and restores "X" and
                // "Fall".
                if (viewModel.ShowActiveLeagues)
                {
                    // restore previous values if currently set to "All"
                    if (!string.IsNullOrEmpty(_previousLeagueBowlingYearString))
                    {
                        var yearString = viewModel.LeagueBowlingYearString;
                        bool leagueYearIsAll = LeagueSearchBuilder.AllBowlingYears == yearString;
                        // Restores only when the filter is still All; a year the user picked while
                        // inactive is kept as is.
                        if (leagueYearIsAll)
                        {
                            viewModel.LeagueBowlingYearString = _previousLeagueBowlingYearString;
                        }
                    }

                    if (!string.IsNullOrEmpty(_previousLeagueSeason))
                    {
                        // restore previous season if currently set to "All"
                        var season = viewModel.SelectedSeason;
                        bool leagueSeasonIsAll = LeagueSearchBuilder.AllSeason == season;
                        if (leagueSeasonIsAll)
                        {
                            viewModel.SelectedSeason = _previousLeagueSeason;
                        }
                    }

                }
                else
                {
                    // save previous values
                    var bowlingYearString = viewModel.LeagueBowlingYearString;
                    // Skips storing when the year is already All, so a stored year is not replaced
                    // by All; stored values are never cleared, only overwritten.
                    if (LeagueSearchBuilder.AllBowlingYears != bowlingYearString)
                    {
                        _previousLeagueBowlingYearString = viewModel.LeagueBowlingYearString;
                    }
                    viewModel.LeagueBowlingYearString = LeagueSearchBuilder.AllBowlingYears;

                    var season = viewModel.SelectedSeason;
                    if (LeagueSearchBuilder.AllSeason != season)
                    {
                        _previousLeagueSeason = viewModel.SelectedSeason;
                    }
                    viewModel.SelectedSeason = LeagueSearchBuilder.AllSeason;
                }
            }
            finally
            {
                _changingShowActiveLeagues = false;
            }
        }

        /// <summary>
        /// In pick mode it hands the chosen league back through the view's LeagueSelectButton
        /// event; otherwise it opens the league for editing.
        /// </summary>
        public void StartLeagueEditOrSelect()
        {

            var viewModel = View.BindingView.GetBoundViewModel();

            var selectedLeague = viewModel.SelectedLeague;
            if (selectedLeague == null)
            {
                return;
            }
            var league = selectedLeague.League;
            if (View.IsSelectable)
            {
                if (league != null)
                {
                    SetSelectedLeauge(viewModel.SelectedLeague);
                }
            }
            else 
            {
                // not selectable we want to start edit
                Edit();
            }
        }
        
        public void LeagueSelectionChanged()
        {
            if (View.BindingView == null) 
                return;  // Not loaded one time initialization

            var viewModel = View.BindingView.GetBoundViewModel();
            if (viewModel == null)
                return; // No view model yet

            var selectedLeague = viewModel.SelectedLeague;
            if (selectedLeague != null)
            {
                // The view's LeagueId comes from the wrapped League entity here, and is cleared
                // when nothing is selected.
                View.LeagueId = selectedLeague.League.Id;
            }
            else
            {
                View.LeagueId = null;
            }

            // Only views that allow it update the shared last selection; a null league and name
            // record that nothing is selected.
            if (View.CanChangeLastSelection)
            {
                if (selectedLeague != null)
                {
                    _lastSelectionService.ChangeLeague(selectedLeague.League, selectedLeague.Name);
                }
                else
                {
                    _lastSelectionService.ChangeLeague(null, null);
                }
            }

            // make sure to refresh the other side if need be. with nulls when change occurs when nothing is selected/present.
            var handler = View.LeagueSelectionChanged;
            var args = new NullableCenterIdSessionIdEventArg();

            if (selectedLeague != null)
            {
                args.CenterId = selectedLeague.League.CenterId;
                args.CenterName = selectedLeague.CenterName;
                // The session fields take the search item's own Id and Name, and the center fields
                // its league's center.
                args.SessionId = selectedLeague.Id;
                args.SessionName = selectedLeague.Name;
            }

            if (handler != null)
            {
                handler(this, args);
            }

        }


        #region Button Methods

        public void Add()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // A null league id asks the view for a detail view for a new league in the current
            // center.
            var detailView = this.View.CreateDetailView(viewModel.CenterId, null);
            detailView.ShowDialog(this.View);
        }

        public void Edit()
        {
            var viewModel = View.BindingView.GetBoundViewModel();

            var selectedLeague = viewModel.SelectedLeague;
            if (selectedLeague == null)
            {
                return;
            }
            var league = selectedLeague.League;
            // The using block disposes the detail view once the modal dialog returns.
            using (ILeagueDetailView detailView = this.View.CreateDetailView(viewModel.CenterId, league.Id))
            {
                detailView.ShowDialog(this.View);
            }
        }

        public void OnLeagueSaved(EntitySavedEventArgs<League> args)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // Bowling years are reloaded first because the saved league may belong to a year not
            // listed yet.
            viewModel.AvailableBowlingYears = _builder.GetBowlingYears(viewModel.CenterId);

            var savedLeague = args.Entity;
            var showActiveChanged = viewModel.ShowActiveLeagues != savedLeague.Active;
            // Aligns the active-only filter with the saved league so it can appear in the results;
            // ActiveChanged then saves or restores year and season.
            if (showActiveChanged)
            {
                viewModel.ShowActiveLeagues = savedLeague.Active;
                ActiveChanged();                
            }

            if (savedLeague.Active)
            {
                viewModel.LeagueBowlingYearString = _leagueSeasonService.GetBowlingYearRangeString(savedLeague.ScheduleBegins);
                // A specific season filter is replaced by the league's season; an All filter is
                // left as All, which already includes it.
                if (LeagueSearchBuilder.AllSeason != viewModel.SelectedSeason)
                {
                    viewModel.SelectedSeason = savedLeague.Season;
                }
            }

            Search();

            // Runs after Search has rebound; item is null if the saved league is not among the
            // results, and that null is still passed on.
            View.Sync(() =>
                          {
                              var item =
                                  viewModel.Sessions.FirstOrDefault(
                                      s => s.League.Id == savedLeague.Id);
                              viewModel.SelectedLeague = item;
                              View.SelectLeague(item);
                          });

        }

        public void CenterSelected()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // Picks the first year of the new center and rebinds without running a search.
            ReloadBowlingYears(viewModel);
            View.BindingView.Bind(viewModel);
        }

        public void Search()
        {
            var viewModel = View.BindingView.GetBoundViewModel();

            if (viewModel == null)
                return;

            // The builder fills the existing view model in place, so the same object is bound
            // again afterwards.
            _builder.Search(viewModel, 0, this.View.PersonId);
            View.BindingView.Bind(viewModel);
        }

        public void Delete()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            if (viewModel == null)
                return;

            var selectedLeague = viewModel.SelectedLeague;
            if (selectedLeague == null)
            {
                return;
            }
            var league = selectedLeague.League;
            // Deletion rules are checked before the user is asked anything; a failure shows its
            // messages and stops.
            var validationMessage = _leagueValidationService.ValidateDeletion(league);

            if (!validationMessage.IsSuccessful)
            {
                ShowValidations(validationMessage);
                return;
            }

            string question = string.Format("Are you sure that you want to delete the league {0}? This action is permanent.", league.Name);

            if (View.AskYesNoQuestion(question, true))
            {
                // Delete only runs after a yes answer, and the list is refreshed only when it
                // succeeds.
                var response = _leagueService.Delete(league);

                if (!response.IsSuccessful)
                {
                    ShowValidations(response);
                    return;
                }
                Search();

            }

        }

        public void Register(ILeagueRegisterView registerView)
        {
            var searchViewModel = this.View.BindingView.GetBoundViewModel();
            // Balance updates made in the dialog call Search, which changes the model; if it was
            // clean before, its dirty status is reset afterwards.
            var dirtyStatus = searchViewModel.IsDirty;

            registerView.UpdateBalance += UpdateBalance;
            registerView.ShowDialog(this.View);

            if (!dirtyStatus)
                searchViewModel.ResetDirtyStatus(false);

        }
        #endregion

        public void Deactivated()
        {
        }

        /// <summary>
        /// When the view may change the last selection, closing it clears the recorded league.
        /// </summary>
        private void View_Closed(object sender, EventArgs e)
        {
            if (!View.CanChangeLastSelection)
                return;

            _lastSelectionService.ChangeLeague(null, null);
        }

        private void ReloadBowlingYears(LeagueSearchViewModel viewModel)
        {
            viewModel.AvailableBowlingYears = _builder.GetBowlingYears(viewModel.CenterId);
            // With no years for the center, the previous year string stays in place.
            if (viewModel.AvailableBowlingYears.Count > 0)
            {
                viewModel.LeagueBowlingYearString = viewModel.AvailableBowlingYears.First().Code;
            }
        }

        private void UpdateBalance(object sender, BalanceChangedEventArg e)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // Stores the balance from the dialog against the selected search item's Id, then
            // refreshes the list so the new balance shows.
            _leagueRegisterService.UpdateBalance(viewModel.SelectedLeague.Id, e.Balance);

            Search();
        }

        /// <summary>
        /// Sets the view's LeagueId from the item's Id and raises LeagueSelectButton with the
        /// center and session details; a null item only clears LeagueId.
        /// </summary>
        private void SetSelectedLeauge(LeagueSearchItemViewModel selectedLeague)
        {
            if (selectedLeague != null)
            {
                View.LeagueId = selectedLeague.Id;
                var handler = View.LeagueSelectButton;
                var args = new CenterIdSessionIdEventArg
                               {
                                   CenterId = selectedLeague.League.CenterId,
                                   CenterName = selectedLeague.CenterName,
                                   SessionId = selectedLeague.Id,
                                   SessionName = selectedLeague.Name
                               };

                if (handler != null)
                {
                    handler(this, args);
                }
            }
            else
            {
                View.LeagueId = null;
            }
        }




        #endregion



    }
}
