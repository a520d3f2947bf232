/*
 * Data service for LaneConditionsAvailability with only inherited DataChangeService behaviour. The
 * constructor hands the validation, provider, cache and deleted-object services to the base and
 * keeps the provider in a typed field.
 */
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    public class LaneConditionsAvailabilityService : DataChangeService<LaneConditionsAvailability>, ILaneConditionsAvailabilityService
    {
        private readonly ILaneConditionsAvailabilityProvider _provider;

        public LaneConditionsAvailabilityService(IConfiguration config, ICacheService cacheService, ILaneConditionsAvailabilityValidationService validationService, ILaneConditionsAvailabilityProvider provider, IDeletedObjectService deletedObjectService)
            : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
        }

    }
}
