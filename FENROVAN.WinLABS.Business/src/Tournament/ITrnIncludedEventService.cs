/*
 * Extends IDataChangeService for TrnIncludedEvent with lookups by bowled-event id and by
 * virtual-event id, each singly or in bulk, and a fetch by the included-event id itself.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    public interface ITrnIncludedEventService : IDataChangeService<FENROVAN.WinLABS.Entities.TrnIncludedEvent>
    {
        List<FENROVAN.WinLABS.Entities.TrnIncludedEvent> GetTrnIncludedEventsByTrnBowledEventIds(IEnumerable<long> TrnBowledEventIds);
        List<FENROVAN.WinLABS.Entities.TrnIncludedEvent> GetTrnIncludedEventsByTrnBowledEventId(long id);
        List<FENROVAN.WinLABS.Entities.TrnIncludedEvent> GetTrnIncludedEventsByTrnVirtualEventIds(IEnumerable<long> TrnVirtualEventIds);
        List<FENROVAN.WinLABS.Entities.TrnIncludedEvent> GetTrnIncludedEventsByTrnVirtualEventId(long id);
        /// <summary>
        /// ITournamentService exposes this same virtual-event lookup with the same parameter type.
        /// </summary>
        List<FENROVAN.WinLABS.Entities.TrnIncludedEvent> GetTrnIncludedEventsByVirtualEventId(long VirtualEventId);
        FENROVAN.WinLABS.Entities.TrnIncludedEvent GetTrnIncludedEventsByID(long TrnIncludedEventId);
        List<FENROVAN.WinLABS.Entities.TrnIncludedEvent> GetTrnIncludedEventsByBowledEventId(long BowledEventId);
    }
}
