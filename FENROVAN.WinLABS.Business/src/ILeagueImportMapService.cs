/*
 * Declares reading every LeagueImportMap and deleting those of one league session by id with a
 * DeleteResponse, alongside the shared data-change members.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ILeagueImportMapService : IDataChangeService<LeagueImportMap>
    {
        List<LeagueImportMap> GetAll();
        DeleteResponse DeleteByLeague(long sessionId);
    }
}
