/*
 * Country validation with no checks of its own: the save hook and the delete hook each return
 * ValidationResponse.Success.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class CountryValidationService : ValidationService<Country>, ICountryValidationService
    {

	    public CountryValidationService(IConfiguration config, IEnumerable<IValidator<Country>> validators)
            : base(config, validators)
        {
        }

		protected override ValidationResponse ValidateDeletionCore(Country entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

		/// <summary>
		/// Any Country, whatever its property values or null, is reported valid by this override.
		/// </summary>
		protected override ValidationResponse ValidateCore(Country entity)
		{
            return ValidationResponse.Success;
		}

    }
}
