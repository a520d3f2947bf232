/*
 * Manages team participant records and what depends on them. Lookups go straight to the
 * participant provider. Deleting a participant first unlinks its game scores and prizes. Removing
 * a roster participant from its teams either deletes a team it alone belonged to, with a fee
 * refund, or recalculates a team that still has other members. Dependencies wrapped in Lazy are
 * built on first use of their Value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Business.Validation.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Data;
namespace FENROVAN.WinLABS.Business.Tournament
{
    public class TrnTeamParticipantService : DataChangeService<TrnTeamParticipant>, ITrnTeamParticipantService
    {
        /// <summary>
        /// Each Lazy field creates its service on the first read of Value, so a service is only
        /// built if a method below actually needs it.
        /// </summary>
        private readonly Lazy<ITrnIndividualGameScoreService> _individualGameScoreService;
        private readonly Lazy<ITrnIndividualPrizeService> _individualPrizeService;
        /// <summary>
        /// The same provider is also handed to the base class; this typed copy gives access to the
        /// participant-specific queries.
        /// </summary>
        private readonly ITrnTeamParticipantProvider _teamParticipantProvider;

        private readonly Lazy<ITrnTeamService> _teamService;
        private readonly Lazy<ITrnEventService> _eventService;
        private readonly Lazy<ITrnDivisionService> _divisionService;
        private readonly Lazy<ITrnRosterParticipantService> _rosterParticipantService;
        private readonly Lazy<ITrnEntryAcctTransactionService> _entryAcctTransactionService;
        public TrnTeamParticipantService(IConfiguration config, ICacheService cacheService, ITrnTeamParticipantValidationService validationService, Lazy<ITrnIndividualGameScoreService> individualGameScoreService, Lazy<ITrnIndividualPrizeService> individualPrizeService, Lazy<ITrnTeamService> teamService, Lazy<ITrnEventService> eventService, Lazy<ITrnDivisionService> divisionService, Lazy<ITrnRosterParticipantService> rosterParticipantService, Lazy<ITrnEntryAcctTransactionService> entryAcctTransactionService, ITrnTeamParticipantProvider provider, IDeletedObjectService deletedObjectService, IXmitChangeService<TrnTeamParticipant> xmitChangeService)
            : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            _individualGameScoreService = individualGameScoreService;
            _individualPrizeService = individualPrizeService;
            _teamParticipantProvider = provider;
            _teamService = teamService;
            _eventService = eventService;
            _divisionService = divisionService;
            _rosterParticipantService = rosterParticipantService;
            _entryAcctTransactionService = entryAcctTransactionService;
        }

        /// <summary>
        /// These lookups forward straight to the provider: the plural forms take a set of ids and
        /// the singular forms take one, and empty or missing results are whatever the provider
        /// returns.
        /// </summary>
        public List<TrnTeamParticipant> GetTrnTeamParticipantsByTrnRosterParticipantIds(IEnumerable<long> TrnRosterParticipantIds)
        {
            return _teamParticipantProvider.GetTrnTeamParticipantsByTrnRosterParticipantIds(TrnRosterParticipantIds);
        }

        public List<TrnTeamParticipant> GetTrnTeamParticipantsByTrnRosterParticipantId(long id)
        {
            return _teamParticipantProvider.GetTrnTeamParticipantsByTrnRosterParticipantId(id);
        }

        public List<TrnTeamParticipant> GetTrnTeamParticipantsBySubstitutedIds(IEnumerable<long> SubstitutedIds)
        {
            return _teamParticipantProvider.GetTrnTeamParticipantsBySubstitutedIds(SubstitutedIds);
        }

        public List<TrnTeamParticipant> GetTrnTeamParticipantsBySubstitutedId(long id)
        {
            return _teamParticipantProvider.GetTrnTeamParticipantsBySubstitutedId(id);
        }

        public List<TrnTeamParticipant> GetTrnTeamParticipantsByTrnTeamIds(IEnumerable<long> TrnTeamIds)
        {
            return _teamParticipantProvider.GetTrnTeamParticipantsByTrnTeamIds(TrnTeamIds);
        }

        public List<TrnTeamParticipant> GetTrnTeamParticipantsByTrnTeamId(long id)
        {
            return _teamParticipantProvider.GetTrnTeamParticipantsByTrnTeamId(id);
        }

        /// <summary>
        /// Override of the base class's delete hook. Its response collects the result of every
        /// dependent save.
        /// </summary>
        protected override ChangeResponse DeleteBeforeCore(TrnTeamParticipant Participant)
        {
            var response = new ChangeResponse();

            //  Allow the client to Delete a Proxy and not have to worry about this internal detail.
            if (Participant == null)
                return response;

            //  Disconnect any Scores from the removed Participant.
            var Scores = _individualGameScoreService.Value.GetTrnIndividualGameScoresByTrnTeamParticipantID(Participant.Id);
            foreach (var Score in Scores)
            {
                // Scores are kept but unlinked rather than deleted, so each one's save result is
                // merged into the response.
                Score.TrnTeamParticipantId = null;
                response.AddResponse(_individualGameScoreService.Value.Save(Score));
            }

            //  Disconnect any Prizes from the removed Participant.
            var Prizes = _individualPrizeService.Value.GetTrnIndividualPrizesByTrnTeamParticipantID(Participant.Id);
            foreach (var Prize in Prizes)
            {
                // Prizes are handled like scores: unlinked, saved, and their results merged.
                Prize.TrnTeamParticipantId = null;
                response.AddResponse(_individualPrizeService.Value.Save(Prize));
            }

            return response;
        }


        /// <summary>
        /// Removes every team membership of one roster participant. An unknown roster participant
        /// yields an empty response and nothing changes.
        /// </summary>
        public DeleteResponse DeleteTrnTeamParticipantsByRosterParticipantId(long rosterParticipantId)
        {
            var response = new DeleteResponse();
            var trParticipant = _rosterParticipantService.Value.GetTrnRosterParticipantByID(rosterParticipantId);
            if (trParticipant == null) return response;
            // Memberships are processed from highest TrnTeamId to lowest.
            List<TrnTeamParticipant> trnTeamParticipants = GetTrnTeamParticipantsByRosterParticipantId(rosterParticipantId).OrderByDescending(x => x.TrnTeamId).ToList();
            List<TrnTeamParticipant> substitutorTrnTeamParticipants = GetTrnTeamParticipantsBySubstitutedId(rosterParticipantId).OrderByDescending(x => x.TrnTeamId).ToList();
            // Records that substituted for this roster participant have their SubstitutedId
            // cleared before any membership is deleted; the result of these saves is not added to
            // the response.
            foreach (var item in substitutorTrnTeamParticipants)
            {
                item.SubstitutedId = null;
                Save(item);
            }
            foreach (var team in trnTeamParticipants)
            {
                var teamEntity = _teamService.Value.GetTrnTeamByID(team.TrnTeamId);
                // A membership whose team no longer exists is skipped and left in place.
                if (teamEntity == null) continue;
                var Event = _eventService.Value.GetTrnEventByID(teamEntity.TrnEventId);

                var teamParticipants = _teamParticipantProvider.GetTrnTeamParticipantsByTrnTeamId(teamEntity.Id);
                // A count of one means this participant is the team's only member, so the whole
                // team is deleted and its fees are refunded.
                if (teamParticipants.Any() && teamParticipants.Count == 1)
                {
                    response.AddResponse(_teamService.Value.Delete(teamEntity));
                    // Example: a bowled event with LinageFee 10 and PlayersPerTeam 4 gives 40. A
                    // paid handicap division with ExpenseFee 5 and PrizeFee 15 adds (5 + 15) * 4 =
                    // 80, for a total of 120. Missing fees or player counts count as 0.
                    double totalFees = 0;
                    if (Event != null)
                    {

                        if (Event.Type == EventTypes.EventBowled.Code)
                        {
                            totalFees = totalFees + ((Event.LinageFee ?? 0) * (Event.PlayersPerTeam ?? 0));
                        }
                        // Division fees are added only when the team both paid that fee and has
                        // that division set.
                        if (teamEntity.PaidHandicappedFee)
                        {
                            if (teamEntity.HandicappedDivisionId != null)
                            {
                                var handicapDivision = _divisionService.Value.GetTrnDivisionByID(teamEntity.HandicappedDivisionId.Value);
                                totalFees = totalFees + (((handicapDivision.ExpenseFee ?? 0) + (handicapDivision.PrizeFee ?? 0)) * (Event.PlayersPerTeam ?? 0));
                            }
                        }
                        if (teamEntity.PaidScratchFee)
                        {
                            if (teamEntity.ScratchDivisionId != null)
                            {
                                var scratchDivision = _divisionService.Value.GetTrnDivisionByID(teamEntity.ScratchDivisionId.Value);
                                totalFees = totalFees + (((scratchDivision.ExpenseFee ?? 0) + (scratchDivision.PrizeFee ?? 0)) * (Event.PlayersPerTeam ?? 0));
                            }
                        }

                        // The refund is taken from the first transaction of the entry tied to this
                        // event with a non-negative amount. Negative amounts, which are earlier
                        // credits, are left alone. With several such transactions, only the first
                        // is reduced by the full total.
                        var transactions = _entryAcctTransactionService.Value.GetTrnEntryAcctTransactionsByTrnEntryId(trParticipant.TrnEntryId);
                        foreach (var transaction in transactions)
                        {
                            if (transaction.TrnEventId == Event.Id
                                && transaction.TrnEventId != null
                                && transaction.Amount >= 0)
                            {
                                // Continuing the example, a transaction of 150 becomes 150 - 120 =
                                // 30. The double total is narrowed to float to match Amount.
                                transaction.Amount = transaction.Amount - (float)totalFees;
                                response.AddResponse(_entryAcctTransactionService.Value.Save(transaction));
                                break;
                            }
                        }
                    }

                    // The membership record is deleted after the team and after any refund.
                    response.AddResponse(Delete(team));
                }
                else
                {

                    // The team still has other members, so only this membership is deleted and the
                    // team is kept.
                    response.AddResponse(Delete(team));
                    // Without an event, the team's average, division, handicap and scratch score
                    // are left as they were.
                    if (Event != null)
                    {
                        _teamService.Value.UpdateAverageAndDivisionAndHandicap(teamEntity, Event);
                        // The team is read again after the update, so the scratch score is
                        // computed from the stored record rather than the instance passed to the
                        // update.
                        teamEntity = _teamService.Value.GetTrnTeamByID(team.TrnTeamId);

                        _teamService.Value.CalculateScratchScore(teamEntity, Event);
                    }

                }
            }
            return response;

        }

        /// <summary>
        /// Adds up the participant's game scores, counting a missing score as 0. For example, 180,
        /// null and 210 give 390; a participant with no games gives 0.
        /// </summary>
        public int BowledScratchScore(long TeamParticipantId)
        {
            var gameScores = _individualGameScoreService.Value.GetTrnIndividualGameScoresByTrnTeamParticipantID(TeamParticipantId);
            int Score = 0;
            foreach (var gameScore in gameScores)
            {
                Score = Score + (gameScore.Score ?? 0);
            }
            return Score;
        }

        /// <summary>
        /// Single record by id, read from the provider.
        /// </summary>
        public TrnTeamParticipant GetTrnTeamParticipantByID(long TeamParticipantId)
        {
            return _teamParticipantProvider.Get(TeamParticipantId);
        }

        public List<TrnTeamParticipant> GetTrnTeamParticipantsByTeamID(long TeamId)
        {
            return _teamParticipantProvider.GetByTeamID(TeamId);
        }
        /// <summary>
        /// Used by the roster-removal method above to find the memberships it deletes.
        /// </summary>
        public List<TrnTeamParticipant> GetTrnTeamParticipantsByRosterParticipantId(long participantId)
        {
            return _teamParticipantProvider.GetByRosterParticipantId(participantId);
        }
        /// <summary>
        /// Only the first-series code selects the first-series query. Any other value, including
        /// null, falls through to the high-series query.
        /// </summary>
        public int? VirtualScratchScores(long VirtualEventId, string MultipleEntryPriority, long PersonId, List<long> IncludedEvents_BowledEventIds)
        {
            if (MultipleEntryPriority == SeriesScores.FirstSeriesScore.Code)
            {
                return _teamParticipantProvider.VirtualScratchScores_OrderByFirstSeries(VirtualEventId, PersonId, IncludedEvents_BowledEventIds);
            }
            else
            {
                return _teamParticipantProvider.VirtualScratchScores_OrderByHighSeries(VirtualEventId, PersonId, IncludedEvents_BowledEventIds);
            }
        }
        /// <summary>
        /// Entering average for a person in a virtual event, as computed by the provider.
        /// </summary>
        public int? VirtualEnteringAverage(long trnVirtualEventId, long personId)
        {
            return _teamParticipantProvider.VirtualEnteringAverage(trnVirtualEventId, personId);
        }
        /// <summary>
        /// Saves each participant in list order. Save results are not returned, and a null list
        /// throws when enumerated.
        /// </summary>
        public void UpdateTeamParticipantLineUp(List<TrnTeamParticipant> Participants)
        {
            foreach (var participant in Participants)
            {
                Save(participant);
            }
        }
    }
}
