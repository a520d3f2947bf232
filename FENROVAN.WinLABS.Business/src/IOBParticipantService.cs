/*
 * Declares participant queries by session, person and primary average ids, in batch forms over an
 * id sequence and in single-id forms, together with the shared data-change and validation members.
 * Three operations change a bowler's place in a league: removing the bowler, saving the bowler
 * with an average, and saving the bowler with an average and optional membership ids.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IOBParticipantService : IDataChangeService<OBParticipant>, IValidationService<OBParticipant>
    {
        List<OBParticipant> GetBySessionId(long id);

        List<OBParticipant> GetBySessionIds(IEnumerable<long> sessionIds);

        /// <summary>
        /// GetByPersonIdAndSessionId returns one participant rather than a list.
        /// </summary>
        OBParticipant GetByPersonIdAndSessionId(long personId, long sessionId);

        List<OBParticipant> GetByPersonIdsAndSessionIds(
            IEnumerable<long> personIds, 
            IEnumerable<long> sessionIds);

        List<OBParticipant> GetByPersonId(long id);

        List<OBParticipant> GetOBParticipantsByPrimaryAverageIds(IEnumerable<long> primaryAverageIds);

        List<OBParticipant> GetOBParticipantsByPrimaryAverageId(long id);

        List<OBParticipant> GetOBParticipantsByOBSessionIds(IEnumerable<long> sessionIds);

        List<OBParticipant> GetOBParticipantsByOBSessionId(long id);

        List<OBParticipant> GetOBParticipantsByPersonIds(IEnumerable<long> personIds);

        List<OBParticipant> GetOBParticipantsByPersonId(long id);
        ChangeResponse RemoveBowlerFromLeague(long personId, long sessionId);
        ChangeResponse SaveBowlerAndAverage(OBParticipant bowler, BowlerAverage average);
        ChangeResponse SaveBowlerWithMembershipAndAverages(OBParticipant bowler, BowlerAverage average, long? primaryMembershipId, long? membershipProductId);
    }
}
