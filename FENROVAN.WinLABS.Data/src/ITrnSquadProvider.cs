/*
 * TrnSquad provider contract. It adds lookups by TrnEvent and Center ids, a count, and a
 * completed-team query to the shared get, save and delete operations.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface ITrnSquadProvider :
        IProvider<TrnSquad>,
        IGetProvider<TrnSquad>,
        ISaveProvider<TrnSquad>,
        IDeleteProvider<TrnSquad>
    {
        List<TrnSquad> GetTrnSquadsByTrnEventIds(IEnumerable<long> trnEventIds);
        List<TrnSquad> GetTrnSquadsByTrnEventId(long id);
        List<TrnSquad> GetTrnSquadsByCenterIds(IEnumerable<long> centerIds);
        List<TrnSquad> GetTrnSquadsByCenterId(long id);
        int GetCount();

        List<TrnSquad> GetByEventID(long eventId);
        /// <summary>
        /// Takes an event id and a squad id together and returns a single int, not a list.
        /// </summary>
        int GetCompletedTeams(long eventId, long squadId);
    }
}
