/*
 * TrnEvent provider contract with the shared get, save and delete operations, lookups by
 * shared-squad event id and by OBSession id, and a count.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface ITrnEventProvider :
        IProvider<TrnEvent>,
        IGetProvider<TrnEvent>,
        ISaveProvider<TrnEvent>,
        IDeleteProvider<TrnEvent>
    {
        /// <summary>
        /// The key is the id of the event whose squads are shared, given either as any sequence of
        /// ids or as a single id.
        /// </summary>
        List<TrnEvent> GetTrnEventsBySquadsSharedWithEventIds(IEnumerable<long> squadsSharedWithEventIds);
        List<TrnEvent> GetTrnEventsBySquadsSharedWithEventId(long id);
        List<TrnEvent> GetTrnEventsByOBSessionIds(IEnumerable<long> oBSessionIds);
        List<TrnEvent> GetTrnEventsByOBSessionId(long id);
        int GetCount();
    }
}
