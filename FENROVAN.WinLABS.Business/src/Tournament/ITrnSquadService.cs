/*
 * Extends IDataChangeService for TrnSquad with lookups by event or center ids, average and
 * membership checks, a count of completed teams and automatic lane assignment. Several of these
 * match ITournamentService member for member.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    public interface ITrnSquadService : IDataChangeService<FENROVAN.WinLABS.Entities.TrnSquad>
    {
        #region TrnSquad Service

        List<FENROVAN.WinLABS.Entities.TrnSquad> GetTrnSquadsByTrnEventIds(IEnumerable<long> TrnEventIds);
        List<FENROVAN.WinLABS.Entities.TrnSquad> GetTrnSquadsByTrnEventId(long id);
        List<FENROVAN.WinLABS.Entities.TrnSquad> GetTrnSquadsByCenterIds(IEnumerable<long> CenterIds);
        List<FENROVAN.WinLABS.Entities.TrnSquad> GetTrnSquadsByCenterId(long id);
        bool VerifyAverages(FENROVAN.WinLABS.Entities.TrnSquad squad, long? SelectedSessionId, bool SkipAverages);
        bool VerifyMemberships(FENROVAN.WinLABS.Entities.TrnSquad squad, long? SelectedSessionId, bool SkipMemberships);
        FENROVAN.WinLABS.Entities.TrnSquad GetTrnSquadByID(long SquadId);
        List<FENROVAN.WinLABS.Entities.TrnSquad> GetTrnSquadsByEventID(long EventId);
        /// <summary>
        /// The count needs both the event id and the squad id and comes back as a plain int.
        /// </summary>
        int GetNbrOfCompletedTeams(long EventId, long SquadId);
        bool AutoAssignLanes(FENROVAN.WinLABS.Entities.TrnSquad squad, long? SelectedSessionId, string AssignMethod, string AssignBy, string StartWith);

        #endregion
    }
}
