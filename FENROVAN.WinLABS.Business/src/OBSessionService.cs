/*
 * Saves and reads league sessions, links each saved session to an organized bowling record, and
 * blanks youth and traveling center assignments in exports. Saving goes through the base change
 * service, which calls SaveCore. Center data is fetched once per service instance on first need
 * and then reused. Both center and organized bowling services are resolved only when first used.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
	public class OBSessionService : DataChangeService<OBSession>, IOBSessionService
	{
		private readonly IOBSessionProvider _provider;

		private readonly Lazy<ICenterService> _centerService;
		private readonly Lazy<IOrganizedBowlingService> _organizedBowlingService;

		/// <summary>
		/// These are cached for the lifetime of this instance, so center changes made afterwards
		/// are not seen here.
		/// </summary>
		private List<Center> _centers;
		private Center _youthCenter;
		private Center _travelingCenter;

		public OBSessionService(IConfiguration config, ICacheService cacheService, IObSessionValidationService validationService, IOBSessionProvider provider, IXmitChangeService<OBSession> xmitChangeService, IDeletedObjectService deletedObjectService, Lazy<ICenterService> centerService, Lazy<IOrganizedBowlingService> organizedBowlingService)
		  : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
		{
			_provider = provider;
			_centerService = centerService;
			_organizedBowlingService = organizedBowlingService;
		}

		protected override void SaveCore(OBSession entity)
		{
			// Converts the session's stored type code into a session type, which is passed on to
			// create or update the organized bowling record.
			var sessionType = Choice.Get<OBSessionTypes>(entity.OBType);

			// Must run before the provider save so that the session is stored with the organized
			// bowling record id.
			entity.OrganizedBowlingId = _organizedBowlingService.Value.CreateOrUpdateOrganizedBowling(entity, sessionType);

			// Writes the provider's returned id back, so the caller's entity carries its saved
			// identity.
			entity.Id = _provider.Save(entity);
		}

		/// <summary>
		/// Changes the passed session in place and returns the same instance. A CenterId that
		/// matches the first youth center or the first traveling center is set to null, and any
		/// other value is left unchanged.
		/// </summary>
		public OBSession SetYouthOrTravelingToBlankIfNeeded(OBSession session)
		{
			Center youthCenter = GetYouthCenter();

			if (youthCenter != null && youthCenter.Id == session.CenterId && session.CenterId != null)
			{
				session.CenterId = null;
			}

			Center travelingCenter = GetTravelingCenter();

			if (travelingCenter != null && travelingCenter.Id == session.CenterId && session.CenterId != null)
			{
				session.CenterId = null;
			}

			return session;
		}

		public List<OBSession> GetBySanctionSeasonAndYear(int sanctionNo, string season, short? bowlingYear)
		{
			// Forwards with the year placed before the season, which is the order the provider
			// method takes.
			return _provider.GetByYearAndSeason(sanctionNo, bowlingYear, season);
		}

		private List<Center> GetCenters()
		{
			if (_centers == null)
			{
				_centers = _centerService.Value.Get();
			}

			return _centers;
		}

		private Center GetYouthCenter()
		{
			if (_youthCenter == null)
			{
				List<Center> centers = GetCenters();

				// When no center is marked as youth, this stays null and the search repeats on
				// every call, though only over the cached list.
				_youthCenter = centers.FirstOrDefault(x => x.IsYouth);
			}

			return _youthCenter;
		}

		private Center GetTravelingCenter()
		{
			if (_travelingCenter == null)
			{
				List<Center> centers = GetCenters();

				_travelingCenter = centers.FirstOrDefault(x => x.IsTraveling);
			}

			return _travelingCenter;
		}

		public List<OBSession> GetOBSessionsByCenterIds(IEnumerable<long> CenterIds) {
			return _provider.GetOBSessionsByCenterIds(CenterIds);
		}

		public List<OBSession> GetOBSessionsByCenterId(long id) {
			return _provider.GetOBSessionsByCenterId(id);
		}

		public List<OBSession> GetOBSessionsByOrganizedBowlingIds(IEnumerable<long> OrganizedBowlingIds) {
			return _provider.GetOBSessionsByOrganizedBowlingIds(OrganizedBowlingIds);
		}

		public List<OBSession> GetOBSessionsByOrganizedBowlingId(long id) {
			return _provider.GetOBSessionsByOrganizedBowlingId(id);
		}

		public List<OBSession> GetByPersonId(long personId) {
		  return _provider.GetByPersonId(personId);
		}

		public List<OBSession> GetLeaguesForExportAssociation() {
			var sessions = _provider.GetLeaguesForExportAssociation();

			// Every exported session has a youth or traveling center assignment blanked before the
			// list is returned.
			foreach (var session in sessions) {
				SetYouthOrTravelingToBlankIfNeeded(session);
			}

			return sessions;
		}
	}
}
