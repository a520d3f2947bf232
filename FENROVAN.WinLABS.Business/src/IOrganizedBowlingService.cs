/*
 * Declares reading all OrganizedBowling rows and creating or updating one from a session and its
 * session type, which returns a long, beside the shared data-change members.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IOrganizedBowlingService : IDataChangeService<OrganizedBowling>
    {
        List<OrganizedBowling> GetAll();
        long CreateOrUpdateOrganizedBowling(OBSession session, OBSessionTypes sessionType);
    }
}
