/*
 * Declares the bowler achievement service. It adds lookups, award availability, age
 * categorisation, cleanup and ownership transfer to the generic save, delete and get operations it
 * inherits.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Inheriting IDataChangeService&lt;BowlerAchievement&gt; supplies Save, Delete, the Get
    /// overloads and SkipValidation, so implementers must provide those as well.
    /// </summary>
    public interface IBowlerAchievementService : IDataChangeService<BowlerAchievement>
    {
        /// <summary>
        /// Finds a single achievement from three keys: a person id, a national code string and a
        /// sponsor string.
        /// </summary>
        BowlerAchievement GetByPersonAndNationalCode(long personId, string nationalCode, string sponsor);        
        bool IsNationalAwardAvailable(BowlerAchievement bowlerAchievement);
        /// <summary>
        /// The caller passes in the membership list and the local association, so the age category
        /// is worked out from the data given rather than from an id.
        /// </summary>
        AgeCategories GetAgeCategory(BowlerAchievement bowlerAchievement, List<BowlerMembership> memberships, LocalAssociation localAssociation);
        /// <summary>
        /// Takes a caller-supplied list of awards together with the person, achievement and
        /// session, and returns a list of awards. Local awards, below, need only the list and the
        /// achievement.
        /// </summary>
        List<Award> GetAvailableNationalAwards(List<Award> allAwards, Person person, BowlerAchievement bowlerAchievement, OBSession session);
        List<Award> GetAvailableLocalAwards(List<Award> allAwards, BowlerAchievement bowlerAchievement);

        /// <summary>
        /// From here to GetBowlerAchievementsByHomeAssociationId, each lookup comes as a pair: a
        /// plural form taking a sequence of ids and a singular form taking one id. Both forms
        /// return a list.
        /// </summary>
        List<BowlerAchievement> GetBowlerAchievementsByAchievementIds(IEnumerable<long> achievementIds);
        List<BowlerAchievement> GetBowlerAchievementsByAchievementId(long id);
        List<BowlerAchievement> GetBowlerAchievementsByLocalAwardIds(IEnumerable<long> localAwardIds);
        List<BowlerAchievement> GetBowlerAchievementsByLocalAwardId(long id);
        List<BowlerAchievement> GetBowlerAchievementsByNationalAwardIds(IEnumerable<long> nationalAwardIds);
        List<BowlerAchievement> GetBowlerAchievementsByNationalAwardId(long id);
        List<BowlerAchievement> GetBowlerAchievementsByObSessionIds(IEnumerable<long> obSessionIds);
        List<BowlerAchievement> GetBowlerAchievementsByObSessionId(long id);
        List<BowlerAchievement> GetBowlerAchievementsByPersonIds(IEnumerable<long> personIds);
        List<BowlerAchievement> GetBowlerAchievementsByPersonId(long id);
        List<BowlerAchievement> GetBowlerAchievementsByHomeAssociationIds(IEnumerable<long> homeAssociationIds);
        List<BowlerAchievement> GetBowlerAchievementsByHomeAssociationId(long id);
        /// <summary>
        /// Takes the application status as a string rather than as a typed value.
        /// </summary>
        List<BowlerAchievement> GetBowlerAchievementByStatus(string appStatus);
        bool IsOrderInfoVisible(BowlerAchievement bowlerAchievement);
        bool IsMerchandiseOrderInfoVisible(BowlerAchievement bowlerAchievement);
        /// <summary>
        /// Takes the new bowling year as an int and reports the outcome as a ChangeResponse.
        /// </summary>
        ChangeResponse DeleteOldBowlerAchievements(int newBowlingYear);
        /// <summary>
        /// Moves records from one person id to another. The same signature appears on the average,
        /// membership and duplicate-pair services.
        /// </summary>
        ChangeResponse ChangeOwner(long fromPersonId, long targetPersonId);
        int GetAchievementScore(long achievementId);
        /// <summary>
        /// Builds a new achievement from a league, a center, a game-format code string, a person
        /// and a local association.
        /// </summary>
        BowlerAchievement CreateNewBowlerAchievement(League league, Center center, string gameformatCode, Person person, LocalAssociation localAssociation);
        /// <summary>
        /// Takes no arguments and returns nothing, so its effect can only be seen through stored
        /// data. The membership service declares a matching member.
        /// </summary>
        void AfterTransmittalProcess();
    }
}
