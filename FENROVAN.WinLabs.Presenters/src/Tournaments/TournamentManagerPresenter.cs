/*
 * Runs a tabbed tournament window in which every tab except Define is enabled only once the
 * tournament id is not zero. Load hosts a define view, hooks its ItemSaved to OnTournamentSaved,
 * enables the tabs, reloads the selected tab and sets the main window's titles. The _isLoading
 * flag keeps SwitchTabs and Activate idle until Load ends. Tab switches, the average, membership
 * and entry dialogs, and finished reports all end in ReloadTab. ReloadTab points SelectedView at
 * the tab's view and reloads it with the tournament id and the window's event, squad or division
 * selection. Toolbar and bowler actions take the selected person or team from the current tab's
 * grid.
 */
namespace FENROVAN.WinLabs.Presenters.Tournaments
{
    using System;
    using FENROVAN.WinLabs.Presenters.EventArguments;
    using FENROVAN.WinLabs.Presenters.Presenters.Main;
    using FENROVAN.WinLabs.Presenters.ViewModels;
    using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
    using FENROVAN.WinLabs.Presenters.Views;
    using FENROVAN.WinLabs.Presenters.Views.Tournaments;
    using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
    using FENROVAN.WinLABS.Business.Tournament;
    using FENROVAN.WinLABS.Entities;

    /// <summary>
    /// Presenter for the tournament manager window: one tab per stage of a tournament, from
    /// defining it to printing checks, and the toolbar that acts on the selected tab. The
    /// tournament id of the window is the id of its session.
    /// </summary>
    public class TournamentManagerPresenter : BasePresenter
    {
        /// <summary>
        /// Used to read the tournament for its name and to read a team for its entry id.
        /// </summary>
        private readonly ITournamentService _tournamentService;
        /// <summary>
        /// SetMainText passes it the current tournament, and Deactivated clears it.
        /// </summary>
        private readonly LastSelectionService _lastSelectionService;
        /// <summary>
        /// Each of the three factories builds a new dialog per click, and that dialog is disposed
        /// when it closes.
        /// </summary>
        private readonly Func<IBowlerMembershipHistorySearchView> _membershipHistoryViewFactory;
        private readonly Func<IBowlerAchievementHistorySearchView> _achievementHistoryViewFactory;
        private readonly Func<ISignUpManagerView> _signUpManagerViewFactory;

        /// <summary>
        /// True until Load has finished, so activation raised while the tabs are set up is
        /// ignored.
        /// </summary>
        private bool _isLoading = true;

        public ITournamentManagerView View { get; set; }

        public TournamentManagerPresenter(
            ITournamentService tournamentService,
            LastSelectionService lastSelectionService,
            Func<IBowlerMembershipHistorySearchView> membershipHistoryViewFactory,
            Func<IBowlerAchievementHistorySearchView> achievementHistoryViewFactory,
            Func<ISignUpManagerView> signUpManagerViewFactory)
        {
            _tournamentService = tournamentService;
            _lastSelectionService = lastSelectionService;
            _membershipHistoryViewFactory = membershipHistoryViewFactory;
            _achievementHistoryViewFactory = achievementHistoryViewFactory;
            _signUpManagerViewFactory = signUpManagerViewFactory;
        }

        /// <summary>
        /// Hosts a new define view for the window's tournament. The other tabs are open only once
        /// the tournament is stored.
        /// </summary>
        public void Load()
        {
            // The flag is set here as well as at its declaration, so any later call to Load is
            // guarded the same way. The finally block clears it even if a step throws.
            _isLoading = true;
            try
            {
                var defineView = View.CreateDefineView();
                defineView.TournamentId = View.TournamentId;
                defineView.IsEditable = true;
                // OnTournamentSaved is what enables the other tabs once the tournament gets an id.
                defineView.ItemSaved += OnTournamentSaved;
                View.AddDefineView(defineView);

                EnableTabs();

                // When the tournament is not defined, only Define is enabled, so that tab is
                // forced to be selected.
                if (!View.IsTournamentDefined)
                {
                    View.SelectTab(View.TabDefine);
                }

                // The tab is reloaded before the toolbar and titles are set, so the tab's view is
                // in place first.
                ReloadTab(View.SelectedTabName);
                View.SetToolStripButtonsVisibility(View.SelectedTabName);
                SetMainText();
            }
            finally
            {
                _isLoading = false;
            }
        }

