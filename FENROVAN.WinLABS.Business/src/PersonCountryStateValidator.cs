/*
 * Applies the shared country/state check to a person only when the local association is neither a
 * state association nor a fantasy doubles association. The association is read from the local
 * association service on every Validate call, and deletion always passes.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class PersonCountryStateValidator : IValidator<Person>
    {
        private readonly ICountryStateValidator _countryStateService;
        private readonly ILocalAssociationService _localAssociationService;
        public PersonCountryStateValidator(
            ICountryStateValidator countryStateService,
            ILocalAssociationService localAssociationService)
        {
            _countryStateService = countryStateService;
            _localAssociationService = localAssociationService;
        }

        public ValidationResponse Validate(Person entity)
        {
            var response = new ValidationResponse();
            var assoc = _localAssociationService.GetAssociation();
            // Example: under a state association the check is skipped, so a person with an
            // unlisted state still gets an empty response.
            if(assoc.AssociationType != AssociationTypes.StateAssociation.Code && !assoc.IsFantasyDoubles)
                
            {
                var stateValResponse = _countryStateService.Validate(entity);
                response.AddResponse(stateValResponse);
            }
            return response;
        }

        public ValidationResponse ValidateDeletion(Person entity)
        {
            return FENROVANSystem.Responses.ValidationResponse.Success;
        }
    }
}
