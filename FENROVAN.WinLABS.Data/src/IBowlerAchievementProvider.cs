/*
 * Declares data access for BowlerAchievement records. Beyond get, save and delete it inherits
 * IForTransmittalProvider and adds a status filter and a post-transmittal step. It also offers
 * lookups by achievement, local award, national award, OB session, person and home association,
 * each in batch and single-id form, plus a count.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
	public interface IBowlerAchievementProvider : IProvider<BowlerAchievement>, IGetProvider<BowlerAchievement>, ISaveProvider<BowlerAchievement>, IDeleteProvider<BowlerAchievement>, IForTransmittalProvider<BowlerAchievement>
	{
        /// <summary>
        /// The status is passed as a plain string, so matching depends on the implementation's
        /// stored values.
        /// </summary>
        List<BowlerAchievement> GetBowlerAchievementByStatus(string appStatus);
        /// <summary>
        /// Takes no input and returns nothing, so whatever it changes is chosen by the provider
        /// itself.
        /// </summary>
        void AfterTransmittalProcess();
        /// <summary>
        /// Each key has a batch overload taking any IEnumerable of ids and a single-id overload.
        /// Both return lists, since one key can match many achievements.
        /// </summary>
        List<BowlerAchievement> GetBowlerAchievementsByAchievementIds(IEnumerable<long> achievementIds);
        List<BowlerAchievement> GetBowlerAchievementsByAchievementId(long id);
        List<BowlerAchievement> GetBowlerAchievementsByLocalAwardIds(IEnumerable<long> localAwardIds);
        List<BowlerAchievement> GetBowlerAchievementsByLocalAwardId(long id);
        List<BowlerAchievement> GetBowlerAchievementsByNationalAwardIds(IEnumerable<long> nationalAwardIds);
        List<BowlerAchievement> GetBowlerAchievementsByNationalAwardId(long id);
        List<BowlerAchievement> GetBowlerAchievementsByOBSessionIds(IEnumerable<long> oBSessionIds);
        List<BowlerAchievement> GetBowlerAchievementsByOBSessionId(long id);
        List<BowlerAchievement> GetBowlerAchievementsByPersonIds(IEnumerable<long> personIds);
        List<BowlerAchievement> GetBowlerAchievementsByPersonId(long id);
        List<BowlerAchievement> GetBowlerAchievementsByHomeAssociationIds(IEnumerable<long> homeAssociationIds);
        List<BowlerAchievement> GetBowlerAchievementsByHomeAssociationId(long id);
        int GetCount();
	}
}
