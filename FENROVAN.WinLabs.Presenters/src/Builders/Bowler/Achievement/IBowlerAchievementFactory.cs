/*
 * Declares three ways to get a BowlerAchievement for a person: create a new one, copy one by id,
 * or load an existing one by id.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement
{
    public interface IBowlerAchievementFactory
    {
        BowlerAchievement CreateNewBowlerAchievement(long? leagueId, FENROVAN.WinLABS.Business.SimpleLookup gameformat, Person person, LocalAssociation localAssociation);
        BowlerAchievement CopyBowlerAchievement(long bowlerAchievementId, long? leagueId, FENROVAN.WinLABS.Business.SimpleLookup gameformat, Person person, LocalAssociation localAssociation);
        BowlerAchievement GetExistingBowlerAchievement(long bowlerAchievementId, Person person);
    }
}
