/*
 * Adds the achievement-specific rules to the ValidationService base class. Deletion is refused
 * while any bowler achievement or award refers to the achievement. Saving requires a non-empty
 * sponsor and an availability window whose start is not after its end. Each check gathers every
 * problem into a single ValidationResponse rather than stopping at the first. The two lookup
 * services are Lazy and are resolved only when a deletion is validated.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class AchievementValidationService : ValidationService<Achievement>, IAchievementValidationService
    {
        private readonly System.Lazy<IBowlerAchievementService> _bowlerAchievementService;
        private readonly System.Lazy<IAwardService> _awardService;

        public AchievementValidationService(IConfiguration config, System.Lazy<IBowlerAchievementService> bowlerAchievementService, System.Lazy<IAwardService> awardService, IEnumerable<IValidator<Achievement>> validators)
        : base(config, validators)
        {
            _bowlerAchievementService = bowlerAchievementService;
            _awardService = awardService;
        }

        protected override ValidationResponse ValidateDeletionCore(Achievement achievement)
        {
            var response = new ValidationResponse();

            // Both reference counts are checked even if the first fails, so the response can carry
            // two messages, for example 3 bowler achievements and 1 award.
            var bowlerAchievements = _bowlerAchievementService.Value.GetBowlerAchievementsByAchievementId(achievement.Id);
            var bowlerAchievementCount = bowlerAchievements.Count;
            if (bowlerAchievementCount != 0)
            {
                response.AddErrorMessage(
                    string.Format("This achievement cannot be deleted because it is in use by {0} bowler achievements",
                                  bowlerAchievementCount));
            }

            var awards = _awardService.Value.GetAwardsByAchievement(achievement.Id);
            int awardsCount = awards.Count;
            if (awardsCount > 0)
            {
                response.AddErrorMessage(
                    string.Format("This achievement cannot be deleted because it is in use by {0} awards", awardsCount));
            }

            return response;
        }

        protected override ValidationResponse ValidateCore(Achievement entity)
        {
            var response = new ValidationResponse();

            // Dates are compared only when both are set, so an open-ended window is accepted and
            // equal start and end dates pass.
            if (entity.AvailableFrom != null && entity.AvailableThru != null && entity.AvailableFrom > entity.AvailableThru)
            {
                response.AddErrorMessage("The Available From cannot be after the Available Thru");
            }

            // An empty or null sponsor fails, but a whitespace-only sponsor passes.
            if (string.IsNullOrEmpty(entity.Sponsor))
            {
                response.AddErrorMessage("The Sponsor is required");
            }

            return response;
        }
    }
}
