/*
 * Validates league records before save and before deletion, combining field rules with lookups
 * through the league, participant, bowler, season, type and youth-online services. Both hooks
 * return an empty response without any checks while RunningStartNewSeason is set. Saving compares
 * the incoming league with its stored copy to guard the schedule-begin date and the season. It
 * also checks the week count against the schedule span, league-number uniqueness within a year and
 * season, date ordering and bond limits. Deletion checks the league's participants and, when
 * associated data is not editable, also runs the youth-online validator. ValidateCore can reset
 * ScheduleBegins on the league passed in, so it changes its input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class LeagueValidationService : ValidationService<League>, ILeagueValidationService, IStartNewSeasonProcess
    {
        /// <summary>
        /// While true, both hooks skip every check. Nothing in this class clears it, so it stays in
        /// effect until something resets it.
        /// </summary>
        public bool RunningStartNewSeason { get; set; }
        /// <summary>
        /// Cap on weeks for leagues whose MixType matches one of the basic league mix type codes;
        /// GetMaximumWeekNumberInRange clamps to it.
        /// </summary>
        public static readonly int MaxWeeksForBasicLeague = 16;
        /// <summary>
        /// The bond range is inclusive: amounts above 1,000,000 or below 0 each add their own error
        /// in ValidateCore.
        /// </summary>
        public static readonly decimal BondUpperLimit = 1000000;
        public static readonly decimal BondLowerLimit = 0;
        public static readonly string ScheduleBeginsCannotBeEditedText =
            "The schedule begin date cannot be edited for leagues with membership.";
        #region constructor

        private readonly System.Lazy<ILeagueService> _leagueService;
        private readonly IOBParticipantService _participantService;
        private readonly ILeagueProvider _provider;
        private readonly ILeagueSeasonService _leagueSeasonService;
        private readonly IBowlerMembershipService _bowlerMembershipService;
        private readonly IBowlerAchievementService _bowlerAchievementService;
        private readonly IBowlerAverageService _bowlerAverageService;
        private readonly ILeagueTypeService _leagueTypeService;
        private readonly IYouthOnlineValidator _youthOnlineValidator;

        public LeagueValidationService(IConfiguration config, 
                                       IEnumerable<IValidator<League>> validators, 
                                       Lazy<ILeagueService> leagueService, 
                                       ILeagueProvider provider, 
                                       ILeagueSeasonService leagueSeasonService, 
                                       IBowlerMembershipService bowlerMembershipService, 
                                       IBowlerAchievementService bowlerAchievementService, 
                                       IBowlerAverageService bowlerAverageService,
                                       IOBParticipantService participantService,
                                       ILeagueTypeService leagueTypeService,
                                       IYouthOnlineValidator youthOnlineValidator)
            : base(config, validators)
        {
            _leagueService = leagueService;
            this._provider = provider;
            _leagueSeasonService = leagueSeasonService;
            this._bowlerMembershipService = bowlerMembershipService;
            this._bowlerAchievementService = bowlerAchievementService;
            this._bowlerAverageService = bowlerAverageService;
            this._participantService = participantService;
            this._leagueTypeService = leagueTypeService;
            this._youthOnlineValidator = youthOnlineValidator;
        }
        #endregion

        protected override ValidationResponse ValidateDeletionCore(League league)
        {
            if (league == null)
            {
                throw new System.ArgumentNullException("league");
            }

            var response = new ValidationResponse();

            if (RunningStartNewSeason)
            {
                return response;
            }

            // The participants are fetched once and reused for the active-bowler check and for the
            // participant service's own deletion validation.
            var participants = _participantService.GetBySessionId(league.Id);

            if (participants.Any(x => x.Active))
            {
                response.AddErrorMessage("Leagues with active bowlers cannot be deleted");
            }

            // The youth-online deletion rules are added only when the league's associated data is
            // not editable; otherwise that extra check is skipped.
            if(!_leagueService.Value.IsLeagueAssociatedDataEditable(league))
            {
                response.AddResponse(_youthOnlineValidator.ValidateDeletion(league));
            }

            response.AddResponse(_participantService.ValidateDeletion(participants));

            return response;
        }

        protected override ValidationResponse ValidateCore(League league)
        {
            if (league == null)
            {
                throw new System.ArgumentNullException("league");
            }

            var response = new ValidationResponse();

            if (RunningStartNewSeason)
            {
                return response;
            }

            // The stored copy is loaded first so the schedule-begin and season checks below can
            // compare against persisted values. When it is null, both of those checks are skipped.
            var dbLeague = _leagueService.Value.Get(league.Id, true);

            if(!_leagueService.Value.IsLeagueAssociatedDataEditable(league))
            {
                response.AddResponse(_youthOnlineValidator.Validate(league));
            }

            // Missing dates become DateTime.MinValue and missing WeeksBowls becomes 0. So a league
            // with no dates gets a maximum of 1 week: the span is 0 days, 0/7 divides evenly and
            // is bumped to 1.
            var scheduleBegins = league.ScheduleBegins.GetValueOrDefault();
            var scheduleEnds = league.ScheduleEnds.GetValueOrDefault();
            var leagueTypes = _leagueTypeService.GetBasicLeagueMixTypes();
            var isBasicLeagueType = leagueTypes.Any(t => t.Code == league.MixType);
            var weeks = league.WeeksBowls.GetValueOrDefault();
            if (IsWeekNumberGreaterThanMaximumInRange(weeks, scheduleBegins, scheduleEnds, isBasicLeagueType))
            {
                var max = GetMaximumWeekNumberInRange(scheduleBegins, scheduleEnds, isBasicLeagueType);
                var basicLeagueText = " for league scheduled duration";
                // The basic-league wording is used whenever a basic league's maximum equals 16,
                // whether or not the clamp produced that value.
                if (isBasicLeagueType && max == MaxWeeksForBasicLeague)
                {
                    basicLeagueText = " for basic league";
                }
                var message = "The number of weeks is over the maximum. (" + max + " weeks" + basicLeagueText + ")";
                response.AddErrorMessage(message);
            }

            // A league number is required only for active leagues. An active league that has one
            // is also checked for a duplicate number and a missing league type.
            if (!league.SanctionNo.HasValue && league.Active)
            {
                response.AddErrorMessage("The league number is required. ");
            }
            else if (league.Active)
            {
                // True means another league already holds this number in the same bowling year and
                // season.
                if (VerifySanctionNumber((league).Id, (league).SanctionNo, (league).BowlingYear, (league).Season))
                {
                    response.AddErrorMessage("The league number provided is already in use for another league. Please enter a new league number.");
                }

                if (league.LeagueType == null)
                {
                    response.AddErrorMessage("The league type is required.");
                }
            }

            if (dbLeague != null)
            {
                var dbDate = dbLeague.ScheduleBegins;
                var currentDate = league.ScheduleBegins;
                // The comparison is on nullable dates, so a change between null and a date also
                // counts as a change.
                if (dbDate != currentDate)
                {
                    // if can't edit and dates don't match need to reset to what is already there
                    if (!_leagueService.Value.CanEditScheduleBegins(league.Id))
                    {
                        // The incoming league is reverted to the stored date as well as rejected,
                        // so every later check in this method sees the stored date.
                        league.ScheduleBegins = dbLeague.ScheduleBegins;

                        response.AddErrorMessage(ScheduleBeginsCannotBeEditedText);
                    }
                }
            }

            // A league counts as in progress once any achievements, memberships or averages exist
            // for it. From then on, the begin date must stay within the stored league's bowling
            // year and season.
            if (IsLeagueInProgress(dbLeague) && !IsSameSeason(dbLeague, league.ScheduleBegins))
            {
                response.AddErrorMessage("The schedule begin date would change the league season.");
            }


            // The lifted comparison is false when either date is null, so this error only fires
            // when both dates are set.
            if ((league).ScheduleEnds < (league).ScheduleBegins)
            {
                response.AddErrorMessage("The schedule begins date must be less than/equal to the Schedule Ends date.");
            }

            // Because the test is <=, an end date exactly one year after the start's calendar day
            // already fails. A null end date makes the comparison false.
            if (league.ScheduleBegins.GetValueOrDefault().Date.AddYears(1) <= league.ScheduleEnds)
            {
                response.AddErrorMessage("The schedule end date cannot be more than one year from the start date.");
            }
            // This is added as a warning, not an error.
            if (league.ScheduleBegins.GetValueOrDefault() > DateTime.Now)
            {
                response.AddWarningMessage("Please make sure the beginning date is correct since it is greater than today.");
            }

            // For active leagues the application-received date is required, and its date part must
            // be on or after the begin date. A missing date reports the same message.
            if (league.Active && (!(league.SanctionAppReceived != null) || !(league.SanctionAppReceived.Value.Date >= league.ScheduleBegins.GetValueOrDefault().Date)))
            {
                response.AddErrorMessage("The date the application was received must be on or after the schedule begin date.");
            }

            // A missing bond amount counts as 0, which passes both limits.
            if ((decimal)league.BondingAmount.GetValueOrDefault() > BondUpperLimit)
            {
                response.AddErrorMessage("The bond must be less or equal to " + BondUpperLimit.ToString("C") + ".");
            }

            if ((decimal)league.BondingAmount.GetValueOrDefault() < BondLowerLimit)
            {
                response.AddErrorMessage("The bond must be greater than " + BondLowerLimit.ToString("C") + ".");
            }

            return response;
        }

        public static bool IsWeekNumberGreaterThanMaximumInRange(int weeks, DateTime scheduleBegins, DateTime scheduleEnds, bool isBasicLeagueType)
        {
            var max = GetMaximumWeekNumberInRange(scheduleBegins, scheduleEnds, isBasicLeagueType);
            return weeks > max;
        }

        /// <summary>
        /// Counts the weeks the span touches. A span of whole weeks gets one extra week, and a
        /// partial week rounds up. For example, 14 days gives 2, bumped to 3; 15 days gives 2.14,
        /// rounded up to 3. Basic leagues are then capped at 16, and zero or negative results
        /// become 1.
        /// </summary>
        public static int GetMaximumWeekNumberInRange(DateTime scheduleBegins, DateTime scheduleEnds, bool isBasicLeagueType)
        {
            // The cast applies to Days before dividing, so this is decimal division. Any
            // fractional day in the span is already dropped by .Days.
            var daysInduration = (decimal)(scheduleEnds - scheduleBegins).Days / 7;

            if (daysInduration == Math.Floor(daysInduration))
            {
                daysInduration++;   // if divides evenly need to round up
            }

            var max = (int)Math.Ceiling(daysInduration);

            if (isBasicLeagueType && max > MaxWeeksForBasicLeague)
            {
                max = MaxWeeksForBasicLeague;
            }
            if (max <= 0)
            {
                max = 1;
            }
            return max;
        }
        /// <summary>
        /// Returns true when the number is taken by a different league. Without a year or season it
        /// reports no conflict, and a null number is searched as 0.
        /// </summary>
        private bool VerifySanctionNumber(long sessionId, int? givenSanctionNo, short? year, string season)
        {
            if (year == null || season == null)
            {
                return false;
            }

            var existingLeaguesWithGivenSanctionNo = _provider.GetByYearAndSeason(givenSanctionNo.GetValueOrDefault(), year, season);

            // The league being validated is excluded, so saving it again with its own number is
            // not a conflict.
            existingLeaguesWithGivenSanctionNo = existingLeaguesWithGivenSanctionNo.Where(x => x.Id != sessionId).ToList();

            return existingLeaguesWithGivenSanctionNo.Any();
        }

        /// <summary>
        /// Queries each service in turn and returns true at the first one that has any rows.
        /// </summary>
        private bool IsLeagueInProgress(League currentDbLeague)
        {
            if (currentDbLeague == null)
            {
                return false;
            }

            var bowlerAchievements = _bowlerAchievementService.GetBowlerAchievementsByObSessionId(currentDbLeague.Id);
            if (bowlerAchievements.Count > 0)
            {
                return true;
            }

            var bowlerMemberships = _bowlerMembershipService.GetBySessionId(currentDbLeague.Id);
            if (bowlerMemberships.Count > 0)
            {
                return true;
            }

            var bowlerAverages = _bowlerAverageService.GetBySessionId(currentDbLeague.Id);
            if (bowlerAverages.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false when the date or the stored league is missing. Callers only reach this
        /// with an in-progress stored league, so a null begin date fails the season check.
        /// </summary>
        private bool IsSameSeason(League session, DateTime? scheduleBegins)
        {
            if (!scheduleBegins.HasValue)
            {
                return false;
            }

            if (session == null)
            {
                return false;
            }

            var bowlingYear = session.BowlingYear;
            var season = session.Season;

            return _leagueSeasonService.IsSameSeason(scheduleBegins.Value, bowlingYear, season);
        }
    }
}
