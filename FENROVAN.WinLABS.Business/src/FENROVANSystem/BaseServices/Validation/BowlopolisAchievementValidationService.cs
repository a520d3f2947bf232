/*
 * Validation service for BowlopolisAchievement whose save and delete hooks both report success
 * unconditionally. The validators collection is handed to the base unchanged.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class BowlopolisAchievementValidationService : ValidationService<BowlopolisAchievement>, IBowlopolisAchievementValidationService
    {

	    public BowlopolisAchievementValidationService(IConfiguration config, IEnumerable<IValidator<BowlopolisAchievement>> validators)
            : base(config, validators)
        {
        }

		/// <summary>
		/// The entity is not read, so even a null argument yields the shared
		/// ValidationResponse.Success and never blocks a deletion.
		/// </summary>
		protected override ValidationResponse ValidateDeletionCore(BowlopolisAchievement entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

		protected override ValidationResponse ValidateCore(BowlopolisAchievement entity)
		{
            return ValidationResponse.Success;
		}

    }
}
