using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.StartNewSeasons
{
    /// <summary>
    /// The outcome of restarting a league; NewLeague is the league created from the old session.
    /// </summary>
    public class RestartLeagueServiceResponse : ChangeResponse
    {
        public League NewLeague { get; set; }
    }
}
