/*
 * TrnIncludedEvent provider contract. It pairs the shared get, save and delete operations with a
 * count and two lookup keys, the bowled event id and the virtual event id.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface ITrnIncludedEventProvider :
        IProvider<TrnIncludedEvent>,
        IGetProvider<TrnIncludedEvent>,
        ISaveProvider<TrnIncludedEvent>,
        IDeleteProvider<TrnIncludedEvent>
    {
        /// <summary>
        /// Lookup by the bowled-event side, as a batch of ids or as a single id. Both forms return
        /// lists.
        /// </summary>
        List<TrnIncludedEvent> GetTrnIncludedEventsByTrnBowledEventIds(IEnumerable<long> trnBowledEventIds);
        List<TrnIncludedEvent> GetTrnIncludedEventsByTrnBowledEventId(long id);
        /// <summary>
        /// Lookup by the virtual-event side, in the same batch and single-id forms.
        /// </summary>
        List<TrnIncludedEvent> GetTrnIncludedEventsByTrnVirtualEventIds(IEnumerable<long> trnVirtualEventIds);
        List<TrnIncludedEvent> GetTrnIncludedEventsByTrnVirtualEventId(long id);
        int GetCount();
    }
}
