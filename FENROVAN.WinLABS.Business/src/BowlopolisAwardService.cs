/*
 * Looks up award records by their DB2 award ids through the provider, and decides whether a person
 * may pick a given award. That decision uses the full award list, which is read from the cache or
 * loaded once from the provider and then cached. The person's age comes from the lazily resolved
 * person service. The base DataChangeService gets the first cache service argument, while local
 * lookups use the last one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class BowlopolisAwardService : DataChangeService<BowlopolisAward>, IBowlopolisAwardService
    {
        private readonly IBowlopolisAwardProvider _provider;
        /// <summary>
        /// Lazy, so the person service is resolved only when an age check first needs it.
        /// </summary>
        private readonly Lazy<IPersonService> _personService;
        private readonly ICacheService _cacheService;

        public BowlopolisAwardService(IConfiguration config
            , ICacheService cacheService
            , IBowlopolisAwardValidationService validationService
            , IBowlopolisAwardProvider provider
            , IDeletedObjectService deletedObjectService
            , Lazy<IPersonService> personService
            , ICacheService cacheService1) : base(config, validationService, provider, cacheService, deletedObjectService, null)
        {
            _provider = provider;
            _personService = personService;
            // This cache, taken from the last constructor argument, is the one GetBowlopolisData
            // reads and fills.
            _cacheService = cacheService1;
        }
        
        public List<BowlopolisAward> GetBowlopolisAwardsByDb2AwardIds(IEnumerable<long> db2AwardIds)
        {
            return _provider.GetBowlopolisAwardsByDB2AwardIds(db2AwardIds);
        }

        public List<BowlopolisAward> GetBowlopolisAwardsByDb2AwardId(long id)
        {
            return _provider.GetBowlopolisAwardsByDB2AwardId(id);
        }

        /// <summary>
        /// Returns true when no award record shares the award's DB2AwardId. Otherwise it returns
        /// true only when the person is younger than AgeRequirement: with a requirement of 13, age
        /// 12 gives true and age 13 gives false.
        /// </summary>
        public bool GetAllowUserToSelectAward(Person person, Award award)
        {
            var bowlopolisAwards = GetBowlopolisData();
            // If several records share the id, only the first in the cached list counts.
            var bowlopolisAward = bowlopolisAwards.FirstOrDefault(x => x.DB2AwardId == award.DB2AwardId);

            if (bowlopolisAward != null)
            {
                var age = _personService.Value.CalculateAge(person);

                return age < bowlopolisAward.AgeRequirement;
            }

            return true;
        }


        /// <summary>
        /// On a cache miss, the whole list is loaded from the provider and stored, so later calls
        /// skip the provider.
        /// </summary>
        private List<BowlopolisAward> GetBowlopolisData()
        {
            var awards = _cacheService.GetFromCache<List<BowlopolisAward>>();
            if (awards == null)
            {
                awards = _provider.Get();
                _cacheService.AddToCache(awards);
            }
            return awards;
        }
    }
}
