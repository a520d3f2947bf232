/*
 * Contract that restarts a league from an old session id and returns a
 * RestartLeagueServiceResponse.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business.StartNewSeasons
{
    public interface IRestartLeagueService
    {
        RestartLeagueServiceResponse RestartLeague(long oldSessionId);
    }
}