        /// <summary>
        /// Refreshes the tab that was selected and shows its toolbar buttons.
        /// </summary>
        public void SwitchTabs()
        {
            if (_isLoading)
            {
                return;
            }

            var selectedTab = View.SelectedTabName;
            ReloadTab(selectedTab);
            View.SetToolStripButtonsVisibility(selectedTab);
        }

        public void Activate()
        {
            if (_isLoading)
            {
                return;
            }

            SetMainText();
            // The main window's tournament selection follows whichever tournament window becomes
            // active.
            if (View.TournamentId.HasValue && View.MainView != null)
            {
                View.MainView.SelectTournament(View.TournamentId);
            }
        }

        /// <summary>
        /// Clears the remembered tournament and person while this window is not active.
        /// </summary>
        public void Deactivated()
        {
            // This runs without the _isLoading guard, so deactivation always clears the remembered
            // tournament and person.
            _lastSelectionService.ChangeTournament(null, null);
            _lastSelectionService.ChangePerson(null);
        }

        /// <summary>
        /// New on the Define tab opens an empty tournament manager; on the Sign Up tab it adds an
        /// entry.
        /// </summary>
        public void NewButtonClick()
        {
            var selectedTab = View.SelectedTabName;
            // On any tab other than Define and Sign Up, New does nothing.
            if (selectedTab == View.TabDefine)
            {
                if (View.MainView != null)
                {
                    // Passing null opens a manager window for a tournament that does not exist
                    // yet.
                    View.MainView.ShowTournamentManager(null);
                }
            }
            else if (selectedTab == View.TabSignUp)
            {
                View.SignUpView.CreateNewEntry();
            }
        }

        /// <summary>
        /// Delete on the Define tab drops a tournament that was never stored by closing its
        /// window; on the Sign Up tab it deletes the selected entry.
        /// </summary>
        public void DeleteButtonClick()
        {
            var selectedTab = View.SelectedTabName;
            if (selectedTab == View.TabDefine)
            {
                // The window closes only while the id is null or 0. For a stored tournament,
                // Delete on this tab does nothing. The changed-presenter list is emptied before
                // Close.
                if (View.TournamentId.GetValueOrDefault() == 0)
                {
                    View.ClearChangedPresenters();
                    View.Close();
                }
            }
            else if (selectedTab == View.TabSignUp)
            {
                View.SignUpView.DeleteEntry();
            }
        }

        public void ChangeButtonClick()
        {
            // Only the Sign Up and Print Checks tabs respond to Change.
            var selectedTab = View.SelectedTabName;
            if (selectedTab == View.TabSignUp)
            {
                View.SignUpView.EditEntry();
            }
            else if (selectedTab == View.TabPrintChecks)
            {
                View.PrintChecksView.EditCheck();
            }
        }

        public void BolwerRolesClick(IBowlerRoleView view)
        {
            // A person id comes only from the Prepare For Squad or Record Results grids, so on
            // other tabs the warning is shown.
            var personId = GetSelectedPersonId();
            if (personId.HasValue == false)
            {
                View.SendWarningMessage("A bowler must be selected");
                return;
            }

            // The dialog passed in by the caller is disposed here once it closes.
            using (view)
            {
                view.BowlerId = personId.Value;
                view.IsSelectable = false;
                view.ShowDialog(View);
            }
        }

        public void BowlerAveragesClick(IBowlerAverageHistorySearchView view)
        {
            var personId = GetSelectedPersonId();
            if (personId.HasValue == false)
            {
                View.SendWarningMessage("A bowler must be selected");
                return;
            }

            using (view)
            {
                view.PersonId = personId.Value;
                view.ShowDialog(View);
            }

            ReloadTab(View.SelectedTabName);
        }

