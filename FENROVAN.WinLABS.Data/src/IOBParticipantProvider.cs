/*
 * Serves OBParticipant records through the generic get, save and delete provider interfaces. It
 * adds lookups by primary average, session or person ids, each in a collection form and a
 * single-id form, plus a count. It also adds queries that combine person and session keys.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System.Collections.Generic;
    using WinLABS.Data.Interfaces;


    public interface IOBParticipantProvider : IProvider<OBParticipant>, IGetProvider<OBParticipant>, ISaveProvider<OBParticipant>, IDeleteProvider<OBParticipant>
    {

        List<OBParticipant> GetOBParticipantsByPrimaryAverageIds(IEnumerable<long> primaryAverageIds);

        List<OBParticipant> GetOBParticipantsByPrimaryAverageId(long id);

        List<OBParticipant> GetOBParticipantsByOBSessionIds(IEnumerable<long> oBSessionIds);

        List<OBParticipant> GetOBParticipantsByOBSessionId(long id);

        List<OBParticipant> GetOBParticipantsByPersonIds(IEnumerable<long> personIds);

        List<OBParticipant> GetOBParticipantsByPersonId(long id);

        int GetCount();

        List<OBParticipant> GetByPersonIdAndSessionId(long personId, long sessionId);
        
        /// <summary>
        /// Takes one collection of person ids and one of session ids and returns a single list of
        /// OBParticipant, where the method above takes just one of each.
        /// </summary>
        List<OBParticipant> GetByPersonIdsAndSessionIds(IEnumerable<long> personIds, IEnumerable<long> sessionIds);
        
        List<OBParticipant> GetBySessionId(long sessionId);
    }
}
