/*
 * Validates awards and decides whether a bowler achievement may receive a given national or local
 * award. Deleting an award is refused while bowler achievements still reference it as their local
 * or national award, and saving an award requires a name. The eligibility checks compare the
 * achievement with the bowler's other achievements. Awards sharing an id or a non-empty
 * AwardMaximumCategory form one group, and the award's eligibility period limits that group per
 * lifetime or per bowling year. The collaborating services are Lazy and are resolved only when a
 * method first needs them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Validation
{
    public class AwardValidationService : ValidationService<Award>, IAwardValidationService
    {
        /// <summary>
        /// Resolved through Value on first use, so constructing this validator builds none of these
        /// services.
        /// </summary>
        private readonly Lazy<IBowlerAchievementService> _bowlerAchievementService;
        private readonly Lazy<IAchievementService> _achievementService;
        private readonly Lazy<ILeagueSeasonService> _leagueSeasonService;

        public AwardValidationService(IConfiguration config, Lazy<IBowlerAchievementService> bowlerAchievementService,
            IEnumerable<IValidator<Award>> validators, Lazy<IAchievementService> achievementService,
            Lazy<ILeagueSeasonService> leagueSeasonService)
            : base(config, validators)
        {
            _bowlerAchievementService = bowlerAchievementService;
            _achievementService = achievementService;
            _leagueSeasonService = leagueSeasonService;
        }

        protected override ValidationResponse ValidateDeletionCore(Award entity)
        {
            var response = new ValidationResponse();

            // Local and national uses are counted and reported separately, so an award used both
            // ways yields two errors; the count fills the {0} placeholder.
            var achievementsWithLocalAward = _bowlerAchievementService.Value.GetBowlerAchievementsByLocalAwardId(entity.Id);

            int count = achievementsWithLocalAward.Count;
            if (count != 0)
            {
                response.AddErrorMessage("This award cannot be deleted because it is in use by {0} bowler achievements as a local award", count);
            }

            var achievementsWithNationalAward = _bowlerAchievementService.Value.GetBowlerAchievementsByNationalAwardId(entity.Id);

            count = achievementsWithNationalAward.Count;
            if (count != 0)
            {
                response.AddErrorMessage("This award cannot be deleted because it is in use by {0} bowler achievements as a national award", count);
            }

            return response;
        }

        protected override ValidationResponse ValidateCore(Award entity)
        {
            var response = new ValidationResponse();

            if (string.IsNullOrEmpty(entity.Name))
            {
                response.AddErrorMessage("The name is required");
            }

            return response;
        }

        public bool IsEligibleNational(BowlerAchievement bowlerAchievement, Award nationalAward, List<BowlerAchievement> existingAchievements)
        {
            //  remove the bowerachievment we are checking from being part of the existing
            existingAchievements = existingAchievements.Where(x => x.Id != bowlerAchievement.Id).ToList();

            var datebowled = bowlerAchievement.DateBowled;

            // if the award has no eligibility limit then it is always available
            if (nationalAward.EligibilityPeriod == AwardEligibilityChoices.NoLimit.Code)
                return true;

            //Leogue-> set and EQuippment -> set Rules
            var achievementService = _achievementService.Value;
            bool has300Set = existingAchievements.Any(x => achievementService.Is300SeriesScoreAchievement(x.Achievement));
            bool has800Set = existingAchievements.Any(x => achievementService.Is800SeriesScoreAchievement(x.Achievement));

            // For an award with a limit (a no-limit award has returned above), a bowler may hold
            // only one 300-series and one 800-series achievement, whatever the award's period.
            if (achievementService.Is300SeriesScoreAchievement(bowlerAchievement.Achievement))
            {
                if (has300Set)
                    return false;
            }
            if (achievementService.Is800SeriesScoreAchievement(bowlerAchievement.Achievement))
            {
                if (has800Set)
                    return false;
            }

            //Same Higher National Award Rules
            var awardsWithMaxCategory = existingAchievements.Where(x => x.NationalAwardId == nationalAward.Id).ToList();

            // Adds achievements whose national award has the same non-empty AwardMaximumCategory.
            // An achievement matching both conditions appears twice, which is harmless because any
            // hit ends the check with false.
            awardsWithMaxCategory.AddRange(existingAchievements.Where(x =>
                x.NationalAward != null && !string.IsNullOrEmpty(nationalAward.AwardMaximumCategory) &&
                nationalAward.AwardMaximumCategory == x.NationalAward.AwardMaximumCategory));

            // Only two periods restrict here: OnePerLifetime rejects on the first group member,
            // and OnePerYear rejects only a member bowled in the same bowling year. Any other
            // period code passes the loop. Example: a one-per-year award already earned this
            // bowling year returns false; one from last year does not.
            foreach (var ba in awardsWithMaxCategory)
            {
                
                if (nationalAward.EligibilityPeriod == AwardEligibilityChoices.OnePerLifetime.Code)
                {   
                        return false;
                }
                if (nationalAward.EligibilityPeriod == AwardEligibilityChoices.OnePerYear.Code)
                {
                    if (AreInSameBowlingYear(datebowled, ba))
                        return false;
                }
            }

            // Gender limits are checked last and only for awards with a period, since no-limit
            // awards have already returned true. Any GenderAvailableFor other than the female or
            // male code imposes no limit.
            var person = bowlerAchievement.Person;
            if (nationalAward.GenderAvailableFor == PeopleGenderChoices.Female.Code && person.Gender != PeopleGenderChoices.Female.Code)
            {
                return false; 
            }
            if (nationalAward.GenderAvailableFor == PeopleGenderChoices.Male.Code && person.Gender != PeopleGenderChoices.Male.Code)
            {
                return false;
            }

            return true; // national award is available
        }

        public bool IsEligibleLocal(BowlerAchievement bowlerAchievement, Award localAward,
            List<BowlerAchievement> existingAchievements)
        {
            // Besides the achievement itself, achievements without IsValidAchievement set are left
            // out of the limits.
            existingAchievements = existingAchievements.Where(x => x.Id != bowlerAchievement.Id && x.IsValidAchievement).ToList();
            
            var datebowled = bowlerAchievement.DateBowled;
            var achievementId = bowlerAchievement.AchievementId;

            //must be a Local or State Award
            if (localAward.Sponsor != SponsorChoices.Local.Code && localAward.Sponsor != SponsorChoices.State.Code)
            {
                // Awards of any other sponsor are never eligible as local awards.
                return false;
            }

            // The award must be available on the bowled date and tied to the same achievement as
            // the one being awarded.
            if (!localAward.IsAvailableOn(datebowled) || achievementId != localAward.AchievementId)
            {
                return false;
            }

            if (localAward.EligibilityPeriod == AwardEligibilityChoices.NoLimit.Code)
            {
                return true;
            }

            //Same Higher National or Local Award Rules
            var awardsWithMaxCategory = existingAchievements.Where(x =>
                x.LocalAwardId == localAward.Id ||
                (!string.IsNullOrEmpty(localAward.AwardMaximumCategory) && x.NationalAward != null && localAward.AwardMaximumCategory == x.NationalAward.AwardMaximumCategory));

            // The group holds achievements already given this local award, or a national award
            // sharing its non-empty AwardMaximumCategory. Periods then apply as in
            // IsEligibleNational, and there is no gender check here.
            foreach (var ba in awardsWithMaxCategory)
            {
                if (localAward.EligibilityPeriod == AwardEligibilityChoices.OnePerLifetime.Code)
                {
                    return false;
                }
                if (localAward.EligibilityPeriod == AwardEligibilityChoices.OnePerYear.Code)
                {
                    if (AreInSameBowlingYear(datebowled, ba))
                        return false;
                }
            }

            return true; // local award is available
        }

        /// <summary>
        /// Two dates match when the league season service maps them to equal bowling-year values;
        /// it is queried twice per grouped achievement.
        /// </summary>
        private bool AreInSameBowlingYear(DateTime dateBowled, BowlerAchievement existingAchievment)
        {
            var bowledYearOfAward = _leagueSeasonService.Value.GetBowlingYear(dateBowled);
            var bowledYearOfExistingAchievement = _leagueSeasonService.Value.GetBowlingYear(existingAchievment.DateBowled);
            if (bowledYearOfAward == bowledYearOfExistingAchievement)
            {
                return true;
            }
            return false;
        }
    }
}
