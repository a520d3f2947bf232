/*
 * Validates bowler achievement records for saving, deletion, achievement validity and national
 * award acceptance, adding every failed rule to a ValidationResponse instead of stopping at the
 * first one. ValidateCore and ValidateDeletionCore override the ValidationService base hooks.
 * GetAchievementInvalidReasons picks a branch from the record's status and merges in the responses
 * of ValidateWithSession and ValidateWithAchievement. Several checks load a missing LocalAward,
 * NationalAward or Achievement from a service and leave it set on the entity, so later checks and
 * the caller see the loaded object. CanEdit and CanAddNewBowlerAchievement decide permissions from
 * the local association.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Attributes;
using FENROVAN.WinLABS.Entities.Enums;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class BowlerAchievementValidationService : ValidationService<BowlerAchievement>, IBowlerAchievementValidationService
    {
        private readonly IAwardService _awardService;
        private readonly IAchievementService _achievementService;
        private readonly IOBSessionService _obSessionService;
        /// <summary>
        /// Each service wrapped in Lazy is resolved only when its Value is first read, so a
        /// validation path that never touches it never creates it.
        /// </summary>
        private readonly Lazy<ICenterService> _centerService;
        private readonly Lazy<IAwardValidationService> _awardValidationService;
        /// <summary>
        /// The concrete service is used here for GetBowlerAchievementsByPersonId, the person's
        /// history passed to both award eligibility checks.
        /// </summary>
        private readonly Lazy<BowlerAchievementService> _bowlerAchievementService;
        private readonly ILocalAssociationService _localAssociationService;
        #region Constructor

        /// <summary>
        /// The validators collection and config go to the base class; the other services are only
        /// stored here.
        /// </summary>
        public BowlerAchievementValidationService(IConfiguration config, IEnumerable<IValidator<BowlerAchievement>> validators,
            IAwardService awardService, IAchievementService achievementService, IOBSessionService obSessionService,
            Lazy<ICenterService> centerService, ILocalAssociationService localAssociationService, Lazy<IAwardValidationService> awardValidationService,
            Lazy<BowlerAchievementService> bowlerAchievementService) :
            base(config, validators)
        {
            _awardService = awardService;
            _achievementService = achievementService;
            _obSessionService = obSessionService;
            _centerService = centerService;
            _localAssociationService = localAssociationService;
            _awardValidationService = awardValidationService;
            _bowlerAchievementService = bowlerAchievementService;
        }
        #endregion

        #region ValidationService<BowlerAchievement> Members

        /// <summary>
        /// A record that has not been transmitted can always be deleted. For a transmitted one the
        /// pending check runs first, so a pending application that is also nationally fulfilled
        /// gets only the pending message.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(BowlerAchievement entity)
        {
            var response = new ValidationResponse();

            if (entity.Transmitted)
            {
                if (entity.ApplicationStatusChoice == ApplicationStatus.Pending)
                {
                    ValidationMessageListHelper.AddError(response.ValidationMessages, "Award applications that are pending cannot be deleted.");
                }
                else if (entity.IsFulfilledNationally)
                {
                    ValidationMessageListHelper.AddError(response.ValidationMessages, "Nationally fulfilled awards cannot be deleted until they are fulfilled.");
                }
            }
            return response;
        }

        /// <summary>
        /// Cheap field checks run first and always. The award eligibility checks, which load data,
        /// run only when none of the field checks failed.
        /// </summary>
        protected override ValidationResponse ValidateCore(BowlerAchievement entity)
        {
            var response = new ValidationResponse();

            // Only the date part of DateBowled is compared, so any time later today still passes
            // and only a date after today fails.
            if (entity.DateBowled.Date > DateTime.Today)
            {
                response.AddErrorMessage("The date bowled cannot be greater than today.");
            }

            // The comparison is lifted over the nullable date received, and with no date received
            // the check is skipped. Example: bowled on the 10th, received on the 9th gives an
            // error.
            if (entity.DateReceivedAtLocal != null && entity.DateBowled > entity.DateReceivedAtLocal)
            {
                response.AddErrorMessage("The date bowled must not be after the date received.");
            }

            // NewId marks an unset foreign key here, so an achievement or person that was never
            // chosen is rejected.
            if (entity.AchievementId == EntityBase.NewId)
            {
                response.AddErrorMessage("An achievement is required.");
            }

            if (entity.PersonId == EntityBase.NewId)
            {
                response.AddErrorMessage("A Person ID is required.");
            }

            if (!SQLDateAttribute.IsDateValid(entity.DateBowled))
            {
                response.AddErrorMessage("The DateBowled is required, and must be a valid date.");
            }

            // if we know we have a problem already we will bail 
            // since the below task are rather expensive
            if (response.IsSuccessful)
            {
                // The person's achievement history is fetched at most once and shared by the local
                // and national checks. It stays null when neither award is set, because then it is
                // never read.
                List<BowlerAchievement> bowlerAchievementsByPerson = null;
                if (entity.LocalAwardId != null || entity.NationalAwardId != null)
                {
                    bowlerAchievementsByPerson = _bowlerAchievementService.Value.GetBowlerAchievementsByPersonId(entity.PersonId);
                }

                if (entity.LocalAwardId != null)
                {
                    // A missing LocalAward is loaded and stored on the entity, so the eligibility
                    // check and later callers use the same object.
                    if (entity.LocalAward == null)
                    {
                        entity.LocalAward = _awardService.Get(entity.LocalAwardId.Value, true);
                    }
                    else if (entity.LocalAward.Id != entity.LocalAwardId.GetValueOrDefault() || entity.LocalAwardId == null)
                    {
                        throw new Exception("Invalid LocalAward object");
                    }

                    // Eligibility is judged against the full history of the same person, as
                    // fetched above.
                    if (!_awardValidationService.Value.IsEligibleLocal(entity, entity.LocalAward, bowlerAchievementsByPerson))
                    {
                        response.AddErrorMessage("The Local Award is not eligible.");
                    }
                }

                if (entity.NationalAwardId != null)
                {
                    // The national award is loaded, checked for a mismatched Id and judged in the
                    // same way as the local award, through IsEligibleNational.
                    if (entity.NationalAward == null)
                    {
                        entity.NationalAward = _awardService.Get(entity.NationalAwardId.Value, true);
                    }
                    else if (entity.NationalAward.Id != entity.NationalAwardId.GetValueOrDefault() || entity.NationalAwardId == null)
                    {
                        throw new Exception("Invalid NationalAward object");
                    }

                    if (!_awardValidationService.Value.IsEligibleNational(entity, entity.NationalAward, bowlerAchievementsByPerson))
                    {
                        response.AddErrorMessage("The National Award is not eligible.");
                    }
                }
            }

            return response;
        }

        #endregion

        /// <summary>
        /// Loads the session named by OBSessionId, if there is one, and passes it on. With no
        /// session id, the session-based checks in the overload are skipped.
        /// </summary>
        public ValidationResponse GetAchievementInvalidReasons(BowlerAchievement bowlerAchievement)
        {
            OBSession session = null;
            if (bowlerAchievement.OBSessionId != null)
            {
                session = _obSessionService.Get(bowlerAchievement.OBSessionId.Value, false);
            }
            return GetAchievementInvalidReasons(bowlerAchievement, session);
        }

        /// <summary>
        /// The branches are exclusive and their order matters. A local-copy-only record is judged
        /// only on RulesViolated. A closed application only echoes its stored
        /// AchievementInvalidReasons text as one message. Every other record gets the full field,
        /// session and achievement checks.
        /// </summary>
        public ValidationResponse GetAchievementInvalidReasons(BowlerAchievement bowlerAchievement, OBSession session)
        {
            var response = new ValidationResponse();

            if (bowlerAchievement.LocalCopyOnly)
            {
                if (!string.IsNullOrEmpty(bowlerAchievement.RulesViolated))
                {
                    response.AddErrorMessage("Play rules violated");
                }
            }
            else if (bowlerAchievement.ApplicationClosed)
            {
                if (!string.IsNullOrEmpty(bowlerAchievement.AchievementInvalidReasons))
                {
                    response.AddErrorMessage(bowlerAchievement.AchievementInvalidReasons);
                }
            }
            else
            {
                // When BowledInChoice is null, only this message appears, because every later
                // league or tournament comparison is false.
                if (bowlerAchievement.BowledInChoice == null)
                {
                    response.AddErrorMessage("Bowled in 'league' or 'tournament' not specified.");
                }

                // League and tournament records need the same two fields, a sanction number and a
                // name; only the wording of the message differs.
                if (bowlerAchievement.BowledInChoice == OBSessionTypes.League && bowlerAchievement.BowledInSanctionNumber.MissingNonZeroValue())
                {
                    response.AddErrorMessage("The league number is required.");
                }

                if (bowlerAchievement.BowledInChoice == OBSessionTypes.League && string.IsNullOrEmpty(bowlerAchievement.BowledInName))
                {
                    response.AddErrorMessage("The league name is required.");
                }

                if (bowlerAchievement.BowledInChoice == OBSessionTypes.Tournament && bowlerAchievement.BowledInSanctionNumber.MissingNonZeroValue())
                {
                    response.AddErrorMessage("The tournament sanction number is required.");
                }

                if (bowlerAchievement.BowledInChoice == OBSessionTypes.Tournament && string.IsNullOrEmpty(bowlerAchievement.BowledInName))
                {
                    response.AddErrorMessage("The tournament name is required.");
                }

                // The center requirements are lifted only for a league session whose center is
                // marked IsYouth, and only when the record has no certification number. The center
                // lookup runs only in that case.
                bool canHaveNullCenter = false;
                if (session != null && session.OBType == OBSessionTypes.League.Code)
                {
                    // YCs do not have to have a CenterCertificationNumber on the bowlerAchievement
                    if (!bowlerAchievement.CenterCertificationNumber.HasValue && session.CenterId != null)
                    {
                        var center = _centerService.Value.Get(session.CenterId.Value, true);

                        if (center.IsYouth)
                        {
                            canHaveNullCenter = true;
                        }
                    }
                }

                // Both the certification number and the center name are required unless the youth
                // exemption above applies.
                if (bowlerAchievement.CenterCertificationNumber.MissingNonZeroValue() && !canHaveNullCenter)
                {
                    response.AddErrorMessage("The center certification number is required.");
                }

                if (string.IsNullOrEmpty(bowlerAchievement.CenterName) && !canHaveNullCenter)
                {
                    response.AddErrorMessage("The center name is required.");
                }

                if (bowlerAchievement.DateReceivedAtLocal == null)
                {
                    response.AddErrorMessage("The date received is required.");
                }

                // Both sub-results are merged into this response, so one call reports field,
                // session and achievement problems together.
                response.AddResponse(ValidateWithSession(bowlerAchievement, session, canHaveNullCenter));
                response.AddResponse(ValidateWithAchievement(bowlerAchievement));
            }

            return response;
        }


        /// <summary>
        /// The association is read first because two rules depend on it: the state association ban
        /// on new records and the home association rule for high score awards.
        /// </summary>
        public ValidationResponse GetNationalAwardNotAcceptedReasons(BowlerAchievement bowlerAchievement)
        {
            var response = new ValidationResponse();
            LocalAssociation assn = _localAssociationService.GetAssociation();

            // A local-only or non-national record has no award to check. A stored invalid-reasons
            // text is reduced to one generic message.
            if (bowlerAchievement.LocalCopyOnly || !bowlerAchievement.IsNationalAchievement)
            {
                if (!string.IsNullOrEmpty(bowlerAchievement.AchievementInvalidReasons))
                {
                    response.AddErrorMessage("Achievement not valid.");
                }
            }
            else
            {

                // A state association may not create records, so a record still at NewId is
                // rejected. This matches CanAddNewBowlerAchievement.
                if (assn.IsState && bowlerAchievement.Id == EntityBase.NewId)
                {
                    response.AddErrorMessage("Cannot add bowler achievements in a state association.");
                }

                // A closed application echoes the stored not-accepted reasons instead of checking
                // again.
                if (bowlerAchievement.ApplicationClosed)
                {
                    if (!string.IsNullOrEmpty(bowlerAchievement.NationalAwardNotAcceptedReasons))
                    {
                        response.AddErrorMessage(bowlerAchievement.NationalAwardNotAcceptedReasons);
                    }
                }
                else
                {
                    // An error is added only when neither the id nor the object is set. When only
                    // the object is set, it is used as it is.
                    if (bowlerAchievement.NationalAwardId == null && bowlerAchievement.NationalAward == null)
                    {
                        response.AddErrorMessage("No national award selected.");
                    }
                    else
                    {
                        if (bowlerAchievement.NationalAward == null)
                        {
                            // Reaching here with NationalAward null means NationalAwardId is set,
                            // because of the check above, so Value cannot be read from an empty
                            // nullable. The loaded award stays on the entity.
                            bowlerAchievement.NationalAward = _awardService.Get(bowlerAchievement.NationalAwardId.Value, true);
                        }

                        // All the detailed award checks need the Achievement to be already
                        // attached. This method does not load it, so with no Achievement no
                        // further messages are added.
                        if (bowlerAchievement.Achievement != null)
                        {
                            // An FENROVAN fulfillment address is required only when the award is
                            // fulfilled by FENROVAN and is not being sent to the local association.
                            if (bowlerAchievement.NationalAward.FulfilledByChoice == AwardFulfillmentChoices.FENROVAN &&
                                bowlerAchievement.NationalSendToChoice != NationalSendTo.LocalAssociation)
                            {
                                // An incomplete address under FENROVAN fulfillment also triggers
                                // the general mailing name or address messages at the end of this
                                // block, so both kinds of message can appear.
                                bool missingRequired =
                                    string.IsNullOrEmpty(bowlerAchievement.NationalMailToName) ||
                                    string.IsNullOrEmpty(bowlerAchievement.NationalMailToAddress1) ||
                                    string.IsNullOrEmpty(bowlerAchievement.NationalMailToCity) ||
                                    string.IsNullOrEmpty(bowlerAchievement.NationalMailToState) ||
                                    string.IsNullOrEmpty(bowlerAchievement.NationalMailToZip);

                                if (missingRequired)
                                {
                                    response.AddErrorMessage("A complete FENROVAN fulfillment address is required for this award.");
                                }
                            }

                            // High score achievements need the ball maker, and they need the home
                            // association when the association has a FENROVAN number.
                            if (bowlerAchievement.Achievement.HighScore)
                            {
                                if (string.IsNullOrEmpty(bowlerAchievement.MakeOfBall))
                                {
                                    response.AddErrorMessage("The manufacturer of the ball is required.");
                                }


                                // The home association is required only when this association has
                                // an FENROVAN association number.
                                if (assn.FENROVANAssociationNo.HasValue)
                                {
                                    if (!bowlerAchievement.HomeAssociationId.HasValue)
                                    {
                                        response.AddErrorMessage("The home association of the bowler is required.");
                                    }
                                }
                            }

                            // VerifyName makes both engraved names required, and each missing one
                            // gets its own message.
                            if (bowlerAchievement.NationalAward.VerifyName && string.IsNullOrEmpty(bowlerAchievement.EngravedLastName))
                            {
                                response.AddErrorMessage("The bowler's last name to engrave on the award is required.");
                            }
                            if (bowlerAchievement.NationalAward.VerifyName && string.IsNullOrEmpty(bowlerAchievement.EngravedFirstName))
                            {
                                response.AddErrorMessage("The bowler's first name to engrave on the award is required.");
                            }

                            if (bowlerAchievement.NationalAward.VerifyRingSize)
                            {
                                if (bowlerAchievement.RingSize.MissingNonZeroValue())
                                {
                                    response.AddErrorMessage("The ring size is required.");
                                }
                                else
                                {
                                    // The allowed ring size range includes both ends. Example:
                                    // with a minimum of 5 and a maximum of 13, a size of 13 passes
                                    // and 14 fails.
                                    if (bowlerAchievement.NationalAward.MinimumRingSize > bowlerAchievement.RingSize ||
                                        bowlerAchievement.NationalAward.MaximumRingSize < bowlerAchievement.RingSize)
                                    {
                                        response.AddErrorMessage("The ring size is not valid for this award.");
                                    }
                                }
                            }

                            // A missing bowler signature is an error only for high score
                            // achievements or national honor awards.
                            if (!bowlerAchievement.AwardChoiceSignedByBowler)
                            {
                                if (bowlerAchievement.Achievement.HighScore ||
                                    bowlerAchievement.NationalAward.IsNationalHonor)
                                {
                                    response.AddErrorMessage("The bowler's signature is required for high score achievements, engraved name or ring size.");
                                }
                            }
                            // Both helpers return true when their award feature does not apply, so
                            // these messages appear only for ring-personalizable or upgradeable
                            // awards.
                            if (!IsValidRingPersonalization(bowlerAchievement))
                            {
                                response.AddErrorMessage(" Add Personalizations checked but not added.");
                            }
                            if (!IsValidTopDesign(bowlerAchievement))
                            {
                                response.AddErrorMessage(" Top Design not selected.");
                            }

                            // A pin-points award on a series achievement needs all three game
                            // scores.
                            if (bowlerAchievement.NationalAward.IsPinPoints &&
                                bowlerAchievement.Achievement.IsSeriesScoreAchievement)
                            {
                                if (bowlerAchievement.GameScore1.MissingNonZeroValue() ||
                                    bowlerAchievement.GameScore2.MissingNonZeroValue() ||
                                    bowlerAchievement.GameScore3.MissingNonZeroValue())
                                {
                                    response.AddErrorMessage("All game scores are required for series achievements if pinpoint award selected.");
                                }
                            }

                            // Naming items to redeem requires a count of pin points.
                            if (!string.IsNullOrEmpty(bowlerAchievement.PinPointItemsAndQuantity) && bowlerAchievement.PinPointsRedeemed.MissingNonZeroValue())
                            {
                                response.AddErrorMessage("The number of pin points to redeem is required.");
                            }

                            // These mailing checks apply to every national award that reaches this
                            // point, whatever the fulfillment choice.
                            if (string.IsNullOrEmpty(bowlerAchievement.NationalMailToName))
                            {
                                response.AddErrorMessage("A name for mailing is required.");
                            }

                            if (string.IsNullOrEmpty(bowlerAchievement.NationalMailToAddress1) ||
                                string.IsNullOrEmpty(bowlerAchievement.NationalMailToCity) ||
                                string.IsNullOrEmpty(bowlerAchievement.NationalMailToState) ||
                                string.IsNullOrEmpty(bowlerAchievement.NationalMailToZip))
                            {
                                response.AddErrorMessage("A complete mailing address is required.");
                            }
                        }
                    }
                }
            }
            return response;
        }

        /// <summary>
        /// State associations may not add records, the same rule that
        /// GetNationalAwardNotAcceptedReasons enforces for new records.
        /// </summary>
        public bool CanAddNewBowlerAchievement(LocalAssociation localAssociation)
        {
            return !localAssociation.IsState;
        }

        /// <summary>
        /// The session lookup is wrapped in Lazy, so the service call happens only if the session's
        /// Value is read.
        /// </summary>
        public bool CanEdit(BowlerAchievement bowlerAchievement, LocalAssociation localAssociation)
        {
            Lazy<OBSession> session = new Lazy<OBSession>(() =>
            {
                return bowlerAchievement.OBSessionId == null ? null : _obSessionService.Get(bowlerAchievement.OBSessionId.Value, true);
            });

            return CanEditCore(bowlerAchievement, localAssociation, session);
        }

        /// <summary>
        /// The session the caller passes in is wrapped so both overloads share CanEditCore.
        /// </summary>
        public bool CanEdit(BowlerAchievement bowlerAchievement, LocalAssociation localAssociation, OBSession session)
        {
            return CanEditCore(bowlerAchievement, localAssociation, new Lazy<OBSession>(() => { return session; }));
        }

        /// <summary>
        /// An existing record is editable only when its SystemOfRecordId matches the association's
        /// NationalIDPrefix; a new record skips this test. A transmitted record is never editable.
        /// Example: a new record that has not been transmitted returns true.
        /// </summary>
        private bool CanEditCore(BowlerAchievement bowlerAchievement, LocalAssociation localAssociation, Lazy<OBSession> session)
        {
            if (bowlerAchievement.Id != EntityBase.NewId && bowlerAchievement.SystemOfRecordId != localAssociation.NationalIDPrefix)
            {
                return false;
            }

            if (bowlerAchievement.Transmitted)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Without a session there is nothing to compare against, so an empty response is returned.
        /// </summary>
        private ValidationResponse ValidateWithSession(BowlerAchievement bowlerAchievement, OBSession session, bool canHaveNullCenter)
        {
            var response = new ValidationResponse();

            if (session == null)
            {
                return response;
            }

            // A league record that is not youth-exempt needs a certification number that exists in
            // the center data. A null number fails at once, with no lookup.
            if (session.OBType == OBSessionTypes.League.Code && !canHaveNullCenter)
            {
                if (bowlerAchievement.CenterCertificationNumber == null || !_centerService.Value.ExistByCertificationNo(bowlerAchievement.CenterCertificationNumber.Value))
                {
                    response.AddErrorMessage("Center does not match one in the database.");
                }
            }

            // The record's game format must be one the session allows, and the format's name is
            // shown in the message.
            var gameFormat = GameFormat.Get(bowlerAchievement.GameFormat);
            if (!session.IsGameFormatPossible(gameFormat))
            {
                response.AddErrorMessage("The game format '{0}' is not allowed in this league/tournament.", gameFormat.Name);
            }

            return response;
        }

        /// <summary>
        /// A missing Achievement is loaded and stored on the entity. If it still cannot be found,
        /// no achievement rules apply and the response stays empty.
        /// </summary>
        private ValidationResponse ValidateWithAchievement(BowlerAchievement bowlerAchievement)
        {
            var response = new ValidationResponse();

            var achievement = bowlerAchievement.Achievement ??
                              (bowlerAchievement.Achievement = _achievementService.Get(bowlerAchievement.AchievementId, true));

            if (achievement == null)
            {
                return response;
            }

            // Only an explicit Left or Right satisfies this. Any other hand value fails for sport
            // achievements sponsored by FENROVAN.
            if ((achievement.LaneConditionsChoice == AchievementLaneConditions.Sport) &&
                  (achievement.SponsorChoice == SponsorChoices.FENROVAN) &&
                  (bowlerAchievement.HandUsedChoice != HandChoices.Left) &&
                  (bowlerAchievement.HandUsedChoice != HandChoices.Right) )
            {
                response.AddErrorMessage("Hand used is required for sport achievements.");
            }


            // Null-valued games, as flagged by HasNullValue, are rejected here. The range
            // comparisons themselves are lifted and false for null, so they would let a null score
            // through on their own.
            if (bowlerAchievement.GameScore1.HasNullValue() ||
                bowlerAchievement.GameScore1 < 0 ||
                bowlerAchievement.GameScore1 > 300 ||
                bowlerAchievement.GameScore2.HasNullValue() ||
                bowlerAchievement.GameScore2 < 0 ||
                bowlerAchievement.GameScore2 > 300 ||
                bowlerAchievement.GameScore3.HasNullValue() ||
                bowlerAchievement.GameScore3 < 0 ||
                bowlerAchievement.GameScore3 > 300)
            {                               
                response.AddErrorMessage("Games scores cannot be less than 0 or greater than 300.");
            }

            // Achievements flagged Is11StrikesInARow use the two-band check instead of the
            // achievement's minimum and maximum game score.
            if (achievement.Is11StrikesInARow)
            {
                response.AddResponse(IsStrike11ScoreInRange(bowlerAchievement, achievement.IsSport));
            }
            else
            {

                // Every game must fall within the achievement's bounds, which include both ends. A
                // null game passes these lifted comparisons.
                if (bowlerAchievement.GameScore1 < achievement.MinimumGameScore || bowlerAchievement.GameScore1 > achievement.MaximumGameScore ||
                    bowlerAchievement.GameScore2 < achievement.MinimumGameScore || bowlerAchievement.GameScore2 > achievement.MaximumGameScore ||
                    bowlerAchievement.GameScore3 < achievement.MinimumGameScore || bowlerAchievement.GameScore3 > achievement.MaximumGameScore)
                {

                    // Equal bounds mean one exact score. Example: a minimum and maximum of 300
                    // gives "A game score must be 300."
                    if (achievement.MinimumGameScore == achievement.MaximumGameScore)
                    {
                        response.AddErrorMessage("A game score must be {0}.", achievement.MinimumGameScore);
                    }
                    else
                    {
                        response.AddErrorMessage("A game score must be between {0} and {1} (inclusive).",
                                                 achievement.MinimumGameScore,
                                                 achievement.MaximumGameScore);
                    }
                }
            }


            // The non-short-circuit & evaluates both flags, with the same result as &&. Both must
            // hold before all three games are required.
            if (achievement.HighScore & achievement.IsSeriesScoreAchievement)
            {
                if (bowlerAchievement.GameScore1.MissingNonZeroValue() ||
                    bowlerAchievement.GameScore2.MissingNonZeroValue() ||
                    bowlerAchievement.GameScore3.MissingNonZeroValue())
                {
                    response.AddErrorMessage("All game scores are required for high score series achievements.");
                }
            }

            // The sum is checked only when a series score and at least one game are given, and
            // missing games count as 0. Example: 200 + 210 + missing = 410, which is not 610, so
            // an error is added.
            if (bowlerAchievement.SeriesScore.HasNonZeroValue())
            {
                if (bowlerAchievement.GameScore1.HasNonZeroValue() ||
                    bowlerAchievement.GameScore2.HasNonZeroValue() ||
                    bowlerAchievement.GameScore3.HasNonZeroValue())
                {
                    // since we have a non-zero series score
                    // check to see if the individual
                    // games add upto the series score
                    if ((bowlerAchievement.GameScore1.GetValueOrDefault() +
                         bowlerAchievement.GameScore2.GetValueOrDefault() +
                         bowlerAchievement.GameScore3.GetValueOrDefault()) != bowlerAchievement.SeriesScore.GetValueOrDefault())
                    {
                        response.AddErrorMessage("The game scores must add up to the series score.");
                    }
                }
            }

            // A missing series counts as 0, and a maximum of 0 or less means no upper limit.
            // Example: with a minimum of 600 and a maximum of 0, a series of 650 passes and a
            // missing series fails.
            if (bowlerAchievement.SeriesScore.GetValueOrDefault() < achievement.MinimumSeriesScore ||
                (bowlerAchievement.SeriesScore.GetValueOrDefault() > achievement.MaximumSeriesScore && achievement.MaximumSeriesScore > 0))
            {
                if (achievement.MinimumSeriesScore == achievement.MaximumSeriesScore)
                {
                    response.AddErrorMessage("The series score must be {0}.", achievement.MinimumSeriesScore);
                }
                else
                {
                    response.AddErrorMessage("The series score must be between {0} and {1} (inclusive).",
                                             achievement.MinimumSeriesScore,
                                             achievement.MaximumSeriesScore);
                }
            }



            // A missing average counts as 0. Unlike the series check, a maximum of 0 is not
            // treated as unbounded, so any average above it fails.
            if (bowlerAchievement.BowlerCurrentAverage.GetValueOrDefault() < achievement.MinimumAverage || bowlerAchievement.BowlerCurrentAverage.GetValueOrDefault() > achievement.MaximumAverage)
            {
                if (achievement.MinimumAverage == achievement.MaximumAverage)
                {
                    response.AddErrorMessage("The bowler's current average must be {0}.", achievement.MinimumAverage);
                }
                else
                {
                    response.AddErrorMessage("The bowler's current average must be between {0} and {1}",
                                             achievement.MinimumAverage,
                                             achievement.MaximumAverage);
                }
            }

            // The null test is explicit because a lifted < on a null GamesInAverage is false and
            // would let a missing count through.
            if ((achievement.MinimumGamesForAverage > 0) && (bowlerAchievement.GamesInAverage < achievement.MinimumGamesForAverage || bowlerAchievement.GamesInAverage == null))
            {
                response.AddErrorMessage("The number of games in the bowler's current average must be no less than {0}", achievement.MinimumGamesForAverage);
            }

            if (achievement.GamePinsOverAverage > 0)
            {
                // The required game score is the average plus the pins over it. Example: an
                // average of 180 plus 100 gives 280. The error appears only when all three games
                // are below it, so games of 250, 290 and 200 pass because of the 290.
                int gameScoreMin = bowlerAchievement.BowlerCurrentAverage.GetValueOrDefault() + achievement.GamePinsOverAverage.GetValueOrDefault();

                if (bowlerAchievement.GameScore1 < gameScoreMin && bowlerAchievement.GameScore2 < gameScoreMin && bowlerAchievement.GameScore3 < gameScoreMin)
                {
                    response.AddErrorMessage("The game score must be at least {0}.", bowlerAchievement.BowlerCurrentAverage.GetValueOrDefault() + achievement.GamePinsOverAverage.GetValueOrDefault());
                }
            }

            if (achievement.SeriesPinsOverAverage > 0)
            {
                // Example: an average of 180 plus 250 series pins requires 430. A null series
                // makes the lifted < false, so no error is added.
                int seriesScoreMin = bowlerAchievement.BowlerCurrentAverage.GetValueOrDefault() + achievement.SeriesPinsOverAverage.GetValueOrDefault();

                if (bowlerAchievement.SeriesScore < seriesScoreMin)
                {
                    response.AddErrorMessage("The series score must be at least {0}.", bowlerAchievement.BowlerCurrentAverage.GetValueOrDefault() + achievement.SeriesPinsOverAverage.GetValueOrDefault());
                }
            }

            // Triplicate needs all three games, and all three must be equal. Lifted != treats a
            // null and a number as different, so one missing game also fails the equality check.
            if (achievement.IsTriplicate)
            {
                if (bowlerAchievement.GameScore1.MissingNonZeroValue() ||
                    bowlerAchievement.GameScore2.MissingNonZeroValue() ||
                    bowlerAchievement.GameScore3.MissingNonZeroValue())
                {
                    response.AddErrorMessage("All game scores are required for the Triplicate achievement.");
                }

                if (bowlerAchievement.GameScore1 != bowlerAchievement.GameScore2 ||
                    bowlerAchievement.GameScore2 != bowlerAchievement.GameScore3)
                {
                    response.AddErrorMessage("All game scores must be the same for the Triplicate achievement.");
                }
            }

            // Without the sign-off, the message names the league secretary only for League.
            // Tournament and an unset BowledInChoice both get the tournament wording.
            if (!bowlerAchievement.AppSignedByLeagueOrTournament)
            {
                if (bowlerAchievement.BowledInChoice == OBSessionTypes.League)
                {
                    response.AddErrorMessage("The application must be signed by the league secretary.");
                }
                else
                {
                    response.AddErrorMessage("The application must be signed by a tournament official.");
                }
            }

            return response;
        }

        /// <summary>
        /// Returns false only when the award is ring-personalizable, personalizations were
        /// requested, and one of the two personalization lines or NumberOfScores is empty.
        /// </summary>
        private bool IsValidRingPersonalization(BowlerAchievement bowlerAchievement)
        {
            var isRingPersonalizable = _awardService.IsRingPersonalizable(bowlerAchievement.NationalAward);
            if (isRingPersonalizable && bowlerAchievement.AddPersonalizations)
            {
                if (string.IsNullOrEmpty(bowlerAchievement.RingPersonalization1))
                    return false;
                if (string.IsNullOrEmpty(bowlerAchievement.RingPersonalization2))
                    return false;
                if (string.IsNullOrEmpty(bowlerAchievement.NumberOfScores))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// For an upgradeable award, TopDesign must be set and within the TopDesigns Min and Max
        /// values, both included; other awards always pass.
        /// </summary>
        private bool IsValidTopDesign(BowlerAchievement bowlerAchievement)
        {
            var isUpgradable = _awardService.IsUpgradeable(bowlerAchievement.NationalAward);
            if (isUpgradable)
            {
                if (!bowlerAchievement.TopDesign.HasValue)
                    return false;
                if (bowlerAchievement.TopDesign.Value < (int)TopDesigns.Min)
                    return false;
                if (bowlerAchievement.TopDesign.Value > (int)TopDesigns.Max)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Each game is checked separately, so up to three identical messages can be added.
        /// </summary>
        private ValidationResponse IsStrike11ScoreInRange(BowlerAchievement bowlerAchievement, bool blnIsSport)
        {
            var response = new ValidationResponse();

            var errorString = GetStrike11InvalidScoreReason(bowlerAchievement.GameScore1, blnIsSport);
            if (!string.IsNullOrEmpty(errorString))
                response.AddErrorMessage(errorString);

            errorString = GetStrike11InvalidScoreReason(bowlerAchievement.GameScore2, blnIsSport);
            if (!string.IsNullOrEmpty(errorString))
                response.AddErrorMessage(errorString);

            errorString = GetStrike11InvalidScoreReason(bowlerAchievement.GameScore3, blnIsSport);
            if (!string.IsNullOrEmpty(errorString))
                response.AddErrorMessage(errorString);

            return response;
        }

        /// <summary>
        /// A missing score becomes -1 and is judged by the same band checks. A score is valid if it
        /// lies in either the open-frame band or the closed-frame band. The closed band's upper
        /// limit depends on blnIsSport. An empty return string means valid, and callers skip it.
        /// </summary>
        private string GetStrike11InvalidScoreReason(Int16? gameScoreVal, bool blnIsSport)
        {
            var gameScore = -1;

            if (gameScoreVal.HasValue)
                gameScore = gameScoreVal.Value;

            var errorString = "";
            var maxRange = blnIsSport ? Strike11GameRanges.CLOSED_FRAME_UPPER_GAME_SCORE_SPORT : Strike11GameRanges.CLOSED_FRAME_UPPER_GAME_SCORE_STD;

            bool blnRange1Check = IsGameScoreInRange(gameScore, (Int32)Strike11GameRanges.OPEN_FRAME_LOWER_GAME_SCORE, (Int32)Strike11GameRanges.OPEN_FRAME_UPPER_GAME_SCORE);
            bool blnRange2Check = IsGameScoreInRange(gameScore, (Int32)Strike11GameRanges.CLOSED_FRAME_LOWER_GAME_SCORE, (Int32)maxRange);
            if (!blnRange1Check && !blnRange2Check)
            {
                errorString = string.Format("A game score must be between {0} And {1} Or {2} And {3}", (Int32)Strike11GameRanges.OPEN_FRAME_LOWER_GAME_SCORE, (Int32)Strike11GameRanges.OPEN_FRAME_UPPER_GAME_SCORE, (Int32)Strike11GameRanges.CLOSED_FRAME_LOWER_GAME_SCORE, (Int32)maxRange);
            }

            return errorString;
        }

        /// <summary>
        /// Both limits are included. Example: with a minimum of 0 and a maximum of 10, 10 returns
        /// true and 11 returns false.
        /// </summary>
        private bool IsGameScoreInRange(int gameScore, int minimumGameScore, int maxGameScore)
        {
            return !(gameScore < minimumGameScore || gameScore > maxGameScore);
        }
    }
}