        public void BowlerMembershipClick()
        {
            var personId = GetSelectedPersonId();
            if (personId.HasValue == false)
            {
                View.SendWarningMessage("A bowler must be selected");
                return;
            }

            using (var view = _membershipHistoryViewFactory())
            {
                view.BowlerId = personId.Value;
                view.ShowDialog(View);
            }

            ReloadTab(View.SelectedTabName);
        }

        /// <summary>
        /// Unlike the membership and averages dialogs, this one does not reload the tab when it
        /// closes.
        /// </summary>
        public void BowlerAchievementsClick()
        {
            var personId = GetSelectedPersonId();
            if (personId.HasValue == false)
            {
                View.SendWarningMessage("A bowler must be selected");
                return;
            }

            using (var view = _achievementHistoryViewFactory())
            {
                view.PersonId = personId.Value;
                // The session id is the tournament id and may be null for a window that has not
                // been saved yet.
                view.SessionId = View.TournamentId;
                view.ShowDialog(View);
            }
        }

        /// <summary>
        /// Opens the sign-up record of the entry that the selected team belongs to.
        /// </summary>
        public void EntryClick()
        {
            var teamId = GetSelectedTeamId();
            // An entryId of 0 stands for no entry. No selected team, a team that cannot be found
            // and a team whose TrnEntryId is 0 all end in the same warning.
            long entryId = 0;
            if (teamId.HasValue)
            {
                var team = _tournamentService.GetTrnTeamByID(teamId.Value);
                if (team != null)
                {
                    entryId = team.TrnEntryId;
                }
            }

            if (entryId == 0)
            {
                View.SendWarningMessage("A team must be selected");
                return;
            }

            using (var signUpManager = _signUpManagerViewFactory())
            {
                // An unsaved tournament gives a session id of 0.
                signUpManager.SessionId = View.TournamentId.GetValueOrDefault();
                signUpManager.EntryId = entryId;
                signUpManager.ShowDialog(View);
            }

            ReloadTab(View.SelectedTabName);
        }

        /// <summary>
        /// A printed report may change what the open tab shows (checks marked as printed), so the
        /// tab is refreshed.
        /// </summary>
        public void PrintReportFinished()
        {
            ReloadTab(View.SelectedTabName);
        }

        #region Private methods

        private void OnTournamentSaved(object sender, TournamentSavedEventArgs args)
        {
            // A save that did not return a tournament leaves the window as it was.
            if (args == null || args.Tournament == null)
            {
                return;
            }

            // The new id enables the other tabs, updates the toolbar and titles, and is then
            // passed on to the window's own ItemSaved listeners with the same arguments.
            View.TournamentId = args.Tournament.Id;
            EnableTabs();
            View.SetToolStripButtonsVisibility(View.SelectedTabName);
            SetMainText();

            if (View.ItemSaved != null)
            {
                View.ItemSaved(this, args);
            }
        }

        private void EnableTabs()
        {
            // For example, an id of null or 0 disables all six later tabs and leaves only Define
            // usable, while an id of 12 enables them all.
            var isDefined = View.TournamentId.GetValueOrDefault() != 0;
            View.IsTournamentDefined = isDefined;

            View.SetTabEnabled(View.TabSignUp, isDefined);
            View.SetTabEnabled(View.TabPrepareForSquad, isDefined);
            View.SetTabEnabled(View.TabRecordResults, isDefined);
            View.SetTabEnabled(View.TabDetermineWinners, isDefined);
            View.SetTabEnabled(View.TabAwardPrizes, isDefined);
            View.SetTabEnabled(View.TabPrintChecks, isDefined);
        }

