/*
 * TrnRosterParticipant provider contract with the shared get, save and delete operations, lookups
 * by TrnEntry and person ids, and a count.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface ITrnRosterParticipantProvider :
        IProvider<TrnRosterParticipant>,
        IGetProvider<TrnRosterParticipant>,
        ISaveProvider<TrnRosterParticipant>,
        IDeleteProvider<TrnRosterParticipant>
    {
        /// <summary>
        /// The batch form takes any sequence of entry ids, and the next method takes one id. Both
        /// return lists.
        /// </summary>
        List<TrnRosterParticipant> GetTrnRosterParticipantsByTrnEntryIds(IEnumerable<long> trnEntryIds);
        List<TrnRosterParticipant> GetTrnRosterParticipantsByTrnEntryId(long id);
        List<TrnRosterParticipant> GetTrnRosterParticipantsByPersonIds(IEnumerable<long> personIds);
        List<TrnRosterParticipant> GetTrnRosterParticipantsByPersonId(long id);
        int GetCount();

        /// <summary>
        /// Takes one entry id and returns the roster participants as a list.
        /// </summary>
        List<TrnRosterParticipant> GetByEntryID(long entryId);
	}
}
