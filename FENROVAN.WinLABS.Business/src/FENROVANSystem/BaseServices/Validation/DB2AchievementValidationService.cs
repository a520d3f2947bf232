/*
 * DB2Achievement validation service that forwards its validators to the base and accepts every
 * entity in both of its overrides.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class DB2AchievementValidationService : ValidationService<DB2Achievement>, IDB2AchievementValidationService
    {

	    public DB2AchievementValidationService(IConfiguration config, IEnumerable<IValidator<DB2Achievement>> validators)
            : base(config, validators)
        {
        }

		protected override ValidationResponse ValidateDeletionCore(DB2Achievement entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

		/// <summary>
		/// Returns the shared success response without touching the entity, so no field of a
		/// DB2Achievement is checked here.
		/// </summary>
		protected override ValidationResponse ValidateCore(DB2Achievement entity)
		{
            return ValidationResponse.Success;
		}

    }
}
