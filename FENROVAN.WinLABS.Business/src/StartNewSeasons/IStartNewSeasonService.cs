/*
 * Contract that works out default StartNewSeasonDates from league season info, and runs a new
 * season from a request while reporting ProgressInfo through a callback.
 */
using System;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business.StartNewSeasons
{
    public interface IStartNewSeasonService
    {
        StartNewSeasonDates GetDefaultDates(LeagueSeasonInfo leagueSeasonInfo);
        BaseResponse StartNewSeason(StartNewSeasonRequest request, Action<ProgressInfo> onProgress);
    }
}
