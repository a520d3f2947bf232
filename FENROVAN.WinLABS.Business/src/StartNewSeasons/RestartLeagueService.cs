/*
 * Starts a new season for an adult league by copying an active league into a new record and moving
 * its bowlers, officers and balance to that record. The public RestartLeague loads the league and
 * local association and hands them to the private overload. That overload validates them, skips
 * youth leagues and refuses when an inactive league already exists. It then trims the old league,
 * saves a clone, posts a balance-forward transaction, and copies the remaining bowlers and
 * officers. Errors are reported through the returned RestartLeagueServiceResponse, and its
 * NewLeague is set only when every step up to the copies completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.StartNewSeasons
{
    public class RestartLeagueService : BaseService, IRestartLeagueService
    {
        private readonly IConfiguration _config;
        private readonly ILeagueSeasonService _leagueSeasonService;
        private readonly ILeagueService _leagueService;
        private readonly IOBParticipantService _participantService;
        private readonly ILeagueOfficerService _officerService;
        private readonly ILeagueAccountTransactionService _registerService;
        private readonly ILocalAssociationService _associationService;
        private readonly IGameFormatService _gameFormatService;
        private readonly ILaneConditionService _laneConditionService;

        public RestartLeagueService(IConfiguration config, IOBParticipantService participantService, ILeagueOfficerService officerService,
                                    ILeagueAccountTransactionService registerService, 
                                    ILocalAssociationService associationService, 
                                    ILeagueService leagueService,
                                    IGameFormatService gameFormatService,
                                    ILaneConditionService laneConditionService,
                                    ILeagueSeasonService leagueSeasonService)
            : base(config)
        {
            _config = config;
            _participantService = participantService;
            _officerService = officerService;
            _registerService = registerService;
            _associationService = associationService;
            _leagueService = leagueService;
            _gameFormatService = gameFormatService;
            _laneConditionService = laneConditionService;
            _leagueSeasonService = leagueSeasonService;
        }

        public RestartLeagueServiceResponse RestartLeague(long oldSessionId)
        {
            var oldSession = _leagueService.Get(oldSessionId, true);
            var localAssociation = _associationService.GetAssociation();
            // Null results from either lookup are not checked here; ValidateInput reports them as
            // error messages.
            return RestartLeague(oldSession, localAssociation);
        }

        /// <summary>
        /// Order matters: the inactive-league check runs before the old league is trimmed, so a
        /// rejected restart leaves its inactive bowlers, delegates and current season as they were.
        /// </summary>
        private RestartLeagueServiceResponse RestartLeague(League oldSession, LocalAssociation localAssociation)
        {

            var serviceResponse = new RestartLeagueServiceResponse();

            //validate input
            ValidationResponse validationResponse = ValidateInput(oldSession, localAssociation);
            serviceResponse.AddResponse(validationResponse);

            if (!validationResponse.IsSuccessful)
            {
                return serviceResponse;
            }

            // Youth leagues return a response without errors and with NewLeague unset, and nothing
            // is changed.
            if (oldSession.IsYouth)
            {
                return serviceResponse;
            }

            if (_leagueService.InactiveLeagueExistFor(oldSession))
            {
                serviceResponse.AddErrorMessage(string.Format("An Inactive League exists for this league: {0}", oldSession.Name));
                return serviceResponse;
            }

            var oldSessionId = oldSession.Id;

            //delete all inactive bowlers on the session getting restarted
            RemoveInactiveBowlers(oldSessionId);

            //make the session not current
            ChangeSessionToNotCurrent(oldSession);

            //delete all deleguates from the roster of the session getting restarted
            RemoveDelegatesFromSession(oldSessionId);

            // A null balance on the old league is carried forward as 0.
            var balance = oldSession.AccountBalance ?? 0f;

            SaveResponse saveResponse = CloneLeague(oldSession, localAssociation, balance);

            if (!saveResponse.IsSuccessful)
            {
                serviceResponse.AddResponse(saveResponse);
                return serviceResponse;
            }

            // CloneLeague puts the saved league, with its assigned Id, into the payload.
            var newLeague = (League)saveResponse.Payload;

            CreateBalanceForwardTransaction(newLeague);

            // Runs after RemoveInactiveBowlers, so only bowlers that were active in the old league
            // are copied, and every copy starts inactive.
            CopyBowlersFromPreviousLeague(oldSession.Id, newLeague.Id);

            //Copy all officers from the input session to the new session
            CopyOfficersFromPreviousLeague(oldSession.Id, newLeague.Id);
            
            //Return the new league as a part of the service response
            serviceResponse.NewLeague = newLeague;

            return serviceResponse;
        }

        private void CopyOfficersFromPreviousLeague(long oldSessionId, long newLeagueId)
        {
            var oldSessionOfficers = _officerService.GetOBOfficersByOBSessionId(oldSessionId);
            foreach (OBOfficer officer in oldSessionOfficers)
            {
                // The Id is reset to 0 before saving, as CloneLeague does for the league, so each
                // saved officer is a separate record for the new league.
                officer.Id = 0;
                officer.OBSessionId = newLeagueId;
                _officerService.Save(officer);
            }
        }

        private void CreateBalanceForwardTransaction(League newLeague)
        {
            // A transaction is posted only for a non-null, non-zero balance; for example, 125.5
            // posts a 125.5 balance-forward and 0 posts nothing.
            if (newLeague.AccountBalance != null)
            {
                if (newLeague.AccountBalance != 0 || newLeague.AccountBalance == null)
                {
                    _registerService.CreateBalanceForwardTransaction(newLeague.Id, (float)newLeague.AccountBalance);
                }
            }
        }

        private void CopyBowlersFromPreviousLeague(long oldSessionId, long newLeagueId)
        {
            //copy transfer qualified and current bowlers from old session to new session
            var participants = _participantService.GetBySessionId(oldSessionId);
            foreach (OBParticipant participant in participants)
            {
                // Only the session, the person and an inactive flag are set; no other data from
                // the old participant is copied.
                var newParticipant = new OBParticipant();
                newParticipant.OBSessionId = newLeagueId;
                newParticipant.PersonId = participant.PersonId;
                newParticipant.Active = false;

                _participantService.Save(newParticipant);
            }
        }

        private SaveResponse CloneLeague(League oldSession, LocalAssociation localAssociation, float previousTransactionAmount)
        {
            //Clone session
            var newLeague = oldSession.Clone<League>();
            // The clone starts inactive but current, and gets a fresh OrganizedBowlingId and
            // cleared transmit flags. Sanction, schedule, bowling year and season fields are
            // blanked so they must be entered again for the new season.
            newLeague.Id = 0;
            newLeague.Active = false;
            newLeague.CurrentSeason = true;
            newLeague.SystemOfRecordId = localAssociation.NationalIDPrefix;
            newLeague.AccountBalance = previousTransactionAmount;
            newLeague.DoNotTransmitAsActive = false;
            newLeague.Transmitted = false;
            newLeague.XmitChangeFlag = false;
            newLeague.RosterChangeFlag = false;
            newLeague.OrganizedBowlingId = EntityBase.NewId;
            newLeague.SanctionNo = null;
            newLeague.ScheduleBegins = null;
            newLeague.ScheduleEnds = null;
            newLeague.SanctionAppReceived = null;
            newLeague.WeeksBowls = null;
            newLeague.BondingAmount = null;
            newLeague.BowlingYear = null;
            newLeague.Season = null;

            // A game format is kept only if its code is still among the formats valid today;
            // otherwise it is cleared.
            if (!string.IsNullOrEmpty(newLeague.GameFormat))
            {
                var gameFormats = _gameFormatService.GetValidGameFormats(DateTime.Today);
                var gameFormat = gameFormats.FirstOrDefault(g => g.Code == newLeague.GameFormat);
                if (gameFormat == null)
                {
                    newLeague.GameFormat = null;
                }
            }

            // The stored lane-conditions value is expanded into a list for the season start date.
            // Entries not valid as of that date are dropped, and the remaining list is turned back
            // into a single value.
            if (newLeague.LaneConditions != null)
            {
                var startDate = _leagueSeasonService.GetSeasonStartDate(DateTime.Now);
                var validLanes = _laneConditionService.GetValidLaneConditions(startDate);
                var lanes = _laneConditionService.GetLaneConditions(newLeague.LaneConditions.Value, startDate);
                // ToList makes a separate list so removing from lanes does not disturb the query
                // that reads it.
                var deletedLanes = lanes.Where(l => !validLanes.Contains(l)).ToList();
                foreach (var l in deletedLanes)
                {
                    lanes.Remove(l);
                }

                newLeague.LaneConditions = _laneConditionService.GetLanesValue(lanes);
            }

            //hit the service and save the new session
            var saveResponse = _leagueService.Save(newLeague);

            // On a failed first save the response is returned before SystemOfRecordKey is set.
            if (!saveResponse.IsSuccessful)
            {
                return saveResponse;
            }

            //set the system of record key to its own
            newLeague.SystemOfRecordKey = newLeague.Id;

            // A second save is needed because the key equals the Id, which is only known after the
            // first save.
            var updateSaveResponse = _leagueService.Save(newLeague);

            if (!updateSaveResponse.IsSuccessful)
            {
                return updateSaveResponse;
            }

            updateSaveResponse.Payload = newLeague;

            return updateSaveResponse;
        }

        private static ValidationResponse ValidateInput(League oldSession, LocalAssociation localAssociation)
        {
            var response = new ValidationResponse();
            // Both checks run, so a missing association and a missing league are reported
            // together; the active check runs only when the league was found.
            if (localAssociation == null)
            {
                response.AddErrorMessage("The Local Association was not found");
            }
            if (oldSession == null)
            {
                response.AddErrorMessage("The League was not found");
            }
            else if (!oldSession.Active)
            {
                response.AddErrorMessage("The League must be active in order to restart it");
            }
            return response;
        }

        private void RemoveDelegatesFromSession(long oldSessionId)
        {
            var officers = _officerService.GetOBOfficersByOBSessionId(oldSessionId);
            foreach (OBOfficer officer in officers)
            {
                // Only officers whose role matches the delegate code are removed; other officers
                // stay and are later copied.
                if (officer.Role == LeagueOfficers.Delegate.Code)
                {
                    _officerService.Delete(officer);
                }
            }
        }

        private void ChangeSessionToNotCurrent(League session)
        {
            // This changes the caller's League object in place, so oldSession in RestartLeague
            // also ends with CurrentSeason false; CloneLeague then sets its copy back to true.
            session.CurrentSeason = false;
            _leagueService.Save(session);
        }

        private void RemoveInactiveBowlers(long oldSessionId)
        {
            // Deletes made here are not transmitted to AS400; the flag is set back to true once
            // the loop ends.
            _config.TransmitDeletesToAS400 = false;
            var participants = _participantService.GetBySessionId(oldSessionId);
            foreach (OBParticipant participant in participants)
            {
                if (!participant.Active)
                {
                    _participantService.Delete(participant);
                }
            }
            _config.TransmitDeletesToAS400 = true;
        }

        
    }
}
