/*
 * Manages TrnRosterParticipant records: lookups through ITrnRosterParticipantProvider, deletes by
 * entry, lineup renumbering and a check of a bowler's entering average. The DeleteBeforeCore
 * override removes a roster participant's team participants. Verifying an average first saves the
 * roster participant. It then copies the result onto each of that participant's team participants
 * that has no game scores yet, and recomputes the matching team in the given entry.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    public class TrnRosterParticipantService : DataChangeService<TrnRosterParticipant>, ITrnRosterParticipantService
    {
        private readonly ITrnTeamParticipantService _teamParticipantService;
        private readonly ITrnRosterParticipantProvider _rosterParticipantProvider;
        private readonly ITrnIndividualGameScoreService _individualGameScoreService;
        private readonly ITrnTeamService _teamService;
        private readonly ITrnEventService _eventService;
        private readonly IBowlerAverageService _bowlerAverageService;

        public TrnRosterParticipantService(IConfiguration config,
                                         ICacheService cacheService,
                                         ITrnRosterParticipantValidationService validationService,
                                         ITrnTeamParticipantService teamParticipantService,
                                         ITrnIndividualGameScoreService individualGameScoreService,
                                         IBowlerAverageService bowlerAverageService,
                                         ITrnTeamService teamService,
                                         ITrnEventService eventService,
                                         ITrnRosterParticipantProvider provider,
                                         IXmitChangeService<TrnRosterParticipant> xmitChangeService,
                                         IDeletedObjectService deletedObjectService)
            : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            _teamParticipantService = teamParticipantService;
            _rosterParticipantProvider = provider;
            _individualGameScoreService = individualGameScoreService;
            _bowlerAverageService = bowlerAverageService;
            _teamService = teamService;
            _eventService = eventService;
        }

        public List<TrnRosterParticipant> GetTrnRosterParticipantsByTrnEntryIds(IEnumerable<long> TrnEntryIds)
        {
            return _rosterParticipantProvider.GetTrnRosterParticipantsByTrnEntryIds(TrnEntryIds);
        }

        public List<TrnRosterParticipant> GetTrnRosterParticipantsByTrnEntryId(long id)
        {
            return _rosterParticipantProvider.GetTrnRosterParticipantsByTrnEntryId(id);
        }

        public List<TrnRosterParticipant> GetTrnRosterParticipantsByPersonIds(IEnumerable<long> PersonIds)
        {
            return _rosterParticipantProvider.GetTrnRosterParticipantsByPersonIds(PersonIds);
        }

        public List<TrnRosterParticipant> GetTrnRosterParticipantsByPersonId(long id)
        {
            return _rosterParticipantProvider.GetTrnRosterParticipantsByPersonId(id);
        }

        #region Events overrides

        /// <summary>
        /// Returns one DeleteResponse holding the outcome of deleting every team participant tied
        /// to this roster participant's Id, so those rows go along with the roster participant.
        /// </summary>
        protected override ChangeResponse DeleteBeforeCore(TrnRosterParticipant entity)
        {
            DeleteResponse response = new DeleteResponse();

            response.AddResponse(_teamParticipantService.DeleteTrnTeamParticipantsByRosterParticipantId(entity.Id));

            return response;
        }

        #endregion
        
        #region Custom Methods
        #region Delete



        /// <summary>
        /// Deletes each of the entry's roster participants through the inherited Delete and
        /// collects every result. An entry with no roster participants returns an empty response.
        /// </summary>
        public DeleteResponse DeleteTrnRosterParticipantsByEntryId(long entryId)
        {
            DeleteResponse response = new DeleteResponse();

            List<TrnRosterParticipant> list = GetTrnRosterParticipantsByEntryID(entryId);
            foreach (TrnRosterParticipant rosterParticipant in list)
            {
                response.AddResponse(Delete(rosterParticipant));
            }
            return response;
        }
        #endregion

        #region Exists
        /// <summary>
        /// A null id gives false without a lookup; otherwise the result is true exactly when the
        /// provider's Get returns a record.
        /// </summary>
        public bool Exists(long? id)
        {
            bool exists = false;
            if (id.HasValue)
            {
                TrnRosterParticipant obj = GetTrnRosterParticipantByID(id.Value);
                if (obj != null)
                {
                    exists = true;
                }
            }
            return exists;
        }
        #endregion

        #region Verification
        /// <summary>
        /// Returns false without saving anything when the roster participant does not exist.
        /// </summary>
        public bool VerifyEnteringAverageAndSaveRosterParticipantAndTeam(long rosterParticipantId, long EntryId, long? TournamentId, short? EnteringAverage, bool EnteringAverageVerified)
        {
            TrnRosterParticipant obj = GetTrnRosterParticipantByID(rosterParticipantId);
            if (obj == null)
            {
                return false;
            }
            
            obj.EnteringAverage = EnteringAverage;
            // A null TournamentId is passed as 0, and the third argument is always null here.
            BowlerAverage confirmedAverageObj = _bowlerAverageService.GetEnteringAverage(obj.PersonId, TournamentId.GetValueOrDefault(), null);
            if (confirmedAverageObj == null)
            {
                obj.ConfirmedAverage = 0;
            }
            else
            {
                obj.ConfirmedAverage = confirmedAverageObj.Average;
            }
            
            // Verified only when the entered average is positive and equals the confirmed one.
            // Example: entered 185 with confirmed 185 gives true. Entered 185 with confirmed 178
            // gives false, and so does 0 with no confirmed record. A null entered average also
            // fails, because a null compared with 0 is false.
            if (obj.EnteringAverage > 0 && obj.EnteringAverage == obj.ConfirmedAverage && (obj.EnteringAverage != 0 || obj.ConfirmedAverage != 0))
            {
                obj.EnteringAverageVerified = true;
            }
            else
            {
                obj.EnteringAverageVerified = false;
            }

            // The incoming EnteringAverageVerified argument is overwritten, so the method returns
            // the computed flag, not the caller's value.
            EnteringAverageVerified = obj.EnteringAverageVerified;
            // A failed automatic check also clears AverageManuallyVerified, so an earlier manual
            // approval does not outlive a mismatched average.
            if (obj.EnteringAverageVerified == false)
            {
                obj.AverageManuallyVerified = false;
            }
            // The roster participant is saved before any team participant is touched, so its new
            // values persist even if a later step throws.
            Save(obj);

            List<TrnTeamParticipant> teamParticipants = _teamParticipantService.GetTrnTeamParticipantsByTrnRosterParticipantId(rosterParticipantId);
            foreach (TrnTeamParticipant teamparticipant in teamParticipants)
            {
                List<TrnIndividualGameScore> individualGameScoreList = _individualGameScoreService.GetTrnIndividualGameScoresByTrnTeamParticipantId(teamparticipant.Id);
                // Team participants that already have game scores keep their old average fields,
                // and their team is not recalculated.
                if (!individualGameScoreList.Any())
                {
                    teamparticipant.EnteringAverage = obj.EnteringAverage;
                    teamparticipant.AverageManuallyVerified = obj.AverageManuallyVerified;
                    teamparticipant.EnteringAverageVerified = obj.EnteringAverageVerified;
                    _teamParticipantService.Save(teamparticipant);

                    // Teams are reloaded for EntryId on every pass. A team participant whose team
                    // is not in that entry is saved, but its team is not recomputed.
                    List<TrnTeam> teams = _teamService.GetTrnTeamsByEntryID(EntryId);
                    TrnTeam team = null;
                    if (teams.Any())
                    {
                        team = teams.FirstOrDefault(x => x.Id == teamparticipant.TrnTeamId);
                    }
                    
                    if (team != null)
                    {
                        TrnEvent eventObj = _eventService.GetTrnEventByID(team.TrnEventId);
                        _teamService.UpdateAverageAndDivisionAndHandicap(team, eventObj);
                        _teamService.Save(team);
                    }
                }
            }
            return EnteringAverageVerified;
        }
        #endregion

        public TrnRosterParticipant GetTrnRosterParticipantByID(long RosterParticipantId)
        {
            return _rosterParticipantProvider.Get(RosterParticipantId);
        }

        public List<TrnRosterParticipant> GetTrnRosterParticipantsByEntryID(long entryId)
        {
            return _rosterParticipantProvider.GetByEntryID(entryId);
        }

        /// <summary>
        /// Sorts the entry's roster participants by current Lineup and renumbers them 1, 2, 3 and
        /// so on in that order, saving each one. Example: lineups 2, 5, 5, 9 become 1, 2, 3, 4, and
        /// the two 5s keep the provider's order because OrderBy is stable. An empty entry changes
        /// nothing.
        /// </summary>
        public void RefreshRosterParticipantOrderByLineUp(long entryId)
        {
            List<TrnRosterParticipant> obj=GetTrnRosterParticipantsByEntryID(entryId);
            if (obj.Any())
            {
                obj=obj.OrderBy(x=>x.Lineup).ToList();
                
                //Refresh lineups
                int lineup=1;
                foreach(TrnRosterParticipant trnRosterParticipant in obj){
                    trnRosterParticipant.Lineup=(short)lineup;
                    Save(trnRosterParticipant);
                    lineup++;
                }
            }
        }
        #endregion
    }
}
