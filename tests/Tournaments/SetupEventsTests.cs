/*
 * Sets up a tournament and its events through presenters, builders and two real services, with
 * mocked data services and views. The definition presenter saves the tournament, writes the new id
 * back and stores the director as an officer only when that director is not already listed. The
 * events manager follows the event chosen on its events page and reloads the divisions page for
 * that event. Other tests copy events between tournaments, keep a virtual event's included events
 * in step with the ticks, and work out prize money from paid fees. The rest save and trim prize
 * places, add and protect squads, rebuild the register, set a division's handicap, search for
 * tournaments and check how a refused save comes back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Tournaments
{
    /// <summary>
    /// Defining a tournament and setting up its events: the definition stores the tournament and
    /// its director, the events manager follows the selected event, events are copied from another
    /// tournament, and the parts of a virtual event, squads and prize places are stored.
    /// </summary>
    public class SetupEventsTests
    {
        [Fact]
        public void Saving_a_definition_stores_the_tournament_and_its_director_and_tells_the_manager()
        {
            var tournaments = new Mock<ITournamentService>();
            // Save hands back id 44 for the new tournament, and Get(44) returns it reloaded.
            tournaments.Setup(s => s.Save(It.IsAny<Tournament>())).Returns(44);
            tournaments.Setup(s => s.Get(44)).Returns(new Tournament { Id = 44, Name = "City Open" });
            var officers = new Mock<ILeagueOfficerService>();
            // No officers are stored yet, so the director is new.
            officers.Setup(s => s.GetBySessionId(44)).Returns(new List<OBOfficer>());
            OBOfficer director = null;
            // The callback keeps the officer the presenter saves.
            officers.Setup(s => s.Save(It.IsAny<OBOfficer>())).Callback<OBOfficer>(o => director = o).Returns(new SaveResponse());
            var builder = new Mock<ITournamentDefineBuilder>();
            builder.Setup(b => b.GetTournament(It.IsAny<TournamentDefineViewModel>())).Returns(new Tournament { Name = "City Open" });
            var view = new Mock<ITournamentDefineView>();
            view.SetupProperty(v => v.TournamentId);
            view.SetupProperty(v => v.ItemSaved);
            TournamentSavedEventArgs announced = null;
            view.Object.ItemSaved = (s, a) => announced = a;
            var viewModel = new TournamentDefineViewModel { Name = "City Open", PersonId = 900 };
            SignUpTests.Bound(view, viewModel);
            // Both factories return null; this path does not use them.
            var presenter = new TournamentDefinePresenter(builder.Object, tournaments.Object, officers.Object, () => null, () => null) { View = view.Object };

            Assert.True(presenter.Save());

            // The new id is written into the view model and into the view, and ItemSaved carries a
            // tournament with that id.
            Assert.Equal(44, viewModel.Id);
            Assert.Equal(44, view.Object.TournamentId);
            Assert.Equal(44, announced.Tournament.Id);
            // The director is stored for this tournament, from the view model's person and with
            // the director role.
            Assert.Equal(900, director.PersonId);
            Assert.Equal(44, director.OBSessionId);
            Assert.Equal(LeagueOfficers.TournamentDirector.Code, director.Role);
        }

        [Fact]
        public void The_same_director_is_not_stored_again_and_a_failed_tournament_save_stops_the_save()
        {
            var tournaments = new Mock<ITournamentService>();
            tournaments.Setup(s => s.Save(It.IsAny<Tournament>())).Returns(44);
            var officers = new Mock<ILeagueOfficerService>();
            // Person 900 is already listed as director, so no officer is saved.
            officers.Setup(s => s.GetBySessionId(44)).Returns(new List<OBOfficer> { new OBOfficer { PersonId = 900, Role = LeagueOfficers.TournamentDirector.Code } });
            var builder = new Mock<ITournamentDefineBuilder>();
            builder.Setup(b => b.GetTournament(It.IsAny<TournamentDefineViewModel>())).Returns(new Tournament());
            var view = new Mock<ITournamentDefineView>();
            SignUpTests.Bound(view, new TournamentDefineViewModel { PersonId = 900 });
            var presenter = new TournamentDefinePresenter(builder.Object, tournaments.Object, officers.Object, () => null, () => null) { View = view.Object };

            Assert.True(presenter.Save());
            officers.Verify(s => s.Save(It.IsAny<OBOfficer>()), Times.Never());

            // A tournament save that yields id 0 makes Save report failure.
            tournaments.Setup(s => s.Save(It.IsAny<Tournament>())).Returns(0);
            Assert.False(presenter.Save());
        }

        [Fact]
        public void The_events_manager_follows_the_selected_event_and_drops_squads_for_a_virtual_one()
        {
            var tournaments = new Mock<ITournamentService>();
            // Event 2 is virtual and event 3 is bowled.
            tournaments.Setup(s => s.GetTrnEventByID(2)).Returns(new TrnEvent { Id = 2, Type = EventTypes.EventVirtual.Code });
            tournaments.Setup(s => s.GetTrnEventByID(3)).Returns(new TrnEvent { Id = 3, Type = EventTypes.EventBowled.Code });
            var events = new Mock<ITournamentEventView>();
            events.SetupProperty(v => v.ItemSelected);
            events.SetupProperty(v => v.ItemSaved);
            var divisions = new Mock<IDivisionView>();
            var view = new Mock<ISetupEventsManagerView>();
            // The manager reaches its events and divisions pages through these getters, and its
            // tabs are named by plain strings.
            view.SetupGet(v => v.TournamentEventsManagerView).Returns(events.Object);
            view.SetupGet(v => v.TournamentDivisionsManagerView).Returns(divisions.Object);
            view.SetupGet(v => v.TabEvents).Returns("events");
            view.SetupGet(v => v.TabDivisionsInCurrentEvent).Returns("divisions");
            view.SetupGet(v => v.TabSquadsInCurrentEvent).Returns("squads");
            view.SetupProperty(v => v.TrnEventId);
            view.SetupProperty(v => v.SessionId, 8L);
            var presenter = new SetupEventsManagerPresenter(tournaments.Object) { View = view.Object };
            // Load must run first. The ItemSelected handler the test invokes below is the one the
            // presenter stored on the events page.
            presenter.Load();

            events.Object.ItemSelected(null, new IdEventArgs(2));
            // Selecting a virtual event removes the squads tab.
            view.Verify(v => v.RemoveSquadTab(), Times.Once());
            events.Object.ItemSelected(null, new IdEventArgs(3));
            // The manager keeps the id of the last event selected.
            Assert.Equal(3, view.Object.TrnEventId);

            view.SetupGet(v => v.SelectedTabName).Returns("divisions");
            presenter.SwitchTabs();
            // Switching to the divisions tab reloads that page for event 3, with the other
            // arguments null.
            divisions.Verify(v => v.Reload(3, null, null, null), Times.Once());
        }

        [Fact]
        public void Copying_events_needs_another_tournament_and_copies_into_the_one_the_window_is_for()
        {
            var tournaments = new Mock<ITournamentService>();
            var view = new Mock<ICopyEventView>();
            view.SetupProperty(v => v.CopyFromTournamentId);
            // The window is for tournament 20, and no source tournament is set yet.
            view.SetupProperty(v => v.CopyToTournamentId, 20L);
            view.SetupProperty(v => v.ItemCopied);
            var copied = false;
            view.Object.ItemCopied = (s, a) => copied = true;
            var presenter = new CopyEventPresenter(tournaments.Object) { View = view.Object };

            // The first call has no source, and the second uses source 20, the same as the
            // destination. Both are refused with a warning, and nothing is copied.
            presenter.Copy();
            view.Object.CopyFromTournamentId = 20;
            presenter.Copy();
            tournaments.Verify(s => s.CopyEvents(It.IsAny<long>(), It.IsAny<long>()), Times.Never());
            view.Verify(v => v.SendWarningMessage(It.IsAny<string>()), Times.Exactly(2));

            view.Object.CopyFromTournamentId = 11;
            presenter.Copy();
            // The destination is passed first and the source second.
            tournaments.Verify(s => s.CopyEvents(20, 11), Times.Once());
            Assert.True(copied);
            // After copying, ItemCopied is raised and the window closes.
            view.Verify(v => v.Close(), Times.Once());
        }

        [Fact]
        public void A_virtual_event_stores_its_grouping_adds_newly_ticked_events_and_removes_unticked_ones()
        {
            var tournaments = new Mock<ITournamentService>();
            // Bowled event 100 is included and stays ticked. Event 101 is included but is now
            // unticked.
            var kept = new TrnIncludedEvent { Id = 1, TrnVirtualEventId = 9, TrnBowledEventId = 100 };
            var dropped = new TrnIncludedEvent { Id = 2, TrnVirtualEventId = 9, TrnBowledEventId = 101 };
            tournaments.Setup(s => s.GetTrnIncludedEventsByVirtualEventId(9)).Returns(new List<TrnIncludedEvent> { kept, dropped });
            var eventService = new Mock<ITrnEventService>();
            eventService.Setup(s => s.Save(It.IsAny<TrnEvent>())).Returns(new SaveResponse());
            var included = new Mock<ITrnIncludedEventService>();
            var added = new List<TrnIncludedEvent>();
            // The callback records each included-event link the presenter saves.
            included.Setup(s => s.Save(It.IsAny<TrnIncludedEvent>())).Callback<TrnIncludedEvent>(added.Add).Returns(new SaveResponse());
            included.Setup(s => s.Delete(It.IsAny<TrnIncludedEvent>())).Returns(new DeleteResponse());
            var builder = new EventsToIncludeBuilder(tournaments.Object);
            var virtualEvent = new TrnEvent { Id = 9 };
            var view = new Mock<IEventsToIncludeView>();
            // Event 102 is ticked but not yet included.
            SignUpTests.Bound(view, new EventsToIncludeViewModel
            {
                VirtualEvent = virtualEvent,
                HighestScore = true,
                NoOFPlayerAsOneEvent = true,
                BowlEvents = new List<BowledEvents>
                {
                    new BowledEvents { Id = 100, IsIncluded = true },
                    new BowledEvents { Id = 101, IsIncluded = false },
                    new BowledEvents { Id = 102, IsIncluded = true }
                }
            });
            var presenter = new EventsToIncludePresenter(builder, tournaments.Object, eventService.Object, included.Object) { View = view.Object };

            Assert.True(presenter.Save());

            // The two ticked options set the virtual event's score priority and grouping before
            // the event is saved once.
            Assert.Equal(SeriesScores.HighestSeriesScore.Code, virtualEvent.MultipleScorePriority);
            Assert.Equal(MultipleEventsGrouping.MultipleEventsGroupingTeamSize.Code, virtualEvent.MultipleEventsGrouping);
            eventService.Verify(s => s.Save(virtualEvent), Times.Once());
            // Only event 102 gets a new link; the existing link for 100 is not saved again.
            Assert.Single(added);
            Assert.Equal(102, added[0].TrnBowledEventId);
            // The link for unticked event 101 is deleted, and the link for 100 stays.
            included.Verify(s => s.Delete(dropped), Times.Once());
            included.Verify(s => s.Delete(kept), Times.Never());
        }

        [Fact]
        public void A_prize_list_counts_only_the_teams_that_paid_the_division_s_fee_also_after_an_estimate()
        {
            var tournaments = new Mock<ITournamentService>();
            // Handicapped division 6 charges a prize fee of 10, in an event of four bowlers per
            // team.
            tournaments.Setup(s => s.GetTrnDivisionByID(6)).Returns(new TrnDivision { Id = 6, TrnEventId = 5, Type = DivisionTypes.Handicapped.Code, PrizeFee = 10 });
            tournaments.Setup(s => s.GetTrnEventByID(5)).Returns(new TrnEvent { Id = 5, PlayersPerTeam = 4 });
            // Two teams paid the handicapped fee. The third paid only the scratch fee and is not
            // counted.
            tournaments.Setup(s => s.GetTrnTeamsByDivisionID(6)).Returns(new List<TrnTeam>
            {
                new TrnTeam { PaidHandicappedFee = true }, new TrnTeam { PaidHandicappedFee = true }, new TrnTeam { PaidScratchFee = true }
            });
            var builder = new TournamentDivisionPrizeListBuilder(tournaments.Object);

            var viewModel = builder.GetViewModel(6);
            // 2 teams × 4 bowlers × 10 = 80.
            Assert.Equal(80, viewModel.TotalCashFromEntryFees);

            // Turning the estimate on and off again restores the real count of 2 paying teams and
            // the 80 it gives.
            viewModel = builder.UnUseEstimate(builder.UseEstimate(viewModel));
            Assert.Equal(2, viewModel.divisionTeamCount);
            Assert.Equal(80, viewModel.TotalCashFromEntryFees);
        }

        [Fact]
        public void A_prize_list_drops_places_no_longer_paid_and_stores_the_rest_for_its_division()
        {
            var tournaments = new Mock<ITournamentService>();
            var gone = new TrnDivisionPrize { Id = 3, WinningRank = 3 };
            // The stored places are prize 1 and prize 3. The list being saved holds prize 1 and a
            // new place with id 0, but not prize 3.
            tournaments.Setup(s => s.GetTrnDivisionPrizesByDivisionId(6)).Returns(new List<TrnDivisionPrize> { new TrnDivisionPrize { Id = 1 }, gone });
            var builder = new Mock<ITournamentDivisionPrizeListBuilder>();
            // The division built from the view model has id 6, and every saved place takes that
            // id.
            builder.Setup(b => b.CreateTrnDivision(It.IsAny<TournamentDivisionPrizeListViewModel>())).Returns(new TrnDivision { Id = 6, Name = "Handicap" });
            var divisions = new Mock<ITrnDivisionService>();
            divisions.Setup(s => s.Save(It.IsAny<TrnDivision>())).Returns(new SaveResponse());
            var prizes = new Mock<ITrnDivisionPrizeService>();
            var saved = new List<TrnDivisionPrize>();
            prizes.Setup(s => s.Save(It.IsAny<TrnDivisionPrize>())).Callback<TrnDivisionPrize>(saved.Add).Returns(new SaveResponse());
            prizes.Setup(s => s.Delete(It.IsAny<TrnDivisionPrize>())).Returns(new DeleteResponse());
            var view = new Mock<ITournamentDivisionPrizeListView>();
            view.SetupProperty(v => v.ItemSaved);
            var announced = false;
            view.Object.ItemSaved = (s, a) => announced = true;
            SignUpTests.Bound(view, new TournamentDivisionPrizeListViewModel
            {
                Id = 6,
                ListOfPrizes = new List<TrnDivisionPrize> { new TrnDivisionPrize { Id = 1, WinningRank = 1 }, new TrnDivisionPrize { Id = 0, WinningRank = 2 } }
            });
            var presenter = new TournamentDivisionPrizeListPresenter(builder.Object, divisions.Object, prizes.Object, tournaments.Object) { View = view.Object };

            Assert.True(presenter.Save());

            // Prize 3 is deleted, while prize 1 and the new place are both saved.
            prizes.Verify(s => s.Delete(gone), Times.Once());
            Assert.Equal(2, saved.Count);
            Assert.All(saved, p => Assert.Equal(6, p.TrnDivisionId));
            // ItemSaved is raised once the save completes.
            Assert.True(announced);
        }

        [Fact]
        public void A_new_squad_follows_the_last_one_and_a_squad_with_teams_is_kept()
        {
            var tournaments = new Mock<ITournamentService>();
            // Squad 70 already has a team.
            tournaments.Setup(s => s.GetTrnTeamsBySquadID(70)).Returns(new List<TrnTeam> { new TrnTeam() });
            var builder = new TournamentSquadsInEventControlBuilder(tournaments.Object, new Mock<FENROVAN.WinLABS.Business.ICenterService>().Object);
            var squads = new Mock<ITrnSquadService>();
            var view = new Mock<ITournamentSquadsInEventControlView>();
            // The first squad is number 1, at center 5, on lanes 1 to 24.
            var first = new SquadsWithCenterName { Id = 70, SquadNumber = 1, CenterId = 5, CenterName = "Lanes", StartingLane = 1, EndingLane = 24 };
            var viewModel = new TournamentSquadsInEventControlViewModel { Event = new TrnEvent { Id = 4 } };
            viewModel.squadsWithCenterName_List.Add(first);
            viewModel.SelectedSquad = first;
            SignUpTests.Bound(view, viewModel);
            var presenter = new TournamentSquadsInEventControlPresenter(builder, tournaments.Object, squads.Object, new Mock<ITrnEventService>().Object, () => null) { View = view.Object };

            // AddSquad adds a squad numbered one past the last, at the same center and for event
            // 4. It has id 0 because it is not stored yet, and it becomes the selected squad.
            presenter.AddSquad();
            var added = viewModel.SelectedSquad;
            Assert.Equal((short)2, added.SquadNumber);
            Assert.Equal(5, added.CenterId);
            Assert.Equal(4, added.EventId);
            Assert.Equal(0, added.Id);

            viewModel.SelectedSquad = first;
            // Deleting squad 70 is refused because it has teams. Nothing is deleted, the squad
            // stays in the list and one warning is shown.
            presenter.DeleteSquad();
            squads.Verify(s => s.Delete(It.IsAny<TrnSquad>()), Times.Never());
            Assert.Contains(first, viewModel.squadsWithCenterName_List);
            view.Verify(v => v.SendWarningMessage(It.IsAny<string>()), Times.Once());
        }

        [Fact]
        public void The_entry_fee_rebuilds_the_register_of_the_divisions_tournament()
        {
            var tournaments = new Mock<ITournamentService>();
            // Event 4 belongs to session 17.
            tournaments.Setup(s => s.GetTrnEventByID(4)).Returns(new TrnEvent { Id = 4, OBSessionId = 17 });
            tournaments.Setup(s => s.GetTrnTeamsByDivisionID(6)).Returns(new List<TrnTeam> { new TrnTeam() });
            var view = new Mock<ITournamentDivisionEntryFeeView>();
            // The view is for division 6.
            view.SetupProperty(v => v.TrnDivisionId, 6L);
            SignUpTests.Bound(view, new TournamentDivisionEntryFeeViewModel { TrnEventId = 4 });
            var presenter = new TournamentDivisionEntryFeePresenter(new Mock<ITournamentDivisionEntryFeeBuilder>().Object, tournaments.Object, new Mock<ITrnDivisionService>().Object) { View = view.Object };

            // Division 6 has a team, so CheckDivisionHasTeams returns true.
            Assert.True(presenter.CheckDivisionHasTeams());
            // The register is rebuilt for the event's session, 17, not for the division.
            presenter.RebuildRegister();

            tournaments.Verify(s => s.RebuildRegisterforAllEntries(17), Times.Once());
        }

        [Fact]
        public void A_scratch_division_switched_to_handicap_takes_its_events_handicap_method()
        {
            var tournaments = new Mock<ITournamentService>();
            // Event 4 uses the team handicap method.
            tournaments.Setup(s => s.GetTrnEventByID(4)).Returns(new TrnEvent { Id = 4, HandicapMethod = HandicapMethods.TeamMethod.Code });
            var view = new Mock<FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp.IDivisionDetailView>();
            // The view reports that the handicap option is chosen.
            view.SetupGet(v => v.IsHandicap).Returns(true);
            var builder = new FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp.DivisionDetailBuilder(new Mock<FENROVAN.WinLABS.Business.ILookupService>().Object, tournaments.Object);

            var viewModel = builder.UpdateHandicapAndScratchProperties(
                new FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp.DivisionDetailViewModel { TrnEventId = 4, HandicapMethod = "" }, view.Object);

            // The division becomes handicapped and takes its event's handicap method.
            Assert.Equal(DivisionTypes.Handicapped.Code, viewModel.Type);
            Assert.Equal(HandicapMethods.TeamMethod.Code, viewModel.HandicapMethod);
        }

        [Fact]
        public void Selecting_a_tournament_in_the_search_hands_it_on_and_open_shows_its_manager()
        {
            var main = new Mock<IMainView>();
            var view = new Mock<ITournamentSearchView>();
            // SetupAllProperties lets the test set ItemSelected and read SelectedTournamentId
            // afterwards.
            view.SetupAllProperties();
            view.SetupGet(v => v.MainView).Returns(main.Object);
            IdNameEventArgs selected = null;
            view.Object.ItemSelected = (s, a) => selected = a;
            var tournament = new Tournament { Id = 12, Name = "City Open" };
            SignUpTests.Bound(view, new TournamentSearchViewModel { Tournament = tournament });
            var presenter = new TournamentSearchPresenter(new Mock<ITournamentSearchBuilder>().Object) { View = view.Object };

            // Select hands the tournament on, and Open then opens its manager.
            presenter.Select();
            presenter.Open();

            // ItemSelected carries id 12, the view keeps 12, and the main view shows the manager
            // for tournament 12 once.
            Assert.Equal(12, selected.Id);
            Assert.Equal(12, view.Object.SelectedTournamentId);
            main.Verify(m => m.ShowTournamentManager(12), Times.Once());
        }

        [Fact]
        public void A_tournament_the_session_service_refuses_to_store_comes_back_as_id_0()
        {
            var sessions = new Mock<ITournamentSessionService>();
            // A response holding an error message stands for a refused save.
            var refused = new SaveResponse();
            refused.AddErrorMessage("The tournament could not be stored.");
            sessions.Setup(s => s.Save(It.IsAny<Tournament>())).Returns(refused);
            // This is the real TournamentService; every dependency apart from the session service
            // is a bare mock.
            var service = new TournamentService(new Mock<FENROVAN.WinLABS.Common.IConfiguration>().Object, new Mock<FENROVAN.WinLABS.Business.IPersonService>().Object,
                new Mock<ITrnEntryService>().Object, new Mock<FENROVAN.WinLABS.Business.ISequenceNumberService>().Object, sessions.Object,
                new Mock<ITrnRosterParticipantService>().Object, new Mock<ITrnTeamParticipantService>().Object, new Mock<ITrnSquadService>().Object,
                new Mock<ITrnEventService>().Object, new Mock<ITrnIncludedEventService>().Object, new Mock<ITrnDivisionService>().Object,
                new Mock<ITrnDivisionPrizeService>().Object, new Mock<ITrnTeamService>().Object, new Mock<ITrnEntryAcctTransactionService>().Object,
                new Mock<ITrnIndividualGameScoreService>().Object, new Mock<ITrnIndividualPrizeService>().Object, new Mock<FENROVAN.WinLABS.Business.IBackupService>().Object);

            // The refused save returns 0 even though the tournament came in with id 44.
            Assert.Equal(0, service.Save(new Tournament { Id = 44, Name = "City Open" }));
        }
    }
}
