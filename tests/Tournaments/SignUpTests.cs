/*
 * Tests the tournament sign-up presenters and builders with Moq mocks in place of views and
 * services. Bound attaches a binding view and an always-valid validating view to a view mock, and
 * the presenter reads and replaces its view model through them. ManagerView sets up a sign-up
 * manager view for session 6. FeeRequiredEvent supplies event 5 with two fee-required divisions
 * and records every fee posted to entry 9. Each test sets up its mocks, calls one presenter or
 * builder method, then checks property values, recorded amounts or Moq verifications.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Tournaments
{
    /// <summary>
    /// Signing an entry up: the entry list opens the sign-up manager, the manager adds the entry's
    /// tabs once General stored it, averages are verified against the confirmed average, and
    /// payments are stored as negative amounts.
    /// </summary>
    public class SignUpTests
    {
        /// <summary>
        /// The closure variable current is what GetBoundViewModel returns, and Bind replaces it, so
        /// the presenter always reads back the last model it bound. ValidateControls always returns
        /// true, so validation never blocks a save. As&lt;&gt; sets up the
        /// IBindingValidatingView&lt;T&gt; members on the mock that is passed in.
        /// </summary>
        internal static Mock<IBindingView<T>> Bound<T>(Mock view, T viewModel) where T : BaseViewModel
        {
            var binding = new Mock<IBindingView<T>>();
            T current = viewModel;
            binding.Setup(b => b.GetBoundViewModel()).Returns(() => current);
            binding.Setup(b => b.Bind(It.IsAny<T>())).Callback<T>(v => current = v);
            var validating = new Mock<IValidatingView<T>>();
            validating.Setup(v => v.ValidateControls()).Returns(true);
            view.As<IBindingValidatingView<T>>().SetupGet(v => v.BindingView).Returns(binding.Object);
            view.As<IBindingValidatingView<T>>().SetupGet(v => v.ValidatingView).Returns(validating.Object);
            return binding;
        }

        [Fact]
        public void The_entry_list_edits_the_selected_entry_in_the_sign_up_manager_and_reloads()
        {
            var builder = new Mock<ITournamentSignUpBuilder>();
            // Returns an empty list model for any session id, so the reload after editing
            // succeeds.
            builder.Setup(b => b.GetViewModel(It.IsAny<long?>())).Returns(new TournamentSignUpViewModel());
            var manager = new Mock<ISignUpManagerView>();
            // SetupProperty keeps whatever the presenter writes, so the test can read it back
            // afterwards.
            manager.SetupProperty(m => m.EntryId);
            manager.SetupProperty(m => m.SessionId);
            manager.SetupProperty(m => m.ItemSaved);
            var view = new Mock<ITournamentSignUpView>();
            view.SetupProperty(v => v.SessionId, 3L);
            // Id and EntryId differ, which lets the assertion show that the manager receives
            // EntryId (88) and not the row Id (1).
            var listed = new TournamentSignUpViewModel { SelectedEntry = new SignUpEntryItem { Id = 1, EntryId = 88 } };
            Bound(view, listed);
            // The factory returns the same manager mock every time, so its properties and calls
            // can be checked after Edit.
            var presenter = new TournamentSignUpPresenter(builder.Object, new Mock<ITrnEntryService>().Object, () => manager.Object) { View = view.Object };

            presenter.Edit();

            // The manager receives the entry and the list's session 3, is shown modally with the
            // list view as owner, and the list then reloads once for session 3.
            Assert.Equal(88, manager.Object.EntryId);
            Assert.Equal(3, manager.Object.SessionId);
            manager.Verify(m => m.ShowDialog(view.Object), Times.Once());
            builder.Verify(b => b.GetViewModel(3), Times.Once());
        }

        [Fact]
        public void A_new_entry_needs_a_stored_tournament_and_reports_whether_one_was_added()
        {
            var builder = new Mock<ITournamentSignUpBuilder>();
            builder.Setup(b => b.GetViewModel(It.IsAny<long?>())).Returns(new TournamentSignUpViewModel());
            var manager = new Mock<ISignUpManagerView>();
            manager.SetupProperty(m => m.ItemSaved);
            // Showing the dialog fakes the manager storing entry 91 by invoking ItemSaved. This
            // works only if the presenter assigned ItemSaved before calling ShowDialog; otherwise
            // the invocation fails on a null delegate.
            manager.Setup(m => m.ShowDialog(It.IsAny<IBaseView>())).Callback(() => manager.Object.ItemSaved(null, new IdEventArgs(91)));
            var view = new Mock<ITournamentSignUpView>();
            view.SetupProperty(v => v.SessionId);
            view.SetupProperty(v => v.TrnEntryId);
            Bound(view, new TournamentSignUpViewModel());
            var presenter = new TournamentSignUpPresenter(builder.Object, new Mock<ITrnEntryService>().Object, () => manager.Object) { View = view.Object };

            // SessionId has not been set yet, so New refuses, shows one warning and returns false.
            Assert.False(presenter.New());
            view.Verify(v => v.SendWarningMessage(It.IsAny<string>()), Times.Once());

            view.Object.SessionId = 4;
            Assert.True(presenter.New());
            // The id raised through ItemSaved becomes the list's current entry.
            Assert.Equal(91, view.Object.TrnEntryId);
        }

        [Fact]
        public void Deleting_an_entry_asks_first_and_removes_it_through_the_entry_service()
        {
            var builder = new Mock<ITournamentSignUpBuilder>();
            builder.Setup(b => b.GetViewModel(It.IsAny<long?>())).Returns(new TournamentSignUpViewModel());
            var entries = new Mock<ITrnEntryService>();
            var entry = new TrnEntry { Id = 88 };
            // Only entry 88 fetched with true is set up; the assertion below checks that this same
            // object is the one deleted.
            entries.Setup(s => s.Get(88, true)).Returns(entry);
            entries.Setup(s => s.Delete(entry)).Returns(new DeleteResponse());
            var view = new Mock<ITournamentSignUpView>();
            Bound(view, new TournamentSignUpViewModel { SelectedEntry = new SignUpEntryItem { EntryId = 88 } });
            var presenter = new TournamentSignUpPresenter(builder.Object, entries.Object, () => null) { View = view.Object };

            // AskYesNoQuestion is not set up yet, so Moq answers false and nothing is deleted.
            presenter.DeleteEntry();
            entries.Verify(s => s.Delete(It.IsAny<TrnEntry>()), Times.Never());

            view.Setup(v => v.AskYesNoQuestion(It.IsAny<string>(), true)).Returns(true);
            presenter.DeleteEntry();
            // After the user answers yes, the entry fetched for the selected EntryId is deleted
            // once.
            entries.Verify(s => s.Delete(entry), Times.Once());
        }

        /// <summary>
        /// The tab names are returned as plain strings, so SetTabEnabled calls can be matched by
        /// name. Session 6 matches the event lookups the tests set up. The general view's ItemSaved
        /// is settable, so the presenter can subscribe to it and the test can raise it.
        /// </summary>
        private static Mock<ISignUpManagerView> ManagerView(Mock<ISignUpGeneralView> general)
        {
            var view = new Mock<ISignUpManagerView>();
            view.SetupGet(v => v.GeneralView).Returns(general.Object);
            view.SetupGet(v => v.TabRoster).Returns("tabRoster");
            view.SetupGet(v => v.TabRegister).Returns("tabRegister");
            view.SetupGet(v => v.TabGeneral).Returns("tabGeneral");
            view.SetupProperty(v => v.EntryId);
            view.SetupProperty(v => v.SessionId, 6L);
            view.SetupProperty(v => v.ItemSaved);
            general.SetupProperty(v => v.ItemSaved);
            return view;
        }

        [Fact]
        public void A_new_entry_gets_its_roster_register_and_event_tabs_once_general_stored_it()
        {
            var tournaments = new Mock<ITournamentService>();
            var events = new List<TrnEvent> { new TrnEvent { Id = 1, Name = "Singles", PlayersPerTeam = 1 } };
            tournaments.Setup(s => s.GetTrnEventsByOBsessionID(6)).Returns(events);
            // These amounts sum to 60 + (-25.5) = 34.5, the balance checked below, because
            // payments are stored as negative amounts.
            tournaments.Setup(s => s.GetTrnEntryAcctTransactionsByEntryID(50)).Returns(new List<TrnEntryAcctTransaction>
            {
                new TrnEntryAcctTransaction { Amount = 60f }, new TrnEntryAcctTransaction { Amount = -25.5f }
            });
            var general = new Mock<ISignUpGeneralView>();
            var view = ManagerView(general);
            long announced = 0;
            // Records the id that the manager passes on through its own ItemSaved.
            view.Object.ItemSaved = (s, a) => announced = a.Id;
            var presenter = new SignUpManagerPresenter(tournaments.Object) { View = view.Object };

            // Before any entry exists, Load disables the roster tab and creates no event tabs.
            presenter.Load();
            view.Verify(v => v.SetTabEnabled("tabRoster", false));
            view.Verify(v => v.CreateEventTabs(It.IsAny<List<TrnEvent>>()), Times.Never());

            // Raising the general view's event after Load works only if Load subscribed to it.
            // This fakes General storing entry 50.
            general.Object.ItemSaved(null, new IdEventArgs(50));

            Assert.Equal(50, view.Object.EntryId);
            // The stored entry id is copied into the manager and passed on to the manager's own
            // listener.
            Assert.Equal(50, announced);
            view.Verify(v => v.SetTabEnabled("tabRegister", true));
            // The event tabs are built from session 6's events once an entry exists.
            view.Verify(v => v.CreateEventTabs(events), Times.Once());
            // The register title shows the balance: fees less payments.
            view.Verify(v => v.DisplayTabsForSelectedEntry(events, 34.5m), Times.Once());
        }

        [Fact]
        public void Roster_changes_rebuild_only_the_virtual_events_of_the_entry()
        {
            var tournaments = new Mock<ITournamentService>();
            // Event 1 is bowled and event 2 is virtual; only event 2 should be rebuilt.
            tournaments.Setup(s => s.GetTrnEventsByOBsessionID(6)).Returns(new List<TrnEvent>
            {
                new TrnEvent { Id = 1, Type = EventTypes.EventBowled.Code },
                new TrnEvent { Id = 2, Type = EventTypes.EventVirtual.Code }
            });
            var view = ManagerView(new Mock<ISignUpGeneralView>());
            var presenter = new SignUpManagerPresenter(tournaments.Object) { View = view.Object };

            // EntryId has not been set yet, so no virtual event is rebuilt.
            presenter.SynchronizeRosterAndVirtualEventParticipation();
            tournaments.Verify(s => s.UpdateVirtualEventTeams(It.IsAny<long>(), It.IsAny<long>()), Times.Never());

            view.Object.EntryId = 50;
            presenter.SynchronizeRosterAndVirtualEventParticipation();
            tournaments.Verify(s => s.UpdateVirtualEventTeams(50, 2), Times.Once());
            // With entry 50, only the virtual event 2 is updated, not the bowled event 1.
            tournaments.Verify(s => s.UpdateVirtualEventTeams(50, 1), Times.Never());
        }

        /// <summary>
        /// Event 5 with a linage fee of 3 a bowler and fee-required handicap (id 1) and scratch (id 2)
        /// divisions; the fees posted to entry 9 are added to <paramref name="posted"/>.
        /// </summary>
        private static Mock<ITournamentService> FeeRequiredEvent(short playersPerTeam, List<double> posted)
        {
            // Both divisions charge 10 per bowler: 4 + 6 for handicap, 5 + 5 for scratch. The
            // event adds a linage fee of 3 per bowler.
            var handicap = new TrnDivision { Id = 1, TrnEventId = 5, Type = DivisionTypes.Handicapped.Code, FeeRequired = true, ExpenseFee = 4, PrizeFee = 6 };
            var scratch = new TrnDivision { Id = 2, TrnEventId = 5, Type = DivisionTypes.Scratch.Code, FeeRequired = true, ExpenseFee = 5, PrizeFee = 5 };
            var tournaments = new Mock<ITournamentService>();
            tournaments.Setup(s => s.GetTrnEventByID(5)).Returns(new TrnEvent { Id = 5, LinageFee = 3, PlayersPerTeam = playersPerTeam });
            tournaments.Setup(s => s.GetTrnDivisionByID(1)).Returns(handicap);
            tournaments.Setup(s => s.GetTrnDivisionByID(2)).Returns(scratch);
            tournaments.Setup(s => s.GetTrnDivisionsByEventID(5)).Returns(new List<TrnDivision> { handicap, scratch });
            // Only postings for entry 9 and event 5 are recorded and return true. Any other
            // posting falls through to Moq's default of false and is not recorded.
            tournaments.Setup(s => s.PostEventEntryFee(9, 5, It.IsAny<double>(), It.IsAny<DateTime>(), It.IsAny<bool>()))
                       .Callback<long, long, double, DateTime, bool>((entry, evnt, amount, date, reload) => posted.Add(amount)).Returns(true);
            return tournaments;
        }

        [Fact]
        public void A_new_team_left_unpaid_in_fee_required_divisions_is_charged_linage_once()
        {
            var posted = new List<double>();
            var tournaments = FeeRequiredEvent(4, posted);
            var view = new Mock<ISignUpTeamView>();
            view.SetupAllProperties();
            view.Object.EntryId = 9;
            view.Object.EventId = 5;
            // A new row (no TeamId) in both fee-required divisions, with neither paid flag set.
            view.Object.SelectedTeamParticipant = new SignUpTeamParticipantRow { Number = 1, HandicapDivisionId = 1, ScratchDivisionId = 2 };
            var builder = new SignUpTeamBuilder(tournaments.Object, new Mock<ITrnTeamService>().Object, new Mock<ITrnDivisionService>().Object);

            builder.CreateTeam(new SignUpTeamViewModel(), view.Object);

            // Only linage is posted, and only once: 3 × 4 players = 12. No division fee is posted.
            Assert.Equal(new[] { 12.0 }, posted);
        }

        [Theory]
        [InlineData((short)185, true)]
        [InlineData((short)180, false)]
        [InlineData((short)0, false)]
        public void A_typed_average_is_verified_only_when_it_equals_the_confirmed_average(short typed, bool verified)
        {
            var tournaments = new Mock<ITournamentService>();
            // The confirmed average is 185. Typing 185 verifies the average; 180 and 0 do not.
            tournaments.Setup(s => s.GetTrnRosterParticipantByID(7)).Returns(new TrnRosterParticipant { Id = 7, ConfirmedAverage = 185 });
            var builder = new SignUpAverageAndMembershipBuilder(new Mock<FENROVAN.WinLABS.Business.IPersonService>().Object, tournaments.Object,
                new Mock<FENROVAN.WinLABS.Business.IBowlerAverageService>().Object, new Mock<FENROVAN.WinLABS.Business.IBowlerMembershipService>().Object);
            var view = new Mock<ISignUpAverageAndMembershipView>();
            view.SetupAllProperties();
            IdNameEventArgs changed = null;
            // Assigned before Bound so the mock keeps the handler; the test then checks that the
            // presenter raised it.
            view.Object.ItemChanged = (s, a) => changed = a;
            // The manual-verified flag starts true, so the test can show that the automatic check
            // clears it.
            Bound(view, new SignUpAverageAndMembershipViewModel { RosterParticipantId = 7, EnteringAverage = typed, AverageManuallyVerified = true });
            var presenter = new SignUpAverageAndMembershipPresenter(builder, tournaments.Object, () => null) { View = view.Object };

            // Whatever the result, the manual flag ends false, the typed average is left
            // unchanged, and the view is marked changed and raises ItemChanged.
            presenter.AutomaticallyVerifyEnteringAverage();

            Assert.Equal(verified, view.Object.EnteringAverageVerified);
            Assert.False(view.Object.AverageManuallyVerified);
            Assert.Equal(typed, view.Object.EnteringAverage);
            Assert.True(view.Object.HasChanged);
            Assert.NotNull(changed);
        }

        [Fact]
        public void A_new_doubles_team_left_unpaid_in_fee_required_divisions_is_charged_linage_once()
        {
            var posted = new List<double>();
            var tournaments = FeeRequiredEvent(2, posted);
            var view = new Mock<ISignUpDoublesView>();
            view.SetupAllProperties();
            view.Object.EntryId = 9;
            view.Object.EventId = 5;
            // SetupGet fixes the row returned, instead of the test assigning it as the other tabs
            // do.
            view.SetupGet(v => v.SelectedTeamParticipant).Returns(new SignUpTeamParticipantRow { Number = 1, HandicapDivisionId = 1, ScratchDivisionId = 2 });
            var builder = new SignUpDoublesBuilder(tournaments.Object, new Mock<ITrnTeamService>().Object, new Mock<ITrnDivisionService>().Object);

            builder.CreateTeam(new SignUpDoublesViewModel(), view.Object);

            // Linage for two bowlers: 3 × 2 = 6.
            Assert.Equal(new[] { 6.0 }, posted);
        }

        [Fact]
        public void A_payment_is_stored_as_a_negative_amount_and_announced()
        {
            var builder = new TournamentEntryAccountTransactionBuilder(new Mock<ITournamentService>().Object, new Mock<FENROVAN.WinLABS.Business.ILookupService>().Object);
            var transactions = new Mock<ITrnEntryAcctTransactionService>();
            TrnEntryAcctTransaction stored = null;
            // Save assigns Id 301 the way storing would. The announced id can only be 301 if the
            // presenter raises ItemSaved after saving.
            transactions.Setup(s => s.Save(It.IsAny<TrnEntryAcctTransaction>())).Callback<TrnEntryAcctTransaction>(t => { stored = t; t.Id = 301; }).Returns(new SaveResponse());
            var view = new Mock<ITournamentEntryAccountTransactionView>();
            view.SetupAllProperties();
            view.Object.IsPayment = true;
            long announced = 0;
            view.Object.ItemSaved = (s, a) => announced = a.Id;
            // Entered as a positive 40; the assertion below expects the stored amount to be -40.
            var viewModel = new TournamentEntryAccountTransactionViewModel { TrnEntryId = 50, TransactionDate = new DateTime(2020, 3, 1), Method = "C", Description = "Received cash", PaymentAmount = 40m };
            Bound(view, viewModel);
            var presenter = new TournamentEntryAccountTransactionPresenter(builder, transactions.Object) { View = view.Object };

            Assert.True(presenter.Save());

            Assert.Equal(-40f, stored.Amount);
            Assert.Equal(50, stored.TrnEntryId);
            Assert.Equal(301, announced);
        }

        [Fact]
        public void A_new_singles_team_left_unpaid_in_fee_required_divisions_is_charged_linage_once()
        {
            var posted = new List<double>();
            var tournaments = FeeRequiredEvent(1, posted);
            var view = new Mock<ISignUpSinglesView>();
            view.SetupAllProperties();
            view.Object.EntryId = 9;
            view.Object.EventId = 5;
            view.Object.SelectedTeamParticipant = new SignUpTeamParticipantRow { Number = 1, HandicapDivisionId = 1, ScratchDivisionId = 2 };
            // Unlike the other tab builders, this one also takes an IPersonService.
            var builder = new SignUpSinglesBuilder(tournaments.Object, new Mock<FENROVAN.WinLABS.Business.IPersonService>().Object, new Mock<ITrnTeamService>().Object, new Mock<ITrnDivisionService>().Object);

            builder.CreateTeam(new SignUpSinglesViewModel(), view.Object);

            // Linage for one bowler: 3 × 1 = 3.
            Assert.Equal(new[] { 3.0 }, posted);
        }

        [Fact]
        public void A_transaction_without_an_amount_is_not_stored()
        {
            var builder = new TournamentEntryAccountTransactionBuilder(new Mock<ITournamentService>().Object, new Mock<FENROVAN.WinLABS.Business.ILookupService>().Object);
            var transactions = new Mock<ITrnEntryAcctTransactionService>();
            var view = new Mock<ITournamentEntryAccountTransactionView>();
            view.SetupAllProperties();
            view.Object.IsPayment = false;
            // Not a payment, and the refund amount is null, so there is no amount to store.
            Bound(view, new TournamentEntryAccountTransactionViewModel { TransactionDate = DateTime.Today, RefundAmount = null });
            var presenter = new TournamentEntryAccountTransactionPresenter(builder, transactions.Object) { View = view.Object };

            // Save returns false, never calls the transaction service and shows one warning.
            Assert.False(presenter.Save());
            transactions.Verify(s => s.Save(It.IsAny<TrnEntryAcctTransaction>()), Times.Never());
            view.Verify(v => v.SendWarningMessage(It.IsAny<string>()), Times.Once());
        }

        [Fact]
        public void A_new_all_events_team_is_charged_linage_once()
        {
            var posted = new List<double>();
            var tournaments = FeeRequiredEvent(4, posted);
            var view = new Mock<ISignUpAllEventsView>();
            view.SetupAllProperties();
            view.Object.EntryId = 9;
            view.Object.EventId = 5;
            view.Object.SelectedTeamParticipant = new SignUpTeamParticipantRow { Number = 1, HandicapDivisionId = 1, ScratchDivisionId = 2 };
            var builder = new SignUpAllEventsBuilder(tournaments.Object, new Mock<ITrnTeamService>().Object, new Mock<ITrnDivisionService>().Object);

            builder.CreateTeam(new SignUpAllEventsViewModel(), view.Object);

            // Same linage as a team: 3 × 4 = 12.
            Assert.Equal(new[] { 12.0 }, posted);
        }

        [Theory]
        [InlineData("team", (short)4)]
        [InlineData("doubles", (short)2)]
        [InlineData("singles", (short)1)]
        [InlineData("all events", (short)4)]
        public void Clearing_both_paid_flags_of_a_paid_team_refunds_both_division_fees_and_the_linage(string tab, short players)
        {
            var posted = new List<double>();
            var tournaments = FeeRequiredEvent(players, posted);
            // Team 40 already exists for entry 9 in event 5 and has paid both division fees.
            tournaments.Setup(s => s.GetTrnTeamByID(40)).Returns(new TrnTeam { Id = 40, TrnEventId = 5, TrnEntryId = 9, PaidHandicappedFee = true, PaidScratchFee = true });
            var row = new SignUpTeamParticipantRow { TeamId = 40, Number = 1, HandicapDivisionId = 1, ScratchDivisionId = 2 };
            var t = tournaments.Object;
            var teams = new Mock<ITrnTeamService>().Object;
            var divisions = new Mock<ITrnDivisionService>().Object;

            // Mock.Of builds each view with entry 9, event 5 and the row for team 40. The new view
            // model's paid flags are left unset, which clears both of them.
            var team = tab == "team" ? new SignUpTeamBuilder(t, teams, divisions).CreateTeam(new SignUpTeamViewModel(), Mock.Of<ISignUpTeamView>(v => v.EntryId == 9 && v.EventId == 5 && v.SelectedTeamParticipant == row))
                : tab == "doubles" ? new SignUpDoublesBuilder(t, teams, divisions).CreateTeam(new SignUpDoublesViewModel(), Mock.Of<ISignUpDoublesView>(v => v.EntryId == 9 && v.EventId == 5 && v.SelectedTeamParticipant == row))
                : tab == "singles" ? new SignUpSinglesBuilder(t, new Mock<FENROVAN.WinLABS.Business.IPersonService>().Object, teams, divisions).CreateTeam(new SignUpSinglesViewModel(), Mock.Of<ISignUpSinglesView>(v => v.EntryId == 9 && v.EventId == 5 && v.SelectedTeamParticipant == row))
                : new SignUpAllEventsBuilder(t, teams, divisions).CreateTeam(new SignUpAllEventsViewModel(), Mock.Of<ISignUpAllEventsView>(v => v.EntryId == 9 && v.EventId == 5 && v.SelectedTeamParticipant == row));

            // Each fee is refunded as a negative posting, in this order: handicap, scratch, then
            // linage. For a team of 4 that is -40, -40, -12; for singles it is -10, -10, -3.
            Assert.Equal(new[] { -10.0 * players, -10.0 * players, -3.0 * players }, posted);
            // The returned team has both paid flags cleared.
            Assert.False(team.PaidHandicappedFee || team.PaidScratchFee);
        }

        [Fact]
        public void A_virtual_event_takes_the_entering_average_the_bowler_brought_to_its_bowled_events()
        {
            var roster = new Mock<ITrnRosterParticipantService>();
            // Roster participant 31 is person 500, with an entering average of 150 in the roster.
            roster.Setup(r => r.GetTrnRosterParticipantByID(31)).Returns(new TrnRosterParticipant { Id = 31, PersonId = 500, EnteringAverage = 150 });
            var participants = new Mock<FENROVAN.WinLABS.Data.ITrnTeamParticipantProvider>();
            // The provider has 190 for person 500 with first argument 8; the result is expected to
            // be this value, not the roster's 150.
            participants.Setup(p => p.VirtualEnteringAverage(8, 500)).Returns(190);
            var config = new Mock<FENROVAN.WinLABS.Common.IConfiguration>().Object;
            var cache = new Mock<FENROVAN.WinLABS.Common.ICacheService>().Object;
            var deleted = new Mock<FENROVAN.WinLABS.Business.IDeletedObjectService>().Object;
            // Each service's Lazy refers to the other. service is assigned after teamParticipants
            // is built, and the lambdas read it only when they are first used.
            TrnTeamService service = null;
            var teamParticipants = new TrnTeamParticipantService(config, cache, new Mock<FENROVAN.WinLABS.Business.Validation.Tournament.ITrnTeamParticipantValidationService>().Object,
                null, null, new Lazy<ITrnTeamService>(() => service), null, null, new Lazy<ITrnRosterParticipantService>(() => roster.Object), null,
                participants.Object, deleted, new Mock<FENROVAN.WinLABS.Business.IXmitChangeService<TrnTeamParticipant>>().Object);
            service = new TrnTeamService(config, cache, new Mock<FENROVAN.WinLABS.Business.Validation.Tournament.ITrnTeamValidationService>().Object,
                new Mock<FENROVAN.WinLABS.Data.ITrnTeamProvider>().Object, null, new Lazy<ITrnTeamParticipantService>(() => teamParticipants), null,
                new Mock<FENROVAN.WinLABS.Business.IPersonService>().Object, null, new Lazy<ITrnRosterParticipantService>(() => roster.Object),
                new Lazy<ITrnTeamService>(() => service), null, null, null, null, deleted, new Mock<FENROVAN.WinLABS.Business.IXmitChangeService<TrnTeam>>().Object);

            // The call passes 8 through unchanged and turns roster id 31 into person 500 before
            // asking the provider.
            Assert.Equal(190, service.VirtualEnteringAverage(8, 31));
        }

        [Fact]
        public void Choosing_a_squad_hands_its_id_to_the_caller_and_closes_or_warns_without_one()
        {
            var builder = new Mock<ISelectSquadBuilder>();
            // Fakes the builder: it copies the chosen item's id into SelectedSquadId when an item
            // is chosen.
            builder.Setup(b => b.UpdateSelectedSquadId(It.IsAny<SelectSquadViewModel>())).Returns<SelectSquadViewModel>(vm =>
            {
                if (vm.SelectedSquadItem != null) vm.SelectedSquadId = vm.SelectedSquadItem.Id;
                return vm;
            });
            var view = new Mock<ISelectSquadView>();
            view.SetupProperty(v => v.ItemSelected);
            long chosen = 0;
            view.Object.ItemSelected = (s, a) => chosen = a.Id;
            var viewModel = new SelectSquadViewModel();
            Bound(view, viewModel);
            var presenter = new SelectSquadPresenter(builder.Object) { View = view.Object };

            // Nothing is chosen, so the window stays open and one warning is shown.
            presenter.Select();
            view.Verify(v => v.Close(), Times.Never());
            view.Verify(v => v.SendWarningMessage(It.IsAny<string>()), Times.Once());

            // Changes the same instance the view is bound to, so the next Select sees squad 14.
            viewModel.SelectedSquadItem = new SquadItem { Id = 14 };
            presenter.Select();
            // The squad id is passed to the caller through ItemSelected, and the window closes
            // once.
            Assert.Equal(14, chosen);
            view.Verify(v => v.Close(), Times.Once());
        }
    }
}
