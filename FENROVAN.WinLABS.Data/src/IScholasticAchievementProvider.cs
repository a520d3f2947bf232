/*
 * Serves ScholasticAchievement records through the generic get, save and delete provider
 * interfaces. It adds lookups by one or many DB2Achievement ids, plus a count.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System.Collections.Generic;
    using WinLABS.Data.Interfaces;


    public interface IScholasticAchievementProvider : IProvider<ScholasticAchievement>, IGetProvider<ScholasticAchievement>, ISaveProvider<ScholasticAchievement>, IDeleteProvider<ScholasticAchievement>
    {

        List<ScholasticAchievement> GetScholasticAchievementsByDB2AchievementIds(IEnumerable<long> dB2AchievementIds);

        List<ScholasticAchievement> GetScholasticAchievementsByDB2AchievementId(long id);

        int GetCount();
    }
}
