/*
 * OBParticipant data contract. It repeats the get, save and delete shapes of the generic
 * interfaces directly instead of inheriting them. It adds lookups by primary average id, by person
 * and session, and by session, and exposes a DbConnection.
 */
using System.Collections.Generic;
using System.Data.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data.Providers
{
    public interface IOBParticipantProvider
    {
        OBParticipant Get(long id);
        List<OBParticipant> Get();
        List<OBParticipant> Get(IEnumerable<long> idList);
        int Delete(long id);
        long Save(OBParticipant entity);
        /// <summary>
        /// Returns a single OBParticipant, unlike the other lookups, which return lists.
        /// </summary>
        OBParticipant GetByPrimaryAverageId(long averageId);
        List<OBParticipant> GetByPersonIdAndSessionId(long personId, long sessionId);
        List<OBParticipant> GetBySessionId(long sessionId);
        DbConnection GetConnection();
    }
}
