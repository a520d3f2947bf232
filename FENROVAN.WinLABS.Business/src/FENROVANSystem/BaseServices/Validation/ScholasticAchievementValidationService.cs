/*
 * Connects ScholasticAchievement to the generic ValidationService base and forwards the
 * configuration and the injected validators unchanged. The deletion hook and the general hook both
 * return ValidationResponse.Success without examining the entity, so no achievement-specific rule
 * is checked in this class.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class ScholasticAchievementValidationService : ValidationService<ScholasticAchievement>, IScholasticAchievementValidationService
    {
        public ScholasticAchievementValidationService(IConfiguration config, IEnumerable<IValidator<ScholasticAchievement>> validators) : base(config, validators) { }

        protected override ValidationResponse ValidateDeletionCore(ScholasticAchievement entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Gives success for every entity, null included, since the parameter is never read.
        /// </summary>
        protected override ValidationResponse ValidateCore(ScholasticAchievement entity)
        {
            return ValidationResponse.Success;
        }
    }
}
