/*
 * Adjusts entities before export and after import. For export, a session pointing at the youth or
 * traveling center has its center cleared. For import, youth objects get their youth flag from the
 * youth-data checker. Sessions with no center get the youth or traveling center, unless their
 * organized bowling is a tournament. Achievements and awards are linked to the first matching DB2
 * record. The DB2 achievement and award lists are loaded once per instance and reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.ImportExport.CleanupRules
{
    public partial class ImportExportScrubService: IImportExportScrubService
    {
        private readonly IYouthTravelingCenterProvider _youthTravelingCenterProvider;
        private readonly IYouthDataChecker _youthDataChecker;
        private readonly IDB2AchievementProvider _db2AchievementProvider;
        private readonly IDB2AwardProvider _db2AwardProvider;
        private readonly IOrganizedBowlingProvider _organizedBowlingProvider;
        /// <summary>
        /// Null means not yet loaded; GetDb2Achievements fills it on first use and it is kept for
        /// the life of the instance, as is the award list below.
        /// </summary>
        private List<DB2Achievement> _db2Achievements;
        private List<DB2Award> _db2Awards;

        public ImportExportScrubService(IYouthTravelingCenterProvider youthTravelingCenterProvider, IYouthDataChecker youthDataChecker, IDB2AchievementProvider db2AchievementProvider, IDB2AwardProvider db2AwardProvider, IOrganizedBowlingProvider organizedBowlingProvider)
        {
            _youthTravelingCenterProvider = youthTravelingCenterProvider;
            _youthDataChecker = youthDataChecker;
            _db2AchievementProvider = db2AchievementProvider;
            _db2AwardProvider = db2AwardProvider;
            _organizedBowlingProvider = organizedBowlingProvider;
            Entities = new List<EntityBase>();
        }

        public List<EntityBase> Entities { get; set; }

        /// <summary>
        /// Skips null, the same instance, and any entity whose Id is already in the list, so adds
        /// through this method never put two entities with one Id into Entities.
        /// </summary>
        public void AddEntity(EntityBase entity)
        {
            if (entity == null || Entities.Contains(entity) || Entities.Any(x => x.Id == entity.Id))
            {
                return;
            }

            Entities.Add(entity);
        }

        public virtual List<EntityBase> CleanupListForExport(List<EntityBase> entities)
        {
            // Entities are changed in place, and the same list object is returned, not a copy.
            foreach(var entity in entities)
            {
                CleanupEntityForExport(entity);
            }

            return entities;
        }

        public virtual List<EntityBase> CleanupListForImport(List<EntityBase> entities)
        {
            foreach(var entity in entities)
            {
                CleanupEntityForImport(entity);
            }

            return entities;
        }

        public virtual List<T> CleanupListForExport<T>(List<T> entities) where T:EntityBase
        {
            foreach(var entity in entities)
            {
                CleanupEntityForExport<T>(entity);
            }

            return entities;
        }

        public virtual List<T> CleanupListForImport<T>(List<T> entities) where T:EntityBase
        {
            foreach(var entity in entities)
            {
                CleanupEntityForImport<T>(entity);
            }

            return entities;
        }

        public virtual EntityBase CleanupEntityForExport(EntityBase entity)
        {
            SetYouthOrTravelingToBlankIfNeeded(entity);

            return entity;
        }

        public virtual EntityBase CleanupEntityForImport(EntityBase entity)
        {
            // Each step casts the entity and returns early when its type does not apply, so any
            // EntityBase can go through all four.
            SetYouth(entity);
            SetYouthOrTravelingCenterIfNeeded(entity);
            SetDb2Achievement(entity);
            SetDb2Award(entity);

            return entity;
        }

        private void SetDb2Achievement(EntityBase entity)
        {
            Achievement achievement = entity as Achievement;

            if (achievement == null)
            {
                return;
            }

            List<DB2Achievement> db2Achievements = GetDb2Achievements();
            // The first DB2 achievement matching on national code and both availability dates
            // wins. When none matches, DB2AchievementId is left unchanged.
            foreach (DB2Achievement db2Achievement in db2Achievements)
            {
                if (IsAchievementMatch(achievement, db2Achievement))
                {
                    achievement.DB2AchievementId = db2Achievement.Id;
                    break;
                }
            }
        }

        private List<DB2Achievement> GetDb2Achievements()
        {
             if (_db2Achievements == null)
             {
                 _db2Achievements = _db2AchievementProvider.Get();
             }

             return _db2Achievements;
        }

        private bool IsAchievementMatch(Achievement achievement, DB2Achievement db2Achievement)
        {
            // National codes are compared with IsMatch rather than ==. The availability dates
            // below must be exactly equal.
            if (!achievement.NationalCode.IsMatch(db2Achievement.NationalCode))
            {
                return false;
            }

            if (achievement.AvailableFrom != db2Achievement.AvailableFrom)
            {
                return false;
            }

            if (achievement.AvailableThru != db2Achievement.AvailableThru)
            {
                return false;
            }

            return true;
        }

        private void SetDb2Award(EntityBase entity)
        {
            Award award = entity as Award;

            if (award == null)
            {
                return;
            }

            List<DB2Award> db2Awards = GetDb2Awards();
            foreach (DB2Award db2Award in db2Awards)
            {
                if (IsAwardMatch(award, db2Award))
                {
                    award.DB2AwardId = db2Award.Id;
                    // A matched award also takes its achievement id from the DB2 award, replacing
                    // any value already on the award.
                    award.DB2AchievementId = db2Award.AchievementId;
                    break;
                }
            }
        }

        private List<DB2Award> GetDb2Awards()
        {
             if (_db2Awards == null)
             {
                 _db2Awards = _db2AwardProvider.Get();
             }

             return _db2Awards;
        }

        private bool IsAwardMatch(Award award, DB2Award db2Award)
        {
            if (!award.NationalCode.IsMatch(db2Award.NationalCode))
            {
                return false;
            }

            if (award.AvailableFrom != db2Award.AvailableFrom)
            {
                return false;
            }

            if (award.AvailableThru != db2Award.AvailableThru)
            {
                return false;
            }

            return true;
        }

        private void SetYouth(EntityBase entity)
        {
            var youthObject = entity as IYouthObject;
            if (youthObject == null)
            {
                return;
            }

            // A center already marked youth keeps the flag. Every other youth object, including a
            // center not marked youth, is overwritten with the checker's answer, which can also
            // clear the flag.
            var center = youthObject as Center;
            if (center != null && center.IsYouth)
            {
                return;
            }

            youthObject.IsYouth = _youthDataChecker.IsImportedFromYouthOnline(youthObject as DatabaseEntity);
        }

        private void SetYouthOrTravelingCenterIfNeeded(EntityBase entity)
        {
            var session = entity as OBSession;

            if (session == null)
            {
                return;
            }

            // Only a session with a null CenterId is filled in; a session that already has a
            // center is left alone.
            if (session.CenterId != null)
            {
                return;
            }

            var orgBowling = _organizedBowlingProvider.Get(session.OrganizedBowlingId);
            // A session under tournament organized bowling keeps a null center. A missing
            // organized bowling record does not stop the assignment.
            if (orgBowling != null && orgBowling.OBType == OBSessionTypes.Tournament.Code)
            {
                return;
            }

            // A session imported from youth online gets the youth center; every other session
            // falls back to the traveling center.
            if (_youthDataChecker.IsImportedFromYouthOnline(session))
            {
                var youthCenter = _youthTravelingCenterProvider.GetYouthCenter();
                session.CenterId = youthCenter.Id;
                return;
            }

            var travelingCenter = _youthTravelingCenterProvider.GetTravelingCenter();
            session.CenterId = travelingCenter.Id;
        }

        private void SetYouthOrTravelingToBlankIfNeeded(EntityBase entity)
        {
            var session = entity as OBSession;

            if (session == null)
            {
                return;
            }

            // This undoes the import assignment. A null center from the provider skips its check,
            // and a session whose center is neither one keeps its center.
            var youthCenter = _youthTravelingCenterProvider.GetYouthCenter();
            if (youthCenter != null && youthCenter.Id == session.CenterId)
            {
                session.CenterId = null;
            }

            var travelingCenter = _youthTravelingCenterProvider.GetTravelingCenter();
            if (travelingCenter != null && travelingCenter.Id == session.CenterId)
            {
                session.CenterId = null;
            }
        }
    }
}
