/*
 * Finds, or creates on first need, the local association's youth and traveling centers and caches
 * them per instance. The first lookup loads every center once through the center provider and
 * keeps that list. Each getter takes the first center carrying its flag. If none has it, the
 * getter builds one with the configured local association's address, saves it and caches it.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public class YouthTravelingCenterProvider: IYouthTravelingCenterProvider
    {
        private readonly IConfiguration _config;
        private readonly ICenterProvider _centerProvider;
        private readonly ILocalAssociationProvider _localAssociationProvider;
        /// <summary>
        /// Loaded once and never refreshed, so centers added later, including ones created here,
        /// are not seen through this list.
        /// </summary>
        private List<Center> _centers;
        /// <summary>
        /// Once set, this is returned with no further query.
        /// </summary>
        private Center _youthCenter;
        private Center _travelingCenter;
        
        public YouthTravelingCenterProvider(IConfiguration config, ICenterProvider centerProvider, ILocalAssociationProvider localAssociationProvider)
        {
            _config = config;
            _centerProvider = centerProvider;
            _localAssociationProvider = localAssociationProvider;
        }

        public Center GetYouthCenter()
        {
            // The center list is searched only while nothing is cached; for example, a first call
            // with no youth center loads the list, finds nothing, creates YOUTH and caches it, and
            // a second call returns it directly.
            if (_youthCenter == null)
            {
                var centers = this.GetCenters();
                _youthCenter = centers.FirstOrDefault(x => x.IsYouth);
            }
            // Separate check so creation runs only when the search found no flagged center.
            if (_youthCenter == null)
            {
                _youthCenter = CreateYouthCenter(_config.LocalAssociationId);
            }

            return _youthCenter;
        }

        public Center GetTravelingCenter()
        {
            if (_travelingCenter == null)
            {
                var centers = this.GetCenters();
                _travelingCenter = centers.FirstOrDefault(x => x.IsTraveling);
            }
            if (_travelingCenter == null)
            {
                _travelingCenter = CreateTravelingCenter(_config.LocalAssociationId);
            }

            return _travelingCenter;
        }
        
        /// <summary>
        /// Mirrors CreateYouthCenter except for the name and the IsTraveling flag.
        /// </summary>
        private Center CreateTravelingCenter(long localAssociationId)
        {
            var newCenter = new Center();
            // The generated id is replaced by Save's return value.
            newCenter.Id = Helpers.IdGenerator.CreateId();
            newCenter.LocalAssociationId = localAssociationId;
            // If Get returns null, the field copies below throw NullReferenceException.
            var localInfo = _localAssociationProvider.Get(localAssociationId);
            newCenter.Name = "TRAVELING";
            newCenter.Address1 = localInfo.Address1;
            newCenter.Address2 = localInfo.Address2;
            newCenter.City = localInfo.City;
            newCenter.State = localInfo.State;
            newCenter.Zip = localInfo.Zip;
            newCenter.Country = localInfo.Country;
            newCenter.IsTraveling = true;
            // The saved center is not added to the cached list; GetTravelingCenter keeps it in its
            // own field instead.
            newCenter.Id = _centerProvider.Save(newCenter);

            return newCenter;
        }

        /// <summary>
        /// Builds a center named YOUTH flagged IsYouth, copying the local association's address
        /// fields.
        /// </summary>
        private Center CreateYouthCenter(long localAssociationId)
        {
            var newCenter = new Center();
            newCenter.Id = Helpers.IdGenerator.CreateId();
            newCenter.LocalAssociationId = localAssociationId;
            var localInfo = _localAssociationProvider.Get(localAssociationId);
            newCenter.Name = "YOUTH";
            newCenter.Address1 = localInfo.Address1;
            newCenter.Address2 = localInfo.Address2;
            newCenter.City = localInfo.City;
            newCenter.State = localInfo.State;
            newCenter.Zip = localInfo.Zip;
            newCenter.Country = localInfo.Country;
            newCenter.IsYouth = true;
            newCenter.Id = _centerProvider.Save(newCenter);

            return newCenter;
        }

        /// <summary>
        /// Shared by both getters, so at most one Get call per instance loads the full center list.
        /// </summary>
        private List<Center> GetCenters()
        {
            if (this._centers == null)
            {
                _centers = _centerProvider.Get();
            }
            return _centers;
        }
    }
}
