/*
 * Drives the results side of a tournament through its presenters and builders, with mocked
 * services and views. The substitute wizard reads choices from its pages and calls
 * SubstituteBowler for the absentee's own team and for each other event the user ticked. The
 * substitute and other-events builders work out the candidate bowlers and the absentee's other
 * teams from roster and team data. Further tests cover disqualifying a team, ranking with a
 * progress window, reloading winners, assigning prizes after a confirmation, and choosing another
 * absentee.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Tournaments
{
    /// <summary>
    /// Recording results and finding winners: the substitute wizard, disqualifying a team,
    /// ranking with progress, and awarding prizes.
    /// </summary>
    public class ResultsTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this mock carries no setups from other
        /// tests.
        /// </summary>
        private readonly Mock<ITournamentService> _tournaments = new Mock<ITournamentService>();

        /// <summary>
        /// Builds a wizard view whose tabs are named by plain strings, so the presenter's tab
        /// checks compare against "absentee", "substitute" and "other". SetupAllProperties lets the
        /// presenter keep values such as SelectedParticipantId, and the explicit getters set after
        /// it take over those members. The selected tab starts as "other".
        /// </summary>
        private Mock<ISubstituteBowlerWizardView> Wizard(Mock<ISubstituteBowlerView> substitute, Mock<IOtherEventsTakenView> otherEvents)
        {
            var wizard = new Mock<ISubstituteBowlerWizardView>();
            wizard.SetupAllProperties();
            wizard.SetupGet(v => v.TabAbsenteeBowler).Returns("absentee");
            wizard.SetupGet(v => v.TabSubstituteBowler).Returns("substitute");
            wizard.SetupGet(v => v.TabOtherEventTaken).Returns("other");
            wizard.SetupGet(v => v.SelectedTabName).Returns("other");
            wizard.SetupGet(v => v.SubstituteBowlerView).Returns(substitute.Object);
            wizard.SetupGet(v => v.OtherEventsTakenView).Returns(otherEvents.Object);
            wizard.SetupGet(v => v.AbsenteeBowlerView).Returns(new Mock<IAbsenteeBowlerView>().Object);
            return wizard;
        }

        [Fact]
        public void The_wizard_puts_the_substitute_in_from_the_chosen_frame_and_from_the_start_in_ticked_events()
        {
            var substitute = new Mock<ISubstituteBowlerView>();
            // Roster participant 61 comes in from frame 4 of game 2, with 57 in that game so far.
            substitute.SetupGet(v => v.SelectedRosterParicipantId).Returns(61);
            substitute.SetupGet(v => v.FirstSubGameBowled).Returns(2);
            substitute.SetupGet(v => v.FirstSubFrameBowled).Returns(4);
            substitute.SetupGet(v => v.FirstSubGameScore).Returns(57);
            var otherEvents = new Mock<IOtherEventsTakenView>();
            // Participant 301's other event is ticked for the substitute; 302's is not.
            otherEvents.Setup(v => v.GetOtherEvents()).Returns(new List<OtherEventSquad>
            {
                new OtherEventSquad { TeamParticipantsId = 301, ShouldBowlIn = true },
                new OtherEventSquad { TeamParticipantsId = 302, ShouldBowlIn = false }
            });
            var wizard = Wizard(substitute, otherEvents);
            // 300 is the absentee's team participant.
            wizard.Object.SelectedParticipantId = 300;
            var changed = false;
            wizard.Object.ItemChanged = (s, a) => changed = true;
            // The service reports success for every substitution.
            _tournaments.Setup(s => s.SubstituteBowler(It.IsAny<long?>(), It.IsAny<long>(), It.IsAny<short?>(), It.IsAny<short?>(), It.IsAny<short?>())).Returns(true);
            var presenter = new SubstituteBowlerWizardPresenter(_tournaments.Object) { View = wizard.Object };

            // Both calls run while "other" is the selected tab.
            presenter.SwitchTabs();
            presenter.Finish();

            // On the absentee's own team the substitute takes the game, frame and score from the
            // substitute page.
            _tournaments.Verify(s => s.SubstituteBowler(300, 61, (short)2, (short)4, (short)57), Times.Once());
            // In a ticked other event the substitute bowls from the start: game 1, frame 1, score
            // 0.
            _tournaments.Verify(s => s.SubstituteBowler(301, 61, (short)1, (short)1, (short)0), Times.Once());
            _tournaments.Verify(s => s.SubstituteBowler(302, It.IsAny<long>(), It.IsAny<short?>(), It.IsAny<short?>(), It.IsAny<short?>()), Times.Never());
            // The finished substitution raises ItemChanged, and the Next button is disabled.
            Assert.True(changed);
            wizard.Verify(v => v.DisableNextButton());
        }

        /// <summary>
        /// Each case breaks one rule: no substitute is chosen (id 0), frame 11 lies beyond a game's
        /// ten frames, or the game is 0.
        /// </summary>
        [Theory]
        [InlineData(0L, (short)1, (short)1)]
        [InlineData(61L, (short)1, (short)11)]
        [InlineData(61L, (short)0, (short)1)]
        public void The_wizard_refuses_to_finish_without_a_substitute_or_a_real_starting_frame(long substituteId, short game, short frame)
        {
            var substitute = new Mock<ISubstituteBowlerView>();
            substitute.SetupGet(v => v.SelectedRosterParicipantId).Returns(substituteId);
            substitute.SetupGet(v => v.FirstSubGameBowled).Returns(game);
            substitute.SetupGet(v => v.FirstSubFrameBowled).Returns(frame);
            var wizard = Wizard(substitute, new Mock<IOtherEventsTakenView>());
            // Finish starts from the substitute page here.
            wizard.SetupGet(v => v.SelectedTabName).Returns("substitute");
            wizard.Object.SelectedParticipantId = 300;
            var presenter = new SubstituteBowlerWizardPresenter(_tournaments.Object) { View = wizard.Object };

            presenter.Finish();

            // No substitution is made. One warning is shown, and the substitute page is selected
            // again.
            _tournaments.Verify(s => s.SubstituteBowler(It.IsAny<long?>(), It.IsAny<long>(), It.IsAny<short?>(), It.IsAny<short?>(), It.IsAny<short?>()), Times.Never());
            wizard.Verify(v => v.SendWarningMessage(It.IsAny<string>()), Times.Once());
            wizard.Verify(v => v.SelectTab("substitute"), Times.Once());
        }

        [Fact]
        public void Substitutes_come_from_the_entrys_roster_less_the_bowlers_already_on_the_team()
        {
            // Absentee 300 is roster participant 1 on team 40, which belongs to entry 8 in event
            // 3.
            _tournaments.Setup(s => s.GetTrnTeamParticipantByID(300)).Returns(new TrnTeamParticipant { Id = 300, TrnTeamId = 40, TrnRosterParticipantId = 1 });
            _tournaments.Setup(s => s.GetTrnTeamByID(40)).Returns(new TrnTeam { Id = 40, TrnEntryId = 8, TrnEventId = 3 });
            _tournaments.Setup(s => s.GetTrnEventByID(3)).Returns(new TrnEvent { Id = 3, Name = "Team" });
            // Roster participants 1 and 2 already bowl on team 40.
            _tournaments.Setup(s => s.GetTrnTeamParticipantsByTeamID(40)).Returns(new List<TrnTeamParticipant>
            {
                new TrnTeamParticipant { TrnRosterParticipantId = 1 }, new TrnTeamParticipant { TrnRosterParticipantId = 2 }
            });
            // Entry 8's roster holds a third person, the only one not on the team.
            _tournaments.Setup(s => s.GetTrnRosterParticipantsByEntryID(8)).Returns(new List<TrnRosterParticipant>
            {
                new TrnRosterParticipant { Id = 1, PersonId = 501 }, new TrnRosterParticipant { Id = 2, PersonId = 502 },
                new TrnRosterParticipant { Id = 3, PersonId = 503 }
            });
            // Only person 503's lookup is set up, so only the remaining candidate needs a name.
            _tournaments.Setup(s => s.GetPersonByID(503)).Returns(new Person { FirstName = "Ann", LastName = "Lee" });

            var viewModel = new SubstituteBowlerBuilder(_tournaments.Object).GetViewModel(300);

            Assert.Single(viewModel.Bowlers);
            Assert.Equal(3, viewModel.Bowlers[0].RosterParticipantId);
            // The name must start with "Lee, Ann"; anything after that is not checked.
            Assert.StartsWith("Lee, Ann", viewModel.Bowlers[0].Name);
            // The only candidate comes back already selected, and bowling begins at game 1 of the
            // absentee's own event.
            Assert.Equal(3, viewModel.SelectedRosterParicipantId);
            Assert.Equal("Team", viewModel.FirstEvent.Name);
            Assert.Equal((short)1, viewModel.BeganBowling);
        }

        [Fact]
        public void Other_events_are_the_absentees_other_teams_in_the_same_tournament()
        {
            _tournaments.Setup(s => s.GetTrnTeamParticipantByID(300)).Returns(new TrnTeamParticipant { Id = 300, TrnTeamId = 40, TrnRosterParticipantId = 1 });
            _tournaments.Setup(s => s.GetTrnTeamByID(40)).Returns(new TrnTeam { Id = 40, TrnEventId = 3 });
            // The same roster participant is on three teams. Participant 300 is the absentee's own
            // place and is not listed.
            _tournaments.Setup(s => s.GetTrnTeamParticipantsByRosterParticipantId(1)).Returns(new List<TrnTeamParticipant>
            {
                new TrnTeamParticipant { Id = 300, TrnTeamId = 40 },
                new TrnTeamParticipant { Id = 301, TrnTeamId = 41 },
                new TrnTeamParticipant { Id = 302, TrnTeamId = 42 }
            });
            _tournaments.Setup(s => s.GetTrnTeamByID(41)).Returns(new TrnTeam { Id = 41, TrnEventId = 4, TrnSquadId = 90 });
            _tournaments.Setup(s => s.GetTrnTeamByID(42)).Returns(new TrnTeam { Id = 42, TrnEventId = 5 });
            // Event 4 is in session 7, the one asked for. Event 5 is in session 99 and is left
            // out.
            _tournaments.Setup(s => s.GetTrnEventByID(4)).Returns(new TrnEvent { Id = 4, Name = "Doubles", OBSessionId = 7 });
            _tournaments.Setup(s => s.GetTrnEventByID(5)).Returns(new TrnEvent { Id = 5, Name = "Elsewhere", OBSessionId = 99 });
            // The squad name is built from the choice number, so 2 gives "Squad 2".
            _tournaments.Setup(s => s.GetTrnSquadByID(90)).Returns(new TrnSquad { Id = 90, ChoiceNumber = 2 });

            var viewModel = new OtherEventsTakenBuilder(_tournaments.Object).GetViewModel(7, 300);

            var other = Assert.Single(viewModel.OtherEvents);
            Assert.Equal(301, other.TeamParticipantsId);
            Assert.Equal("Doubles", other.EventName);
            Assert.Equal("Squad 2", other.SquadName);
            // Other events start unticked.
            Assert.False(other.ShouldBowlIn);
        }

        [Fact]
        public void Disqualifying_a_team_stores_it_without_prizes_and_tells_the_results_screen()
        {
            // The team starts with both prizes set, and disqualification has to clear them.
            var team = new TrnTeam { Id = 40, Name = "Strikers", ScratchPrize = 100, HandicappedPrize = 50 };
            _tournaments.Setup(s => s.GetTrnTeamByID(40)).Returns(team);
            var teams = new Mock<ITrnTeamService>();
            teams.Setup(s => s.Save(team)).Returns(new SaveResponse());
            var view = new Mock<ITournamentDisqualifyTeamView>();
            // SetupProperty lets the test attach a handler to ItemChanged for the presenter to
            // raise.
            view.SetupProperty(v => v.ItemChanged);
            var changed = false;
            view.Object.ItemChanged = (s, a) => changed = true;
            SignUpTests.Bound(view, new TournamentDisqualifyTeamViewModel { SelectedTeamId = 40, Disqualified = true, Reason = "Late", DisqualifiedBy = "Director" });
            var presenter = new TournamentDisqualifyTeamPresenter(new TournamentDisqualifyTeamBuilder(_tournaments.Object), teams.Object) { View = view.Object };

            presenter.DisqualifyTeam();

            Assert.True(team.Disqualified);
            Assert.Equal("Late", team.DisqualifiedReason);
            // GetValueOrDefault lets a null prize pass as well as 0.
            Assert.Equal(0f, team.ScratchPrize.GetValueOrDefault());
            Assert.Equal(0f, team.HandicappedPrize.GetValueOrDefault());
            // The results screen learns of the change through ItemChanged.
            Assert.True(changed);
        }

        /// <summary>
        /// Every progress view starts in session 7 with all of its properties settable.
        /// </summary>
        private Mock<ITournamentProgressBarView> ProgressView()
        {
            var view = new Mock<ITournamentProgressBarView>();
            view.SetupAllProperties();
            view.Object.SelectedSessionId = 7;
            return view;
        }

        [Fact]
        public void Ranking_every_event_hands_each_event_s_divisions_to_the_team_service_with_the_window_s_progress()
        {
            var singles = new TrnEvent { Id = 3 };
            var doubles = new TrnEvent { Id = 4 };
            var view = ProgressView();
            // All divisions in all events are ranked, with the duplicate-team check on.
            view.Object.IsAllDivisionsInAllEvents = true;
            view.Object.IsCheckForDuplicateTeams = true;
            view.Object.ListOfEvents = new List<TrnEvent> { singles, doubles };
            var singlesDivisions = new List<TrnDivision> { new TrnDivision { Id = 10 }, new TrnDivision { Id = 11 } };
            _tournaments.Setup(s => s.GetTrnDivisionsByEventID(3)).Returns(singlesDivisions);
            _tournaments.Setup(s => s.GetTrnDivisionsByEventID(4)).Returns(new List<TrnDivision> { new TrnDivision { Id = 12 } });
            var teams = new Mock<ITrnTeamService>();
            // Only the call carrying the singles divisions reports progress: step 1 of 2, named
            // "Singles".
            teams.Setup(s => s.UpdateAllRanks(7, true, false, singlesDivisions, It.IsAny<Action<ProgressInfo>>()))
                .Callback<long, bool, bool, List<TrnDivision>, Action<ProgressInfo>>((a, b, c, d, progress) => progress(new ProgressInfo(1, 2, "Singles")));
            var presenter = new TournamentProgressBarPresenter(new Mock<ITournamentProgressBarBuilder>().Object, _tournaments.Object, teams.Object) { View = view.Object };

            presenter.UpdateAllRanks();

            // There is one call per event, each with that event's own divisions, session 7, true
            // and false.
            teams.Verify(s => s.UpdateAllRanks(7, true, false, It.IsAny<List<TrnDivision>>(), It.IsAny<Action<ProgressInfo>>()), Times.Exactly(2));
            teams.Verify(s => s.UpdateAllRanks(7, true, false, It.Is<List<TrnDivision>>(d => d.Count == 1 && d[0].Id == 12), It.IsAny<Action<ProgressInfo>>()));
            // The progress callback reaches the window's OnProgress exactly once.
            view.Verify(v => v.OnProgress(1, 2, "Singles"), Times.Once());
        }

        [Fact]
        public void Update_ranks_runs_the_progress_window_for_the_chosen_scope_and_shows_the_new_standings()
        {
            // The factory passed to the presenter returns this mock, so the test can read back
            // what the presenter set on it.
            var progress = new Mock<ITournamentProgressBarView>();
            progress.SetupAllProperties();
            var builder = new Mock<ITournamentDetermineWinnersBuilder>();
            builder.Setup(b => b.GetViewModel(It.IsAny<bool>(), It.IsAny<long?>(), It.IsAny<long?>(), It.IsAny<long?>())).Returns(new TournamentDetermineWinnersViewModel());
            var view = new Mock<ITournamentDetermineWinnersView>();
            // The selected event-division has Id 6 and Code "3". The assertions below show the
            // code becoming the event id and the Id becoming the division id.
            SignUpTests.Bound(view, new TournamentDetermineWinnersViewModel
            {
                SelectedSession = new Tournament { Id = 7 },
                SelectedEventDivision = new FENROVAN.WinLABS.Business.SimpleLookup { Id = 6, Code = "3", Name = "Singles Handicap" },
                SelectedDivisionId = 6
            });
            var presenter = new TournamentDetermineWinnersPresenter(builder.Object, _tournaments.Object, () => progress.Object) { View = view.Object };

            presenter.UpdateRanks(true, false, true, false);

            // The flags given to UpdateRanks become this scope: all divisions in the event rather
            // than one division, with the duplicate check on.
            Assert.True(progress.Object.IsAllDivisionsInEvent);
            Assert.False(progress.Object.IsOneDivision);
            Assert.Equal(3, progress.Object.SelectedEventId);
            Assert.Equal(7, progress.Object.SelectedSessionId);
            Assert.True(progress.Object.IsCheckForDuplicateTeams);
            // The progress window is shown over the winners view.
            progress.Verify(p => p.ShowDialog(view.Object), Times.Once());
            // Afterwards the standings are rebuilt for session 7 and division 6 and bound once.
            builder.Verify(b => b.GetViewModel(It.IsAny<bool>(), 7, null, 6), Times.Once());
            view.Verify(v => v.BindRecords(It.IsAny<TournamentDetermineWinnersViewModel>()), Times.Once());
        }

        [Fact]
        public void Prizes_are_assigned_only_to_a_chosen_division_after_the_user_agrees()
        {
            var builder = new Mock<ITournamentAwardPrizesBuilder>();
            // AssignPrizes hands back the view model it was given.
            builder.Setup(b => b.AssignPrizes(It.IsAny<TournamentAwardPrizesViewModel>())).Returns<TournamentAwardPrizesViewModel>(vm => vm);
            var view = new Mock<ITournamentAwardPrizesView>();
            var viewModel = new TournamentAwardPrizesViewModel();
            SignUpTests.Bound(view, viewModel);
            var presenter = new TournamentAwardPrizesPresenter(builder.Object) { View = view.Object };

            // No division is chosen yet, so nothing is assigned.
            presenter.AssignPrizes();
            viewModel.SelectedDivisionId = 6;
            // A division is now chosen, but AskYesNoQuestion is not set up, so the loose mock
            // answers false and nothing is assigned.
            presenter.AssignPrizes();
            builder.Verify(b => b.AssignPrizes(It.IsAny<TournamentAwardPrizesViewModel>()), Times.Never());

            // Once the user answers yes, prizes are assigned once, for the bound view model.
            view.Setup(v => v.AskYesNoQuestion(It.IsAny<string>(), false)).Returns(true);
            presenter.AssignPrizes();
            builder.Verify(b => b.AssignPrizes(viewModel), Times.Once());
        }

        [Fact]
        public void Choosing_another_absentee_tells_the_wizard()
        {
            var view = new Mock<IAbsenteeBowlerView>();
            // SetupProperty lets the test store the handler that the presenter raises.
            view.SetupProperty(v => v.AbsenteeBowlerChanged);
            long chosen = 0;
            view.Object.AbsenteeBowlerChanged = (s, a) => chosen = a.Id;
            var viewModel = new AbsenteeBowlerViewModel { SelectedParicipantId = 300 };
            SignUpTests.Bound(view, viewModel);
            var presenter = new AbsenteeBowlerPresenter(new Mock<IAbsenteeBowlerBuilder>().Object) { View = view.Object };

            // Choosing 301 raises AbsenteeBowlerChanged with that id and writes it into the view
            // model.
            presenter.AbsenteeSelected(301);

            Assert.Equal(301, chosen);
            Assert.Equal(301, viewModel.SelectedParicipantId);
        }
    }
}
