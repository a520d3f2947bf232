/*
 * Drives a center-editing screen with three tabs (center detail, leagues, bowlers), routing its
 * commands by the selected tab and keeping the main window's titles and the shared last-selection
 * record in step. Load hooks child-view events and either prepares a new center or loads the
 * existing one's leagues. After that, SwitchTabs, Add and Delete act on whichever tab is showing.
 * The fields _isLoading, _loadedLeagues, _previousTabName and _revertingTabChange carry state
 * between these calls, so Load must run before the others rely on them. Saved leagues arrive
 * through the domain event registered in the constructor and removed in Dispose.
 */
using System;
using System.Linq;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.Presenters.Main;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.EntityEvents;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters
{
    public class CenterManagerPresenter : BasePresenter, IDisposable
    {
        private readonly ICenterService _centerService;
        private readonly ILeagueService _leagueService;
        private readonly LastSelectionService _lastSelectionService;
        private readonly Func<IBowlerMembershipHistorySearchView> _membershipHistoryViewFactory;
        private readonly Func<IDuplicatePersonReconciliationView> _duplicatePersonReconciliationViewFactory;
        private readonly Func<IBowlerAverageHistorySearchView> _bowlerAverageHistorySearchViewFactory;
        private readonly IYouthOnlineValidator _youthOnlineValidator;
        private readonly IEntityDomainEvents _domainEvents;

        /// <summary>
        /// Starts true so Activate does nothing until Load's finally block clears it.
        /// </summary>
        private bool _isLoading = true;
        /// <summary>
        /// Set once the league list has been filled, so ReloadTab fetches leagues only the first
        /// time the leagues tab is shown; Reload and FirstTimeLoadLeagues also set it.
        /// </summary>
        private bool _loadedLeagues;
        /// <summary>
        /// Tab that was showing before the current switch; SwitchTabs compares it with the newly
        /// selected tab and replaces it after reloading.
        /// </summary>
        private string _previousTabName;
        /// <summary>
        /// True only while SwitchTabs selects the previous tab back, so that if that selection
        /// re-enters SwitchTabs, the inner call returns at once instead of prompting again.
        /// </summary>
        private bool _revertingTabChange;
        public ICenterManagerView View { get; set; }

        public CenterManagerPresenter(
            ICenterService centerService,
            Func<IBowlerMembershipHistorySearchView> membershipHistoryViewFactory,
            ILeagueService leagueService,
            LastSelectionService lastSelectionService,
            Func<IDuplicatePersonReconciliationView> duplicatePersonReconciliationViewFactory,
            Func<IBowlerAverageHistorySearchView> bowlerAverageHistorySearchViewFactory,
            IYouthOnlineValidator youthOnlineValidator,
            IEntityDomainEvents domainEvents)
        {
            _centerService = centerService;
            _membershipHistoryViewFactory = membershipHistoryViewFactory;
            _leagueService = leagueService;
            _duplicatePersonReconciliationViewFactory = duplicatePersonReconciliationViewFactory;
            _lastSelectionService = lastSelectionService;
            _bowlerAverageHistorySearchViewFactory = bowlerAverageHistorySearchViewFactory;
            _youthOnlineValidator = youthOnlineValidator;
            _domainEvents = domainEvents;

            // Paired with the Unregister in Dispose, so a presenter keeps receiving league saves
            // until it is disposed.
            _domainEvents.Register<League>(OnLeagueSaved);
        }

        public  void Dispose()
        {
            _domainEvents.Unregister<League>(OnLeagueSaved);
        }

        /// <summary>
        /// Subscribes to the child views and sets the title. With no CenterId the screen is in
        /// create mode and jumps to the detail tab. Otherwise it fetches the center for its name
        /// and fills the league list, possibly preselecting a league.
        /// </summary>
        public void Load()
        {
            try
            {
                View.CenterDetailView.ItemSaved += OnCenterSaved;
                View.LeagueSearchView.LeagueEditButton += OnLeagueEdit;
                View.BowlerSearchView.BowlerSelected += OnBowlerSelected;

                if (!View.CenterId.HasValue)
                {
                    View.Title = "Create Center";
                    View.SelectTab(View.TabCenterDetail);
                }
                else
                {
                    var center = _centerService.Get(View.CenterId.Value);
                    View.Title = center.Name;

                    if (View.CenterId.HasValue)
                    {
                        FirstTimeLoadLeagues(View.CenterId.Value, View.LeagueIdToSearchForOnLoad);
                    }
                }

                // Recorded after any SelectTab above, so the first SwitchTabs compares against the
                // tab Load left showing.
                _previousTabName = View.SelectedTabName;
            }
            finally
            {
                // In finally so Activate starts working even when loading throws.
                _isLoading = false;
            }
        }

        /// <summary>
        /// Refills the league list for the current center, optionally selecting leagueId, and marks
        /// leagues as loaded so ReloadTab won't fetch them again; does nothing for an unsaved
        /// center.
        /// </summary>
        public void Reload(long? leagueId = null)
        {
            if (View.CenterId.HasValue)
            {
                View.LeagueSearchView.Reload(View.CenterId.Value, leagueId);
                _loadedLeagues = true;
            }
        }

        /// <summary>
        /// Leaving the center detail tab asks the view whether to continue, and a refusal selects
        /// the old tab back and stops. Otherwise the old tab is reloaded if the view reports
        /// changes, and the league list is refreshed when moving from bowlers to leagues. The new
        /// tab is then reloaded and becomes the baseline, and the selection record is updated even
        /// if a reload throws.
        /// </summary>
        public void SwitchTabs()
        {
            if (_revertingTabChange)
            {
                return;
            }

            // True only when the tab being left is the center detail tab.
            var isCenterChanged = _previousTabName == View.TabCenterDetail;

            // When the tab hasn't actually changed, the confirmation is skipped but the tab is
            // still reloaded below.
            if (_previousTabName != View.SelectedTabName)
            {
                if (isCenterChanged && 
                    false == View.ContinueClosing())
                {
                    // _previousTabName stays unchanged, so the reverted-to tab remains the
                    // baseline.
                    _revertingTabChange = true;
                    View.SelectTab(_previousTabName);
                    _revertingTabChange = false;
                    return;
                }
            }

            try
            {
                if (View.HasChanges())
                {
                    // Runs before the new tab loads, so the tab being left is reloaded from its
                    // source whenever the view reports changes.
                    ReloadTab(_previousTabName);
                }

                if (_previousTabName == View.TabBowlers && View.SelectedTabName == View.TabCenterLeagues)
                {
                    View.LeagueSearchView.RefreshList();
                }

                var selectedTab = View.SelectedTabName;
                ReloadTab(selectedTab);

                // Updated only after the new tab reloads; if ReloadTab throws, the baseline stays
                // on the old tab while UpdateSelection still runs.
                _previousTabName = selectedTab;
                View.HandleLeagueButtons();
            }
            finally
            {
                UpdateSelection();
            }
        }
        
        /// <summary>
        /// Clears the view's record of changed presenters before reloading the details, so the
        /// detail tab starts without pending changes; a null centerId is passed through for a new
        /// center.
        /// </summary>
        public void ReloadCenter(long? centerId)
        {
            View.ClearChangedPresenters();
            View.CenterDetailView.Reload(centerId);
        }

        /// <summary>
        /// Clears league, center and person in the shared selection record when this screen loses
        /// focus.
        /// </summary>
        public void Deactivated()
        {
            _lastSelectionService.ChangeLeague(null, null);
            _lastSelectionService.ChangeCenter(null);
            _lastSelectionService.ChangePerson(null);
        }

        /// <summary>
        /// On the detail tab it opens a fresh center manager. Any other tab needs a saved center.
        /// Adding a league also requires the center to pass youth-online validation. On any
        /// remaining tab a selected league is required before adding a bowler. The selection record
        /// is refreshed afterwards.
        /// </summary>
        public void Add()
        {
            try
            {
                if (View.SelectedTabName == View.TabCenterDetail)
                {
                    View.MainView.ShowCenterManager();
                    return;
                }

                var centerId = View.CenterId;
                if (centerId.HasValue == false)
                {
                    View.SendWarningMessage("Save the center first");
                    View.SelectTab(View.TabCenterDetail);
                }
                else if (View.SelectedTabName == View.TabCenterLeagues)
                {
                    // If the center isn't in the main view's list, center is null and the failure
                    // check below is skipped, so the add still proceeds.
                    var center = View.MainView.Centers.FirstOrDefault(x => x.Id == View.CenterId);

                    var isValid = _youthOnlineValidator.Validate(center);
                    if (center != null && isValid.IsSuccessful == false)
                    {
                        ShowValidations(isValid, View);
                        return;
                    }

                    View.LeagueSearchView.Add();
                }
                else if (View.LeagueSearchView.LeagueId.HasValue == false)
                {
                    View.SendWarningMessage("A league must be selected");
                    View.SelectTab(View.TabCenterLeagues);
                }
                else if (View.SelectedTabName == View.TabBowlers)
                {
                    View.BowlerSearchView.Add();
                }
            }
            finally
            {
                UpdateSelection();
            }
        }

        /// <summary>
        /// Deletes by tab: the center only when it has been saved; a bowler only when a league is
        /// selected and that league isn't locked; a league only after the same validation Add uses.
        /// </summary>
        public void Delete()
        {
            try
            {
                if (View.SelectedTabName == View.TabCenterDetail)
                {
                    var centerId = View.CenterId;
                    if (centerId.HasValue)
                    {
                        View.CenterDetailView.Delete();
                    }
                }
                else if (View.SelectedTabName == View.TabBowlers)
                {
                    var bowler = View.BowlerSearchView.SelectedBowlerId;
                    if (bowler.HasValue)
                    {
                        var leagueIdSelected = View.LeagueSearchView.LeagueId;

                        if (leagueIdSelected.HasValue)
                        {
                            var league = _leagueService.Get(View.LeagueSearchView.LeagueId.Value);

                            // Locked leagues, reported to the user as previous-season leagues,
                            // refuse bowler removal with a warning and nothing is deleted.
                            if (_leagueService.IsLeagueLocked(league))
                            {
                                View.SendWarningMessage("You cannot remove bowlers from a previous season's league.");
                            }
                            else
                            {
                                View.BowlerSearchView.Delete();
                            }
                        }
                    }
                }
                else if (View.SelectedTabName == View.TabCenterLeagues)
                {
                    var center = View.MainView.Centers.FirstOrDefault(x => x.Id == View.CenterId);
                    var isValid = _youthOnlineValidator.Validate(center);
                    if (center != null && isValid.IsSuccessful == false)
                    {
                        ShowValidations(isValid, View);
                        return;
                    }

                    View.LeagueSearchView.Delete();
                }
            }
            finally
            {
                UpdateSelection();
            }
        }

        public void Import()
        {
            if (View.SelectedTabName == View.TabCenterLeagues)
            {
                if (View.LeagueSearchView.LeagueId.HasValue)
                {
                }
            }
        }

        /// <summary>
        /// Ignored until Load finishes. Otherwise it refreshes the main titles, points the main
        /// view's selected center at this screen's center, and publishes the selection.
        /// </summary>
        public void Activate()
        {
            if (_isLoading)
            {
                return;
            }

            SetMainText();
            var centerId = View.CenterId;
            if (centerId.HasValue)
            {
                // FirstOrDefault yields null when the center isn't in Centers, which clears the
                // main view's selection.
                View.MainView.SelectedCenter = View.MainView.Centers.FirstOrDefault(c => c.Id == centerId.Value);
            }

            UpdateSelection();
        }

        /// <summary>
        /// Opens the duplicate-person reconciliation dialog for the selected bowler and disposes it
        /// after it closes; with no bowler selected nothing happens.
        /// </summary>
        public void Merge()
        {
            var bowlerId = View.BowlerSearchView.SelectedBowlerId;
            if (bowlerId.HasValue == false) return;
           
            using (var view = _duplicatePersonReconciliationViewFactory())
            {
                view.LoadBowler(bowlerId.Value);
                view.SetupLayout(true, true, false);
                view.ShowDialog(View);
            }
        }

        /// <summary>
        /// True only when the service returns a league for this id and that league is marked
        /// Active.
        /// </summary>
        public bool IsActiveLeague(long sessionId)
        {
            var ob = _leagueService.Get(sessionId);

            return ob != null && ob.Active;
        }

        #region "Handlers"

        /// <summary>
        /// Fires for any saved league, but only refreshes the balance subtitle when the bowlers tab
        /// is showing and the saved league is the one selected there, using the saved entity's
        /// values.
        /// </summary>
        private void OnLeagueSaved(EntitySavedEventArgs<League> args)
        {
            if (View.SelectedTabName == View.TabBowlers)
            {
                var league = View.BowlerSearchView.GetSelectedLeague();
                if (league == null)
                {
                    return;
                }

                if (league.Id != args.Entity.Id)
                {
                    return;
                }

                UpdateBowlerFormTitle(args.Entity);
            }
        }

        /// <summary>
        /// Adopts the saved center's id, so a newly created center leaves create mode. It then
        /// retitles the screen and main window, and forwards the event to the view's ItemSaved when
        /// it has subscribers.
        /// </summary>
        private void OnCenterSaved(object sender, CenterSavedEventArgs args)
        {
            View.CenterId = args.Center.Id;
            View.Title = args.Center.Name;
            SetMainText();
            if (View.ItemSaved != null)
            {
                View.ItemSaved(sender, args);
            }
        }

        /// <summary>
        /// Resets the bowler view's CenterId to 0 and refreshes the titles.
        /// </summary>
        private void OnLeagueEdit(object sender, CenterIdSessionIdEventArg args)
        {
            View.BowlerSearchView.CenterId = 0;
            SetMainText();
        }

        /// <summary>
        /// Shows or hides the bowler tools according to whether a bowler is now selected.
        /// </summary>
        private void OnBowlerSelected(object sender, IdEventArgs idNameEventArgs)
        {
            ChangeBowlerTools();
        }

        #endregion

        #region Person

        /// <summary>
        /// Hands the selected bowler's id to the caller-supplied dialog and shows it modally; the
        /// caller keeps the view, which is not disposed here.
        /// </summary>
        public void ShowBolwerRoles(IBowlerRoleView bowlerRoleView)
        {
            var personId = View.BowlerSearchView.SelectedBowlerId;
            if (personId.HasValue == false)
            {
                return;
            }

            bowlerRoleView.BowlerId = personId.Value;

            bowlerRoleView.ShowDialog(View);
        }

        /// <summary>
        /// Same pattern as the roles dialog, using the selected bowler as the history's person.
        /// </summary>
        public void ShowBowlerAchievements(IBowlerAchievementHistorySearchView historyView)
        {
            var personId = View.BowlerSearchView.SelectedBowlerId;
            if (personId.HasValue == false)
            {
                return;
            }

            historyView.PersonId = personId.Value;

            historyView.ShowDialog(View);
        }

        /// <summary>
        /// Builds an averages dialog whose AfterUpdate re-runs the bowler search, and presets the
        /// league when one is selected. It then shows the dialog for the selected bowler. With no
        /// bowler it returns early and the using block disposes the unshown dialog.
        /// </summary>
        public void ShowBowlerAverages()
        {
            var league = View.LeagueSearchView;

            using (var view = _bowlerAverageHistorySearchViewFactory())
            {
                view.AfterUpdate += (sender, args) =>
                {
                    View.BowlerSearchView.Search();
                };

                if (league != null && league.LeagueId.HasValue)
                {
                    view.LeagueId = league.LeagueId.Value;
                }

                var personId = View.BowlerSearchView.SelectedBowlerId;
                if (personId.HasValue == false)
                {
                    return;
                }

                view.PersonId = personId.Value;

                view.ShowDialog(View);
            }
        }

        /// <summary>
        /// Shows membership history for the selected bowler, filtered by the selected league, which
        /// may be null. It re-runs the bowler search after the dialog closes so the list reflects
        /// anything changed there.
        /// </summary>
        public void ShowBolwerMemberships()
        {
            var personId = View.BowlerSearchView.SelectedBowlerId;
            if (personId.HasValue == false)
            {
                return;
            }

            using (var view = _membershipHistoryViewFactory())
            {
                view.BowlerId = personId.Value;
                view.LeagueId = View.LeagueSearchView.LeagueId;

                view.ShowDialog(View);
            }

            View.BowlerSearchView.Search();
        }

        #endregion

        #region LeageImport

        public void ShowImportLeague(IImportLeagueView leagueView)
        {
            leagueView.ShowDialog(View);
        }

        #endregion

        #region PrivateMethods

        /// <summary>
        /// Fills the league list, selecting leagueId when given, and only then switches to the
        /// leagues tab so that league is visible.
        /// </summary>
        private void FirstTimeLoadLeagues(long centerId, long? leagueId)
        {
            View.LeagueSearchView.Reload(centerId, leagueId);
            _loadedLeagues = true;

            if (leagueId.HasValue)
            {
                View.SelectTab(View.TabCenterLeagues);
            }
        }

        /// <summary>
        /// Hides the bowler tools first, then reloads one tab. Detail always reloads. Bowlers and
        /// leagues are enabled only for a saved center. Bowlers reload for the selected league and
        /// get their tools back if a bowler is selected. Leagues load only once. The titles are
        /// refreshed last.
        /// </summary>
        private void ReloadTab(string tabToReload)
        {
            var centerId = View.CenterId;

            View.SetBowlerToolsVisibility(false);

            if (tabToReload == View.TabCenterDetail)
            {
                ReloadCenter(centerId);
            }
            else if (tabToReload == View.TabBowlers)
            {
                View.BowlerSearchView.Enabled = centerId.HasValue;
                ReloadBowler();
                ChangeBowlerTools();
            }
            else if (tabToReload == View.TabCenterLeagues)
            {
                View.LeagueSearchView.Enabled = centerId.HasValue;
                if (centerId.HasValue && !_loadedLeagues)
                {
                    _loadedLeagues = true;
                    View.LeagueSearchView.Reload(centerId.Value);
                }
            }

            SetMainText();
        }

        /// <summary>
        /// Sets the main title and uses the center name as the subtitle, doubling ampersands so
        /// Windows Forms shows them literally: "Bowl &amp; Go" becomes "Bowl &amp;&amp; Go". With
        /// no name, SubTitle keeps its previous value.
        /// </summary>
        private void SetMainText()
        {
            View.MainView.Title = "Centers";
            var centerName = View.Title;
            if (string.IsNullOrEmpty(centerName) == false)
            {
                View.MainView.SubTitle = centerName.Replace("&", "&&");
            }

            League selectedLeague = null;
            if (View.SelectedTabName == View.TabBowlers)
            {
                selectedLeague = View.BowlerSearchView.GetSelectedLeague();
                if (selectedLeague == null)
                {
                    return;
                }
            }

            // Outside the bowlers tab selectedLeague is null, so UpdateBowlerFormTitle leaves the
            // sub-subtitle as it was.
            UpdateBowlerFormTitle(selectedLeague);
        }

        /// <summary>
        /// On the bowlers tab with a selected league it publishes that league and bowler; on other
        /// tabs league and person are cleared. The center always comes from the main view. On the
        /// bowlers tab with no league it returns without touching the record.
        /// </summary>
        private void UpdateSelection()
        {
            League selectedLeague = null;
            Person selectedBowler = null;
            if (View.SelectedTabName == View.TabBowlers)
            {
                selectedLeague = View.BowlerSearchView.GetSelectedLeague();
                if (selectedLeague == null)
                {
                    return;
                }

                selectedBowler = View.BowlerSearchView.GetSelectedBowler();
            }

            if (selectedLeague != null)
            {
                _lastSelectionService.ChangeLeague(selectedLeague, selectedLeague.Name);
            }
            else
            {
                _lastSelectionService.ChangeLeague(null, null);
            }

            _lastSelectionService.ChangePerson(selectedBowler);
            _lastSelectionService.ChangeCenter(View.MainView.SelectedCenter);
        }

        /// <summary>
        /// Shows the league name with its balance as culture-formatted currency; for example, a
        /// balance of 12.5 under en-US gives "Name (Balance $12.50)". Only applies on the bowlers
        /// tab with a non-null league.
        /// </summary>
        private void UpdateBowlerFormTitle(League league)
        {
            if (View.SelectedTabName == View.TabBowlers && league != null)
            {
                decimal balance = Convert.ToDecimal(league.AccountBalance);
                var leagueName = league.Name.Replace("&", "&&");
                View.MainView.SubSubTitle = $"{leagueName} (Balance {balance:C})";
            }
        }

        private void ChangeBowlerTools()
        {
            if (View.BowlerSearchView.SelectedBowlerId.HasValue)
            {
                View.SetBowlerToolsVisibility(true);
            }
            else
            {
                View.SetBowlerToolsVisibility(false);
            }
        }

        /// <summary>
        /// Reloads the bowler search for the center and the selected league, passing 0 when no
        /// league is selected; an unsaved center leaves the view untouched.
        /// </summary>
        private void ReloadBowler()
        {
            var centerId = View.CenterId;
            long? leagueId = null;
            var league = View.LeagueSearchView.SelectedLeague;
            if (league != null)
            {
                leagueId = league.Id;
            }

            if (centerId.HasValue)
            {
                if (leagueId.HasValue)
                {
                    View.BowlerSearchView.Reload(centerId.Value, leagueId.Value);
                }
                else
                {
                    View.BowlerSearchView.Reload(centerId.Value, 0);
                }
            }
        }
        #endregion
    }
}
