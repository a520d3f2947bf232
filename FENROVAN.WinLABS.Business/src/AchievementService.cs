using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// AchievementService code behind
    /// </summary>
    public class AchievementService : DataChangeService<Achievement>, IAchievementService
    {
        private readonly ILocalAssociationService _localAssociationService;
        private readonly Lazy<IPersonService> _personService;
        private readonly IScholasticAchievementProvider _scholasticAchievementProvider;
        private readonly IBowlopolisAchievementProvider _bowlopolisAchievementProvider;

        /// <summary>
        /// Constructor for AchievementService
        /// </summary>
        /// <param name="config">State or configuration used for database connection</param>
        /// <param name="cacheService">Service for caching data to limit traffic on server</param>
        /// <param name="localAssociationService">Service for accessing association data</param>
        /// <param name="personService">Service for getting person data</param>
        /// <param name="validationService">Service for server-side validation (required)</param>
        /// <param name="scholasticAchievementProvider">Provider for retrieving ScholasticAchievement data</param>
        /// <param name="bowlopolisAchievementProvider">Provider for retrieving BowlopolisAchievement data</param>
        /// <param name="achievementProvider">Provider for retrieving Achievement data</param>
        /// <param name="xmitChangeService">IXmitChangeService</param>
        /// <param name="deletedObjectService">IDeletedObject Service</param>
        public AchievementService(IConfiguration config, ICacheService cacheService, 
            ILocalAssociationService localAssociationService, Lazy<IPersonService> personService, Lazy<IValidationService<Achievement>> validationService,
            IScholasticAchievementProvider scholasticAchievementProvider, IBowlopolisAchievementProvider bowlopolisAchievementProvider, 
            IAchievementProvider achievementProvider, IXmitChangeService<Achievement> xmitChangeService, IDeletedObjectService deletedObjectService)
            : base(config, validationService, achievementProvider, cacheService, deletedObjectService, xmitChangeService)
        {
            _localAssociationService = localAssociationService;
            _personService = personService;
            _scholasticAchievementProvider = scholasticAchievementProvider;
            _bowlopolisAchievementProvider = bowlopolisAchievementProvider;
        }


        /// <summary>
        /// Gets a list of available achievements for the selected gameFormat, person, existing achievements, 
        /// dateBowled and session provided
        /// </summary>
        /// <param name="gameFormat"></param>
        /// <param name="person"></param>
        /// <param name="existingAchievements"></param>
        /// <param name="dateBowled"></param>
        /// <param name="session"></param>
        /// <returns>list of Achievements</returns>
        public List<Achievement> GetAvailableAchievements(GameFormat gameFormat, Person person,
            List<BowlerAchievement> existingAchievements, DateTime dateBowled, OBSession session)
        {
            var availableAchievements = new List<Achievement>();
            var isScholasticLeague = false;
            var selectedLeague = session as League;
            if (selectedLeague != null && selectedLeague.IsScholasticLeague)
            {
                isScholasticLeague = true;
            }

            var calculatedAge = _personService.Value.CalculateAge(person, dateBowled);
            var association = _localAssociationService.GetAssociation();

            // The filters run left to right, so IsEligible is called only for achievements that
            // pass the date, format and sponsor tests.
            var achievements = Get().Where(x => x.IsAvailableOn(dateBowled) && x.IsAvailableForGameFormat(gameFormat) &&
                SponsorChoices.IsAffiliated(x.Sponsor, association) &&
                IsEligible(person, x, existingAchievements, dateBowled));

            achievements = achievements.Where(x =>
            {
                if (x.Bowlopolis != null)
                {
                    // Bowlopolis awards need a set age requirement that the bowler's age is
                    // strictly under; a null requirement excludes the award.
                    return calculatedAge < x.Bowlopolis.AgeRequirement && x.Bowlopolis.AgeRequirement.HasValue;
                }
                return true;
            });

            achievements = achievements.Where(x =>
            {
                // Scholastic awards are offered only when the session is a scholastic League; any
                // other session type excludes them.
                return x.Scholastic == null || isScholasticLeague != false;
            });

            foreach (var achievement in achievements)
            {
                availableAchievements.Add(achievement);
            }

            // Ordered by name with culture-aware comparison; a null name sorts first.
            availableAchievements.Sort((x, y) => String.Compare(x.Name, y.Name));
            return availableAchievements;
        }


        /// <summary>
        /// Gets Scholastic Data from the database
        /// </summary>
        /// <returns>A list of Scholastic achievements</returns>
        private List<ScholasticAchievement> GetScholasticData()
        {
            // The list is cached under its own type, so after the first load every Achievement
            // prepare shares one copy.
            var scholasticAchievements = CacheService.GetFromCache<List<ScholasticAchievement>>();
            if (scholasticAchievements == null)
            {
                scholasticAchievements = _scholasticAchievementProvider.Get();
                CacheService.AddToCache(scholasticAchievements);
            }

            return scholasticAchievements;
        }


        /// <summary>
        /// Gets Bowlopolis Data from the database
        /// </summary>
        /// <returns>A list of Bowlopolis achievements</returns>
        private List<BowlopolisAchievement> GetBowlopolisData()
        {
            var bowlopolisAchievements = CacheService.GetFromCache<List<BowlopolisAchievement>>();
            if (bowlopolisAchievements == null)
            {
                bowlopolisAchievements = _bowlopolisAchievementProvider.Get();
                CacheService.AddToCache(bowlopolisAchievements);
            }

            return bowlopolisAchievements;
        }


        /// <summary>
        /// Extends the achievements provided with Bowlopolis and Scholastic data if applicable.
        /// </summary>
        /// <param name="entities"></param>
        /// <returns></returns>
        protected override List<Achievement> PrepareForGet(List<Achievement> entities)
        {
            // Both lookup lists are fetched once for the whole batch rather than once per
            // achievement.
            var bowlopolisAchievements = GetBowlopolisData();
            var scholasticAchievements = GetScholasticData();
            foreach (var achievement in  entities)
            {
                PrepareForGet(achievement, bowlopolisAchievements, scholasticAchievements);
            }
            return entities;
        }


        /// <summary>
        /// PrepareForGet instance to derive information from database.
        /// </summary>
        /// <param name="entity">The entity.</param>
        protected override void PrepareForGet(Achievement entity)
        {
            var bowlopolisAchievements = GetBowlopolisData();
            var scholasticAchievements = GetScholasticData();
            PrepareForGet(entity, bowlopolisAchievements, scholasticAchievements);
        }


        /// <summary>
        /// Handles getting of scholastic and bowlopolis achievements
        /// </summary>
        /// <param name="achievement"></param>
        /// <param name="bowlopolisAchievements"></param>
        /// <param name="scholasticAchievements"></param>
        private void PrepareForGet(Achievement achievement, List<BowlopolisAchievement> bowlopolisAchievements, List<ScholasticAchievement> scholasticAchievements)
        {
            if (achievement == null) return;
            SetBowlopolis(achievement, bowlopolisAchievements);
            SetScholastic(achievement, scholasticAchievements);
            SetProgressiveCategoryAndRank(achievement);
        }


        /// <summary>
        /// Determines whether [is 300 series score achievement] [the specified achievement].
        /// </summary>
        /// <param name="achievement">The achievement.</param>
        /// <returns><c>true</c> if [is 300 series score achievement] [the specified achievement]; otherwise, <c>false</c>.</returns>
        public bool Is300SeriesScoreAchievement(Achievement achievement)
        {
            // Must match the id list in Get300SeriesAchievements; the two are kept separately.
            var idList = new List<long>() { 1, 17, 33, 250, 698 };
            return idList.Contains(achievement.Id);
        }


        /// <summary>
        /// Determines whether [is 800 series score achievement] [the specified achievement].
        /// </summary>
        /// <param name="achievement">The achievement.</param>
        /// <returns><c>true</c> if [is 800 series score achievement] [the specified achievement]; otherwise, <c>false</c>.</returns>
        public bool Is800SeriesScoreAchievement(Achievement achievement)
        {
            // Must match the id list in Get800SeriesAchievements; the two are kept separately.
            var idList = new List<long> { 4, 20, 36, 275, 700 };
            return idList.Contains(achievement.Id);
        }


        /// <summary>
        /// Sets the progressive category and rank of the achievement provided.
        /// </summary>
        /// <param name="achievement">The achievement.</param>
        public void SetProgressiveCategoryAndRank(Achievement achievement)
        {
            if (achievement == null) return;

            string category = "";
            // Starts at 0, not null, so a non-YABA achievement with a code gets ProgressiveRank 0
            // and an empty category.
            int? rank = 0;

            // With no national code both progressive fields are left as they were.
            if (String.IsNullOrEmpty(achievement.NationalCode)) return;

            //Yellow Ribbon is the only Sponsor that has progressive badges
            if (achievement.Sponsor == SponsorChoices.YABA.Code)
            {
                //clean up GH and GI badges in Yellow Ribbon -- YABA category is the third character 
                //which will not work with GH and GI badges. there should only be one of these badges
                //for a particular achievement
                string yaCategory = "";
                if (achievement.NationalCode.StartsWith("7") && 
                    achievement.NationalCode.EndsWith("0SB"))
                {
                    // Codes starting with 7 and ending in 0SB are treated as category S even
                    // though their last character is B.
                    yaCategory = "S";
                }
                else
                {
                    yaCategory = achievement.NationalCode.Right(1);
                }
                // Rank is the digits of the code; with no digits it is null and ProgressiveRank
                // keeps its earlier value.
                rank = DataConverter.GetNullableInt(achievement.NationalCode.GetNumbers());

                if (yaCategory.IsMatch("G"))
                {
                    // G counts only for ranks 80 to 280 inclusive, and S only for 200 to 750;
                    // outside those ranges the category stays empty.
                    if (rank >= 80 && rank <= 280)
                    {
                        category = yaCategory;
                    }
                }
                if (yaCategory.IsMatch("S"))
                {
                    if (rank >= 200 && rank <= 750)
                    {
                        category = yaCategory;
                    }
                }
            }
            achievement.ProgressiveCategory = category;
            //Only calculate rank for Series Achievements
            if (rank != null)
            {
                achievement.ProgressiveRank = rank.Value;                
            }
        }


        /// <summary>
        /// Sets the data for Bowlopolis Achievement data
        /// </summary>
        /// <param name="achievement">Achievement entity to add Bowlopolis data</param>
        /// <param name="bowlopolisAchievements">The bowlopolis achievements.</param>
        public void SetBowlopolis(Achievement achievement, List<BowlopolisAchievement> bowlopolisAchievements)
        {
            if (achievement == null) return;
            // The first match on DB2AchievementId wins; with no match the property is set to null.
            achievement.Bowlopolis = bowlopolisAchievements.FirstOrDefault(x => x.DB2AchievementId == achievement.DB2AchievementId);
        }


        /// <summary>
        /// Sets the data for Scholastic Achievement data
        /// </summary>
        /// <param name="achievement">Achievement entity to add Scholastic state data</param>
        /// <param name="scholasticAchievements">All scholastic achievements</param>
        public void SetScholastic(Achievement achievement, List<ScholasticAchievement> scholasticAchievements)
        {
            if (achievement == null) return;
            achievement.Scholastic = scholasticAchievements.FirstOrDefault(x => x.DB2AchievementId == achievement.DB2AchievementId);
        }


        /// <summary>
        /// Gets the new 800s and current 800s series achievements. 
        /// All 800s achievements that are either highlighted with a red background, or highlighted with a
        /// yellow background and with red text.  They represent a score achievement.  Example is NationalCode = 
        /// 7200100G where positions 4-6 represents the score and position 7 represents a 'G' for gold color.
        /// </summary>
        /// <returns>A list of achievements representing 800s series achievements.</returns>
        public List<Achievement> Get800SeriesAchievements()
        {
            var response = Get();
            var idList = new List<long> { 4, 20, 36, 275, 700 };
            var achievementList = response.Where(x => idList.Contains(x.Id)).ToList();
            return achievementList;
        }


        /// <summary>
        /// Gets the new 300s and current 300s series achievements.  
        /// All achievements that are either highlighted with a blue background or highlighted with a 
        /// yellow background and the national code have blue text.  Example is NationalCode = 3200100B,
        /// where the B at position 7 represents party with color blue.
        /// </summary>
        /// <returns>A list of achievements representing 300s series achievements</returns>
        public List<Achievement> Get300SeriesAchievements()
        {
            var response = Get();
            var idList = new List<long> { 1, 17, 33, 250, 698 };
            var achievementList = response.Where(x => idList.Contains(x.Id)).ToList();
            return achievementList;
        }


        /// <summary>
        /// Determines whether [is300 game achievement] [the specified achievement id].
        /// </summary>
        /// <param name="achievementId">The achievement id.</param>
        /// <returns><c>true</c> if [is300 game achievement] [the specified achievement id]; otherwise, <c>false</c>.</returns>
        public bool Is300GameAchievement(long achievementId)
        {
            // Loads the full achievement list on every call, then checks only the ids in the fixed
            // 300 list.
            var achievementList = Get300SeriesAchievements();
            return achievementList.Any(x => x.Id == achievementId);
        }


        /// <summary>
        /// Determines whether [is800 game achievement] [the specified achievement id].
        /// </summary>
        /// <param name="achievementId">The achievement id.</param>
        /// <returns><c>true</c> if [is800 game achievement] [the specified achievement id]; otherwise, <c>false</c>.</returns>
        public bool Is800GameAchievement(long achievementId)
        {
            var achievementList = Get800SeriesAchievements();
            return achievementList.Any(x => x.Id == achievementId);
        }


        /// <summary>
        /// Determines whether the person is eligible for the specified achievement.
        /// </summary>
        /// <param name="person">The person.</param>
        /// <param name="achievement">The achievement.</param>
        /// <param name="existingAchievements">The existing achievements.</param>
        /// <param name="dateBowled">The date bowled.</param>
        /// <returns>true if [is eligible] [the specified person]; otherwise, false.</returns>
        /// src: DB2F_SelectEligibleAchievements
        public bool IsEligible(Person person, Achievement achievement, List<BowlerAchievement> existingAchievements, DateTime dateBowled)
        {
            if (!String.IsNullOrEmpty(achievement.GenderAvailableFor))
            {
                // Per IsMatch, a gender mismatch with GenderAvailableFor returns false here.
                if (!person.Gender.IsMatch(achievement.GenderAvailableFor))
                {
                    return false;
                }
            }
            if (!String.IsNullOrEmpty(achievement.ProgressiveCategory))
            {
                // Only awards from the same season year and bowled strictly earlier count; any of
                // those in the same category with an equal or higher rank blocks this one.
                existingAchievements = existingAchievements.Where(x => x.DateBowled.IsSameSeasonYear(dateBowled)).ToList();
                existingAchievements = existingAchievements.Where(x => x.DateBowled < dateBowled).ToList();
                foreach (var achievementInfo in existingAchievements)
                {
                    if (achievement.ProgressiveCategory.IsMatch(achievementInfo.Achievement.ProgressiveCategory) &&
                        achievementInfo.Achievement.ProgressiveRank >= achievement.ProgressiveRank)
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
