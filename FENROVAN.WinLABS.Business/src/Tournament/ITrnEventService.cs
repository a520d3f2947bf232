/*
 * Extends IDataChangeService for TrnEvent with lookups by session and by shared-squad event ids,
 * singly or in bulk, plus division assignment and event copying.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    public interface ITrnEventService : IDataChangeService<FENROVAN.WinLABS.Entities.TrnEvent>
    {
        List<FENROVAN.WinLABS.Entities.TrnEvent> GetTrnEventsBySquadsSharedWithEventIds(IEnumerable<long> SquadsSharedWithEventIds);
        List<FENROVAN.WinLABS.Entities.TrnEvent> GetTrnEventsBySquadsSharedWithEventId(long id);
        List<FENROVAN.WinLABS.Entities.TrnEvent> GetTrnEventsByOBSessionIds(IEnumerable<long> OBSessionIds);
        List<FENROVAN.WinLABS.Entities.TrnEvent> GetTrnEventsByOBSessionId(long id);
        FENROVAN.WinLABS.Entities.TrnEvent GetTrnEventByID(long EventId);
        List<FENROVAN.WinLABS.Entities.TrnEvent> GetTrnEventsByOBsessionID(long OBsessionId);
        FENROVAN.WinLABS.Entities.TrnEvent GetEventSharingSquadWithThisEvent(long selectedEventId);
        FENROVAN.WinLABS.Entities.TrnDivision AssignedDivision(FENROVAN.WinLABS.Entities.TrnEvent Event, string DivisionType, FENROVAN.WinLABS.Entities.TrnTeam Team);
        /// <summary>
        /// CopyEvents takes a tournament id and the session id being copied and returns nothing, so
        /// callers must look up the copies afterwards.
        /// </summary>
        void CopyEvents(long tournamentId, long copiedSessionId);
    }
}
