/*
 * Drives TournamentManagerPresenter with no window and checks what it asks of its manager view.
 * The constructor sets up the manager view so that tab names are plain strings, and it records tab
 * selection and enablement in this class's own fields. CreateDefineView always hands back one
 * shared define view. Each test adjusts those fields or mocks, builds a presenter through
 * CreatePresenter, calls Load or a toolbar handler, and then checks the recorded state. The last
 * test instead builds the WinForms TournamentManager form without its constructor and calls its
 * private tab-deselecting handler through reflection.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Main;
using FENROVAN.WinLabs.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Tournaments
{
    /// <summary>
    /// The tournament manager's job without a window: it hosts a define view for the window's
    /// tournament, opens the stage tabs only for a stored tournament, and routes the toolbar to
    /// the tab that is selected.
    /// </summary>
    public class TournamentManagerTests
    {
        private readonly Mock<ITournamentService> _tournaments = new Mock<ITournamentService>();
        private readonly Mock<ISignUpManagerView> _signUpManager = new Mock<ISignUpManagerView>();
        private readonly Mock<ITournamentManagerView> _view = new Mock<ITournamentManagerView>();
        private readonly Mock<ITournamentDefineView> _defineView = new Mock<ITournamentDefineView>();
        /// <summary>
        /// Holds the last SetTabEnabled value for each tab name; indexing a tab the presenter never
        /// touched throws KeyNotFoundException, so each lookup also asserts that the presenter set
        /// that tab.
        /// </summary>
        private readonly Dictionary<string, bool> _enabledTabs = new Dictionary<string, bool>();
        /// <summary>
        /// Starts on the define tab, so the toolbar is set for define unless a test moves it.
        /// </summary>
        private string _selectedTab = "tabDefine";

        public TournamentManagerTests()
        {
            _view.SetupGet(v => v.TabDefine).Returns("tabDefine");
            _view.SetupGet(v => v.TabSignUp).Returns("tabSignUp");
            _view.SetupGet(v => v.TabPrepareForSquad).Returns("tabPrepareForSquad");
            _view.SetupGet(v => v.TabRecordResults).Returns("tabRecordResults");
            _view.SetupGet(v => v.TabDetermineWinners).Returns("tabDetermineWinners");
            _view.SetupGet(v => v.TabAwardPrizes).Returns("tabAwardPrizes");
            _view.SetupGet(v => v.TabPrintChecks).Returns("tabPrintChecks");
            // The lambda is read on every get, so later changes to _selectedTab reach a presenter
            // that was built earlier; Returns(_selectedTab) would fix the value at "tabDefine".
            _view.SetupGet(v => v.SelectedTabName).Returns(() => _selectedTab);
            // Writes any presenter SelectTab call back into _selectedTab, keeping SelectedTabName
            // consistent with it.
            _view.Setup(v => v.SelectTab(It.IsAny<string>())).Callback<string>(t => _selectedTab = t);
            _view.Setup(v => v.SetTabEnabled(It.IsAny<string>(), It.IsAny<bool>())).Callback<string, bool>((t, e) => _enabledTabs[t] = e);
            // SetupProperty turns these into stored get/set properties, so a test can preset
            // TournamentId and read back what the presenter writes.
            _view.SetupProperty(v => v.TournamentId);
            _view.SetupProperty(v => v.IsTournamentDefined);
            _view.SetupProperty(v => v.ItemSaved);
            _view.SetupProperty(v => v.SelectedView);
            // Every call returns the same define view, which lets tests verify AddDefineView
            // against it and raise its ItemSaved afterwards.
            _view.Setup(v => v.CreateDefineView()).Returns(_defineView.Object);
            _defineView.SetupProperty(v => v.TournamentId);
            _defineView.SetupProperty(v => v.ItemSaved);
        }

        private TournamentManagerPresenter CreatePresenter()
        {
            // The two history factories give fresh mocks on each call, but the sign-up factory
            // always returns _signUpManager so the EntryClick test can read what was set on it;
            // View is assigned after the constructor runs.
            return new TournamentManagerPresenter(_tournaments.Object, new LastSelectionService(),
                () => new Mock<IBowlerMembershipHistorySearchView>().Object,
                () => new Mock<IBowlerAchievementHistorySearchView>().Object,
                () => _signUpManager.Object) { View = _view.Object };
        }

        [Fact]
        public void Loading_a_stored_tournament_hosts_its_define_view_and_opens_every_stage()
        {
            // The id is set before Load, so the presenter finds tournament 12 through the service
            // and treats it as stored.
            _view.Object.TournamentId = 12;
            _tournaments.Setup(s => s.Get(12)).Returns(new Tournament { Id = 12, Name = "City Open" });

            CreatePresenter().Load();

            Assert.Equal(12, _defineView.Object.TournamentId);
            _view.Verify(v => v.AddDefineView(_defineView.Object), Times.Once());
            Assert.True(_view.Object.IsTournamentDefined);
            Assert.True(_enabledTabs["tabSignUp"]);
            Assert.True(_enabledTabs["tabPrintChecks"]);
            // The toolbar is configured for "tabDefine" because that is still the selected tab
            // after Load.
            _view.Verify(v => v.SetToolStripButtonsVisibility("tabDefine"));
        }

        [Fact]
        public void A_new_tournament_keeps_the_stages_closed_until_its_definition_is_saved()
        {
            var presenter = CreatePresenter();
            // TournamentId is never set here, so Load treats the tournament as new and leaves the
            // stage tabs disabled.
            presenter.Load();
            Assert.False(_enabledTabs["tabSignUp"]);
            Assert.False(_view.Object.IsTournamentDefined);

            TournamentSavedEventArgs forwarded = null;
            // Captures what the presenter forwards on the manager view's ItemSaved.
            _view.Object.ItemSaved = (s, a) => forwarded = a;
            // Calling the define view's delegate imitates the define control saving; it works only
            // because Load attached a handler, and would throw NullReferenceException otherwise.
            // Saving id 30 must set the manager's id, open the stages and forward the same args.
            _defineView.Object.ItemSaved(this, new TournamentSavedEventArgs { Tournament = new Tournament { Id = 30, Name = "New" } });

            Assert.Equal(30, _view.Object.TournamentId);
            Assert.True(_enabledTabs["tabRecordResults"]);
            Assert.Equal(30, forwarded.Tournament.Id);
        }

        [Fact]
        public void The_toolbar_acts_on_the_selected_tab()
        {
            var signUp = new Mock<ITournamentSignUpView>();
            var printChecks = new Mock<ITournamentPrintChecksView>();
            _view.SetupGet(v => v.SignUpView).Returns(signUp.Object);
            _view.SetupGet(v => v.PrintChecksView).Returns(printChecks.Object);
            var presenter = CreatePresenter();

            // Only the field changes, with no SelectTab call, so the presenter has to read
            // SelectedTabName when each button is clicked.
            _selectedTab = "tabSignUp";
            presenter.NewButtonClick();
            presenter.ChangeButtonClick();
            presenter.DeleteButtonClick();
            signUp.Verify(v => v.CreateNewEntry(), Times.Once());
            signUp.Verify(v => v.EditEntry(), Times.Once());
            signUp.Verify(v => v.DeleteEntry(), Times.Once());

            _selectedTab = "tabPrintChecks";
            // The same Change button now goes to the print-checks view because the selected tab
            // name has changed.
            presenter.ChangeButtonClick();
            printChecks.Verify(v => v.EditCheck(), Times.Once());
        }

        [Fact]
        public void Entry_opens_the_sign_up_of_the_selected_teams_entry_or_warns_without_a_team()
        {
            var winners = new Mock<ITournamentDetermineWinnersView>();
            _view.SetupGet(v => v.DetermineWinnersView).Returns(winners.Object);
            _view.Object.TournamentId = 5;
            _selectedTab = "tabDetermineWinners";
            // Team 77 belongs to entry 401, which is the id the sign-up dialog should receive.
            _tournaments.Setup(s => s.GetTrnTeamByID(77)).Returns(new TrnTeam { Id = 77, TrnEntryId = 401 });
            _signUpManager.SetupProperty(v => v.EntryId);
            _signUpManager.SetupProperty(v => v.SessionId);
            var presenter = CreatePresenter();

            // SelectedTeamId is not set up yet, so the winners view returns its default value and
            // the presenter has to warn without opening the dialog.
            presenter.EntryClick();
            _view.Verify(v => v.SendWarningMessage("A team must be selected"), Times.Once());
            _signUpManager.Verify(v => v.ShowDialog(It.IsAny<IBaseView>()), Times.Never());

            winners.SetupGet(v => v.SelectedTeamId).Returns(77);
            // With team 77 selected: GetTrnTeamByID(77) gives entry 401, which becomes EntryId;
            // SessionId takes the manager's TournamentId of 5; the dialog is shown with the
            // manager view as owner.
            presenter.EntryClick();
            Assert.Equal(401, _signUpManager.Object.EntryId);
            Assert.Equal(5, _signUpManager.Object.SessionId);
            _signUpManager.Verify(v => v.ShowDialog(_view.Object), Times.Once());
        }

        [Fact]
        public void A_bowler_dialog_needs_a_bowler_selected_on_prepare_or_record()
        {
            var prepare = new Mock<ITournamentPrepareForSquadView>();
            _view.SetupGet(v => v.PrepareForSquadView).Returns(prepare.Object);
            _selectedTab = "tabPrepareForSquad";
            var roles = new Mock<IBowlerRoleView>();
            roles.SetupProperty(v => v.BowlerId);
            var presenter = CreatePresenter();

            // No row is selected on the prepare view, so the roles dialog stays closed.
            presenter.BolwerRolesClick(roles.Object);
            roles.Verify(v => v.ShowDialog(It.IsAny<IBaseView>()), Times.Never());

            // The selected row's PesonId of 9 has to become the dialog's BowlerId.
            prepare.SetupGet(v => v.SelectedTeam).Returns(new PrepareForSquadGridRow { PesonId = 9 });
            presenter.BolwerRolesClick(roles.Object);
            Assert.Equal(9, roles.Object.BowlerId);
            roles.Verify(v => v.ShowDialog(_view.Object), Times.Once());
        }

        [Fact]
        public void A_delete_lets_one_switch_leave_an_unsaved_definition_and_no_more()
        {
            // The locator's container is saved and set to null for the form code, then restored in
            // finally so later tests get it back.
            var saved = FENROVAN.WinLABS.Common.ServiceLocator.Container;
            FENROVAN.WinLABS.Common.ServiceLocator.Container = null;
            try
            {
                // GetUninitializedObject creates the form without running its constructor or
                // designer code; SuppressFinalize stops the finalizer from running on this partly
                // built object.
                var manager = (FENROVAN.WinLABS.WinForms.Forms.Tournaments.TournamentManager)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(FENROVAN.WinLABS.WinForms.Forms.Tournaments.TournamentManager));
                GC.SuppressFinalize(manager);
                var define = new FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentDefineControl();
                var binding = new Mock<IBindingView<TournamentDefineViewModel>>();
                binding.Setup(b => b.GetBoundViewModel()).Returns(new TournamentDefineViewModel { PersonId = 5 });
                define.BindingView = binding.Object;
                var tabs = new System.Windows.Forms.TabControl();
                tabs.TabPages.Add(new System.Windows.Forms.TabPage { Name = "tabDefine" });
                tabs.TabPages.Add(new System.Windows.Forms.TabPage { Name = "tabSignUp" });
                tabs.TabPages["tabDefine"].Controls.Add(define);
                // Puts the test's tab control into the private tabControl1 field, which the
                // deselecting handler reads.
                typeof(FENROVAN.WinLABS.WinForms.Forms.Tournaments.TournamentManager).GetField("tabControl1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(manager, tabs);
                var deselecting = typeof(FENROVAN.WinLABS.WinForms.Forms.Tournaments.TournamentManager).GetMethod("tabControl1_Deselecting", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                Func<bool> leaveDefine = () =>
                {
                    // Describes leaving page 0, the define page, as a Deselecting action that is
                    // not cancelled yet.
                    var args = new System.Windows.Forms.TabControlCancelEventArgs(tabs.TabPages[0], 0, false, System.Windows.Forms.TabControlAction.Deselecting);
                    deselecting.Invoke(manager, new object[] { tabs, args });
                    // True means the handler let the switch happen.
                    return !args.Cancel;
                };

                // With IsDeleted set, the first leave of the unsaved definition is allowed and the
                // second is cancelled, so the handler uses up the flag after one switch.
                manager.IsDeleted = true;
                Assert.True(leaveDefine());
                Assert.False(leaveDefine());
            }
            finally
            {
                FENROVAN.WinLABS.Common.ServiceLocator.Container = saved;
            }
        }
    }
}
