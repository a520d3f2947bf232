/*
 * Validates bowler average records before they are saved or deleted, and answers whether averages
 * can be added or edited for a league. ValidateCore first checks whether the linked league can be
 * edited. It then stops early for existing records that belong to another system of record. After
 * that it branches into void checks, historical-average checks, or league checks that look up the
 * participant and the bowler's other averages to enforce hand and count rules. ValidateAverage
 * checks the games, pins and average figures and compares the stored average with the one the
 * average service calculates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class BowlerAverageValidationService : ValidationService<BowlerAverage>, IBowlerAverageValidationService
    {
        /// <summary>
        /// Each Lazy dependency is resolved only when its Value is first read, so a validation path
        /// that never reaches a service never resolves it.
        /// </summary>
        private readonly Lazy<IBowlerAverageService> _averageService;
        private readonly Lazy<IOBParticipantService> _obParticipantService;
        private readonly Lazy<ILeagueService> _leagueService;
        private readonly ILocalAssociationService _localAssociationService;

        // ReSharper disable once TooManyDependencies
        public BowlerAverageValidationService(IConfiguration config,
            IEnumerable<IValidator<BowlerAverage>> validators,
            Lazy<IBowlerAverageService> averageService, ILocalAssociationService localAssociationService,
            Lazy<IOBParticipantService> obParticipantService, Lazy<ILeagueService> leagueService)
            : base(config, validators)
        {
            _averageService = averageService;
            _localAssociationService = localAssociationService;
            _obParticipantService = obParticipantService;
            _leagueService = leagueService;
        }

        /// <summary>
        /// Deletion is checked only against league editability, and only when the average is tied
        /// to a league; an average with no OBSessionId gets a response with no messages.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(BowlerAverage entity)
        {
            var validationResponse = new ValidationResponse();

            if (entity.OBSessionId != null)
            {
                var league = _leagueService.Value.Get(entity.OBSessionId.Value);
                validationResponse.AddResponse(ValidateLeagueCore(entity, league));
            }

            return validationResponse;
        }

        protected override ValidationResponse ValidateCore(BowlerAverage entity)
        {
            var validationResponse = new ValidationResponse();

            // A league that cannot be edited returns its response at once, so none of the record's
            // own fields are checked against it.
            if (entity.OBSessionId != null)
            {
                League league = _leagueService.Value.Get(entity.OBSessionId.Value);
                ValidationResponse response = ValidateLeagueCore(entity, league);
                if (!response.IsSuccessful)
                {
                    return response;
                }
            }

            LocalAssociation localAssociation = _localAssociationService.GetAssociation();
            // Existing records whose SystemOfRecordId differs from the local association's
            // NationalIDPrefix skip every remaining check. A new record (Id equal to NewId) is
            // still validated whatever its SystemOfRecordId.
            if (localAssociation.NationalIDPrefix != entity.SystemOfRecordId && entity.Id != EntityBase.NewId)
            {
                return validationResponse;
            }

            // A voided average is checked only for its void reason and signature; its games, pins
            // and average are not checked.
            if (entity.IsVoided)
            {
                validationResponse.AddResponse(ValidateVoid(entity));
                return validationResponse;
            }

            // A PersonId still equal to NewId means no person was chosen. The error is recorded,
            // but validation continues so that other messages are collected too.
            if (entity.PersonId == EntityBase.NewId)
            {
                validationResponse.AddErrorMessage("A person is required.");
            }

            validationResponse.AddResponse(ValidateAverage(entity.Games, entity.Pins, entity.Average));

            // Historical averages describe a league by name and certification number instead of an
            // OBSessionId, so the participant and sibling-average checks below do not apply to
            // them.
            if (entity.IsHistorical)
            {
                validationResponse.AddResponse(ValidateHistoricalAverage(entity));
                return validationResponse;
            }

            if (entity.OBSessionId == null)
            {
                validationResponse.AddErrorMessage("A league must be selected.");
                return validationResponse;
            }

            // The person must be a participant in the same league the average is recorded against.
            OBParticipant participant = _obParticipantService.Value
                .GetByPersonIdAndSessionId(entity.PersonId, entity.OBSessionId.Value);
            if (participant == null)
            {
                validationResponse.AddErrorMessage(
                    "A person cannot have an average in a league if they are not a participant in that league.");
            }

            List<BowlerAverage> averages = _averageService.Value.GetByPersonAndSession(entity.PersonId,
                entity.OBSessionId.Value);
            // Voided rows and the record being edited are removed, so that editing an existing
            // average is not counted against itself.
            averages = averages.Where(x => !x.IsVoided && x.Id != entity.Id).ToList();


            // Hands are compared with ==, so two averages that both have a null hand also count as
            // duplicates.
            var duplicateHand = averages.FirstOrDefault(x => x.Hand == entity.Hand);
            if (duplicateHand != null)
            {
                validationResponse.AddErrorMessage(
                    "A bowler cannot have two averages with the same hand in the same league.");
            }

            // When any other active average exists, this one must be Right or Left, and none of
            // the others may be None or null. Both checks add the same message, so it can appear
            // twice.
            if (averages.Any())
            {
                if (entity.Hand != HandChoices.Right.Code && entity.Hand != HandChoices.Left.Code)
                {
                    validationResponse.AddErrorMessage(
                        "If a bowler has two averages in a league, one must be left handed and the other right handed.");
                }

                if (averages.Any(x => x.Hand == HandChoices.None.Code || x.Hand == null))
                {
                    validationResponse.AddErrorMessage(
                        "If a bowler has two averages in a league, one must be left handed and the other right handed.");
                }
            }

            // Two other active averages already in the league mean this record would be a third.
            if (averages.Count >= 2 && averages.All(x => x.Id != entity.Id))
            {
                validationResponse.AddErrorMessage("A bowler may have no more than two averages in a league.");
            }

            return validationResponse;
        }

        /// <summary>
        /// A null league allows updates. Otherwise only American Ten Pin leagues whose associated
        /// data the league service reports as editable allow them.
        /// </summary>
        public bool AllowsUpdates(League league)
        {
            if (league == null)
            {
                return true;
            }

            if (league.GameFormat != GameFormat.AmericanTenPin.Code)
            {
                return false;
            }

            if (!_leagueService.Value.IsLeagueAssociatedDataEditable(league))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The league check comes first. A null average (for example, one not yet created) then
        /// depends only on the league, while an existing one is blocked by its DoNotAllowUpdates
        /// flag.
        /// </summary>
        public bool AllowsUpdates(BowlerAverage bowlerAverage, League league)
        {
            if (!AllowsUpdates(league))
            {
                return false;
            }

            if (bowlerAverage == null)
            {
                return true;
            }

            if (bowlerAverage.DoNotAllowUpdates)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adding is treated as the editability question with no existing average.
        /// </summary>
        public bool CanAddAverages(League league, OBParticipant participant, Person person)
        {
            return IsAveragesEditable(null, league, participant, person);
        }

        /// <summary>
        /// Requires an active participant and an editable league. Unlike AllowsUpdates, this also
        /// accepts the two bumper game formats. The league is dereferenced here, so it must not be
        /// null.
        /// </summary>
        public bool IsAveragesEditable(BowlerAverage entity, League league, OBParticipant participant, Person person)
        {
            if (participant == null || !participant.Active)
            {
                return false;
            }

            if (!_leagueService.Value.IsLeagueAssociatedDataEditable(league))
            {
                return false;
            }

            if (league.GameFormat == GameFormat.AmericanTenPin.Code
                || league.GameFormat == GameFormat.BumperBowling.Code
                || league.GameFormat == GameFormat.BumperWithAverage.Code)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Each check adds its own error without stopping, so one call can return several messages.
        /// </summary>
        public ValidationResponse ValidateAverage(short games, int? pins, short average)
        {
            var validationResponse = new ValidationResponse();

            if (games < 0)
            {
                ValidationMessageListHelper.AddError(validationResponse.ValidationMessages,
                    "Games must only contain positive numeric values");
            }

            if (pins.HasValue && pins.Value < 0)
            {
                ValidationMessageListHelper.AddError(validationResponse.ValidationMessages,
                    "Pins must only contain positive numeric values");
            }

            // A positive pin count with zero games is rejected; null pins or zero pins with zero
            // games pass.
            if (games == 0 && pins.GetValueOrDefault() > 0 && pins.HasValue)
            {
                ValidationMessageListHelper.AddError(validationResponse.ValidationMessages,
                    "Games must have a value greater than zero if there are pins");
            }

            if (average < 0)
            {
                ValidationMessageListHelper.AddError(validationResponse.ValidationMessages,
                    "Average must only contain positive numeric values");
            }

            if (average > 300)
            {
                ValidationMessageListHelper.AddError(validationResponse.ValidationMessages,
                    "Average must not be greater than 300");
            }

            // A null calculated average is compared as 0, so it matches only an average of 0. For
            // example, a calculated 180 against an entered 181 gives "The pins divided by games
            // (180) does not equal the average (181)."
            short? calculatedAverage = _averageService.Value.CalculateAverage(games, pins);
            if (calculatedAverage.GetValueOrDefault() != average)
            {
                ValidationMessageListHelper.AddError(validationResponse.ValidationMessages,
                    string.Format("The pins divided by games ({0}) does not equal the average ({1}).",
                        calculatedAverage, average));
            }


            return validationResponse;
        }

        /// <summary>
        /// The message depends on the league. A youth league gets an add or modify message
        /// depending on whether the average is new, and any other non-editable league, including a
        /// null one that the league service rejects, gets the generic message.
        /// </summary>
        private ValidationResponse ValidateLeagueCore(BowlerAverage entity, League league)
        {
            var response = new ValidationResponse();
            if (!_leagueService.Value.IsLeagueAssociatedDataEditable(league))
            {
                if (league != null && league.IsYouth)
                {
                    if (entity.Id == EntityBase.NewId)
                    {
                        response.AddErrorMessage("Cannot add an average to a youth online league");
                    }
                    else
                    {
                        response.AddErrorMessage("Cannot modify an average of a youth online league");
                    }
                }
                else
                {
                    response.AddErrorMessage("Cannot add or edit a average for this league");
                }
            }
            return response;
        }

        /// <summary>
        /// Both the reason and the name of the person voiding are required; each missing value adds
        /// its own error.
        /// </summary>
        private ValidationResponse ValidateVoid(BowlerAverage entity)
        {
            var validationResponse = new ValidationResponse();

            if (string.IsNullOrEmpty(entity.Reason))
            {
                validationResponse.AddErrorMessage("The reason for voiding this average is required.");
            }

            if (string.IsNullOrEmpty(entity.VoidedBy))
            {
                validationResponse.AddErrorMessage("Your name should appear in the signature field.");
            }

            return validationResponse;
        }

        /// <summary>
        /// A historical average must carry its own league name, certification number, year, season
        /// and game format, because it has no linked league.
        /// </summary>
        private ValidationResponse ValidateHistoricalAverage(BowlerAverage entity)
        {
            var validationResponse = new ValidationResponse();


            if (string.IsNullOrEmpty(entity.OBSessionName))
            {
                validationResponse.AddErrorMessage("A league name is required.");
            }

            if (entity.OBSessionSanctionNo == null)
            {
                validationResponse.AddErrorMessage("A league certification number is required.");
            }

            if (entity.BowlingYear == null)
            {
                validationResponse.AddErrorMessage("A year is required.");
            }

            if (string.IsNullOrEmpty(entity.Season))
            {
                validationResponse.AddErrorMessage("A season is required.");
            }

            if (string.IsNullOrEmpty(entity.GameFormat))
            {
                validationResponse.AddErrorMessage("A game format is required.");
            }

            // An empty game format also fails this check, so a missing format produces both the
            // "required" message and this format message.
            if (entity.GameFormat != GameFormat.AmericanTenPin.Code &&
                entity.GameFormat != GameFormat.AmericanTenPinSport.Code)
            {
                validationResponse
                    .AddErrorMessage("WinLABS supports averages for American 10 Pin and American 10 Pin Sport only.");
            }

            return validationResponse;
        }
    }
}
