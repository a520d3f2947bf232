/*
 * Validation service for DB2Award in which saving and deleting are always reported valid.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class DB2AwardValidationService : ValidationService<DB2Award>, IDB2AwardValidationService
    {

	    public DB2AwardValidationService(IConfiguration config, IEnumerable<IValidator<DB2Award>> validators)
            : base(config, validators)
        {
        }

		/// <summary>
		/// Deletion is never refused here: the method returns ValidationResponse.Success without
		/// reading the entity.
		/// </summary>
		protected override ValidationResponse ValidateDeletionCore(DB2Award entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

		protected override ValidationResponse ValidateCore(DB2Award entity)
		{
            return ValidationResponse.Success;
		}

    }
}
