/*
 * Extends IDataChangeService for TrnCheck with lookups by one or many session ids and by check id,
 * plus a CreateChecks builder.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    public interface ITrnCheckService : IDataChangeService<FENROVAN.WinLABS.Entities.TrnCheck>
    {
        List<FENROVAN.WinLABS.Entities.TrnCheck> GetTrnChecksByOBSessionIds(IEnumerable<long> obSessionIds);
        List<FENROVAN.WinLABS.Entities.TrnCheck> GetTrnChecksByOBSessionId(long id);
        FENROVAN.WinLABS.Entities.TrnCheck GetTrnCheckById(long id);
        /// <summary>
        /// CreateChecks takes the prizes, the session's entries, a starting check number and the
        /// session id, and returns the created checks as a list.
        /// </summary>
        List<FENROVAN.WinLABS.Entities.TrnCheck> CreateChecks(List<FENROVAN.WinLABS.Entities.TrnIndividualPrize> individualPrizes, List<FENROVAN.WinLABS.Entities.TrnEntry> sessionEntries, long startingCheckNo, long sessionId);
     }
}
