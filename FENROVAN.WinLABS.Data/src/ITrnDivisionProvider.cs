/*
 * TrnDivision provider contract. It adds lookups by TrnEvent id, a count, and a session-keyed
 * lookup that returns SimpleLookup items to the shared get, save and delete operations.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface ITrnDivisionProvider :
        IProvider<TrnDivision>,
        IGetProvider<TrnDivision>,
        ISaveProvider<TrnDivision>,
        IDeleteProvider<TrnDivision>
    {
        List<TrnDivision> GetTrnDivisionsByTrnEventIds(IEnumerable<long> trnEventIds);
        List<TrnDivision> GetTrnDivisionsByTrnEventId(long id);
        int GetCount();
        
        List<TrnDivision> GetByEventID(long eventId);
        /// <summary>
        /// Keyed by a session id rather than an event id, and returns SimpleLookup items instead of
        /// TrnDivision entities.
        /// </summary>
        List<SimpleLookup> GetEventDivisions(long sessionId);
	}
}
