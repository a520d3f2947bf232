/*
 * Builds record-results rows for one squad and checks their order, values and totals. Each test
 * adds events, teams and bowlers to a fresh SquadWorld, then reads the rows either from what the
 * presenter passes to BindRecords after Reload or straight from the builder's view model. The
 * world's row builder is also called directly, to recompute Totals rows or to read one recap sheet
 * group again. Handicaps come from the world's tournament service mock, stubbed where the
 * individual method applies, except in one test that runs the real division service's formula.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Tournaments
{
    /// <summary>
    /// The Record Results tab's rows: the presenter reloads a squad through the record-results
    /// builder, whose row builder lays out the bowlers by recap sheet and works out each team's
    /// Totals row.
    /// </summary>
    public class RecordResultsRowTests
    {
        /// <summary>
        /// xUnit makes a new instance of this class for each test, so every test starts with an
        /// empty world and adds only the data it needs.
        /// </summary>
        private readonly SquadWorld _world = new SquadWorld();

        /// <summary>
        /// The builder reads tournament data through the world's mock and lays out rows with a row
        /// builder from the same world. The center and person services are bare loose mocks, so any
        /// call on them returns Moq defaults.
        /// </summary>
        private TournamentRecordResultsBuilder CreateBuilder()
        {
            return new TournamentRecordResultsBuilder(_world.Tournaments.Object, new Mock<ICenterService>().Object,
                new Mock<IPersonService>().Object, _world.CreateRowBuilder());
        }

        /// <summary>
        /// Records is cast through the non-generic IList because its concrete list type depends on
        /// the event's games per series. Each row is then read through the shared BaseRecord
        /// members.
        /// </summary>
        private List<BaseRecord> LoadSquad()
        {
            return ((System.Collections.IList)CreateBuilder().GetViewModel(SquadWorld.SessionId, null, SquadWorld.SquadId).Records).Cast<BaseRecord>().ToList();
        }

        [Fact]
        public void Reloading_a_squad_binds_each_team_s_bowlers_in_lineup_order_with_its_totals_row()
        {
            // Event 10 has two bowlers per team (second argument), three games per series (third
            // argument) and uses the team handicap method.
            _world.AddEvent(10, 2, 3, HandicapMethods.TeamMethod.Code);
            // Team 1 is entry 7 on recap sheet 1 and starts on lane 12. It has a team handicap of
            // 40 and is in handicapped division 5, so its Totals row gets a handicap.
            _world.AddTeam(1, 10, entryNumber: 7, recapSheetNumber: 1, startingLane: 12, handicap: 40, handicappedDivisionId: 5);
            // The fourth argument is the lineup position, so Jones is added first but bowls
            // second. The number after the name is not one of the game scores; his games are 150,
            // 160 and 170.
            _world.AddBowler(12, 1, 2, "Jones", 160, 150, 160, 170);
            // Smith bowled 200 and 180 and has not bowled his third game.
            _world.AddBowler(11, 1, 1, "Smith", 190, 200, 180, null);
            _world.AddTeam(2, 10, entryNumber: 8, recapSheetNumber: 2);
            _world.AddBowler(21, 2, 1, "Brown", 170);

            var view = new Mock<ITournamentRecordResultsView>();
            var bindingView = new Mock<IBindingView<TournamentRecordResultsViewModel>>();
            view.SetupGet(v => v.BindingView).Returns(bindingView.Object);
            object bound = null;
            // The callback keeps whatever the presenter binds, so the test can check the exact
            // list type as well as the rows.
            view.Setup(v => v.BindRecords(It.IsAny<object>())).Callback<object>(records => bound = records);
            var presenter = new TournamentRecordResultsPresenter(CreateBuilder(), _world.Tournaments.Object, new Mock<ITrnTeamService>().Object,
                new Mock<ITrnTeamParticipantService>().Object, _world.GameScores.Object, new Mock<ITrnRosterParticipantService>().Object,
                new Mock<ITrnEventService>().Object) { View = view.Object };

            presenter.Reload(SquadWorld.SessionId, null, SquadWorld.SquadId);

            // With three games per series the presenter binds a List<RecordThree>.
            var records = Assert.IsType<List<RecordThree>>(bound);
            // Teams come in recap sheet order, and each team ends with a Totals row. Within a
            // team, bowlers follow lineup position rather than the order they were added. Every
            // bowler is shown as "Last, Pat".
            Assert.Equal(new[] { "Smith, Pat", "Jones, Pat", "Totals", "Brown, Pat", "Totals" }, records.Select(r => r.BowlerName));

            // The unbowled game stays null, and the series 200 + 180 = 380 counts only the games
            // bowled.
            Assert.Equal(new short?[] { 200, 180, null }, records[0].getGameScore());
            Assert.Equal(380, records[0].SeriesScore);
            // Entry number and recap sheet number appear only on a team's first row; the team's
            // later rows leave them null.
            Assert.Equal("7", records[0].DisplayEntryNo);
            Assert.Equal((short?)1, records[0].DisplayRecapSheetNumber);
            Assert.Null(records[1].DisplayEntryNo);
            Assert.Null(records[1].DisplayRecapSheetNumber);
            // The starting lane repeats on every row of team 1, including its Totals row.
            Assert.All(records.Take(3), r => Assert.Equal((short?)12, r.DisplayStartingLane));

            var totals = records[2];
            // Totals add the bowlers game by game: 200 + 150 = 350 and 180 + 160 = 340. For game
            // three only Jones's 170 counts, because Smith's is null. The series is 380 + 480 =
            // 860, and with the team's handicap of 40 the handicap score is 900, editable on this
            // row.
            Assert.Equal(new short?[] { 350, 340, 170 }, totals.getGameScore());
            Assert.Equal(860, totals.SeriesScore);
            Assert.Equal(40, totals.SeriesHcap);
            Assert.Equal(900, totals.HcapScore);
            Assert.True(totals.IsEditableHcapScore);
            Assert.Equal(1, totals.TeamId);

            // A team with no games gets null, not zero, in every game and in the series of its
            // Totals row.
            Assert.Equal(new short?[] { null, null, null }, records[4].getGameScore());
            Assert.Null(records[4].SeriesScore);
            Assert.Equal((short?)2, records[3].DisplayRecapSheetNumber);
            // Freshly built rows are not marked changed.
            Assert.DoesNotContain(records, r => r.Changed);
        }

        /// <summary>
        /// Each InlineData pairs a game count with the list type the builder picks. A count of 0
        /// falls back to three game columns.
        /// </summary>
        [Theory]
        [InlineData((short)2, typeof(List<RecordTwo>))]
        [InlineData((short)4, typeof(List<RecordFour>))]
        [InlineData((short)5, typeof(List<RecordFive>))]
        [InlineData((short)6, typeof(List<RecordSix>))]
        [InlineData((short)0, typeof(List<RecordThree>))]
        public void The_grid_gets_one_game_column_per_game_of_the_event(short gamesPerSeries, Type recordsType)
        {
            _world.AddEvent(10, 1, gamesPerSeries, HandicapMethods.TeamMethod.Code);
            _world.AddTeam(1, 10, 7, 1);
            _world.AddBowler(11, 1, 1, "Smith", 190, 200, 180);

            var records = CreateBuilder().GetViewModel(SquadWorld.SessionId, null, SquadWorld.SquadId).Records;

            // Assert.IsType needs the exact type, so a subclass or a different list type would
            // fail.
            Assert.IsType(recordsType, records);
            var record = ((System.Collections.IList)records).Cast<BaseRecord>().Single();
            // Only the first two game columns are read, because every record type has at least
            // two. Smith's 200 and 180 must land there whatever the record type.
            Assert.Equal(new short?[] { 200, 180 }, record.getGameScore().Take(2));
        }

        /// <summary>
        /// The team's handicap on its Totals row: the bowlers' handicaps added up under the
        /// individual method, the team's own handicap under the team method, none for a team in no
        /// handicapped division.
        /// </summary>
        [Theory]
        [InlineData("A", 5L, 50)]
        [InlineData("B", 5L, 40)]
        [InlineData("A", null, null)]
        [InlineData("B", null, null)]
        public void The_totals_row_carries_the_team_s_series_handicap(string handicapMethod, long? handicappedDivisionId, int? expectedHandicap)
        {
            _world.AddEvent(10, 2, 3, handicapMethod);
            // Team 1 always has its own handicap of 40. A null handicappedDivisionId means the
            // team is in no handicapped division.
            _world.AddTeam(1, 10, 7, 1, handicap: 40, handicappedDivisionId: handicappedDivisionId);
            _world.AddBowler(11, 1, 1, "Smith", 190, 200, 180, 190);
            _world.AddBowler(12, 1, 2, "Jones", 160, 150, 160, 170);
            // Individual handicaps are stubbed: participant 11 (Smith) gets 18 and any other
            // bowler gets 32. Only calls whose last argument is 2 match this setup; any other call
            // gets Moq's default of 0.
            _world.Tournaments.Setup(s => s.GetIndividualHandicap(It.IsAny<TrnTeamParticipant>(), It.IsAny<TrnDivision>(), It.IsAny<TrnEvent>(), It.IsAny<List<TrnIndividualGameScore>>(), 2))
                .Returns<TrnTeamParticipant, TrnDivision, TrnEvent, List<TrnIndividualGameScore>, int>((tp, division, trnEvent, scores, players) => tp.Id == 11 ? 18 : 32);

            var totals = LoadSquad().Single(r => r.BowlerName == "Totals");

            // The series is Smith's 200 + 180 + 190 = 570 plus Jones's 150 + 160 + 170 = 480,
            // which gives 1050 whatever the handicap.
            Assert.Equal(1050, totals.SeriesScore);
            // With "A" the result is 50, which is 18 + 32 from the stub. With "B" it is the team's
            // 40. Without a handicapped division there is no handicap at all.
            Assert.Equal(expectedHandicap, totals.SeriesHcap);
            // The handicap score is the series plus the handicap, 1100 or 1090. It stays null when
            // there is no handicap.
            Assert.Equal(expectedHandicap.HasValue ? 1050 + expectedHandicap : null, totals.HcapScore);
        }

        [Fact]
        public void Under_the_individual_method_each_bowler_has_a_handicap_and_an_entered_score_moves_the_totals()
        {
            // Under the individual method each bowler row carries its own handicap, and the Totals
            // row adds them up.
            _world.AddEvent(10, 2, 3, HandicapMethods.IndividualMethod.Code);
            _world.AddTeam(1, 10, 7, 1, handicappedDivisionId: 5);
            _world.AddBowler(11, 1, 1, "Smith", 190, 200, 180, 190);
            _world.AddBowler(12, 1, 2, "Jones", 160, 150, 160);
            _world.Tournaments.Setup(s => s.GetIndividualHandicap(It.IsAny<TrnTeamParticipant>(), It.IsAny<TrnDivision>(), It.IsAny<TrnEvent>(), It.IsAny<List<TrnIndividualGameScore>>(), 2))
                .Returns<TrnTeamParticipant, TrnDivision, TrnEvent, List<TrnIndividualGameScore>, int>((tp, division, trnEvent, scores, players) => tp.Id == 11 ? 18 : 32);
            var records = LoadSquad();
            var jones = (RecordThree)records[1];

            // Smith's handicap score is 570 + 18 = 588.
            Assert.Equal(18, records[0].SeriesHcap);
            Assert.Equal(588, records[0].HcapScore);
            // Jones has only two games, so his handicap score is 150 + 160 + 32 = 342. A bowler
            // row's handicap score cannot be edited.
            Assert.Equal(32, jones.SeriesHcap);
            Assert.Equal(342, jones.HcapScore);
            Assert.False(jones.IsEditableHcapScore);

            // The presenter has saved Jones's third game and set his series and handicap.
            jones.GameThree = 210;
            // 520 is 150 + 160 + 210.
            jones.SeriesScore = 520;
            jones.SeriesHcap = 30;
            // UpdateBaseRecordForTotal recomputes the Totals rows from the rows as they now stand,
            // not from stored scores, so the edits above reach the totals.
            var updated = _world.CreateRowBuilder().UpdateBaseRecordForTotal(records);

            var totals = updated.Single(r => r.BowlerName == "Totals");
            // Game three becomes 190 + 210 = 400 and the series 570 + 520 = 1090. The handicap
            // becomes 18 + 30 = 48, so the handicap score is 1090 + 48 = 1138.
            Assert.Equal(new short?[] { 350, 340, 400 }, totals.getGameScore());
            Assert.Equal(1090, totals.SeriesScore);
            Assert.Equal(48, totals.SeriesHcap);
            Assert.Equal(1138, totals.HcapScore);
            // Recomputing the totals does not mark the Totals row changed.
            Assert.False(totals.Changed);
        }

        [Fact]
        public void A_shared_squad_lists_the_singles_teams_after_the_team_on_their_recap_sheet()
        {
            // Event 10 has two bowlers per team, and event 11 is a singles event sharing event
            // 10's squads. Event 12 has four bowlers per team and shares nothing.
            _world.AddEvent(10, 2, 3, HandicapMethods.TeamMethod.Code);
            _world.AddEvent(11, 1, 3, HandicapMethods.TeamMethod.Code, squadsSharedWithEventId: 10);
            _world.AddEvent(12, 4, 3, HandicapMethods.TeamMethod.Code);
            _world.AddTeam(2, 10, 8, recapSheetNumber: 2);
            _world.AddBowler(21, 2, 1, "Brown", 170);
            // Singles team 4 is entry 7 on recap sheet 1, the same entry and sheet as team 6
            // below.
            _world.AddTeam(4, 11, 7, recapSheetNumber: 1);
            _world.AddBowler(41, 4, 1, "Smith", 190, 200);
            _world.AddTeam(6, 10, 7, recapSheetNumber: 1);
            _world.AddBowler(61, 6, 1, "Smith", 190, 200);
            _world.AddBowler(62, 6, 2, "Jones", 160, 150);
            // Team 3's entry status is incomplete, and none of its rows appear.
            _world.AddTeam(3, 10, 9, recapSheetNumber: 3, entryStatus: EntryStatusTypes.Incomplete.Code);
            _world.AddBowler(31, 3, 1, "Green", 150);
            // Team 5 sits on recap sheet 1 but belongs to event 12, which does not share this
            // squad, so it is left out.
            _world.AddTeam(5, 12, 9, recapSheetNumber: 1);
            _world.AddBowler(51, 5, 1, "White", 150);

            var records = LoadSquad();

            // Team 6 and its Totals row come first, then the singles bowler from the same sheet.
            // Team 2 from sheet 2 follows with the last Totals row. The singles team gets no
            // Totals row of its own.
            Assert.Equal(new[] { "Smith, Pat", "Jones, Pat", "Totals", "Smith, Pat", "Brown, Pat", "Totals" }, records.Select(r => r.BowlerName));
            var singles = records[3];
            // The singles row is flagged as sharing the squad, has an editable handicap score and
            // reports one player per team.
            Assert.True(singles.IsSingleSharingSquad);
            Assert.True(singles.IsEditableHcapScore);
            Assert.Equal((short?)1, singles.PlayersPerTeam);
            // It shows its entry number but no recap sheet number.
            Assert.Equal("7", singles.DisplayEntryNo);
            Assert.Null(singles.DisplayRecapSheetNumber);
            Assert.False(records[0].IsSingleSharingSquad);
        }

        [Fact]
        public void One_recap_sheet_group_is_read_again_for_the_record_s_team()
        {
            _world.AddEvent(10, 2, 3, HandicapMethods.TeamMethod.Code);
            _world.AddEvent(11, 1, 3, HandicapMethods.TeamMethod.Code, squadsSharedWithEventId: 10);
            _world.AddTeam(1, 10, 7, recapSheetNumber: 1);
            _world.AddBowler(11, 1, 1, "Smith", 190, 200);
            _world.AddBowler(12, 1, 2, "Jones", 160);
            _world.AddTeam(4, 11, 7, recapSheetNumber: 1);
            _world.AddBowler(41, 4, 1, "Smith", 190, 200);
            _world.AddTeam(2, 10, 8, recapSheetNumber: 2);
            _world.AddBowler(21, 2, 1, "Brown", 170);
            var viewModel = CreateBuilder().GetViewModel(SquadWorld.SessionId, null, SquadWorld.SquadId);
            // Only TeamId and TeamParticipantId are set on this record; they are enough to find
            // team 4's recap sheet group.
            var singlesRecord = new RecordThree { TeamId = 4, TeamParticipantId = 41 };

            var rows = _world.CreateRowBuilder().GetRecordResultRowsForOneRecapSheetGroup(singlesRecord, viewModel);

            // Sheet 1 holds team 1's bowlers 11 and 12 and singles bowler 41. Team 2, on sheet 2,
            // is not included.
            Assert.Equal(new long[] { 11, 12, 41 }, rows.Select(r => r.TeamParticipantId));
            // Smith's GameScores hold only 200, because the 190 passed first is not a game.
            Assert.Equal(new short?[] { 200 }, rows[0].GameScores.Select(g => g.Score));
            // Rows read this way come back with AverageVerified set.
            Assert.True(rows[0].AverageVerified);
        }

        /// <summary>
        /// A team with more bowlers than the event's team size: a bowler who bowled part of the
        /// series gets the division handicap scaled by frames bowled over a full series.
        /// </summary>
        [Fact]
        public void A_bowler_of_a_larger_team_gets_the_handicap_scaled_by_the_frames_bowled()
        {
            // The real division service is built from bare mocks and from lazies that yield null,
            // so only its handicap arithmetic runs.
            var divisions = new TrnDivisionService(new Mock<FENROVAN.WinLABS.Common.IConfiguration>().Object, new Mock<FENROVAN.WinLABS.Common.ICacheService>().Object,
                new Mock<FENROVAN.WinLABS.Business.Validation.Tournament.ITrnDivisionValidationService>().Object, new Mock<FENROVAN.WinLABS.Data.ITrnDivisionProvider>().Object,
                new Lazy<ITrnDivisionPrizeService>(() => null), new Lazy<ITrnTeamService>(() => null), new Lazy<ITrnIndividualPrizeService>(() => null),
                new Mock<IDeletedObjectService>().Object, new Mock<IXmitChangeService<TrnDivision>>().Object);
            // With a base average of 220 and a percentage of 1, a full game's handicap is 220
            // minus the bowler's average.
            var division = new TrnDivision { HandicapBaseAverage = 220, HandicapPercentage = 1 };
            // The event has one player per team, while the call below passes 2.
            var trnEvent = new TrnEvent { HandicapMethod = HandicapMethods.IndividualMethod.Code, PlayersPerTeam = 1, GamesPerSeries = 3 };
            // Two full games of frames 1 to 10 make 20 frames bowled.
            var games = new List<TrnIndividualGameScore>
            {
                new TrnIndividualGameScore { GameNumber = 1, StartingFrame = 1, EndingFrame = 10 },
                new TrnIndividualGameScore { GameNumber = 2, StartingFrame = 1, EndingFrame = 10 }
            };

            // A full series would give (220 - 180) * 3 = 120; 20 of 30 frames give 80.
            Assert.Equal(80, divisions.GetIndividualHandicap(new TrnTeamParticipant { EnteringAverage = 180 }, division, trnEvent, games, 2));
        }


        [Fact]
        public void Saving_goes_on_past_a_changed_totals_row_to_the_next_team_s_changed_bowler()
        {
            _world.AddEvent(10, 2, 3, HandicapMethods.TeamMethod.Code);
            _world.AddTeam(1, 10, 7, 1, handicap: 40, handicappedDivisionId: 5);
            _world.AddBowler(11, 1, 1, "Smith", 190, 200);
            _world.AddBowler(12, 1, 2, "Jones", 160, 150);
            _world.AddTeam(2, 10, 8, 2);
            _world.AddBowler(21, 2, 1, "Brown", 170, 150);
            // The bound view returns this same view model later, so the presenter saves exactly
            // these edited rows.
            var viewModel = CreateBuilder().GetViewModel(SquadWorld.SessionId, null, SquadWorld.SquadId);
            var records = ((System.Collections.IList)viewModel.Records).Cast<BaseRecord>().ToList();
            // Row 2 is team 1's Totals row, and row 3 is Brown, the first row of team 2.
            Assert.Equal(new[] { "Smith, Pat", "Jones, Pat", "Totals", "Brown, Pat", "Totals" }, records.Select(r => r.BowlerName));
            // Team 1's handicap score is typed on its Totals row, then Brown's entering average.
            // Setters run within 50 ms of a record's creation do not count as changes, so both rows
            // are marked changed as a later edit in the grid would mark them.
            records[2].HcapScore = 400;
            records[2].SetChangedStatusOverride(true);
            records[3].EnteringAverage = 175;
            records[3].SetChangedStatusOverride(true);

            var view = new Mock<ITournamentRecordResultsView>();
            var bindingView = new Mock<IBindingView<TournamentRecordResultsViewModel>>();
            bindingView.Setup(b => b.GetBoundViewModel()).Returns(viewModel);
            view.SetupGet(v => v.BindingView).Returns(bindingView.Object);
            var validatingView = new Mock<IValidatingView<TournamentRecordResultsViewModel>>();
            // Validation passes, so Save goes on to write.
            validatingView.Setup(v => v.ValidateControls()).Returns(true);
            view.SetupGet(v => v.ValidatingView).Returns(validatingView.Object);
            var teams = new Mock<ITrnTeamService>();
            // Each service's Save returns a SaveResponse with no error messages.
            teams.Setup(s => s.Save(It.IsAny<TrnTeam>())).Returns(new FENROVAN.WinLABS.Business.FENROVANSystem.Responses.SaveResponse());
            var participants = new Mock<ITrnTeamParticipantService>();
            participants.Setup(s => s.Save(It.IsAny<TrnTeamParticipant>())).Returns(new FENROVAN.WinLABS.Business.FENROVANSystem.Responses.SaveResponse());
            var roster = new Mock<ITrnRosterParticipantService>();
            roster.Setup(s => s.Save(It.IsAny<TrnRosterParticipant>())).Returns(new FENROVAN.WinLABS.Business.FENROVANSystem.Responses.SaveResponse());
            var presenter = new TournamentRecordResultsPresenter(CreateBuilder(), _world.Tournaments.Object, teams.Object,
                participants.Object, _world.GameScores.Object, roster.Object, new Mock<ITrnEventService>().Object) { View = view.Object };

            // Save reports success.
            Assert.True(presenter.Save());

            // Brown is saved once with his new average, so the changed Totals row ahead of him did
            // not end the save.
            participants.Verify(s => s.Save(It.Is<TrnTeamParticipant>(p => p.Id == 21 && p.EnteringAverage == 175)), Times.Once());
        }
    }
}
