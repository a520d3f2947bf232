/*
 * TrnEntry provider contract. It adds lookups by Center, OBSession and entry-contact ids, a count,
 * and a session-keyed fetch to the shared get, save and delete operations.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface ITrnEntryProvider :
        IProvider<TrnEntry>,
        IGetProvider<TrnEntry>,
        ISaveProvider<TrnEntry>,
        IDeleteProvider<TrnEntry>
    {
        /// <summary>
        /// For each key, the plural method takes any sequence of ids and the singular one takes a
        /// single id. Both return lists of TrnEntry.
        /// </summary>
        List<TrnEntry> GetTrnEntrysByCenterIds(IEnumerable<long> centerIds);
        List<TrnEntry> GetTrnEntrysByCenterId(long id);
        List<TrnEntry> GetTrnEntrysByOBSessionIds(IEnumerable<long> oBSessionIds);
        List<TrnEntry> GetTrnEntrysByOBSessionId(long id);
        List<TrnEntry> GetTrnEntrysByEntryContactIds(IEnumerable<long> entryContactIds);
        List<TrnEntry> GetTrnEntrysByEntryContactId(long id);
        int GetCount();

        /// <summary>
        /// Takes one session id and returns the matching entries as a list.
        /// </summary>
        List<TrnEntry> GetEntriesBySessionId(long sessionId);
	}
}
