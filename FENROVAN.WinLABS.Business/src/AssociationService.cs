/*
 * Gives access to association records through a data-change service: the constructor hands the
 * validation, cache and deleted-object services and the provider to the base class, and each
 * lookup here forwards to that same provider.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class AssociationService : DataChangeService<Association>, IAssociationService
    {
        private readonly IAssociationProvider _provider;

        /// <summary>
        /// One provider instance goes both to the base class and to _provider, so the base
        /// operations and these lookups use the same data access.
        /// </summary>
        public AssociationService(IConfiguration config, ICacheService cacheService, IAssociationValidationService validationService, IAssociationProvider provider, IDeletedObjectService deletedObjectService)
            : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
        }

        public Association GetByNationalId(long nationalId)
        {
            return _provider.GetByNationalId(nationalId);
        }

        public Association GetByNationalIdPrefix(int nationalIdPrefix)
        {
            return _provider.GetByNationalIdPrefix(nationalIdPrefix);
        }

        public Association GetByLocalAssociationNumber(int? localAssociationNo)
        {
            // A null number returns null without querying the provider; otherwise the unwrapped
            // value is looked up.
            return localAssociationNo == null ? null : _provider.GetByLocalAssociationNumber(localAssociationNo.Value);
        }

        public List<Association> GetByNationalAffiliationCode(string nationalAffiliation)
        {
            return _provider.GetByNationalAffiliationCode(nationalAffiliation);
        }
    }
}
