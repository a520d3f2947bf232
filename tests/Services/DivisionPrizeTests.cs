/*
 * Tests TrnDivisionPrizeService.AssignPrizes against Moq mocks. CreateService wires the division,
 * its prize list (one prize per rank, in order) and the team, individual-prize, participant and
 * roster services, and collects each saved team in _saved. The cases trace how ties split the cash
 * of the places they occupy, which teams are paid nothing, how bowlers who share a team prize get
 * individual prizes after the division's old ones are deleted, and that an unknown division
 * returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Business.Validation.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Services
{
    /// <summary>
    /// Tournaments ▸ Award Prizes ▸ Assign Prizes: the division prize service pays the division's
    /// prize list to its ranked teams (the prize provider and team service handed in as the
    /// container hands them).
    /// </summary>
    public class DivisionPrizeTests
    {
        /// <summary>
        /// The mocks are fields so a test can add its own setups after CreateService; Moq uses the
        /// latest matching setup.
        /// </summary>
        private readonly Mock<ITrnDivisionPrizeProvider> _prizes = new Mock<ITrnDivisionPrizeProvider>();
        private readonly Mock<ITrnDivisionService> _divisions = new Mock<ITrnDivisionService>();
        private readonly Mock<ITrnTeamService> _teams = new Mock<ITrnTeamService>();
        private readonly Mock<ITrnIndividualPrizeService> _individualPrizes = new Mock<ITrnIndividualPrizeService>();
        private readonly Mock<ITrnTeamParticipantService> _participants = new Mock<ITrnTeamParticipantService>();
        private readonly Mock<ITrnRosterParticipantService> _roster = new Mock<ITrnRosterParticipantService>();
        /// <summary>
        /// Filled by the Save callback in CreateService with each team passed to
        /// ITrnTeamService.Save.
        /// </summary>
        private readonly List<TrnTeam> _saved = new List<TrnTeam>();

        /// <summary>
        /// cashByRank lists the prize per place in order, so 100, 60, 40, 20 becomes ranks 1 to 4;
        /// the services the constructor takes as Lazy are wrapped around the mocks, and unused
        /// dependencies are bare mocks.
        /// </summary>
        private TrnDivisionPrizeService CreateService(TrnDivision division, params float[] cashByRank)
        {
            _divisions.Setup(d => d.GetTrnDivisionByID(division.Id)).Returns(division);
            _prizes.Setup(p => p.GetByDivisionId(division.Id)).Returns(
                cashByRank.Select((cash, i) => new TrnDivisionPrize { TrnDivisionId = division.Id, WinningRank = (short)(i + 1), CashAmount = cash }).ToList());
            _teams.Setup(t => t.Save(It.IsAny<TrnTeam>())).Callback<TrnTeam>(_saved.Add).Returns(new SaveResponse());
            _individualPrizes.Setup(p => p.DeleteByDivisionId(division.Id)).Returns(new DeleteResponse());
            // By default a team has no participants, so no individual prizes are saved unless a
            // test overrides this for a team.
            _participants.Setup(p => p.GetTrnTeamParticipantsByTeamID(It.IsAny<long>())).Returns(new List<TrnTeamParticipant>());
            return new TrnDivisionPrizeService(new Mock<IConfiguration>().Object, new Mock<ICacheService>().Object,
                new Mock<ITrnDivisionPrizeValidationService>().Object, _prizes.Object,
                new Lazy<ITrnDivisionService>(() => _divisions.Object), new Lazy<ITrnTeamService>(() => _teams.Object),
                new Lazy<ITrnIndividualPrizeService>(() => _individualPrizes.Object), new Lazy<ITrnTeamParticipantService>(() => _participants.Object),
                new Lazy<ITrnRosterParticipantService>(() => _roster.Object),
                new Mock<IDeletedObjectService>().Object, new Mock<IXmitChangeService<TrnDivisionPrize>>().Object);
        }

        /// <summary>
        /// ScratchPrize starts at 99 so a test can see the service overwrite it, including with 0.
        /// </summary>
        private static TrnTeam ScratchTeam(long id, short rank)
        {
            return new TrnTeam { Id = id, ScratchRanking = rank, PaidScratchFee = true, ScratchPrize = 99 };
        }

        [Fact]
        public void Ranked_teams_get_the_prize_of_their_place_and_tied_teams_share_the_places_they_take()
        {
            var division = new TrnDivision { Id = 9, Type = DivisionTypes.Scratch.Code };
            var service = CreateService(division, 100, 60, 40, 20);
            var teams = new List<TrnTeam> { ScratchTeam(1, 1), ScratchTeam(2, 2), ScratchTeam(3, 2), ScratchTeam(4, 4), ScratchTeam(5, 5) };
            _teams.Setup(t => t.GetTrnTeamsByDivisionID(9)).Returns(teams);

            Assert.True(service.AssignPrizes(9));

            // Ranks 1, 2, 2, 4, 5 against prizes 100, 60, 40, 20: the two teams tied at 2 take
            // places 2 and 3 and share (60 + 40) / 2 = 50 each, rank 4 gets 20, and rank 5, past
            // the list, gets 0 in place of its 99.
            Assert.Equal(new float?[] { 100, 50, 50, 20, 0 }, teams.Select(t => t.ScratchPrize));
            // As many team saves as teams, including the one paid nothing.
            Assert.Equal(teams.Count, _saved.Count);
        }

        [Fact]
        public void Each_bowler_of_a_paid_team_who_shares_the_team_prize_gets_an_individual_prize_for_the_checks_after_the_old_ones_are_cleared()
        {
            var division = new TrnDivision { Id = 9, Type = DivisionTypes.Scratch.Code };
            var service = CreateService(division, 100);
            _teams.Setup(t => t.GetTrnTeamsByDivisionID(9)).Returns(new List<TrnTeam> { ScratchTeam(1, 1), ScratchTeam(2, 2) });
            _participants.Setup(p => p.GetTrnTeamParticipantsByTeamID(1)).Returns(new List<TrnTeamParticipant>
                { new TrnTeamParticipant { Id = 11, TrnRosterParticipantId = 31 }, new TrnTeamParticipant { Id = 12, TrnRosterParticipantId = 32 },
                  new TrnTeamParticipant { Id = 13, TrnRosterParticipantId = 33, SharesTeamPrize = false } });
            // Any roster id gives a participant with PersonId = id + 100, so roster ids 31 and 32
            // become the person ids 131 and 132 asserted below.
            _roster.Setup(r => r.GetTrnRosterParticipantByID(It.IsAny<long>())).Returns<long>(id => new TrnRosterParticipant { Id = id, PersonId = id + 100 });
            var calls = new List<string>();
            var prizes = new List<TrnIndividualPrize>();
            // calls records the order of the individual-prize calls, so the delete must come
            // before any save.
            _individualPrizes.Setup(p => p.DeleteByDivisionId(9)).Callback(() => calls.Add("delete")).Returns(new DeleteResponse());
            _individualPrizes.Setup(p => p.Save(It.IsAny<TrnIndividualPrize>())).Callback<TrnIndividualPrize>(p => { calls.Add("save"); prizes.Add(p); }).Returns(new SaveResponse());

            Assert.True(service.AssignPrizes(9));

            Assert.Equal(new[] { "delete", "save", "save" }, calls);
            Assert.Equal(new long?[] { 11, 12 }, prizes.Select(p => p.TrnTeamParticipantId));
            Assert.Equal(new long[] { 131, 132 }, prizes.Select(p => p.PersonId));
            // Team 1's 100 is split between its two sharing bowlers, 11 and 12, at 50 each; bowler
            // 13, with SharesTeamPrize false, gets no prize.
            Assert.All(prizes, p => { Assert.Equal(9, p.TrnDivisionId); Assert.Equal(1, p.WinningRank); Assert.Equal(50f, p.CashAmount); });
        }

        [Fact]
        public void Teams_that_cannot_win_are_paid_nothing_and_the_handicapped_prize_is_the_one_set()
        {
            var division = new TrnDivision { Id = 3, Type = DivisionTypes.Handicapped.Code };
            var service = CreateService(division, 80, 50, 30, 10);
            var teams = new List<TrnTeam>
            {
                new TrnTeam { Id = 1, HandicappedRanking = 1, PaidHandicappedFee = true, DisclaimedHandicappedPrize = true },
                new TrnTeam { Id = 2, HandicappedRanking = 2, PaidHandicappedFee = false },
                new TrnTeam { Id = 3, HandicappedRanking = 3, PaidHandicappedFee = true, Disqualified = true },
                new TrnTeam { Id = 4, HandicappedRanking = 0, PaidHandicappedFee = true },
                new TrnTeam { Id = 5, HandicappedRanking = 4, PaidHandicappedFee = true, ScratchPrize = 7 }
            };
            _teams.Setup(t => t.GetTrnTeamsByDivisionID(3)).Returns(teams);

            Assert.True(service.AssignPrizes(3));

            // Prizes 80, 50, 30, 10: the disclaiming, unpaid, disqualified and unranked teams get
            // 0, and the team ranked 4 still gets place 4's 10, so the unpaid places are not
            // passed down.
            Assert.Equal(new float?[] { 0, 0, 0, 0, 10 }, teams.Select(t => t.HandicappedPrize));
            // Only HandicappedPrize is written in a handicapped division; ScratchPrize keeps its
            // 7.
            Assert.Equal(7, teams[4].ScratchPrize);
        }

        [Theory]
        [InlineData(true, 40f)]
        [InlineData(false, 10f)]
        public void A_tie_past_the_last_paid_place_shares_the_cash_added_for_last_place_ties_when_the_division_adds_it(bool addsCash, float share)
        {
            var division = new TrnDivision { Id = 4, Type = DivisionTypes.Scratch.Code, AddCashForLastPlaceTies = addsCash, CashForLastPlaceTies = 60 };
            var service = CreateService(division, 100, 20);
            var teams = new List<TrnTeam> { ScratchTeam(1, 1), ScratchTeam(2, 2), ScratchTeam(3, 2) };
            _teams.Setup(t => t.GetTrnTeamsByDivisionID(4)).Returns(teams);

            Assert.True(service.AssignPrizes(4));

            // Prizes 100 and 20 with teams ranked 1, 2, 2: the tie covers places 2 and 3 but only
            // place 2 pays, so the pair shares (20 + 60) / 2 = 40 when the division adds its 60,
            // or 20 / 2 = 10 when it does not.
            Assert.Equal(new float?[] { 100, share, share }, teams.Select(t => t.ScratchPrize));
        }

        [Fact]
        public void An_unknown_division_assigns_nothing()
        {
            // Only division 1 is set up, while AssignPrizes asks for 2, which the loose division
            // mock answers with null.
            var service = CreateService(new TrnDivision { Id = 1 });

            Assert.False(service.AssignPrizes(2));
            // Returning false is not enough: no team may be saved either.
            _teams.Verify(t => t.Save(It.IsAny<TrnTeam>()), Times.Never());
        }
    }
}
