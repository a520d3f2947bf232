/*
 * Declares the award service for BowlopolisAward. It adds lookups by Db2 award id and a
 * per-person, per-award selection check to the inherited data operations.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IBowlopolisAwardService : IDataChangeService<BowlopolisAward>
    {
        List<BowlopolisAward> GetBowlopolisAwardsByDb2AwardIds(IEnumerable<long> db2AwardIds);
        List<BowlopolisAward> GetBowlopolisAwardsByDb2AwardId(long id);
        /// <summary>
        /// Returns a bool for a given person and award, with no other inputs.
        /// </summary>
        bool GetAllowUserToSelectAward(Person person, Award award);
    }
}
