/*
 * Declares a bulk helper over bowler averages. Initialize takes two lists of averages. The lookups
 * return participants or averages by id. MarkDelete takes one average, and GetDeleted returns a
 * list.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IBowlerAverageBulkService
    {
        void Initialize(List<BowlerAverage> oldBowlerAverages, List<BowlerAverage> averagesByPersonId);
        List<OBParticipant> GetParticipantsByPrimaryAverageId(long id);
        List<OBParticipant> GetParticipantsByPersonIdAndSessionId(long personId, long sessionId);
        void MarkDelete(BowlerAverage entity);
        List<BowlerAverage> GetDeleted();
        List<BowlerAverage> GetBowlerAveragesByPersonId(long personId);
    }
}
