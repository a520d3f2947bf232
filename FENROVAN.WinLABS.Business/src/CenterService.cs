/*
 * Serves center records, filling in manager and owner display names from a person lookup and
 * returning lists in one fixed order. Reads pass through the PrepareForGet overrides, which fetch
 * the needed people in one call and hand each center to PrepareForGetCore. The query methods sort
 * provider results with OrderCenterList. Saves go through SaveCore, which stamps the configured
 * local association on the center.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class CenterService : DataChangeService<Center>, ICenterService
    {
        private readonly ICenterProvider _provider;
        private readonly IPersonProvider _personProvider;

        public CenterService(IConfiguration config
            , ICacheService cacheService
            , ICenterProvider provider
            , IPersonProvider personProvider
            , ICenterValidationService validationService
            , XmitChangeService<Center> xmitChangeService
            , IDeletedObjectService deletedObjectService)
            : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            _provider = provider;
            _personProvider = personProvider;
        }

        protected override void PrepareForGet(Center entity)
        {
            var ids = new List<long>();
            // Manager and owner may be the same person, so the ids are de-duplicated before the
            // lookup: ManagerId 7 and OwnerId 7 send only the id 7.
            if (entity.ManagerId != null) ids.Add(entity.ManagerId.Value);
            if (entity.OwnerId != null) ids.Add(entity.OwnerId.Value);
            var nonDupeIds = ids.Distinct();
            List<Person> people = _personProvider.Get(nonDupeIds);
            PrepareForGetCore(entity, people);

        }

        protected override List<Center> PrepareForGet(List<Center> entities)
        {
            var ids = new List<long>();
            foreach (var entity in entities)
            {
                if (entity.ManagerId != null) ids.Add(entity.ManagerId.Value);
                if (entity.OwnerId != null) ids.Add(entity.OwnerId.Value);
            }
            // One lookup covers the managers and owners of every center, so a list of n centers
            // needs one person query rather than n.
            List<Person> people = _personProvider.Get(ids);
            foreach (var entity in entities)
            {
                PrepareForGetCore(entity, people);
            }
            // Batch reads come back in the same order as the query methods below.
            return OrderCenterList(entities);
        }

        public List<Center> GetCentersByLocalAssociationIds(IEnumerable<long> LocalAssociationIds)
        {
            return OrderCenterList(_provider.GetCentersByLocalAssociationIds(LocalAssociationIds));
        }

        public List<Center> GetCentersByLocalAssociationId(long id)
        {
            return OrderCenterList(_provider.GetCentersByLocalAssociationId(id));
        }

        /// <summary>
        /// Returns the centers of a local association without the first traveling center and the
        /// first youth center. If one center is both, it is removed once and the second Remove
        /// finds nothing.
        /// </summary>
        public List<Center> GetExportableCentersByLocalAssociationId(long id)
        {
            var centers = OrderCenterList(_provider.GetCentersByLocalAssociationId(id));
            var travelingCenter = centers.FirstOrDefault(x => x.IsTraveling);
            var youthCenter = centers.FirstOrDefault(x => x.IsYouth);
            if (travelingCenter != null)
                centers.Remove(travelingCenter);
            if (youthCenter != null)
                centers.Remove(youthCenter);
            return centers;
        }

        public List<Center> GetCentersByManagerIds(IEnumerable<long> ManagerIds)
        {
            return OrderCenterList(_provider.GetCentersByManagerIds(ManagerIds));
        }

        public List<Center> GetCentersByManagerId(long id)
        {
            return OrderCenterList(_provider.GetCentersByManagerId(id));
        }

        public List<Center> GetCentersByOwnerIds(IEnumerable<long> OwnerIds)
        {
            return OrderCenterList(_provider.GetCentersByOwnerIds(OwnerIds));
        }

        public List<Center> GetCentersByOwnerId(long id)
        {
            return OrderCenterList(_provider.GetCentersByOwnerId(id));
        }

        public List<Center> OrderCenterList(List<Center> centers)
        {
            // False sorts before true, so the order is: regular centers, then traveling, then
            // youth, then youth-and-traveling, each group by name. Example: youth "Alpha",
            // traveling "Bravo", regular "Zulu" come out as Zulu, Bravo, Alpha.
            return centers.OrderBy(x => x.IsYouth).ThenBy(x => x.IsTraveling).ThenBy(x => x.Name).ToList();
        }

        public Center GetByCertificationNo(int certificationNumber)
        {
            var center = _provider.GetByCertificationNo(certificationNumber);
            return center;
        }

        public void CreateYouthTravelingCenters()
        {
            // This provider comes from the service locator, not the constructor. Both centers are
            // passed straight to _provider.Save, so SaveCore does not run for them and they do not
            // get its LocalAssociationId stamp.
            var youthTravelingCenterProvider = ServiceLocator.Retrieve<YouthTravelingCenterProvider>();
            var youthCenter = youthTravelingCenterProvider.GetYouthCenter();
            var travelingCenter = youthTravelingCenterProvider.GetTravelingCenter();
            _provider.Save(youthCenter);
            _provider.Save(travelingCenter);
        }

        protected override void SaveCore(Center entity)
        {
            // Every center saved through SaveCore is assigned the configured local association,
            // replacing any value the caller set. The id the provider returns is written back, so
            // a new center leaves with its key.
            entity.LocalAssociationId = Configuration.LocalAssociationId;
            entity.Id = _provider.Save(entity);
        }

        public bool ExistByCertificationNo(int certificationNumber)
        {
            return _provider.ExistByCertificationNo(certificationNumber);
        }

        /// <summary>
        /// A name is filled in only when its id is set and a matching person is in the list. An id
        /// with no match leaves ManagerName or OwnerName as it was.
        /// </summary>
        private void PrepareForGetCore(Center entity, List<Person> people)
        {
            if (entity.ManagerId != null)
            {
                var manager = people.FirstOrDefault(x => x.Id == entity.ManagerId);
                if (manager != null)
                {
                    entity.ManagerName = manager.FullNameLastFirstWithInitialAndLineage;
                }
            }
            if (entity.OwnerId != null)
            {
                var owner = people.FirstOrDefault(x => x.Id == entity.OwnerId);
                if (owner != null)
                {
                    entity.OwnerName = owner.FullNameLastFirstWithInitialAndLineage;
                }
            }
        }
    }
}
