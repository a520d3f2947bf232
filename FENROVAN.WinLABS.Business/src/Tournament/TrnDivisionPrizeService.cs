using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    /// <summary>
    /// Service for the cash prizes a division pays by finishing rank: lookups by division, a bulk
    /// delete by division, and the assignment of the prizes to the ranked teams.
    /// </summary>
    public class TrnDivisionPrizeService : DataChangeService<TrnDivisionPrize>, ITrnDivisionPrizeService
    {
        private readonly ITrnDivisionPrizeProvider _divisionPrizeProvider;
        private readonly Lazy<ITrnDivisionService> _divisionService;
        private readonly Lazy<ITrnTeamService> _teamService;
        private readonly Lazy<ITrnIndividualPrizeService> _individualPrizeService;
        private readonly Lazy<ITrnTeamParticipantService> _teamParticipantService;
        private readonly Lazy<ITrnRosterParticipantService> _rosterParticipantService;

        public TrnDivisionPrizeService(IConfiguration config,
                                       ICacheService cacheService,
                                       ITrnDivisionPrizeValidationService validationService,
                                       ITrnDivisionPrizeProvider provider,
                                       Lazy<ITrnDivisionService> divisionService,
                                       Lazy<ITrnTeamService> teamService,
                                       Lazy<ITrnIndividualPrizeService> individualPrizeService,
                                       Lazy<ITrnTeamParticipantService> teamParticipantService,
                                       Lazy<ITrnRosterParticipantService> rosterParticipantService,
                                       IDeletedObjectService deletedObjectService,
                                       IXmitChangeService<TrnDivisionPrize> xmitChangeService)
            : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            _divisionPrizeProvider = provider;
            _divisionService = divisionService;
            _teamService = teamService;
            _individualPrizeService = individualPrizeService;
            _teamParticipantService = teamParticipantService;
            _rosterParticipantService = rosterParticipantService;
        }

        public List<TrnDivisionPrize> GetTrnDivisionPrizesByTrnDivisionIds(IEnumerable<long> TrnDivisionIds)
        {
            return _divisionPrizeProvider.GetTrnDivisionPrizesByTrnDivisionIds(TrnDivisionIds);
        }

        public List<TrnDivisionPrize> GetTrnDivisionPrizesByTrnDivisionId(long id)
        {
            return _divisionPrizeProvider.GetTrnDivisionPrizesByTrnDivisionId(id);
        }

        public List<TrnDivisionPrize> GetTrnDivisionPrizesByDivisionId(long divisionId)
        {
            return _divisionPrizeProvider.GetByDivisionId(divisionId);
        }

        /// <summary>
        /// Deletes every prize of the division one at a time through Delete, so each runs the base
        /// delete handling; all results go into one response.
        /// </summary>
        public DeleteResponse DeleteTrnDivisionPrizesByDivisionId(long divisionId)
        {
            var response = new DeleteResponse();
            var prizes = _divisionPrizeProvider.GetByDivisionId(divisionId);
            foreach (var prize in prizes)
            {
                response.AddResponse(Delete(prize));
            }

            return response;
        }

        public TrnDivisionPrize GetTrnDivisionPrizeByID(long DivisionPrizeId)
        {
            return _divisionPrizeProvider.Get(DivisionPrizeId);
        }

        /// <summary>
        /// Pays the division's prizes to its teams by their ranking in the division (scratch or
        /// handicapped, after the division's type). Only a ranked team that paid the division fee,
        /// did not disclaim the prize and is neither disqualified nor a duplicate is paid; every
        /// other team's prize becomes 0. Teams tied at a rank take the places from that rank on
        /// and share the prizes of those places equally, e.g. two teams tied at rank 2 of prizes
        /// 100, 60 and 40 get 50 each. When a tie runs past the last paid rank and the division
        /// adds cash for last-place ties, that cash joins the shared amount. The division's
        /// individual prizes are made again: each bowler of a paid team who shares the team prize
        /// gets an equal share of it, from which the checks are written. False when the division is not found
        /// or a team or prize cannot be saved.
        /// </summary>
        public bool AssignPrizes(long divisionId)
        {
            var division = _divisionService.Value.GetTrnDivisionByID(divisionId);
            if (division == null)
            {
                return false;
            }

            bool isScratch = division.Type == DivisionTypes.Scratch.Code;
            var prizes = _divisionPrizeProvider.GetByDivisionId(divisionId).Where(p => p.WinningRank.GetValueOrDefault() > 0).ToList();
            int lastPaidRank = prizes.Any() ? prizes.Max(p => p.WinningRank.Value) : 0;

            var teams = _teamService.Value.GetTrnTeamsByDivisionID(divisionId);
            var prizeByTeam = teams.ToDictionary(t => t.Id, t => 0f);

            var eligibleTeams = teams.Where(t => isScratch
                ? t.PaidScratchFee && !t.DisclaimedScratchPrize
                : t.PaidHandicappedFee && !t.DisclaimedHandicappedPrize)
                .Where(t => !t.Disqualified && !t.DuplicateTeam && GetRank(t, isScratch) > 0);

            foreach (var tie in eligibleTeams.GroupBy(t => GetRank(t, isScratch)))
            {
                int firstPlace = tie.Key;
                int lastPlace = firstPlace + tie.Count() - 1;

                float cash = prizes.Where(p => p.WinningRank.Value >= firstPlace && p.WinningRank.Value <= lastPlace)
                                   .Sum(p => p.CashAmount.GetValueOrDefault());
                if (division.AddCashForLastPlaceTies == true && firstPlace <= lastPaidRank && lastPlace > lastPaidRank)
                {
                    cash += division.CashForLastPlaceTies.GetValueOrDefault();
                }

                var share = (float)Math.Round(cash / tie.Count(), 2);
                foreach (var team in tie)
                {
                    prizeByTeam[team.Id] = share;
                }
            }

            var response = new ChangeResponse();
            foreach (var team in teams)
            {
                if (isScratch)
                {
                    team.ScratchPrize = prizeByTeam[team.Id];
                }
                else
                {
                    team.HandicappedPrize = prizeByTeam[team.Id];
                }
                response.AddResponse(_teamService.Value.Save(team));
            }

            response.AddResponse(_individualPrizeService.Value.DeleteByDivisionId(divisionId));
            foreach (var team in teams.Where(t => prizeByTeam[t.Id] > 0))
            {
                var participants = _teamParticipantService.Value.GetTrnTeamParticipantsByTeamID(team.Id).Where(p => p.SharesTeamPrize).ToList();
                foreach (var participant in participants)
                {
                    response.AddResponse(_individualPrizeService.Value.Save(new TrnIndividualPrize
                    {
                        TrnDivisionId = divisionId,
                        TrnTeamParticipantId = participant.Id,
                        PersonId = _rosterParticipantService.Value.GetTrnRosterParticipantByID(participant.TrnRosterParticipantId).PersonId,
                        WinningRank = (short)GetRank(team, isScratch),
                        CashAmount = (float)Math.Round(prizeByTeam[team.Id] / participants.Count, 2)
                    }));
                }
            }

            return response.IsSuccessful;
        }

        private static int GetRank(TrnTeam team, bool isScratch)
        {
            return isScratch ? team.ScratchRanking.GetValueOrDefault() : team.HandicappedRanking.GetValueOrDefault();
        }
    }
}
