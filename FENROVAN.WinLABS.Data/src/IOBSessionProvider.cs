/*
 * Handles OBSession records through the generic provider interfaces. It adds lookups by center ids
 * or organized bowling ids, a count, and queries by center, by person, and by sanction number with
 * an optional year and a season. It also adds a BowlerSession query and
 * GetLeaguesForExportAssociation.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System.Collections.Generic;
    using WinLABS.Data.Interfaces;


    public interface IOBSessionProvider : IProvider<OBSession>, IGetProvider<OBSession>, ISaveProvider<OBSession>, IDeleteProvider<OBSession>
    {

        List<OBSession> GetOBSessionsByCenterIds(IEnumerable<long> centerIds);

        List<OBSession> GetOBSessionsByCenterId(long id);

        List<OBSession> GetOBSessionsByOrganizedBowlingIds(IEnumerable<long> organizedBowlingIds);

        List<OBSession> GetOBSessionsByOrganizedBowlingId(long id);

        int GetCount();

        List<OBSession> GetByCenterId(long centerId);

        List<OBSession> GetByYearAndSeason(int sanctionNo, short? year, string season);

        List<BowlerSession> GetBowlerSessions(long? centerId, long? sessionId);

        List<OBSession> GetByPersonId(long personId);

        List<OBSession> GetLeaguesForExportAssociation();
    }
}
