/*
 * Data service for AwardRingDesignTop rows built on DataChangeService, which receives the
 * validation service, provider, cache and deleted-object service. Besides the inherited members,
 * it adds lookups by DB2Award id and by ring design top id. Each lookup has a single-id form and a
 * many-id form, and both pass straight to the provider.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    public class AwardRingDesignTopService : DataChangeService<AwardRingDesignTop>, IAwardRingDesignTopService
    {
        /// <summary>
        /// Kept with its specific type so the lookup methods can reach the provider's queries; the
        /// base class is given the same instance.
        /// </summary>
        private readonly IAwardRingDesignTopProvider _provider;

        public AwardRingDesignTopService(IConfiguration config, ICacheService cacheService, IAwardRingDesignTopValidationService validationService, IAwardRingDesignTopProvider provider, IDeletedObjectService deletedObjectService)
            : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
        }

        public List<AwardRingDesignTop> GetAwardRingDesignTopsByDB2AwardIds(IEnumerable<long> DB2AwardIds)
        {
            return _provider.GetAwardRingDesignTopsByDB2AwardIds(DB2AwardIds);
        }

        public List<AwardRingDesignTop> GetAwardRingDesignTopsByDB2AwardId(long id)
        {
            return _provider.GetAwardRingDesignTopsByDB2AwardId(id);
        }

        public List<AwardRingDesignTop> GetAwardRingDesignTopsByRingDesignTopIds(IEnumerable<long> RingDesignTopIds)
        {
            return _provider.GetAwardRingDesignTopsByRingDesignTopIds(RingDesignTopIds);
        }

        public List<AwardRingDesignTop> GetAwardRingDesignTopsByRingDesignTopId(long id)
        {
            return _provider.GetAwardRingDesignTopsByRingDesignTopId(id);
        }
    }
}
