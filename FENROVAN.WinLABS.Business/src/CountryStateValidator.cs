/*
 * Checks the country and state fields on any entity that exposes them through
 * ICountryStateProvider; other entities pass with an empty response. The state list for the
 * entity's country comes from the country-state service, and a state is required only when that
 * list is non-empty.
 */
using System.Linq;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class CountryStateValidator : IValidator<IEntity>, ICountryStateValidator
    {
        private readonly ICountryStateService _countryStateService;

        public CountryStateValidator(ICountryStateService countryStateService)
        {
            _countryStateService = countryStateService;
        }

        public virtual FENROVANSystem.Responses.ValidationResponse Validate(IEntity entity)
        {
            var response = new FENROVANSystem.Responses.ValidationResponse();
            var countryStateEntity = entity as ICountryStateProvider;
            if (countryStateEntity != null)
            {
                // An empty country adds an error but does not stop the lookup below, which still
                // runs with the empty code.
                if (countryStateEntity.Country == "")
                {
                    response.AddErrorMessage("A country is required.");
                }
                var states = _countryStateService.GetStatesByCountryCode(countryStateEntity.Country);
                if (states.Count > 0)
                {
                    // The entity's State must equal a listed Code; e.g. a country with a state
                    // list and an unlisted State gets the error.
                    var state = states.FirstOrDefault(x => x.Code == countryStateEntity.State);
                    if (state == null)
                    {
                        response.AddErrorMessage("A state is required.");
                    }
                }
            }
            return response;
        }

        /// <summary>
        /// Deletion is never blocked by this check.
        /// </summary>
        public FENROVANSystem.Responses.ValidationResponse ValidateDeletion(IEntity entity)
        {
            return FENROVANSystem.Responses.ValidationResponse.Success;
        }
    }
}
