/*
 * Contract that builds a LeagueBowlerRole from a league, an OBParticipant and a center.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;

namespace FENROVAN.WinLABS.Business
{
    public interface IRoleLeagueFactoryService
    {
        LeagueBowlerRole CreateLeagueRole(League league, OBParticipant participant, Center center);
    }
}
