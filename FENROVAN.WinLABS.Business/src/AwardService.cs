/*
 * Serves awards from the award provider and fills each fetched award with its national data and an
 * on-hand quantity summed from its inventory adjustments. Deleting an award first deletes its
 * inventory adjustments. ChangeAllocatedQuantity moves the allocated count between awards as a
 * bowler achievement changes validity or award, and saves each award it touches. National award
 * data is kept in the cache service, and the upgradeable lookup combines a cache marker with a set
 * of codes held on this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.InventoryAdjustments;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
namespace FENROVAN.WinLABS.Business
{
    public class AwardService : DataChangeService<Award>, IAwardService
    {
        private readonly ICacheService _cacheService;
        private readonly IAwardProvider _provider;
        private readonly INationalAwardDataProvider _nationalAwardProvider;
        private readonly IAwardRingDesignTopProvider _awardRingDesignTopProvider;
        private readonly IRingDesignTopProvider _ringDesignTopProvider;
        /// <summary>
        /// The service is resolved only on the first use of Value, and every inventory query and
        /// delete in this class goes through it.
        /// </summary>
        private readonly Lazy<IInventoryAdjustmentService> _inventoryService;
        /// <summary>
        /// Holds the upper-cased national codes of upgradeable awards. IsUpgradeable rebuilds it on
        /// a cache miss, and it is kept across calls on this instance.
        /// </summary>
        private readonly HashSet<string> _upgradeableKeys = new HashSet<string>();
        public AwardService(IConfiguration config, ICacheService cacheService, IAwardValidationService validationService, IAwardProvider provider,
            INationalAwardDataProvider nationalAwardProvider, IAwardRingDesignTopProvider awardRingDesignTopProvider, IRingDesignTopProvider ringDesignTopProvider,
            Lazy<IInventoryAdjustmentService> inventoryService, IXmitChangeService<Award> xmitChangeService, IDeletedObjectService deletedObjectService)
            : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            _cacheService = cacheService;
            _provider = provider;
            _nationalAwardProvider = nationalAwardProvider;
            _awardRingDesignTopProvider = awardRingDesignTopProvider;
            _ringDesignTopProvider = ringDesignTopProvider;
            _inventoryService = inventoryService;
        }

        public List<Award> GetAwardsByAchievementIds(IEnumerable<long> achievementIds)
        {
            return _provider.GetAwardsByAchievementIds(achievementIds);
        }

        public List<Award> GetAwardsByAchievementId(long id)
        {
            return _provider.GetAwardsByAchievementId(id);
        }

        public List<Award> GetAwardsByDb2AchievementIds(IEnumerable<long> db2AchievementIds)
        {
            return _provider.GetAwardsByDB2AchievementIds(db2AchievementIds);
        }

        public List<Award> GetAwardsByDb2AchievementId(long id)
        {
            return _provider.GetAwardsByDB2AchievementId(id);
        }

        public List<Award> GetAwardsByDb2AwardIds(IEnumerable<long> db2AwardIds)
        {
            return _provider.GetAwardsByDB2AwardIds(db2AwardIds);
        }

        public List<Award> GetAwardsByDb2AwardId(long id)
        {
            return _provider.GetAwardsByDB2AwardId(id);
        }

        /// <summary>
        /// Deletes each inventory adjustment tied to the award and gathers every delete result into
        /// one response, so a failed adjustment delete shows up in what is returned.
        /// </summary>
        protected override ChangeResponse DeleteBeforeCore(Award entity)
        {
            var response = new DeleteResponse();
            var inventory = _inventoryService.Value.GetInventoryAdjustmentsByAwardId(entity.Id);

            foreach (InventoryAdjustment adjustment in inventory)
                response.AddResponse(_inventoryService.Value.Delete(adjustment));

            return response;
        }

        public SaveResponse ChangeAllocatedQuantity(BowlerAchievement originalEntity, BowlerAchievement entity, Award originalAward, Award award)
        {
            var response = new SaveResponse();

            if (originalAward != null && originalAward.TrackInventory)
            { // Remove original or no longer valid award.
                // The old award is released only if the achievement was counted against it,
                // meaning the original was valid, and the award is now gone or different. An
                // achievement that was never valid added nothing, so nothing is taken back.
                // Example: moving a valid achievement from award A to award B lowers A here and
                // raises B below, and each award is saved separately.
                if ((award == null || award.Id != originalAward.Id) && originalEntity != null && originalEntity.IsValidAchievement)
                {
                    originalAward.RemoveAllocatedQuantity();
                    response.AddResponse(Save(originalAward));
                }
            }
            if (award != null && award.TrackInventory)
            {
                // The allocation is added only when the achievement goes from not valid, or new,
                // to valid, or when a valid achievement moves to another award. Saving an
                // achievement that is already valid with the same award adds nothing, so repeat
                // saves do not count twice.
                if (entity.IsValidAchievement && (originalEntity == null || originalEntity.IsValidAchievement == false
                    || originalAward == null || originalAward.Id != award.Id))
                {
                    award.AddAllocatedQuantity();
                    response.AddResponse(Save(award));
                }
                else if (entity.IsValidAchievement == false && originalEntity != null && originalEntity.IsValidAchievement)
                {
                    // Reached when an achievement that keeps the same award turns from valid to
                    // invalid, so the count it added earlier is taken back once.
                    award.RemoveAllocatedQuantity();
                    response.AddResponse(Save(award));
                }
            }

            return response;
        }

        protected override void PrepareForGet(Award award)
        {
            var awardData = GetNationalData();
            PrepareAward(award, awardData);
        }

        /// <summary>
        /// National data is loaded once and shared across the list, but each award still costs one
        /// inventory query in PrepareAward.
        /// </summary>
        protected override List<Award> PrepareForGet(List<Award> awards)
        {
            var awardData = GetNationalData();

            foreach (Award award in awards)
                PrepareAward(award, awardData);

            return awards;
        }

        /// <summary>
        /// Awards whose AwardData is unset are left out, along with those not flagged
        /// personalizable.
        /// </summary>
        public List<Award> GetPersonalizableAwards()
        {
            return Get().Where(x => x.AwardData != null && x.AwardData.IsPersonalizable == true).ToList();
        }


        public List<Award> GetUpgradeableAwards()
        {
            return Get().Where(x => x.AwardData != null && x.AwardData.IsUpgradable == true).ToList();
        }

        public bool IsRingPersonalizable(Award nationalAward)
        {
            var awards = GetPersonalizableAwards();
            // Compares codes with IsMatch rather than the exact equality that PrepareAward uses.
            return awards.Any(x => x.NationalCode.IsMatch(nationalAward.NationalCode));
        }

        public bool IsUpgradeable(Award nationalAward)
        {
            // A null code becomes an empty key, so it can be upper-cased below without failing.
            var key = nationalAward.NationalCode ?? "";
            var cacheKey = "Upgradeable-Award-" + key;

            // The cached value is only a marker and is never read back. On a miss the whole set is
            // rebuilt from all upgradeable awards, so a first call for any one code refreshes the
            // answer for every code.
            if (CacheService.GetFromCache(cacheKey) == null)
            {
                var awards = GetUpgradeableAwards();
                _upgradeableKeys.Clear();

                foreach (var award in awards)
                    _upgradeableKeys.Add(award.NationalCode.ToUpper());

                CacheService.AddToCache(cacheKey, nationalAward);
            }

            // Membership ignores case: a code of "ab" matches a stored "AB".
            return _upgradeableKeys.Contains(key.ToUpper());
        }

        public List<Award> GetNationalAwards()
        {
            return Get().Where(x => x.IsNational == true).ToList();
        }

        public List<AwardRingDesignTop> GetTopDesigns()
        {
            return _awardRingDesignTopProvider.Get();
        }

        public AwardRingDesignTop GetTopDesign(long id)
        {
            return _awardRingDesignTopProvider.Get(id);
        }

        public RingDesignTop GetRingDesignTop(long id)
        {
            return _ringDesignTopProvider.Get(id);
        }

        public List<RingDesignTop> GetRingDesignTops()
        {
            return _ringDesignTopProvider.Get();
        }

        public List<Award> GetAwardsByAchievement(long achievementId)
        {
            return _provider.GetAwardsByAchievementId(achievementId);
        }

        private List<NationalAwardData> GetNationalData()
        {
            // The cache is looked up by list type alone, so all callers share one national data
            // list, loaded from the provider only when the cache returns null.
            var awardData = _cacheService.GetFromCache<List<NationalAwardData>>();

            if (awardData == null)
            {
                awardData = _nationalAwardProvider.Get();
                _cacheService.AddToCache(awardData);
            }

            return awardData;
        }

        private void PrepareAward(Award award, List<NationalAwardData> awardData)
        {
            // Uses exact, case-sensitive equality, and AwardData stays null when no code matches.
            // The on-hand quantity sums every adjustment: adjustments of 10 and -3 give 7, and
            // none gives 0.
            award.AwardData = awardData.FirstOrDefault(x => x.NationalCode == award.NationalCode);

            var adjustments = _inventoryService.Value.GetInventoryAdjustmentsByAwardId(award.Id);
            award.OnHandQty = adjustments.Sum(x => x.Quantity);
        }
    }
}
