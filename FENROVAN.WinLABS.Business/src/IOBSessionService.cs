/*
 * Declares session queries by person, center, organized bowling id, and sanction number with
 * season and bowling year. It also lists leagues for association export and passes a session
 * through SetYouthOrTravelingToBlankIfNeeded, alongside the shared data-change members.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IOBSessionService : IDataChangeService<OBSession>
    {
        List<OBSession> GetByPersonId(long personId);
        List<OBSession> GetLeaguesForExportAssociation();
        List<OBSession> GetOBSessionsByCenterIds(IEnumerable<long> CenterIds);
        List<OBSession> GetOBSessionsByCenterId(long id);
        List<OBSession> GetOBSessionsByOrganizedBowlingIds(IEnumerable<long> OrganizedBowlingIds);
        List<OBSession> GetOBSessionsByOrganizedBowlingId(long id);
        OBSession SetYouthOrTravelingToBlankIfNeeded(OBSession session);
        List<OBSession> GetBySanctionSeasonAndYear(int sanctionNo, string season, short? bowlingYear);
    }
}