        private void ReloadTab(string tabName)
        {
            var sessionId = View.TournamentId;
            if (tabName == View.TabDefine)
            {
                // Define needs no tournament id, so it is shown even for a new tournament.
                View.SelectedView = View.DefineView;
                return;
            }

            // Without a stored tournament, the other tabs are neither shown nor reloaded, and
            // SelectedView keeps its previous value.
            if (sessionId.GetValueOrDefault() == 0)
            {
                return;
            }

            if (tabName == View.TabSignUp)
            {
                View.SelectedView = View.SignUpView;
                View.SignUpView.Reload(sessionId);
            }
            else if (tabName == View.TabPrepareForSquad)
            {
                View.SelectedView = View.PrepareForSquadView;
                // The event and squad ids are the window's current selection and are passed
                // unchanged to the tab.
                View.PrepareForSquadView.Reload(sessionId, View.EventId, View.SquadId);
            }
            else if (tabName == View.TabRecordResults)
            {
                View.SelectedView = View.RecordResultsView;
                View.RecordResultsView.Reload(sessionId, View.EventId, View.SquadId);
            }
            else if (tabName == View.TabDetermineWinners)
            {
                View.SelectedView = View.DetermineWinnersView;
                View.DetermineWinnersView.Reload(sessionId, View.EventId, View.DivisionId);
            }
            else if (tabName == View.TabAwardPrizes)
            {
                View.SelectedView = View.AwardPrizesView;
                View.AwardPrizesView.Reload(sessionId, View.EventId, View.DivisionId);
            }
            else if (tabName == View.TabPrintChecks)
            {
                View.SelectedView = View.PrintChecksView;
                // Print Checks is given the tournament id as a property as well as through Reload.
                View.PrintChecksView.TournamentId = sessionId;
                View.PrintChecksView.Reload(sessionId);
            }
        }

        /// <summary>
        /// The main window shows "Tournaments" and the tournament's name, with an ampersand doubled
        /// so it is not taken as a mnemonic.
        /// </summary>
        private void SetMainText()
        {
            // Without a main window, neither the titles nor the remembered tournament are updated.
            if (View.MainView == null)
            {
                return;
            }

            View.MainView.Title = "Tournaments";
            Tournament tournament = null;
            if (View.TournamentId.GetValueOrDefault() != 0)
            {
                tournament = _tournamentService.Get(View.TournamentId.Value);
            }

            // For example, a tournament named "A & B" keeps "A & B" as the window title, but the
            // subtitle becomes "A && B" so it shows one ampersand. The null check covers a
            // tournament whose Name is null.
            var name = tournament != null ? tournament.Name : "New Tournament";
            View.Title = name;
            View.MainView.SubTitle = (name ?? string.Empty).Replace("&", "&&");
            View.MainView.SubSubTitle = string.Empty;

            // For a new tournament, the remembered tournament and its name are both set to null.
            _lastSelectionService.ChangeTournament(tournament, tournament != null ? tournament.Name : null);
        }

        private long? GetSelectedPersonId()
        {
            var selectedTab = View.SelectedTabName;
            if (selectedTab == View.TabPrepareForSquad)
            {
                PrepareForSquadGridRow row = View.PrepareForSquadView.SelectedTeam;
                // A PesonId of 0 counts as no bowler, so the method falls through to null.
                if (row != null && row.PesonId != 0)
                {
                    return row.PesonId;
                }
            }
            else if (selectedTab == View.TabRecordResults)
            {
                BaseRecord row = View.RecordResultsView.SelectedRow;
                if (row != null && row.PesonId != 0)
                {
                    return row.PesonId;
                }
            }

            return null;
        }

        private long? GetSelectedTeamId()
        {
            var selectedTab = View.SelectedTabName;
            if (selectedTab == View.TabPrepareForSquad)
            {
                PrepareForSquadGridRow row = View.PrepareForSquadView.SelectedTeam;
                if (row != null && row.TeamId != 0)
                {
                    return row.TeamId;
                }
            }
            else if (selectedTab == View.TabRecordResults)
            {
                BaseRecord row = View.RecordResultsView.SelectedRow;
                if (row != null && row.TeamId != 0)
                {
                    return row.TeamId;
                }
            }
            else if (selectedTab == View.TabDetermineWinners)
            {
                // This tab's selected team id is returned as the view gives it, with no zero
                // check.
                return View.DetermineWinnersView.SelectedTeamId;
            }
            else if (selectedTab == View.TabAwardPrizes)
            {
                // On Award Prizes, the id returned is that of the selected award prize record, and
                // 0 counts as none.
                TrnTeamAwardPrize prize = View.AwardPrizesView.SelectedTrnTeamAwardPrize;
                if (prize != null && prize.Id != 0)
                {
                    return prize.Id;
                }
            }

            return null;
        }

        #endregion
    }
}
