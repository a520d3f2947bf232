/*
 * Handles the participant records that link a person to a league session: lookups, saving a
 * participant together with its membership and primary average, and removing a participant from a
 * league. Every lookup passes straight through to the typed provider.
 * SaveBowlerWithMembershipAndAverages saves the participant, then adjusts the person's membership,
 * then calls SaveBowlerAndAverage, which creates or deletes the primary average inside a
 * transaction scope. Turning an active participant inactive, and RemoveBowlerFromLeague, both go
 * through ReverseSeasonMembershipsAndAverages. That method removes the league's memberships,
 * detaches and saves the participant, then removes the season averages.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Helpers;
using System;

namespace FENROVAN.WinLABS.Business
{
    public class OBParticipantService : DataChangeService<OBParticipant>, IOBParticipantService
    {
        /// <summary>
        /// League and person services are wrapped in Lazy, so each is created only when Value is
        /// first read. The league service is read in SaveBowlerWithMembershipAndAverages and
        /// RemoveBowlerFromLeague; the person service is read only in
        /// SaveBowlerWithMembershipAndAverages.
        /// </summary>
        private readonly Lazy<ILeagueService> _leagueService;
        private readonly Lazy<IPersonService> _personService;
        private readonly IBowlerAverageService _bowlerAverageService;
        private readonly IBowlerMembershipService _membershipService;
        /// <summary>
        /// Typed reference to the same provider object handed to the base class, used for the
        /// participant-specific queries below.
        /// </summary>
        private readonly IOBParticipantProvider _provider;
        private readonly IBowlerMembershipValidationService _bowlerMembershipValidationService;

        public OBParticipantService(IConfiguration config, 
                                    IOBParticipantProvider provider,
                                    IBowlerAverageService bowlerAverageService,
                                    IBowlerMembershipService membershipService,
                                    IOBParticipantValidationService validationService,
                                    XmitChangeService<OBParticipant> xmitChangeService,
                                    ICacheService cacheService,
                                    IDeletedObjectService deletedObjectService,
                                    Lazy<ILeagueService> leagueService,
                                    IBowlerMembershipValidationService bowlerMembershipValidationService,
                                    Lazy<IPersonService> personService) :
            base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            _provider = provider;
            _bowlerAverageService = bowlerAverageService;
            _membershipService = membershipService;
            _leagueService = leagueService;
            _bowlerMembershipValidationService = bowlerMembershipValidationService;
            _personService = personService;
        }

        public List<OBParticipant> GetBySessionId(long id)
        {
            return _provider.GetBySessionId(id);
        }

        /// <summary>
        /// Calls the same provider method as GetOBParticipantsByOBSessionIds, so the two methods
        /// return the same result.
        /// </summary>
        public List<OBParticipant> GetBySessionIds(IEnumerable<long> sessionIds)
        {
            return _provider.GetOBParticipantsByOBSessionIds(sessionIds);
        }

        /// <summary>
        /// The provider returns a list, and only its first element is used. Null comes back when no
        /// participant matches the person and session.
        /// </summary>
        public OBParticipant GetByPersonIdAndSessionId(long personId, long sessionId)
        {
            var participants = _provider.GetByPersonIdAndSessionId(personId, sessionId);
            return participants.FirstOrDefault();
        }


        public List<OBParticipant> GetByPersonIdsAndSessionIds(IEnumerable<long> personIds, IEnumerable<long> sessionIds)
        {
            return _provider.GetByPersonIdsAndSessionIds(personIds, sessionIds);
        }

        /// <summary>
        /// Same provider call as GetOBParticipantsByPersonId.
        /// </summary>
        public List<OBParticipant> GetByPersonId(long id)
        {
            return _provider.GetOBParticipantsByPersonId(id);
        }

        public List<OBParticipant> GetOBParticipantsByPrimaryAverageIds(IEnumerable<long> primaryAverageIds)
        {
            return _provider.GetOBParticipantsByPrimaryAverageIds(primaryAverageIds);
        }

        public List<OBParticipant> GetOBParticipantsByPrimaryAverageId(long id)
        {
            return _provider.GetOBParticipantsByPrimaryAverageId(id);
        }

        public List<OBParticipant> GetOBParticipantsByOBSessionIds(IEnumerable<long> sessionIds)
        {
            return _provider.GetOBParticipantsByOBSessionIds(sessionIds);
        }

        public List<OBParticipant> GetOBParticipantsByOBSessionId(long id)
        {
            return _provider.GetOBParticipantsByOBSessionId(id);
        }

        public List<OBParticipant> GetOBParticipantsByPersonIds(IEnumerable<long> personIds)
        {
            return _provider.GetOBParticipantsByPersonIds(personIds);
        }

        public List<OBParticipant> GetOBParticipantsByPersonId(long id)
        {
            return _provider.GetOBParticipantsByPersonId(id);
        }

        /// <summary>
        /// Applies a participant edit in three stages, each stopping the method on failure: save
        /// the participant, then create, change or delete the person's membership, then save the
        /// primary average. The exception is a participant switched from active to inactive, which
        /// only reverses its memberships and averages.
        /// </summary>
        public ChangeResponse SaveBowlerWithMembershipAndAverages(OBParticipant bowler,
                                                                  BowlerAverage average,
                                                                  long? primaryMembershipId,
                                                                  long? membershipProductId)
        {
            // The stored copy is read before anything is saved so the incoming Active flag can be
            // compared with the persisted one.
            var dbOBParticipant = _provider.Get(bowler.Id);
            var response = new ChangeResponse();
            var league = _leagueService.Value.Get(bowler.OBSessionId, true);
            var person = _personService.Value.Get(bowler.PersonId, true);

            // Remove bowler from league if reversing active flag to false
            if (dbOBParticipant != null && bowler.Active != dbOBParticipant.Active && dbOBParticipant.Active)
            {
                // Deactivation short-circuits: memberships and averages are reversed, and the
                // average and membership arguments are ignored. The inactive flag still reaches
                // storage because ReverseSeasonMembershipsAndAverages saves this same bowler
                // object. A new bowler with no stored copy, or one already inactive, skips this
                // branch.
                var result = ReverseSeasonMembershipsAndAverages(bowler, league);
                response.AddResponse(result);
                return response;
            }

            // The participant is saved before any membership work, so a failed save leaves
            // memberships untouched.
            var saveOBParticipantResponse = Save(bowler);
            response.AddResponse(saveOBParticipantResponse);
            if (!response.IsSuccessful) { return response;}
            var saveMembershipResponse = new ChangeResponse();
            // Four cases follow. An existing membership with a product is changed to that product,
            // and one without a product is deleted. A new product without an existing membership
            // creates one. With neither id, there is no membership action.
            if (primaryMembershipId != null)
            {
                var membership = _membershipService.Get(primaryMembershipId.Value, true);
                if(!_bowlerMembershipValidationService.CanChangePrimaryMembership(person, bowler, membership, league))
                {
                    // When the primary membership cannot be changed at this level, only a request
                    // for a different product, or for none, is an error. Example: the membership's
                    // product is 7; requesting 7 leaves saveMembershipResponse empty and the save
                    // continues, while requesting 9 or null adds the error.
                    if(membershipProductId == null || membership.MembershipProductId != membershipProductId)
                    { 
                        saveMembershipResponse.AddErrorMessage("The current membership was sold in another league, and can't be changed for this league (at the participant level).");
                    }
                }
                else if (membershipProductId != null)
                {
                    saveMembershipResponse = _membershipService.ChangePersonMembershipProduct(bowler.OBSessionId,
                        bowler.PersonId, primaryMembershipId.Value, membershipProductId.Value);
                    // RosterChangeFlag is set after the first Save, so it reaches storage only
                    // through the Save inside SaveBowlerAndAverage below.
                    bowler.RosterChangeFlag = true;
                }
                else
                {
                    saveMembershipResponse = _membershipService.Delete(primaryMembershipId.Value);
                }
            }
            else if (membershipProductId != null)
            {
                saveMembershipResponse = _membershipService.CreateMembership(bowler.OBSessionId, bowler.PersonId,
                    membershipProductId.Value);
                bowler.RosterChangeFlag = true;
            }
            else
            {
                // Neither a membership nor a product was given, so the membership step reports
                // that no action was taken.
                saveMembershipResponse = NoActionResponse.NoAction;
            }
            response.AddResponse(saveMembershipResponse);
            if (!response.IsSuccessful) { return response;}
            // Reached only when the participant save and the membership step both succeeded. Those
            // two steps ran before, and outside, the transaction scope that SaveBowlerAndAverage
            // opens.
            var result2 = SaveBowlerAndAverage(bowler, average);
            response.AddResponse(result2);
            return response;
        }

        /// <summary>
        /// Either removes the participant's primary average or saves the average and links the
        /// participant to it, all within one transaction scope. Which path runs is decided by the
        /// average service's ShouldBeDeleted check.
        /// </summary>
        public ChangeResponse SaveBowlerAndAverage(OBParticipant bowler, BowlerAverage average)
        {
            var response = new ChangeResponse();
            // scope.Complete is reached only at the end; every early return leaves the scope
            // uncompleted.
            using (var scope = TransactionUtils.CreateTransactionScope())
            {
                if (_bowlerAverageService.ShouldBeDeleted(average))
                {
                    // The participant is detached from its average before the stored average is
                    // deleted.
                    bowler.PrimaryAverageId = null;
                    var dbOBParticipant = GetByPersonIdAndSessionId(bowler.PersonId, bowler.OBSessionId);
                    // A new active bowler may match an earlier inactive row for the same person
                    // and session. Example: the stored row has Id 42 and is inactive, so bowler.Id
                    // becomes 42 and the Save below updates that row instead of inserting a second
                    // one. Either way, adding an active bowler is flagged as a roster change.
                    if (bowler.Id == EntityBase.NewId && bowler.Active)
                    {
                        if (dbOBParticipant != null && !dbOBParticipant.Active)
                        {
                            bowler.Id = dbOBParticipant.Id;
                        }
                        bowler.RosterChangeFlag = true;
                    }
                    else if (bowler.Id != EntityBase.NewId && bowler.Active && dbOBParticipant != null && !dbOBParticipant.Active)
                    {
                        // An existing participant that is active here but inactive in storage is
                        // also flagged as a roster change.
                        bowler.RosterChangeFlag = true;
                    }
                    var bowlerUpdateResponse = Save(bowler);
                    response.AddResponse(bowlerUpdateResponse);
                    if (!response.IsSuccessful) {return response;}

                    // The average is reloaded by id. If nothing is stored under that id, there is
                    // nothing to delete and the average keeps its Id.
                    var averageToDelete = _bowlerAverageService.Get(average.Id, true);
                    if (averageToDelete != null)
                    {
                        response.AddResponse(_bowlerAverageService.Delete(averageToDelete));
                        if (!response.IsSuccessful){ return response;}

                        // After the stored row is deleted, the caller's average object is marked
                        // as new again.
                        average.Id = EntityBase.NewId;
                    }
                }
                else
                {
                    // Save path: the participant is saved, then the average. Every response is
                    // collected, and AddBowlerAverage runs whatever the first save returned.
                    var saveParticipantResponse = Save(bowler);
                    response.AddResponse(saveParticipantResponse);
                    response.AddResponse(AddBowlerAverage(bowler, average));
                }

                if (!response.IsSuccessful) { return response; }
                scope.Complete();
            }
            return response;
        }

        /// <summary>
        /// Saves the average first so that its Id is available, then points the participant at it
        /// and saves the participant a second time. If the average save fails, PrimaryAverageId
        /// keeps its previous value and the participant is not saved again.
        /// </summary>
        private ChangeResponse AddBowlerAverage(OBParticipant bowler, BowlerAverage average)
        {
            ChangeResponse response = new ChangeResponse();
            response.AddResponse(_bowlerAverageService.Save(average));
            if (response.IsSuccessful)
            {
                bowler.PrimaryAverageId = average.Id;
                response.AddResponse(Save(bowler));
            }
            return response;
        }

        /// <summary>
        /// Removes a person from a league session: validates the deletion, reverses memberships and
        /// averages, then deletes the participant record.
        /// </summary>
        public ChangeResponse RemoveBowlerFromLeague(long personId, long sessionId)
        {
            var response = new ChangeResponse();
            var bowler = GetByPersonIdAndSessionId(personId, sessionId);
            if (bowler == null)
            {
                // With no participant for this person and session, an empty response is returned
                // and nothing changes.
                return response;
            }

            // Deletion rules are checked before anything is changed, so a refused deletion leaves
            // memberships and averages intact.
            response.AddResponse(ValidationService.Value.ValidateDeletion(bowler));
            if (!response.IsSuccessful)
            {
                return response;
            }

            var league = _leagueService.Value.Get(sessionId, true);
            var result = ReverseSeasonMembershipsAndAverages(bowler, league);
            response.AddResponse(result);
            // The delete depends only on the reversal result. If the reversal fails, the
            // participant stays, with whatever the reversal already saved.
            if(result.IsSuccessful)
            {
                var deleteResponse = Delete(bowler);
                response.AddResponse(deleteResponse);
            }

            return response;
        }

        /// <summary>
        /// Undoes what a season in this league gave the person, stopping at the first failed step.
        /// </summary>
        private ChangeResponse ReverseSeasonMembershipsAndAverages(OBParticipant participant, League league)
        {
            var response = new ChangeResponse();

            //Memberships can only be renewed for active leagues
            if (league.Active)
            {
                // Membership removal is skipped for inactive leagues. A failed removal returns
                // before the participant or its averages are touched.
                var membershipRemovalResponse = _membershipService.RemoveLeagueMemberships(participant.PersonId, league);
                response.AddResponse(membershipRemovalResponse);
                if (!response.IsSuccessful)
                    return response;
            }

            // The average link is cleared and saved before season averages are removed, so the
            // participant does not keep pointing at a removed average.
            participant.PrimaryAverageId = null;
            var bowlerUpdateResponse = Save(participant);
            response.AddResponse(bowlerUpdateResponse);
            if (!response.IsSuccessful) { return response; }

            if (response.IsSuccessful)
            {
                var averagesRemovalResponse =
                    _bowlerAverageService.RemoveSeasonAverages(participant.PersonId, league);
                response.AddResponse(averagesRemovalResponse);
            }

            return response;
        }
    }
}
